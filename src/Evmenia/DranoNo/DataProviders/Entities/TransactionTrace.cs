/*
 * Holds one trace record: an id, a type, a key, content, a processing status, a retry count,
 * creation and last-processed times, and a result message. The typed properties and the name-keyed
 * indexer share the same fields. The indexer setter converts loose values such as database cells,
 * turning a status number into the ProcessStatus enum. Clone produces an independent copy. The two
 * timestamps are marked with a converter that Json.NET applies whenever it serializes the object.
 */
using System;
using Newtonsoft.Json;
using Evmenia.DranoNo.Components.Enumerations;

namespace Evmenia.DranoNo.DataProviders.Entities
{
	/// <summary>
	/// 交易统一相关示踪记录 TransactionTrace
	/// </summary>
    public class TransactionTrace
    {
        private string traceId = string.Empty;
        private string type = string.Empty;
        private string traceKey = string.Empty;
        private string content = string.Empty;
        private DateTime createTime = DateTime.Now;
        /// <summary>
        /// A new record starts in ProcessStatus.Init with zero retries, and both of its times are
        /// set to the moment of construction.
        /// </summary>
        private ProcessStatus status = ProcessStatus.Init;
        private int retry = 0;
        private DateTime lastTime = DateTime.Now;
        private string message = string.Empty;

        /// <summary>
        /// 记录索引
        /// </summary>
        public string TraceId
        {
            get { return traceId; }
            set { traceId = value; }
        }

        /// <summary>
        /// 类别
        /// </summary>
        public string Type
        {
            get { return type; }
            set { type = value; }
        }

        /// <summary>
        /// 数据索引
        /// </summary>
        public string TraceKey
        {
            get { return traceKey; }
            set { traceKey = value; }
        }

        /// <summary>
        /// 内容
        /// </summary>
        public string Content
        {
            get { return content; }
            set { content = value; }
        }

        /// <summary>
        /// 创建时间
        /// </summary>
        [JsonConverter(typeof(CorrectiveJSDateTimeConverter))]
        public DateTime CreateTime
        {
            get { return createTime; }
            set { createTime = value; }
        }

        /// <summary>
        /// 交易状态
        /// </summary>
        public ProcessStatus Status
        {
            get { return status; }
            set { status = value; }
        }

        /// <summary>
        /// 重试次数
        /// </summary>
        public int Retry
        {
            get { return retry; }
            set { retry = value; }
        }

        /// <summary>
        /// 最后处理时间
        /// </summary>
        [JsonConverter(typeof(CorrectiveJSDateTimeConverter))]
        public DateTime LastTime
        {
            get { return lastTime; }
            set { lastTime = value; }
        }

        /// <summary>
        /// 处理结果
        /// </summary>
        public string Message
        {
            get { return message; }
            set { message = value; }
        }

        /// <summary>
        /// 获取或设置对象的某个值
        /// </summary>
        public object this[string propertyName]
        {
            get
            {
                // The getter returns Status as a boxed ProcessStatus, not an int, so code reading
                // "status" must cast to the enum or convert it.
                switch (propertyName.ToLower())
                {
                    case "traceid":
                        return TraceId;
                    case "type":
                        return Type;
                    case "tracekey":
                        return TraceKey;
                    case "content":
                        return Content;
                    case "createtime":
                        return CreateTime;
                    case "status":
                        return Status;
                    case "retry":
                        return Retry;
                    case "lasttime":
                        return LastTime;
                    case "message":
                        return Message;
                    default:
                        return null;
                }
            }
            set
            {
                switch (propertyName.ToLower())
                {
                    case "traceid":
                        TraceId = Convert.ToString(value);
                        break;
                    case "type":
                        Type = Convert.ToString(value);
                        break;
                    case "tracekey":
                        TraceKey = Convert.ToString(value);
                        break;
                    case "content":
                        Content = Convert.ToString(value);
                        break;
                    case "createtime":
                        CreateTime = Convert.ToDateTime(value);
                        break;
                    case "status":
                        // The number is cast straight to the enum without checking that it names a
                        // defined member, so a value such as 99 is stored as is. A boxed
                        // ProcessStatus also works here, since enums convert through
                        // Convert.ToInt32.
                        Status = (ProcessStatus)Convert.ToInt32(value);
                        break;
                    case "retry":
                        // Retry is only stored here; nothing in this class increments it.
                        Retry = Convert.ToInt32(value);
                        break;
                    case "lasttime":
                        // A null value becomes DateTime.MinValue, and strings are parsed with the
                        // current culture.
                        LastTime = Convert.ToDateTime(value);
                        break;
                    case "message":
                        // Unknown names fall through without change or error.
                        Message = Convert.ToString(value);
                        break;
                }
            }
        }

        #region  深复制
        public TransactionTrace Clone()
        {
            // All fields are value types, strings or an enum, so the copy is independent.
            return (this.MemberwiseClone() as TransactionTrace);
        }
        #endregion
    }
}
