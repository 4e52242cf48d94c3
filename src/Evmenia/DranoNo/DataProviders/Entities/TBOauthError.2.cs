using System;
using Newtonsoft.Json;

namespace Evmenia.DranoNo.DataProviders.Entities
{
    public class TBOauthError
    {
        /// <summary>
        /// Public fields use the reply's snake_case keys directly; a key missing from the reply
        /// leaves the empty-string default.
        /// </summary>
        public string error = String.Empty;
        public string error_description = String.Empty;

        /// <summary>
        /// Returns null when parsing throws, after writing the exception to the console, so callers
        /// must check for null.
        /// </summary>
        public static TBOauthError ParseJson(string json)
        {
            TBOauthError error = null;
            try
            {
                error = JsonConvert.DeserializeObject(json, typeof(TBOauthError)) as TBOauthError;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }

            return error;
        }

        /// <summary>
        /// 将对象序列化成Json格式字符串
        /// </summary>
        /// <returns>Json格式字符串</returns>
        public string ToJSONString()
        {
            return JsonConvert.SerializeObject(this);
        }
    }
}
