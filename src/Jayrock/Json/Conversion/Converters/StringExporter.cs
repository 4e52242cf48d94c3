/*
 * Writes any value of its input type as a JSON string, using that value's ToString.
 */
namespace Jayrock.Json.Conversion.Converters {

    #region Imports

    using System;
    using System.Diagnostics;

    #endregion

    public sealed class StringExporter : ExporterBase
    {
        /// <summary>
        /// The parameterless form targets string. The Type overload lets the same exporter write
        /// other types as strings.
        /// </summary>
        public StringExporter() :
            this(typeof(string)) { }

        public StringExporter(Type type) :
            base(type) { }

        protected override void ExportValue(ExportContext context, object value, JsonWriter writer)
        {
            Debug.Assert(context != null);
            Debug.Assert(value != null);
            Debug.Assert(writer != null);
            // For a string, ToString returns the value itself. For other types, the text is
            // whatever their ToString produces, which may depend on the current culture.
            writer.WriteString(value.ToString());
        }
    }
}
