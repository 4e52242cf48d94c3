/*
 * Exports a NameValueCollection as a JSON object with one member per key, in the collection's
 * order. A key whose values are null is written as null, a key with several values as an array of
 * them, and a key with one value as that single value; for a=1, a=2, b=3 the result holds "a" as
 * ["1","2"] and "b" as "3". Values go through the export context, and the second constructor lets
 * another input type use this path if it casts to NameValueCollection.
 */
namespace Jayrock.Json.Conversion.Converters
{
    #region Imports

    using System;
    using System.Collections.Specialized;
    using System.Diagnostics;

    #endregion

    public sealed class NameValueCollectionExporter : ExporterBase
    {
        public NameValueCollectionExporter() :
            this(typeof(NameValueCollection)) { }

        public NameValueCollectionExporter(Type inputType) : base(inputType) {}

        protected override void ExportValue(ExportContext context, object value, JsonWriter writer)
        {
            Debug.Assert(context != null);
            Debug.Assert(value != null);
            Debug.Assert(writer != null);

            ExportCollection(context, (NameValueCollection) value, writer);
        }

        private static void ExportCollection(ExportContext context, NameValueCollection collection, JsonWriter writer)
        {
            Debug.Assert(context != null);
            Debug.Assert(collection != null);
            Debug.Assert(writer != null);

            writer.WriteStartObject();

            for (int i = 0; i < collection.Count; i++)
            {
                writer.WriteMember(collection.GetKey(i));

                string[] values = collection.GetValues(i);

                if (values == null)
                    writer.WriteNull();
                
                else if (values.Length > 1)
                    context.Export(values, writer);

                else
                    context.Export(values[0], writer);
            }

            writer.WriteEndObject();
        }
    }
}
