/*
 * Checks two Json.NET converters directly. The date handling behind SystemSetting.ParseJSON must
 * accept a text date, a bare millisecond count and a new Date(...) constructor. Each date is
 * followed by SettingId, so the checks also show that the reader moves on to the next member.
 * NumberJsonConverter is checked both for writing doubles and for reading them.
 */
using System;
using Evmenia.DranoNo.DataProviders.Entities;
using Newtonsoft.Json;
using Xunit;

namespace Evmenia.DranoNo.DataProviders.Tests
{
    public class ConverterTests
    {
        [Fact]
        public void DateConverterReadsTextMillisecondsAndNewDateThenTheNextMember()
        {
            SystemSetting text = SystemSetting.ParseJSON("{\"UpdateDate\":\"2020-01-02 03:04:05\",\"SettingId\":\"9\"}");
            Assert.Equal(new DateTime(2020, 1, 2, 3, 4, 5), text.UpdateDate);
            Assert.Equal("9", text.SettingId);

            DateTime dayOne = new DateTime(1970, 1, 2, 0, 0, 0, DateTimeKind.Utc);
            // 86400000 ms is exactly one day after the epoch, so it must equal dayOne.
            // ToUniversalTime leaves a UTC value as it is and converts a local one, so the
            // comparison holds in any zone.
            SystemSetting ms = SystemSetting.ParseJSON("{\"UpdateDate\":86400000,\"SettingId\":\"9\"}");
            Assert.Equal(dayOne, ms.UpdateDate.ToUniversalTime());
            Assert.Equal("9", ms.SettingId);

            SystemSetting constructor = SystemSetting.ParseJSON("{\"UpdateDate\":new Date(86400000),\"SettingId\":\"9\"}");
            Assert.Equal(dayOne, constructor.UpdateDate.ToUniversalTime());
            Assert.Equal("9", constructor.SettingId);
        }

        [Fact]
        public void NumberConverterWritesPlainDoublesAndNaNAsZeroAndReadsThemBack()
        {
            NumberJsonConverter converter = new NumberJsonConverter();
            // NaN has no JSON literal, so it is written as 0, and 0.00001 is written in plain
            // notation.
            Assert.Equal("[0.00001,0,2.5]", JsonConvert.SerializeObject(new[] { 0.00001, double.NaN, 2.5 }, converter));
            // Reading accepts both a bare number and a quoted number, and both give doubles.
            Assert.Equal(new[] { 0.00001, 2.5 }, JsonConvert.DeserializeObject<double[]>("[0.00001,\"2.5\"]", converter));
        }
    }
}
