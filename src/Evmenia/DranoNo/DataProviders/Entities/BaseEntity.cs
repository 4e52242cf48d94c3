using System;

namespace Evmenia.DranoNo.DataProviders.Entities
{
    /// <summary>
    /// 实体基类：JsonObject 形式的日期与布尔值转换
    /// </summary>
    [Serializable]
    public class BaseEntity
    {
        /// <summary>
        /// Milliseconds since 1970-01-01 00:00 UTC, the date taken to UTC first; the number
        /// JavaScriptDateTimeConverter writes inside new Date(ms).
        /// </summary>
        public static long ParseTimeStampMs(DateTime dateTime)
        {
            return (dateTime.ToUniversalTime() - DateTime.UnixEpoch).Ticks / TimeSpan.TicksPerMillisecond;
        }

        /// <summary>
        /// The reverse of ParseTimeStampMs: a number, or its text, read as milliseconds since the
        /// epoch in UTC and returned in local time.
        /// </summary>
        public static DateTime ParseDateTimeMsWithObject(object value)
        {
            return DateTime.UnixEpoch.AddMilliseconds(Convert.ToInt64(value)).ToLocalTime();
        }

        /// <summary>
        /// True for "true" in any case and for "1"; false for anything else, null included.
        /// </summary>
        public static bool ConvertToBoolean(string value)
        {
            return "true".Equals(value, StringComparison.OrdinalIgnoreCase) || "1".Equals(value);
        }
    }
}
