/*
 * Runs three independent round trips and prints what comes back. First, a TBTrade with two TBOrder
 * lines goes to a JsonObject and is parsed back. Second, a one-row DataTable is read through an
 * IDataReader into a WaybillCodeRecord. Third, a Product is written as JSON text and parsed again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Evmenia.DranoNo.DataProviders.Entities;
using Jayrock.Json;

namespace EntitiesExample
{
    /// <summary>
    /// A trade through the JsonObject form, a waybill record from a database row and a product
    /// through JSON text.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            TBTrade trade = new TBTrade { Tid = "T1001", Created = DateTime.Now, IsLocked = true };
            trade.Orders = new List<TBOrder>
            {
                new TBOrder { Oid = 1, Title = "杯子", Num = 2, Price = 3.5m, Payment = 7m },
                new TBOrder { Oid = 2, Title = "碟子", Num = 1, Price = 9m, Payment = 9m }
            };
            // ToJSON and ParseJSON work as a pair, and the order lines travel inside the same
            // object, so back.Orders holds both titles.
            JsonObject json = trade.ToJSON();
            TBTrade back = TBTrade.ParseJSON(json);
            Console.WriteLine("TBTrade {0}: created {1}, locked {2}, {3} order lines: {4}, {5}",
                back.Tid, back.Created, back.IsLocked, back.Orders.Count, back.Orders[0].Title, back.Orders[1].Title);

            DataTable table = new DataTable();
            table.Columns.Add("RecordId", typeof(long));
            table.Columns.Add("WaybillCode", typeof(string));
            table.Columns.Add("Memo", typeof(string));
            // Memo is stored as DBNull to show how a database null arrives in the record; the
            // print below shows (null) for it.
            table.Rows.Add(12L, "YT0001", DBNull.Value);
            using (IDataReader reader = table.CreateDataReader())
            {
                // The reader starts before the first row, so Read must come first or
                // PopulateFromIDataReader has no current row to take values from.
                reader.Read();
                WaybillCodeRecord record = WaybillCodeRecord.PopulateFromIDataReader(reader);
                Console.WriteLine("WaybillCodeRecord {0}: {1}, memo {2}",
                    record.RecordId, record.WaybillCode, record.Memo ?? "(null)");
            }

            // Cost is a double this small so the output shows whether it survives the JSON text in
            // plain notation.
            Product product = new Product { ItemId = 3, Name = "杯子", Cost = 0.00001 };
            string text = product.ToJSONString();
            Product parsed = Product.ParseJSON(text);
            // Casting to decimal prints the value as 0.00001 instead of the 1E-05 a double would
            // print.
            Console.WriteLine("Product {0}: {1}, cost {2}", parsed.ItemId, parsed.Name, (decimal)parsed.Cost);
        }
    }
}
