/*
 * Tests the JSON text form written through Json.NET. Product round-trips with dates written as new
 * Date(ms) and doubles in plain notation. The ForOldVersion1508 methods shift written dates by
 * eight hours without touching the instance, and reading removes the shift. The ForOldVersion
 * methods drop certain members, Stock's simple form omits empty members, and StockForm reads NaN
 * and Infinity as zero.
 */
using System;
using System.Collections.Generic;
using Evmenia.DranoNo.DataProviders.Entities;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Evmenia.DranoNo.DataProviders.Tests
{
    public class JsonTextTests
    {
        // 2020-01-02 03:04:05 UTC, and the same instant in milliseconds since the epoch.
        private static readonly DateTime Instant = new DateTime(2020, 1, 2, 3, 4, 5, DateTimeKind.Utc);
        private const long InstantMs = 1577934245000L;

        [Fact]
        public void ProductRoundTripsWithNewDateAndPlainDoubles()
        {
            Product product = new Product { ItemId = 3, Name = "杯子", Cost = 0.00001, Created = Instant.ToLocalTime(), CostDate = Instant.ToLocalTime() };

            string json = product.ToJSONString();
            // new Date(...) is not strict JSON, so this text is checked with Contains instead of
            // being parsed with JObject.
            Assert.Contains("\"Created\":new Date(" + InstantMs + ")", json);
            // The trailing comma shows another member follows Cost, and the number is in plain
            // notation rather than exponent form.
            Assert.Contains("\"Cost\":0.00001,", json);

            Product back = Product.ParseJSON(json);
            Assert.Equal("杯子", back.Name);
            Assert.Equal(0.00001, back.Cost);
            Assert.Equal(Instant, back.Created.ToUniversalTime());

            // Two ToJSONString outputs joined in brackets form the array, and ParseJSONArray keeps
            // their order.
            List<Product> list = Product.ParseJSONArray("[" + json + "," + new Product { ItemId = 4 }.ToJSONString() + "]");
            Assert.Equal(new[] { 3, 4 }, list.ConvertAll(p => p.ItemId));
        }

        [Fact]
        public void OldClientDatesAreEightHoursLaterAndComeBack()
        {
            Product product = new Product { Created = Instant.ToLocalTime(), CostDate = Instant.ToLocalTime() };

            string json = product.ToJSONStringForOldVersion1508();
            // 1577934245000 + 28800000 (8 × 3600 × 1000) = 1577963045000 is what must appear for
            // Created.
            Assert.Contains("\"Created\":new Date(" + (InstantMs + 8 * 3600 * 1000) + ")", json);
            // The shift is in the output only: the instance keeps its dates and a second call writes the same.
            Assert.Equal(json, product.ToJSONStringForOldVersion1508());
            Assert.Equal(Instant, product.Created.ToUniversalTime());

            // The same rule, that the output shift leaves the instance's dates alone, is checked
            // for StockForm, StockLog and TopTradeStatus; their dates are compared as UTC values.
            StockForm form = new StockForm { CreateDate = Instant };
            form.ToJSONStringForOldVersion1508();
            Assert.Equal(Instant, form.CreateDate);
            StockLog log = new StockLog { CreateDate = Instant };
            log.ToJSONStringForOldVersion1508();
            Assert.Equal(Instant, log.CreateDate);
            TopTradeStatus status = new TopTradeStatus { CreateTime = Instant, LastUpdate = Instant };
            status.ToJSONStringForOldVersion1508();
            Assert.Equal(Instant, status.CreateTime);
            Assert.Equal(Instant, status.LastUpdate);

            // ParseJSONForOldVersion1508 takes the eight hours off again, so both dates equal the
            // original instant.
            Product back = Product.ParseJSONForOldVersion1508(json);
            Assert.Equal(Instant, back.Created.ToUniversalTime());
            Assert.Equal(Instant, back.CostDate.ToUniversalTime());
        }

        [Fact]
        public void OldClientJsonLeavesOutMobileFreightCostAndApplyTo()
        {
            // Mobile is absent whether it was set or left null, and the remaining text still
            // parses as a JSON object.
            JObject users = JObject.Parse(new Users { UserId = "u1", Mobile = "13800000000" }.ToJSONStringForOldVersion());
            Assert.Equal("u1", (string)users["UserId"]);
            Assert.False(users.ContainsKey("Mobile"));
            Assert.False(JObject.Parse(new Users().ToJSONStringForOldVersion()).ContainsKey("Mobile"));

            // Json.NET writes a whole decimal with a decimal place (12.0); the rest must stay valid JSON.
            JObject stats = JObject.Parse(new SaleStats { Freight = 3m, FreightCost = 12m }.ToJSONStringForOldVersion());
            // FreightCost is gone while Freight keeps its value of 3.
            Assert.False(stats.ContainsKey("FreightCost"));
            Assert.Equal(3m, (decimal)stats["Freight"]);

            // ApplyTo is left out both when set and when null.
            Assert.False(JObject.Parse(new ExpressTemplate { ApplyTo = "all" }.ToJSONStringForOldVersion()).ContainsKey("ApplyTo"));
            Assert.False(JObject.Parse(new ExpressTemplate().ToJSONStringForOldVersion()).ContainsKey("ApplyTo"));
        }

        [Fact]
        public void StockSimpleJsonLeavesOutEmptyMembers()
        {
            // Only ItemId and the members that were set appear, in a fixed order; unset ones are
            // omitted rather than written as null or zero.
            Assert.Equal("{\"ItemId\":5,\"EndNum\":3.5}", new Stock { ItemId = 5, EndNum = 3.5 }.ToSimpleJSONString());
            Assert.Equal("{\"ItemId\":5,\"SpecProps\":\"红\",\"WareHouseId\":2,\"SkuCode\":\"A1\"}",
                new Stock { ItemId = 5, SpecProps = "红", WareHouseId = 2, SkuCode = "A1" }.ToSimpleJSONString());
        }

        [Fact]
        public void StockFormReadsNaNAndInfinityAsZero()
        {
            // Json.NET reads NaN and Infinity as number literals; StockForm turns both into 0, and
            // SBID after them is still read.
            StockForm form = StockForm.ParseJSON("{\"OtherCost\":NaN,\"Num\":Infinity,\"SBID\":9}");
            Assert.Equal(0, form.OtherCost);
            Assert.Equal(0, form.Num);
            Assert.Equal(9, form.SBID);
        }
    }
}
