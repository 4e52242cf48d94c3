/*
 * Tracks one marketplace trade: seller, buyer, trade id, and shipping, receipt, warehouse-sync and
 * stock-out flags, each with its own time. It converts to and from JSON in two ways. The plain
 * methods pass the seven DateTime fields through unchanged. The methods ending in
 * ForOldVersion1508 add eight hours to each time on the way out and subtract eight on the way in,
 * so a round trip through that pair restores the original times. The outgoing shift works on a
 * Clone, so the instance being written is never changed.
 */
using System;
using Newtonsoft.Json;
using Evmenia.DranoNo.Components.Enumerations;

namespace Evmenia.DranoNo.DataProviders.Entities
{
    /// <summary>
    /// 淘宝交易订单参数实体
    /// </summary>
    public class TopTradeStatus
    {
        private int recordId = 0;
        private string sellerNick = string.Empty;
        /// <summary>
        /// The trade id is a long, and the indexer setter uses Convert.ToInt64 so values above the
        /// int range survive.
        /// </summary>
        private long tradeId = 0;
        private string buyerNick = string.Empty;
        /// <summary>
        /// Creation and modification times default to construction time. The other five times
        /// default to the 1970 marker below.
        /// </summary>
        private DateTime createTime = DateTime.Now;
        private DateTime modifyTime = DateTime.Now;
        /// <summary>
        /// The status flags are ints used as 0/1. No code here rejects other values.
        /// </summary>
        private int isExpress = 0;
        /// <summary>
        /// new DateTime(1970, 1, 1) has an unspecified kind, and ToLocalTime treats it as UTC and
        /// converts it to the machine's zone. On a UTC+8 machine, for example, the default becomes
        /// 1970-01-01 08:00. The same expression initializes all five later time fields.
        /// </summary>
        private DateTime expressTime = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));
        private int isReceipt = 0;
        private DateTime receiptTime = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));
        private int isSendWare = 0;
        private string expressCompany = string.Empty;
        private string expressCode = string.Empty;
        private DateTime sendWareTime = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));
        private int isTakeOut = 0;
        private int stockFormId = 0;
        private DateTime takeOutTime = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));
        private DateTime lastUpdate = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));

        /// <summary>
        /// 主键
        /// </summary>
        public int RecordId
        {
            get { return recordId; }
            set { recordId = value; }
        }

		/// <summary>
		/// 淘宝昵称
		/// </summary>
		public string SellerNick
		{ 
			get { return sellerNick; }
			set { sellerNick = value; }  
		}

        /// <summary>
        /// 交易主键
        /// </summary>
        public long TradeId
        {
            get { return tradeId; }
            set { tradeId = value; }
        }

        /// <summary>
        /// 外部用户昵称（买家昵称）
        /// </summary>
        public string BuyerNick
        {
            get { return buyerNick; }
            set { buyerNick = value; }
        }

		/// <summary>
		/// 交易创建时间（格式:yyyy-MM-dd HH:mm:ss）
		/// </summary>
        [JsonConverter(typeof(CorrectiveJSDateTimeConverter))]
		public DateTime CreateTime
		{ 
			get { return createTime; }
			set { createTime = value; }  
		}

        /// <summary>
        /// 交易修改时间（用户对订单的任何修改都会更新此字段,格式:yyyy-MM-dd HH:mm:ss）
        /// </summary>
        [JsonConverter(typeof(CorrectiveJSDateTimeConverter))]
        public DateTime ModifyTime
		{ 
			get { return modifyTime; }
			set { modifyTime = value; }  
		}

        /// <summary>
        /// 0:未发货/1:已发货
        /// </summary>
        public int IsExpress
		{ 
			get { return isExpress; }
			set { isExpress = value; }  
		}

        /// <summary>
        /// 订单发货时间(已发货状态时返回此值.表显示的是已发货，这个字段没有的话返回1970-1-1的日期)
        /// </summary>
        [JsonConverter(typeof(CorrectiveJSDateTimeConverter))]
        public DateTime ExpressTime
		{ 
			get { return expressTime; }
			set { expressTime = value; }  
		}

        /// <summary>
        /// 0:未签收/1:已签收
        /// </summary>
        public int IsReceipt
        {
            get { return isReceipt; }
            set { isReceipt = value; }
        }

        /// <summary>
        /// 签收时间(已签收状态时返回此值,表显示的是已签收，这个字段没有的话返回1970-1-1的日期)
        /// </summary>
        [JsonConverter(typeof(CorrectiveJSDateTimeConverter))]
        public DateTime ReceiptTime
        {
            get { return receiptTime; }
            set { receiptTime = value; }
        }

        /// <summary>
        /// 交易变更已同步到仓库,1为已经同步过 ，0为没有
        /// </summary>
        public int IsSendWare
        {
            get { return isSendWare; }
            set { isSendWare = value; }
        }

        /// <summary>
        /// 淘宝物流公司名称
        /// </summary>
        public string ExpressCompany
        {
            get { return expressCompany; }
            set { expressCompany = value; }
        }

        /// <summary>
        /// 物流单号
        /// </summary>
        public string ExpressCode
        {
            get { return expressCode; }
            set { expressCode = value; }
        }

        /// <summary>
        /// 订单变更已同步到仓库时间，就是订单发货到物流公司时间（这个字段没有的话返回1970-1-1的日期）
        /// </summary>
        [JsonConverter(typeof(CorrectiveJSDateTimeConverter))]
        public DateTime SendWareTime
        {
            get { return sendWareTime; }
            set { sendWareTime = value; }
        }

        /// <summary>
        /// 1已出库 0未出库 (订单成功同步到库房，变为已出库状态)
        /// </summary>
        public int IsTakeOut
        {
            get { return isTakeOut; }
            set { isTakeOut = value; }
        }

        /// <summary>
        /// 同步到库房的单据编号，或者是手动出库生成单据返回的单据编号
        /// </summary>
        public int StockFormId
        {
            get { return stockFormId; }
            set { stockFormId = value; }
        }

        /// <summary>
        /// 订单出库时间，就是订单变更为已出库状态时间（这个字段没有的话返回1970-1-1的日期）
        /// </summary>
        [JsonConverter(typeof(CorrectiveJSDateTimeConverter))]
        public DateTime TakeOutTime
        {
            get { return takeOutTime; }
            set { takeOutTime = value; }
        }

        /// <summary>
        /// 最后更新日期
        /// </summary>
        [JsonConverter(typeof(CorrectiveJSDateTimeConverter))]
        public DateTime LastUpdate
		{ 
			get { return lastUpdate; }
			set { lastUpdate = value; }  
		}

        /// <summary>
        /// 索引
        /// </summary>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        public object this[string propertyName]
        {
            get
            {
                // The name is lowercased, so any casing matches, and unknown names return null.
                // Values come back boxed: int, long, string or DateTime.
                switch (propertyName.ToLower())
                {
                    case "recordid":
                        return this.RecordId;
					case "sellernick":
						return this.SellerNick;
                    case "tradeid":
						return this.TradeId;
					case "buyernick":
						return this.BuyerNick;
					case "createtime":
						return this.CreateTime;
					case "modifytime":
						return this.ModifyTime;
                    case "isexpress":
						return this.IsExpress;
					case "expresstime":
						return this.ExpressTime;
					case "isreceipt":
						return this.IsReceipt;
					case "receipttime":
						return this.ReceiptTime;
                    case "issendware":
                        return this.IsSendWare;
                    case "expresscompany":
                        return this.ExpressCompany;
                    case "expresscode":
                        return this.ExpressCode;
                    case "sendwaretime":
                        return this.SendWareTime;
					case "istakeout":
						return this.IsTakeOut;
					case "stockformid":
						return this.StockFormId;
					case "takeouttime":
						return this.TakeOutTime;
					case "lastupdate":
						return this.LastUpdate;
                    default:
                        return null;
                }
            }
            set
            {
                // Unknown names are ignored. Date strings are parsed with the current culture, and
                // a null value stores DateTime.MinValue for time fields, 0 for numbers and "" for
                // strings.
                switch (propertyName.ToLower())
                {
                    case "recordid":
                        this.RecordId  = Convert.ToInt32(value);
                        break;
					case "sellernick":
						this.SellerNick = Convert.ToString(value);
						break;
					case "tradeid":
						this.TradeId= Convert.ToInt64(value);
						break;
					case "buyernick":
						this.BuyerNick = Convert.ToString(value);
						break;
					case "createtime":
						this.CreateTime = Convert.ToDateTime(value);
						break;
					case "modifytime":
						this.ModifyTime = Convert.ToDateTime(value);
						break;
					case "isexpress":
						this.IsExpress = Convert.ToInt32(value);
						break;
					case "expresstime":
						this.ExpressTime = Convert.ToDateTime(value);
						break;
					case "isreceipt":
						this.IsReceipt = Convert.ToInt32(value);
						break;
					case "receipttime":
						this.ReceiptTime= Convert.ToDateTime(value);
						break;
					case "issendware":
						this.IsSendWare = Convert.ToInt32(value);
						break;
					case "expresscompany":
						this.ExpressCompany = Convert.ToString(value);
						break;
					case "expresscode":
						this.ExpressCode = Convert.ToString(value);
						break;
					case "sendwaretime":
						this.SendWareTime = Convert.ToDateTime(value);
						break;
					case "istakeout":
						this.IsTakeOut = Convert.ToInt32(value);
						break;
					case "stockformid":
						this.StockFormId= Convert.ToInt32(value);
						break;
					case "takeouttime":
						this.TakeOutTime = Convert.ToDateTime(value);
						break;
					case "lastupdate":
						this.LastUpdate = Convert.ToDateTime(value);
						break;
                }
            }
        }

        /// <summary>
        /// 克隆
        /// </summary>
        /// <returns></returns>
        public TopTradeStatus Clone()
        {
            // Every field is a value type or a string, so changing the copy's times leaves this
            // instance as it was. ToJSONStringForOldVersion1508 depends on this.
            return this.MemberwiseClone() as TopTradeStatus;
        }

        /// <summary>
        /// 实体对象序列化为JSON字符串
        /// </summary>
        /// <returns>JSON字符串</returns>
        public string ToJSONString()
        {
            return JsonConvert.SerializeObject(this);
        }

        /// <summary>
        /// Adds eight hours to all seven time fields of a copy of this instance, then serializes
        /// the copy. This object keeps its own times. For example, a CreateTime of 10:00 is
        /// written as 18:00 and kept as 10:00.
        /// </summary>
        public string ToJSONStringForOldVersion1508()
        {
            // Working on the clone is what keeps the caller's object from being shifted. Assigning
            // through this instead would move its stored times by eight hours on every call.
            TopTradeStatus status = this.Clone();
            status.CreateTime = status.CreateTime.AddHours(8);
            status.ModifyTime = status.ModifyTime.AddHours(8);
            status.ExpressTime = status.ExpressTime.AddHours(8);
            status.ReceiptTime = status.ReceiptTime.AddHours(8);
            status.SendWareTime = status.SendWareTime.AddHours(8);
            status.TakeOutTime = status.TakeOutTime.AddHours(8);
            status.LastUpdate = status.LastUpdate.AddHours(8);

            // The shifted copy goes through the same converters as ToJSONString.
            return JsonConvert.SerializeObject(status);
        }

        /// <summary>
        /// 解析JSON字符串生成对象实体
        /// </summary>
        /// <param name="json">JSON字符串</param>
        /// <returns>对象实体</returns>
        public static TopTradeStatus ParseJSON(string json)
        {
            // Times are taken exactly as the JSON gives them, with no shift.
            return JsonConvert.DeserializeObject(json, typeof(TopTradeStatus)) as TopTradeStatus;
        }

        /// <summary>
        /// Reverses ToJSONStringForOldVersion1508: each of the seven times is moved back eight
        /// hours, so a CreateTime written as 18:00 returns as 10:00. If the JSON is the literal
        /// null, status is null and the next line throws NullReferenceException.
        /// </summary>
        public static TopTradeStatus ParseJSONForOldVersion1508(string json)
        {
            // Times missing from the JSON keep their constructor defaults and are shifted as well.
            // A missing CreateTime, for example, ends up eight hours before the moment of parsing.
            var status = JsonConvert.DeserializeObject(json, typeof(TopTradeStatus)) as TopTradeStatus;
            // A time within eight hours of DateTime.MinValue throws ArgumentOutOfRangeException
            // here. This includes a time set to MinValue through the indexer.
            status.CreateTime = status.CreateTime.AddHours(-8);
            status.ModifyTime = status.ModifyTime.AddHours(-8);
            status.ExpressTime = status.ExpressTime.AddHours(-8);
            status.ReceiptTime = status.ReceiptTime.AddHours(-8);
            status.SendWareTime = status.SendWareTime.AddHours(-8);
            status.TakeOutTime = status.TakeOutTime.AddHours(-8);
            status.LastUpdate = status.LastUpdate.AddHours(-8);

            return status;
        }

        /// <summary>
        /// 解析JSON数组生成对象实体列表
        /// </summary>
        /// <param name="json">JSON字符串</param>
        /// <returns>对象实体列表</returns>
        public static System.Collections.Generic.List<TopTradeStatus> ParseJSONArray(string json)
        {
            // Each element keeps its times unshifted, matching ParseJSON.
            return JsonConvert.DeserializeObject(json, typeof(System.Collections.Generic.List<TopTradeStatus>)) as System.Collections.Generic.List<TopTradeStatus>;
        }

        /// <summary>
        /// Applies the same minus-eight-hour shift to each parsed element, in place. A JSON null
        /// document, or a null element in the array, causes a NullReferenceException in the loop.
        /// </summary>
        public static System.Collections.Generic.List<TopTradeStatus> ParseJSONArrayForOldVersion1508(string json)
        {
            var statuses = JsonConvert.DeserializeObject(json, typeof(System.Collections.Generic.List<TopTradeStatus>)) as System.Collections.Generic.List<TopTradeStatus>;
            foreach (var status in statuses)
            {
                status.CreateTime = status.CreateTime.AddHours(-8);
                status.ModifyTime = status.ModifyTime.AddHours(-8);
                status.ExpressTime = status.ExpressTime.AddHours(-8);
                status.ReceiptTime = status.ReceiptTime.AddHours(-8);
                status.SendWareTime = status.SendWareTime.AddHours(-8);
                status.TakeOutTime = status.TakeOutTime.AddHours(-8);
                status.LastUpdate = status.LastUpdate.AddHours(-8);
            }
            return statuses;
        }
    }
}
