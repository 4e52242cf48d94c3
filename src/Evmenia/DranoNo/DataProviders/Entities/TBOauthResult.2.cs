using System;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Evmenia.DranoNo.DataProviders.Entities
{
    public class TBOauthResult
    {
        // 序列化与反序列化
        public static TBOauthResult ParseJson(string json)
        {
            TBOauthResult auth = null;
            try
            {
                // A JSON array or scalar makes this cast throw, so auth stays null and null is
                // returned.
                JObject jobj = (JObject)(JsonConvert.DeserializeObject(json));
                auth = new TBOauthResult();

                if (jobj.ContainsKey("taobao_user_id"))
                {
                    auth.taobao_user_id = jobj["taobao_user_id"].ToString();
                }
                if (jobj.ContainsKey("taobao_user_nick"))
                {
                    auth.taobao_user_nick = jobj["taobao_user_nick"].ToString();
                }
                if (jobj.ContainsKey("token_type"))
                {
                    auth.token_type = jobj["token_type"].ToString();
                }
                if (jobj.ContainsKey("refresh_token"))
                {
                    auth.refresh_token = jobj["refresh_token"].ToString();
                }
                if (jobj.ContainsKey("access_token"))
                {
                    auth.access_token = jobj["access_token"].ToString();
                }
                if (jobj.ContainsKey("hra_expires_in"))
                {
                    // Kept as text and never parsed, so any value shape is accepted here.
                    auth.hra_expires_in = jobj["hra_expires_in"].ToString();
                }
                if (jobj.ContainsKey("r1_expires_in"))
                {
                    // int.Parse throws on a non-integer or out-of-range value; the catch then
                    // skips every later field, and the partly filled result is still returned if
                    // the user id was read.
                    auth.r1_expires_in = int.Parse(jobj["r1_expires_in"].ToString());
                }
                if (jobj.ContainsKey("r2_expires_in"))
                {
                    auth.r2_expires_in = int.Parse(jobj["r2_expires_in"].ToString());
                }
                if (jobj.ContainsKey("w1_expires_in"))
                {
                    auth.w1_expires_in = int.Parse(jobj["w1_expires_in"].ToString());
                }
                if (jobj.ContainsKey("w2_expires_in"))
                {
                    auth.w2_expires_in = int.Parse(jobj["w2_expires_in"].ToString());
                }
                if (jobj.ContainsKey("re_expires_in"))
                {
                    auth.re_expires_in = int.Parse(jobj["re_expires_in"].ToString());
                }
                if (jobj.ContainsKey("expires_in"))
                {
                    auth.expires_in = int.Parse(jobj["expires_in"].ToString());
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }
            // An all-digits check is not made here: a missing "taobao_user_id" leaves the default
            // "0", which is returned, so only a failed parse before auth exists, or an empty id
            // value, yields null.
            if (auth == null || string.IsNullOrEmpty(auth.taobao_user_id))
            {
                return null;
            }
            else
            {
                return auth;
            }
        }

        public int r1_expires_in = 0;
        public int r2_expires_in = 0;
        public int w1_expires_in = 0;
        public int w2_expires_in = 0;
        public int re_expires_in = 0;
        public string hra_expires_in = "0";
        public int expires_in = 0;
        public string token_type = string.Empty;
        public string refresh_token = string.Empty;
        public string access_token = string.Empty;

        /// <summary>
        /// Defaults to "0", not empty, which keeps ParseJson from rejecting results that lack the
        /// id key.
        /// </summary>
        public string taobao_user_id = "0";
        public string taobao_user_nick = string.Empty;

        public string ToJSONString()
        {
            // Field names match the JSON keys, so this output can be read back by ParseJson.
            return JsonConvert.SerializeObject(this);
        }
    }
}
