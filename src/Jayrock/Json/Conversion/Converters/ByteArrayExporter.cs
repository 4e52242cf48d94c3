/*
 * Exports a byte array as one JSON string holding its Base64 text, so the bytes 1, 2, 3 are
 * written as "AQID" rather than as an array of numbers.
 */
namespace Jayrock.Json.Conversion.Converters
{
    #region Imports

    using System;
    using System.Diagnostics;

    #endregion

    public sealed class ByteArrayExporter : ExporterBase
    {
        public ByteArrayExporter() : base(typeof(byte[])) {}

        protected override void ExportValue(ExportContext context, object value, JsonWriter writer)
        {
            Debug.Assert(context != null);
            Debug.Assert(value != null);
            Debug.Assert(writer != null);

            byte[] data = (byte[]) value;
            writer.WriteString(Convert.ToBase64String(data));
        }
    }
}
