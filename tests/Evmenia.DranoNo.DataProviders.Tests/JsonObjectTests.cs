/*
 * Tests the JsonObject form of the entities. TBTrade with its TBOrder lines is written with
 * ToJSON, read back with ParseJSON and ParseJSONArray, and addressed by name through its indexer.
 * ShopMail and WaybillCodeRecord are checked for the keys they write, and Clone for what it
 * shares. Dates go into the object as milliseconds since the epoch, so every date is built from
 * one fixed UTC instant.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Evmenia.DranoNo.DataProviders.Entities;
using Jayrock.Json;
using Xunit;

namespace Evmenia.DranoNo.DataProviders.Tests
{
    public class JsonObjectTests
    {
        // 2020-01-02 03:04:05 UTC, and the same instant in milliseconds since the epoch.
        private static readonly DateTime Instant = new DateTime(2020, 1, 2, 3, 4, 5, DateTimeKind.Utc);
        /// <summary>
        /// 18263 days × 86400000 = 1577923200000, plus 3 h 4 min 5 s = 11045000, gives
        /// 1577934245000.
        /// </summary>
        private const long InstantMs = 1577934245000L;

        private static TBTrade NewTrade(string tid)
        {
            // Dates are set as local forms of the fixed instant and converted back to UTC in the
            // asserts, so the results do not depend on the machine's zone; EndTime is left unset
            // on purpose.
            return new TBTrade
            {
                Id = 7,
                Tid = tid,
                Created = Instant.ToLocalTime(),
                PayTime = Instant.AddDays(1).ToLocalTime(),
                IsLocked = true,
                MergeSplit = '1',
                Orders = new List<TBOrder>
                {
                    new TBOrder { Oid = 1, Title = "杯子", Num = 2, Price = 3.5m, Payment = 7m, Status = "WAIT_SELLER_SEND_GOODS" },
                    new TBOrder { Oid = 2, Title = "碟子", Num = 1, Price = 9m, Payment = 9m, Status = "TRADE_FINISHED" }
                }
            };
        }

        [Fact]
        public void TradeWithOrderLinesRoundTripsThroughJsonObject()
        {
            TBTrade trade = NewTrade("T1");

            JsonObject json = trade.ToJSON();
            // Created is written as the millisecond count; the unset EndTime reads back as null
            // under end_time.
            Assert.Equal(InstantMs, json["created"]);
            Assert.Null(json["end_time"]);
            Assert.Equal(2, ((JsonArray)json["orders"]).Count);

            TBTrade back = TBTrade.ParseJSON(json);
            Assert.Equal("T1", back.Tid);
            Assert.Equal(Instant, back.Created.ToUniversalTime());
            Assert.Equal(Instant.AddDays(1), back.PayTime.Value.ToUniversalTime());
            Assert.Null(back.EndTime);
            Assert.True(back.IsLocked);
            // HasRefund was never set, so it comes back false.
            Assert.False(back.HasRefund);
            Assert.Equal('1', back.MergeSplit);
            Assert.Equal(new[] { "杯子", "碟子" }, back.Orders.Select(o => o.Title));
            Assert.Equal(2, back.Orders[0].Num);
            Assert.Equal(3.5m, back.Orders[0].Price);
            Assert.Equal(7m, back.Orders[0].Payment);
            Assert.Equal("TRADE_FINISHED", back.Orders[1].Status);
            Assert.Equal(2L, back.Orders[1].Oid);

            // ParseJSONArray parses the elements in order, so the tids come back as T1 then T2.
            JsonArray trades = new JsonArray { trade.ToJSON(), NewTrade("T2").ToJSON() };
            Assert.Equal(new[] { "T1", "T2" }, TBTrade.ParseJSONArray(trades).Select(t => t.Tid));
        }

        [Fact]
        public void TradeParseSkipsMissingAndNullKeysAndReadsFlagsAsText()
        {
            JsonObject json = new JsonObject();
            json.Put("tid", "T9");
            // A null value, like a missing key, is skipped without error: MergeSplit keeps '0' and
            // Created keeps default(DateTime).
            json.Put("merge_split", null);
            json.Put("created", null);
            // Flags arrive as text: "1" and "TRUE" read as true, while "yes" reads as false.
            json.Put("is_locked", "1");
            json.Put("has_refund", "TRUE");
            json.Put("is_express", "yes");
            // A value that is not an array is ignored, so Orders stays null.
            json.Put("orders", "not an array");

            TBTrade trade = TBTrade.ParseJSON(json);
            Assert.Equal("T9", trade.Tid);
            Assert.Equal('0', trade.MergeSplit);
            Assert.Equal(default(DateTime), trade.Created);
            Assert.Null(trade.PayTime);
            Assert.True(trade.IsLocked);
            Assert.True(trade.HasRefund);
            Assert.False(trade.IsExpress);
            Assert.Null(trade.Orders);
        }

        [Fact]
        public void TradeIndexerIgnoresUnknownNamesAndRejectsWrongShapes()
        {
            TBTrade trade = new TBTrade();
            // An unknown name reads as null and writing to it does nothing; names match regardless
            // of case, as TID shows by setting Tid.
            Assert.Null(trade["no_such_key"]);
            trade["no_such_key"] = 5;
            trade["TID"] = "T3";
            Assert.Equal("T3", trade.Tid);

            // A value of the wrong shape throws FormatException: a fraction for num, two
            // characters for a char member, and text that is not a date.
            Assert.Throws<FormatException>(() => trade["num"] = "2.5");
            Assert.Throws<FormatException>(() => trade["merge_split"] = "10");
            Assert.Throws<FormatException>(() => trade["created"] = "yesterday");
        }

        [Fact]
        public void ShopMailAndWaybillToJsonGiveTheirListedKeys()
        {
            JsonObject mail = new ShopMail { Shop = "店", ContactPost = "经理", ContactTel = "123", Email = "a@b.c" }.ToJSON();
            // Every listed key is written in a fixed order even when unset, which is why name, fax
            // and the others appear.
            Assert.Equal(new[] { "organid", "shop", "name", "address", "postcode", "fax", "contactman", "contactpost", "contacttel", "email", "tel", "website" }, mail.Keys);
            Assert.Equal("经理", mail["contactpost"]);
            Assert.Equal("123", mail["contacttel"]);
            Assert.Equal("店", mail["shop"]);
            Assert.Equal("a@b.c", mail["email"]);

            WaybillCodeRecord record = new WaybillCodeRecord { RecordId = 12, WaybillCode = "YT1", CreateDate = Instant.ToLocalTime() };
            JsonObject json = record.ToJSON();
            // All 38 members are written, starting RecordId, OrganId, OrderId; unset reference
            // members are kept as null-valued keys.
            Assert.Equal(38, json.Count);
            Assert.Equal(new[] { "RecordId", "OrganId", "OrderId" }, json.Keys.Take(3));
            Assert.Equal(12L, json["RecordId"]);
            Assert.Equal("YT1", json["WaybillCode"]);
            Assert.Equal(InstantMs, json["CreateDate"]);
            Assert.Null(json["Memo"]);
        }

        [Fact]
        public void CloneIsASeparateShallowCopy()
        {
            TBTrade trade = NewTrade("T1");
            // Changing Tid on the copy leaves the original alone, while both objects hold the same
            // Orders list, so a change to that list shows through both.
            TBTrade copy = trade.Clone();
            copy.Tid = "T2";
            Assert.Equal("T1", trade.Tid);
            Assert.Same(trade.Orders, copy.Orders);
        }
    }
}
