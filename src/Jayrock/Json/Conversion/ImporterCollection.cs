/*
 * Holds importers keyed by the type each one produces, and the indexer looks one up by that type.
 * Put removes any importer for the same output type before adding, so it replaces rather than
 * duplicates; Add passes straight to the base collection. Both reject null with
 * ArgumentNullException.
 */
namespace Jayrock.Json.Conversion
{
    #region Imports

    using System;
    using Jayrock.Collections;

    #endregion

    [ Serializable ]

    sealed class ImporterCollection : KeyedCollection
    {
        public IImporter this[Type type]
        {
            get { return (IImporter) GetByKey(type); }
        }

        public void Put(IImporter importer)
        {
            if (importer == null) 
                throw new ArgumentNullException("importer");

            Remove(importer.OutputType);
            Add(importer);
        }

        public void Add(IImporter importer)
        {
            if (importer == null)
                throw new ArgumentNullException("importer");

            base.Add(importer);
        }

        protected override object KeyFromValue(object value)
        {
            return ((IImporter) value).OutputType;
        }
    }
}
