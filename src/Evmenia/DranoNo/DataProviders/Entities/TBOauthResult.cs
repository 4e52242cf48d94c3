/*
 * Maps a JSON object with token keys such as access_token, refresh_token, taobao_user_id and
 * several *_expires_in counts onto public fields, and writes those fields back out as JSON.
 * ParseJson copies each key it finds and leaves a field at its default when its key is absent. It
 * returns null when no object was built or the user id came back empty. Exceptions during parsing
 * go to the console instead of propagating.
 */
using System;
using Jayrock.Json;
using Jayrock.Json.Conversion;
using Newtonsoft.Json;
namespace Evmenia.DranoNo.DataProviders.Entities
{
    public class TBOauthResult
    {
        public static TBOauthResult ParseJson(string json)
        {
            TBOauthResult tboauth = null;
            try
            {
                // Top-level JSON that is not an object makes this cast throw InvalidCastException
                // before tboauth exists, so the method returns null.
                Newtonsoft.Json.Linq.JObject o = (Newtonsoft.Json.Linq.JObject)JsonConvert.DeserializeObject(json);
                tboauth = new TBOauthResult();
                if (o.ContainsKey("taobao_user_id"))
                {
                    tboauth.taobao_user_id = o["taobao_user_id"].ToString();
                }
                if (o.ContainsKey("taobao_user_nick"))
                {
                    tboauth.taobao_user_nick = o["taobao_user_nick"].ToString();
                }
                if (o.ContainsKey("token_type"))
                {
                    tboauth.token_type = o["token_type"].ToString();
                }
                if (o.ContainsKey("refresh_token"))
                {
                    tboauth.refresh_token = o["refresh_token"].ToString();
                }
                if (o.ContainsKey("access_token"))
                {
                    tboauth.access_token = o["access_token"].ToString();
                }
                if (o.ContainsKey("hra_expires_in"))
                {
                    tboauth.hra_expires_in = o["hra_expires_in"].ToString();
                }
                if (o.ContainsKey("r1_expires_in"))
                {
                    // Each expiry count is parsed with int.Parse from the token's text, so 86400
                    // becomes 86400. A non-integer or out-of-range value throws, and fields set
                    // before that point are kept.
                    tboauth.r1_expires_in = int.Parse(o["r1_expires_in"].ToString());
                }
                if (o.ContainsKey("r2_expires_in"))
                {
                    tboauth.r2_expires_in = int.Parse(o["r2_expires_in"].ToString());
                }
                if (o.ContainsKey("w1_expires_in"))
                {
                    tboauth.w1_expires_in = int.Parse(o["w1_expires_in"].ToString());
                }
                if (o.ContainsKey("w2_expires_in"))
                {
                    tboauth.w2_expires_in = int.Parse(o["w2_expires_in"].ToString());
                }
                if (o.ContainsKey("re_expires_in"))
                {
                    tboauth.re_expires_in = int.Parse(o["re_expires_in"].ToString());
                }
                if (o.ContainsKey("expires_in"))
                {
                    tboauth.expires_in = int.Parse(o["expires_in"].ToString());
                }
            }
            catch (Exception exc)
            {
                // The exception is only logged. If tboauth was already created, the partly filled
                // result still goes to the check below.
                Console.WriteLine(exc);
            }
            // taobao_user_id defaults to "0", so this check rejects only a missing object or an id
            // that the payload set to an empty string; a payload without the key passes with "0".
            if (tboauth == null || string.IsNullOrEmpty(tboauth.taobao_user_id))
            {
                return null;
            }
            return tboauth;
        }
        public int r1_expires_in=0;
        public int r2_expires_in=0;
        public int w1_expires_in=0;
        public int w2_expires_in=0;
        public int re_expires_in=0;
                  
        public  int expires_in=0;              
        public  string token_type=string.Empty;
        public  string refresh_token=string.Empty;
        public  string access_token=string.Empty;
        /// <summary>
        /// hra_expires_in keeps the raw token text, unlike the other expiry counts, which are
        /// stored as ints.
        /// </summary>
        public  string hra_expires_in="0";
        public  string taobao_user_id="0";
        public  string taobao_user_nick=string.Empty;

      

        /// <summary>
        /// Every public field is written under its own snake_case name, which matches the keys
        /// ParseJson reads.
        /// </summary>
        public string ToJSONString()
        {
            return JsonConvert.SerializeObject(this);
        }	
    }
}
