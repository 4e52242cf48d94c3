/*
 * Holds an error code and description read from a JSON error payload through Json.NET. ParseJson
 * writes any parse exception to the console and returns null instead of throwing, and ToJSONString
 * writes both fields back out.
 */
using System;
using Newtonsoft.Json;
using Evmenia.DranoNo.Components.Enumerations;

namespace Evmenia.DranoNo.DataProviders.Entities
{
    /// <summary>
    /// 通用的返回错误实体
    /// </summary>
    public class TBOauthError
    {
        /// <summary>
        /// These are public fields, not properties. Json.NET still maps them by name, so a JSON key
        /// "error" fills error.
        /// </summary>
        public string error = string.Empty;
        public string error_description = string.Empty;

        public static TBOauthError ParseJson(string json)
        {
            TBOauthError result = null;
            try
            {
                result = JsonConvert.DeserializeObject(json, typeof(TBOauthError)) as TBOauthError;
            }
            catch (Exception ex)
            {
                // On failure, result is still null here, so callers must check for null.
                System.Console.WriteLine(ex);
            }
            return result;
        }

        public string ToJSONString()
        {
            return JsonConvert.SerializeObject(this);
        }
    }
}
