/*
 * Feeds one-row readers built from a DataTable into the PopulateFromIDataReader factories of four
 * entity types and checks the filled properties. Column names vary in case, one column has no
 * matching property and some values are DBNull. So the tests show that lookup ignores case and
 * unknown columns are skipped. They also show that a database null gives null for reference
 * members and the default for a DateTime.
 */
using System;
using System.Data;
using Evmenia.DranoNo.DataProviders.Entities;
using Xunit;

namespace Evmenia.DranoNo.DataProviders.Tests
{
    public class DataReaderTests
    {
        /// <summary>
        /// A reader over one row, positioned on it, as a query hands it on.
        /// </summary>
        private static IDataReader Row(params object[] namesAndValues)
        {
            DataTable table = new DataTable();
            // Arguments alternate name and value, so there is one column per pair; six arguments
            // give three columns, and an odd trailing name is dropped by the integer division.
            object[] values = new object[namesAndValues.Length / 2];
            for (int i = 0; i < values.Length; i++)
            {
                object value = namesAndValues[2 * i + 1];
                // A DBNull value has no useful type to copy, so its column is typed string; a
                // DataTable column accepts DBNull whatever its type.
                table.Columns.Add((string)namesAndValues[2 * i], value == DBNull.Value ? typeof(string) : value.GetType());
                values[i] = value;
            }
            table.Rows.Add(values);
            IDataReader reader = table.CreateDataReader();
            // Moving onto the single row hands the reader on already positioned, the state the
            // populate methods read from.
            reader.Read();
            return reader;
        }

        [Fact]
        public void WaybillCodeRecordFillsFromARow()
        {
            DateTime created = new DateTime(2020, 1, 2, 3, 4, 5);
            WaybillCodeRecord record = WaybillCodeRecord.PopulateFromIDataReader(Row(
                "RECORDID", 12L, "waybillcode", "YT1", "CreateDate", created, "Memo", DBNull.Value,
                "ApplyContact", "张三", "NoSuchColumn", 1));

            Assert.Equal(12L, record.RecordId);
            Assert.Equal("YT1", record.WaybillCode);
            Assert.Equal(created, record.CreateDate);
            Assert.Null(record.Memo);
            // The ApplyContact column fills UserName, so a column and its property need not share
            // a name.
            Assert.Equal("张三", record.UserName);
        }

        [Fact]
        public void PublishBranchFillsFromARow()
        {
            PublishBranch branch = PublishBranch.PopulateFromIDataReader(Row(
                "ShareId", 5L, "BRANCHNAME", "东区", "status", 1, "Phone", DBNull.Value));

            Assert.Equal(5L, branch.ShareId);
            Assert.Equal("东区", branch.BranchName);
            Assert.Equal(1, branch.Status);
            Assert.Null(branch.Phone);
        }

        [Fact]
        public void PublishBranchApplyFillsFromARow()
        {
            PublishBranchApply apply = PublishBranchApply.PopulateFromIDataReader(Row(
                "applyid", 8L, "ShopName", "店", "ByQuantity", 3, "CreateDate", DBNull.Value));

            Assert.Equal(8L, apply.ApplyId);
            Assert.Equal("店", apply.ShopName);
            // BYQuantity is filled from the ByQuantity column, where the names differ only in
            // case.
            Assert.Equal(3, apply.BYQuantity);
            // A DBNull date leaves CreateDate at default(DateTime) instead of failing.
            Assert.Equal(default(DateTime), apply.CreateDate);
        }

        [Fact]
        public void PublishBranchRechargeFillsFromARow()
        {
            PublishBranchRecharge recharge = PublishBranchRecharge.PopulateFromIDataReader(Row(
                "RecordId", 9L, "LASTQUANTITY", 40, "ip", "127.0.0.1", "UserName", DBNull.Value));

            Assert.Equal(9L, recharge.RecordId);
            Assert.Equal(40, recharge.LastQuantity);
            // The ip column fills IP.
            Assert.Equal("127.0.0.1", recharge.IP);
            Assert.Null(recharge.UserName);
        }
    }
}
