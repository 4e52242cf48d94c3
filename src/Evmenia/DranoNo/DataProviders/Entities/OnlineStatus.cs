/*
 * Records who is logged in for an organization, from which address and client, when they logged in
 * and were last active, and a numeric status. The typed properties, the name-keyed indexer and the
 * JSON helpers all read and write the same fields. The indexer suits code that fills values by
 * name, and the JSON helpers carry the record as text. The two timestamps pass through a dedicated
 * converter during JSON conversion.
 */
using System;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Evmenia.DranoNo.DataProviders.Entities
{
	/// <summary>
	/// 在线状态数据访问器⊰OnlineStatus⊱ 该类用来保存用户当前在线状态
	/// </summary>
    public class OnlineStatus
    {
        /// <summary>
        /// Record ids are 64-bit, so the indexer setter converts them with Convert.ToInt64, while
        /// Status uses Convert.ToInt32.
        /// </summary>
        private long recordId = 0L;
        private string organId = string.Empty;
        private string userId = string.Empty;
        private string userName = string.Empty;
        /// <summary>
        /// Both timestamps default to the moment the object is constructed. An instance created at
        /// 10:00 and never assigned reports 10:00 as both its login and active time. JSON that
        /// lacks these fields also keeps that construction time after deserializing.
        /// </summary>
        private DateTime loginTime = DateTime.Now;
        private string loginIp = string.Empty;
        private string clientId = string.Empty;
        private string version = string.Empty;
        private DateTime activeTime = DateTime.Now;
        private int status = 0;

        /// <summary>
        /// 记录编号(主键)
        /// </summary>
        public long RecordId
        {
            get { return recordId; }
            set { recordId = value; }
        }

        /// <summary>
        /// 机构代码
        /// </summary>
        public string OrganId
        {
            get { return organId; }
            set { organId = value; }
        }

        /// <summary>
        /// 用户编号
        /// </summary>
        public string UserId
        {
            get { return userId; }
            set { userId = value; }
        }

        /// <summary>
        /// 用户姓名
        /// </summary>
        public string UserName
        {
            get { return userName; }
            set { userName = value; }
        }

        /// <summary>
        /// 登录时间
        /// </summary>
        [JsonConverter(typeof(CorrectiveJSDateTimeConverter))]
        public DateTime LoginTime
        {
            get { return loginTime; }
            set { loginTime = value; }
        }

        /// <summary>
        /// 登录IP
        /// </summary>
        public string LoginIp
        {
            get { return loginIp; }
            set { loginIp = value; }
        }

        /// <summary>
        /// 客户端编号
        /// </summary>
        public string ClientId
        {
            get { return clientId; }
            set { clientId = value; }
        }

        /// <summary>
        /// ERP系统版本
        /// </summary>
        public string Version
        {
            get { return version; }
            set { version = value; }
        }

        /// <summary>
        /// 最近活动时间
        /// </summary>
        [JsonConverter(typeof(CorrectiveJSDateTimeConverter))]
        public DateTime ActiveTime
        {
            get { return activeTime; }
            set { activeTime = value; }
        }

        /// <summary>
        /// 用户状态
        /// </summary>
        public int Status
        {
            get { return status; }
            set { status = value; }
        }

        /// <summary>
        /// 获取或设置对象的某个值
        /// </summary>
        public object this[string propertyName]
        {
            get
            {
                // Lookup is case-insensitive through ToLower. The getter returns the boxed
                // property value, so reading "logintime" gives a DateTime object that the caller
                // must unbox or convert; any other name gives null.
                switch (propertyName.ToLower())
                {
                    case "recordid":
                        return RecordId;
                    case "userid":
                        return UserId;
                    case "username":
                        return UserName;
                    case "organid":
                        return OrganId;
                    case "logintime":
                        return LoginTime;
                    case "loginip":
                        return LoginIp;
                    case "clientid":
                        return ClientId;
                    case "version":
                        return Version;
                    case "activetime":
                        return ActiveTime;
                    case "status":
                        return Status;
                    default:
                        return null;
                }
            }
            set
            {
                switch (propertyName.ToLower())
                {
                    case "recordid":
                        RecordId = Convert.ToInt64(value);
                        break;
                    case "organid":
                        OrganId = Convert.ToString(value);
                        break;
                    case "userid":
                        UserId = Convert.ToString(value);
                        break;
                    case "username":
                        UserName = Convert.ToString(value);
                        break;
                    case "logintime":
                        // Convert.ToDateTime parses strings with the current culture. A null value
                        // becomes DateTime.MinValue rather than leaving the old time in place.
                        LoginTime = Convert.ToDateTime(value);
                        break;
                    case "loginip":
                        LoginIp = Convert.ToString(value);
                        break;
                    case "clientid":
                        ClientId = Convert.ToString(value);
                        break;
                    case "version":
                        Version = Convert.ToString(value);
                        break;
                    case "activetime":
                        ActiveTime = Convert.ToDateTime(value);
                        break;
                    case "status":
                        // A name that matches no case leaves every field unchanged and raises no
                        // error.
                        Status = Convert.ToInt32(value);
                        break;
                }
            }
        }

        #region  深复制
        public OnlineStatus Clone()
        {
            // All fields are value types or strings, so this field-by-field copy is independent of
            // the original.
            return (this.MemberwiseClone() as OnlineStatus);
        }
        #endregion

        #region  JSON方法
        public string ToJSONString()
        {
            return JsonConvert.SerializeObject(this);
        }

        public static OnlineStatus ParseJSON(string json)
        {
            // Returns null when the text is the JSON literal null; malformed text makes Json.NET
            // throw.
            return JsonConvert.DeserializeObject(json, typeof(OnlineStatus)) as OnlineStatus;
        }

        public static List<OnlineStatus> ParseJSONArray(string json)
        {
            // An empty JSON array yields an empty list, while the literal null yields null.
            return JsonConvert.DeserializeObject(json, typeof(List<OnlineStatus>)) as List<OnlineStatus>;
        }
        #endregion
    }
}
