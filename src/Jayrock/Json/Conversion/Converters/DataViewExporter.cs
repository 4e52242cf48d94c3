/*
 * Exports a DataView as a JSON object with a "columns" array of column names and a "rows" array
 * holding each row's values as an array. Columns come from the underlying table, while rows follow
 * the view's order and filter; a table with columns Id and Name and one visible row gives columns
 * ["Id","Name"] and one inner array for that row. A view showing no rows still writes its columns
 * and an empty rows array.
 */
namespace Jayrock.Json.Conversion.Converters
{
    #region Imports

    using System;
    using System.Data;
    using System.Diagnostics;

    #endregion

    public sealed class DataViewExporter : ExporterBase
    {
        public DataViewExporter() : 
            this(typeof(DataView)) { }

        public DataViewExporter(Type inputType) : base(inputType) {}
        
        protected override void ExportValue(ExportContext context, object value, JsonWriter writer)
        {
            Debug.Assert(context != null);
            Debug.Assert(value != null);
            Debug.Assert(writer != null);

            ExportView(context, (DataView) value, writer);
        }

        internal static void ExportView(ExportContext context, DataView view, JsonWriter writer)
        {
            Debug.Assert(context != null);
            Debug.Assert(view != null);
            Debug.Assert(writer != null);

            writer.WriteStartObject();

            writer.WriteMember("columns");
            writer.WriteStartArray();

            foreach (DataColumn column in view.Table.Columns)
                context.Export(column.ColumnName, writer);

            writer.WriteEndArray();

            writer.WriteMember("rows");
            writer.WriteStartArray();

            foreach (DataRowView item in view)
                context.Export(item.Row.ItemArray, writer);

            writer.WriteEndArray();
            
            writer.WriteEndObject();
        }
    }
}
