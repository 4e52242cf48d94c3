using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;


namespace Evmenia.DranoNo.DataProviders.Entities
{
    /// <summary>
    /// Js到.net的bug: (null)bug(js的bug,不修正则不解析) 
    /// 因为js会吧两个斜杠中的时间转成如下格式:
    /// \/Date(null)\/
    /// 然后JavaScriptDateTimeConverter应该是没有调用相应的解析代码，直接把null赋值给了DateTime
    /// 于是出出错
    /// </summary>
    public class CorrectiveJSDateTimeConverter : JavaScriptDateTimeConverter
    {
        /// <summary>
        /// Returns null when the reader holds no value, including at a StartConstructor token, so a
        /// new Date(...) token never reaches the branches below.
        /// </summary>
        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            if (reader.Value == null)
            {
                return null;
            }
            else
            {
                System.Object ret = null;
                // For new Date(...) input the reader sits on the constructor start; step once to
                // reach its argument.
                if (reader.TokenType.Equals(JsonToken.StartConstructor))
                {
                    reader.Read();
                }
                if (reader.TokenType == JsonToken.Date)
                {
                    ret = reader.Value;
                }
                else if (reader.TokenType == JsonToken.String)
                {
                    DateTime _tempDateTime = DateTime.Parse(reader.Value.ToString());
                    ret = _tempDateTime;
                }
                else if (reader.TokenType == JsonToken.Integer)
                {
                    // A number counts milliseconds since the Unix epoch in UTC, e.g. 86400000
                    // gives 1970-01-02 00:00 UTC, then converted to local time.
                    DateTime _tempDateTime = new DateTime(1970, 1, 1, 0, 0, 0, System.DateTimeKind.Utc);
                    _tempDateTime = _tempDateTime.AddMilliseconds(Convert.ToInt64(reader.Value));
                    ret = _tempDateTime.ToLocalTime();
                }
                else
                {
                    // Any other token type yields DateTime.MinValue instead of throwing.
                    ret = DateTime.MinValue;
                }
                // Advance so that a constructor-wrapped value ends on its EndConstructor token.
                if (!reader.TokenType.Equals(JsonToken.EndConstructor))
                {
                    reader.Read();
                }
                return ret;
            }
        }
    }
}
