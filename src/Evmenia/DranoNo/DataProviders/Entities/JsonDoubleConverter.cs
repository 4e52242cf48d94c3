/*
 * Reads and writes double and double? members, writing each number as a decimal so it comes out in
 * plain digits, e.g. 0.00001 rather than 1E-05.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;

namespace Evmenia.DranoNo.DataProviders.Entities
{
    /// <summary>
    /// newtonsoft.json解决double类型数据转换为科学计数法问题的辅助方法
    /// </summary>
    public class JsonDoubleConverter : JsonConverter
    {
        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(double) || objectType == typeof(double?);
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            if (reader.Value == null)
            {
                return null;
            }
            // Parses the token's text with the current culture, so a quoted "3.5" is accepted as
            // well as a number.
            return Double.Parse(reader.Value.ToString());
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            if (value == null)
            {
                writer.WriteValue(value);
            }
            else
            {
                JToken token = JToken.FromObject(value);

                if (token.Type == JTokenType.Integer || token.Type == JTokenType.Float)
                {
                    // Convert.ToDecimal keeps at most 15 significant digits and throws
                    // OverflowException for NaN, infinity or magnitudes beyond the decimal range.
                    decimal d = Convert.ToDecimal(value);
                    writer.WriteValue(d);
                }
                else
                {
                    token.WriteTo(writer);
                }

            }
        }

    }
}
