/*
 * Lets Json.NET read numbers or numeric text into doubles, and write doubles as decimals with NaN
 * written as zero.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Bson;
using Newtonsoft.Json.Converters;
using System;


namespace Evmenia.DranoNo.DataProviders.Entities
{
    public class NumberJsonConverter : JsonConverter
    {
        public override bool CanConvert(Type objectType)
        {
            // Matches exactly double; typeof(double?) is a different type and fails this test.
            if (objectType == typeof(Double))
                return true;
            return false;
        }

        /// <summary>
        /// A JSON number, or its text, comes back as a double; a JSON null as null.
        /// </summary>
        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            if (reader.Value == null)
                return null;
            // Invariant culture parses text such as "1.5" with a dot, whatever the machine's
            // culture.
            return Convert.ToDouble(reader.Value, System.Globalization.CultureInfo.InvariantCulture);
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            if (value != null && value is double)
            {
                if (double.IsNaN((double)value))
                {
                    // NaN has no JSON number form, so it is written as the integer 0.
                    writer.WriteValue(0);
                }
                else
                {
                    // Casting to decimal rounds to about 15 significant digits, so 0.1 is written
                    // as 0.1. Infinities and values beyond decimal's range throw
                    // OverflowException.
                    writer.WriteValue((decimal)(double)value);
                }
            }
            else
            {
                // Null and non-double values are written as given.
                writer.WriteValue(value);
            }
        }
    }
}
