namespace Jayrock.Json.Conversion {

    #region Imports

    using System;
    using Jayrock.Collections;

    #endregion

    /// <summary>
    /// Represents a collection of <see cref="IExporter"/> instances.
    /// </summary>
    
    [ Serializable ]
    internal sealed class ExporterCollection : KeyedCollection
    {
        public IExporter this[Type type]
        {
            get { return (IExporter) GetByKey(type); }
        }
        
        /// <summary>
        /// Removes any exporter for the same InputType first, so the new one replaces it instead of
        /// meeting an existing key.
        /// </summary>
        public void Put(IExporter exporter)
        {
            if (exporter == null)
                throw new ArgumentNullException("exporter");

            Remove(exporter.InputType);
            Add(exporter);
        }

        /// <summary>
        /// Adds an <see cref="IExporter"/> to the collection.
        /// </summary>
        /// <param name="exporter">
        /// The exporter to add to the collection.
        /// </param>

        public void Add(IExporter exporter)
        {
            if (exporter == null)
                throw new ArgumentNullException("exporter");

            base.Add(exporter);
        }

        /// <summary>
        /// InputType is the key. The indexer looks exporters up by that type.
        /// </summary>
        protected override object KeyFromValue(object value)
        {
            return ((IExporter) value).InputType;
        }
    }
}
