/*
 * Reads dates from JSON in more shapes than the base JavaScript converter accepts: a date token, a
 * date string, a millisecond count, or any of these wrapped in a constructor call such as new
 * Date(...). Writing is left to the base class. Product and UserSetting attach it to their
 * DateTime properties.
 */
using System;

using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Evmenia.DranoNo.DataProviders.Entities
{
    public class CorrectiveJSDateTimeConverter : JavaScriptDateTimeConverter
    {
        #region 重写newtonsoft.json的日期读取方法

        /// <summary>
        /// 修改newtonsoft.json的日期读取方法（添加时分秒读取）
        /// </summary>
        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            if (reader.Value == null)
            {
                return null;
            }
            object value = null;
            // Kept in a local because the reader moves on; it decides whether a second Read is
            // needed after the value.
            bool constructorForm = reader.TokenType.Equals(JsonToken.StartConstructor);
            // 进入构造函数形式的日期数据
            if (constructorForm)
            {

                reader.Read();

            }
            if (reader.TokenType == JsonToken.Date)
            {
                value = reader.Value;
            }
            else if (reader.TokenType == JsonToken.String)
            {
                value = DateTime.Parse(reader.Value.ToString());
            }

            // 增加对毫秒数格式数据的解析
            else if (reader.TokenType == JsonToken.Integer)
            {
                // Milliseconds since 1970-01-01 UTC, shifted to the machine's local zone; e.g.
                // 3600000 is 01:00 UTC before the shift.
                value = DateTime.UnixEpoch.AddMilliseconds(Convert.ToInt64(reader.Value)).ToLocalTime();
            }

            else
            {
                // Float, Boolean and other tokens give DateTime.MinValue rather than an error.
                value = DateTime.MinValue;
            }

            // Only in the constructor form, move from the argument onto the closing constructor
            // token; a plain string, number or date token is already the whole value.
            if (constructorForm)
            {
                reader.Read();
            }

            return value;
        }

        #endregion

    }
}
