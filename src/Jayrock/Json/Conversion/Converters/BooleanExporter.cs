/*
 * Writes a Boolean value as a JSON true or false literal through the writer; the base class is
 * given typeof(Boolean) to tie this exporter to that type.
 */
using System;
using System.Diagnostics;

namespace Jayrock.Json.Conversion.Converters {

    /// <summary>
    /// A <see cref="IExporter">data exporter</see> for <see cref="Boolean"/>
    /// type values.
    /// </summary>
    
    public sealed class BooleanExporter : ExporterBase
    {
        public BooleanExporter() : 
            base(typeof(Boolean)) {}

        protected override void ExportValue(ExportContext context, object value, JsonWriter writer)
        {
            Debug.Assert(context != null);
            Debug.Assert(value   != null);
            Debug.Assert(writer  != null);

            // The unboxing cast requires value to be a boxed bool; any other type throws
            // InvalidCastException.
            writer.WriteBoolean((bool) value);
        }
    }
}
