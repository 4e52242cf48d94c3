/*
 * Holds one log record of a quantity change for an item and SKU, with a trace key, nick, quantity,
 * status, message and creation time. Each property wraps a private field. A string indexer lets
 * callers read or write any of the nine properties by name, converting values through Convert.
 * Clone returns a shallow copy.
 */
using System;
using Newtonsoft.Json;

namespace Evmenia.DranoNo.DataProviders.Entities
{
	/// <summary>
	/// 来自于TOP数量变更日志实体类
	/// </summary>
	public class TopQuantityLog
	{
        /// <summary>
        /// Numbers start at zero and strings start empty rather than null, so an unset record still
        /// reads cleanly.
        /// </summary>
        private int logId = 0;
        private string traceKey = string.Empty;
        private string nick = string.Empty;
        private Int64 itemId = 0;
        private Int64 skuId = 0;
        private int quantity = 0;
        private int status = 0;
        private string message = string.Empty;
        /// <summary>
        /// Set to local current time when the object is constructed, so a new record carries its
        /// creation moment unless it is overwritten.
        /// </summary>
        private DateTime createTime = DateTime.Now;

        public int LogId
        {
            get { return logId; }
            set { logId = value; }
        }

        public string TraceKey
        {
            get { return traceKey; }
            set { traceKey = value; }
        }

        public string Nick
        {
            get { return nick; }
            set { nick = value; }
        }

        public Int64 ItemId
        {
            get { return itemId; }
            set { itemId = value; }
        }

        public Int64 SkuId
        {
            get { return skuId; }
            set { skuId = value; }
        }

        public int Quantity
        {
            get { return quantity; }
            set { quantity = value; }
        }

        public int Status
        {
            get { return status; }
            set { status = value; }
        }

        public string Message
        {
            get { return message; }
            set { message = value; }
        }

        /// <summary>
        /// Only CreateTime goes through CorrectiveJSDateTimeConverter when Json.NET reads or writes
        /// this object; the other properties use default handling.
        /// </summary>
        [JsonConverter(typeof(CorrectiveJSDateTimeConverter))]
        public DateTime CreateTime
        {
            get { return createTime; }
            set { createTime = value; }
        }

        /// <summary>
        /// 按属性名获取或设置字段值
        /// </summary>
        /// <param name="propertyName">属性名</param>
        /// <returns>属性值</returns>
        public object this[string propertyName]
        {
            get
            {
                // Lowercasing makes the match case-insensitive, so "ItemId" and "ITEMID" both hit
                // "itemid"; a null name throws before any case is tried.
                switch (propertyName.ToLower())
                {
                    case "logid":
                        return this.LogId;
                    case "tracekey":
                        return this.TraceKey;
                    case "nick":
                        return this.Nick;
                    case "itemid":
                        // The value comes back boxed, so an ItemId must be unboxed as long, not
                        // int.
                        return this.ItemId;
                    case "skuid":
                        return this.SkuId;
                    case "quantity":
                        return this.Quantity;
                    case "status":
                        return this.Status;
                    case "message":
                        return this.Message;
                    case "createtime":
                        return this.CreateTime;
                    default:
                        // Unknown names return null instead of throwing, which callers cannot tell
                        // apart from a missing value.
                        return null;
                }
            }
            set
            {
                // There is no default case, so a write to an unknown name is silently ignored.
                switch (propertyName.ToLower())
                {
                    case "logid":
                        // Convert.ToInt32 turns a null into 0, parses a string such as "42",
                        // rounds 3.7 to 4, and throws on non-numeric text or out-of-range values.
                        this.LogId = Convert.ToInt32(value);
                        break;
                    case "tracekey":
                        // Convert.ToString turns a null object into an empty string, which keeps
                        // the non-null default of the string fields.
                        this.TraceKey = Convert.ToString(value);
                        break;
                    case "nick":
                        this.Nick = Convert.ToString(value);
                        break;
                    case "itemid":
                        this.ItemId = Convert.ToInt64(value);
                        break;
                    case "skuid":
                        this.SkuId = Convert.ToInt64(value);
                        break;
                    case "quantity":
                        this.Quantity = Convert.ToInt32(value);
                        break;
                    case "status":
                        this.Status = Convert.ToInt32(value);
                        break;
                    case "message":
                        this.Message = Convert.ToString(value);
                        break;
                    case "createtime":
                        // A null becomes DateTime.MinValue, and strings are parsed with the
                        // current culture.
                        this.CreateTime = Convert.ToDateTime(value);
                        break;
                }
            }
        }

        /// <summary>
        /// 浅表复制<see cref="TopQuantityLog"/>
        /// </summary>
        /// <remarks>
        /// MemberwiseClone 方法创建一个浅表副本，方法是创建一个新对象，然后将当前对象
        /// 的非静态字段复制到该新对象。如果字段是值类型的，则对该字段执行逐位复制。如
        /// 果字段是引用类型，则复制引用但不复制引用的对象；因此，原始对象及其副本引用
        /// 同一对象。
        /// 
        /// MemberwiseClone 方法受保护。因此，您只能从作为 TopQuantityLog 基类的
        /// Object类中调用此方法；不能在其他TopQuantityLog类上调用此方法。 要将
        /// MemberwiseClone 方法的公共实现公开给另一类中的对象，您必须实现一个仅调用
        /// 此方法的公共方法。
        /// </remarks>
        /// <returns>
        /// 制克隆的<see cref="TopQuantityLog"/>
        /// </returns>
        public TopQuantityLog Clone()
        {
            // Every field is either a value type or an immutable string, so the shallow copy can
            // be changed without affecting the original.
            return this.MemberwiseClone() as TopQuantityLog;
        }
    }
}
