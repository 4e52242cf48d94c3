/*
 * Exports a DataRowView as one JSON object: for each column of the table behind the row's DataView
 * it writes the column name as a member and passes that column's value to the export context,
 * which picks the exporter for the nested value.
 */
using System;
using System.Data;
using Jayrock.Json;

namespace Jayrock.Json.Conversion.Converters {

    #region Imports

    using Debug = System.Diagnostics.Debug;

    #endregion

    /// <summary>
    /// Supports exporting of DataRowView instances.
    /// </summary>

    public sealed class DataRowViewExporter : ExporterBase
    {
        /// <summary>
        /// The parameterless form registers the exporter for DataRowView itself.
        /// </summary>
        public DataRowViewExporter() :
            this(typeof(DataRowView)) {}

        public DataRowViewExporter(Type inputType) :
            base(inputType) {}

        protected override void ExportValue(ExportContext context, object value, JsonWriter writer)
        {
            Debug.Assert(context != null);
            Debug.Assert(value != null);
            Debug.Assert(writer != null);

            // The cast throws InvalidCastException if a value of another type reaches this
            // exporter.
            ExportRowView(context, (DataRowView) value, writer);
        }

        private static void ExportRowView(ExportContext context, DataRowView rowView, JsonWriter writer)
        {
            Debug.Assert(context != null);
            Debug.Assert(rowView != null);
            Debug.Assert(writer != null);

            writer.WriteStartObject();

            DataTable table = rowView.DataView.Table;

            DataColumnCollection columns = table.Columns;

            foreach (DataColumn column in columns)
            {
                writer.WriteMember(column.ColumnName);
                // Members follow the table's column order, and each value is read through the view
                // by ordinal and handed on to context.Export as it is, DBNull included.
                context.Export(rowView[column.Ordinal], writer);
            }

            writer.WriteEndObject();
        }
    }
}
