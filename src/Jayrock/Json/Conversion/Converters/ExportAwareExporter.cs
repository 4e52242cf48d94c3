using System;
using System.Diagnostics;

namespace Jayrock.Json.Conversion.Converters {

    /// <summary>
    /// A <see cref="IExporter">data exporter</see> for objects that can
    /// export themselves with the help of an 
    /// <see cref="ExportContext">export context</see>.
    /// </summary>

    public sealed class ExportAwareExporter : ExporterBase
    {
        public ExportAwareExporter(Type type) :
            base(type) {}

        /// <summary>
        /// The value must implement IJsonExportable, or the cast below throws InvalidCastException.
        /// The constructor does not check the type it is given.
        /// </summary>
        protected override void ExportValue(ExportContext context, object value, JsonWriter writer)
        {
            Debug.Assert(context != null);
            Debug.Assert(value   != null);
            Debug.Assert(writer  != null);

            ((IJsonExportable) value).Export(context, writer);
        }
    }
}
