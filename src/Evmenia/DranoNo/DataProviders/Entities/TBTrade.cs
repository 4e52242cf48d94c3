/*
 * Holds one trade record and converts it to and from Jayrock JSON objects, with a single array of
 * snake_case field names driving both directions. ToJSON walks that array, reads each value
 * through the string-keyed indexer, and writes it out. DateTime values go through
 * BaseEntity.ParseTimeStampMs, and the child order list goes through TBOrder.ToJSON. ParseJSON
 * walks the same array and skips keys that are absent or null. It hands "orders" to
 * TBOrder.ParseJSONArray and every other key to the indexer setter, which coerces the loose JSON
 * value into the property's type. A field takes part in serialization only when its name is in the
 * array and it has a matching case in the indexer.
 */
using Jayrock.Json;
using System.Collections.Generic;
using System;

namespace Evmenia.DranoNo.DataProviders.Entities
{
    /// <summary>
    /// 订单实体
    /// </summary>
    [Serializable]
    public class TBTrade : BaseEntity
    {
        /// <summary>
        /// The only work done here is giving MergeSplit a default of '0'. A trade parsed from JSON
        /// that lacks "merge_split" therefore ends up with '0' rather than the char default '\0'.
        /// </summary>
        public TBTrade()
        {
            MergeSplit = '0';
        }

        #region ParseJSON

        /// <summary>
        /// Builds a JSON object holding every name in fieldNames, so the output always has one key
        /// per array entry. Values that are null are written as explicit JSON nulls rather than
        /// being left out.
        /// </summary>
        public JsonObject ToJSON()
        {
            JsonObject json = new JsonObject();
            // The keys come from the static name array, not from reflection. A new property is not
            // serialized until its name is added to fieldNames and a getter case exists for it.
            foreach (string fieldName in fieldNames)
            {
                // The getter returns object, so value types are boxed. A DateTime? with no value
                // boxes to null and falls to the null branch below. One with a value boxes as a
                // plain DateTime, so the next check handles both nullable and non-nullable date
                // properties alike.
                Object v = this[fieldName];
                // Missing values are still written as a key with a null value, never skipped.
                if (v != null)
                {
                    // Dates are never written as raw DateTime objects; they always go through the
                    // BaseEntity timestamp helper.
                    if (v is DateTime)
                        json.Put(fieldName, BaseEntity.ParseTimeStampMs((DateTime)v));
                    else if (v is List<TBOrder>)
                    {
                        // Each child order is serialized by its own ToJSON, so nested output
                        // follows TBOrder's field list, not this one. An empty Orders list yields
                        // an empty array, while a null Orders reaches the null branch instead.
                        JsonArray jsonList = new JsonArray();
                        List<TBOrder> list = v as List<TBOrder>;
                        foreach (TBOrder e in list)
                        {
                            jsonList.Add(e.ToJSON());
                        }
                        json.Put(fieldName, jsonList);
                    }
                    else
                        json.Put(fieldName, v);
                }
                else
                    json.Put(fieldName, null);
            }
            return json;
        }

        /// <summary>
        /// Creates a new trade and fills it only from the keys in fieldNames, so keys in the JSON
        /// that are not in the array are ignored. Each value is passed through the indexer setter,
        /// whose Convert calls throw on text they cannot parse. For example, "num":"abc" raises
        /// FormatException out of this method, so one bad field aborts the whole trade.
        /// </summary>
        public static TBTrade ParseJSON(JsonObject json)
        {
            // Starting from the constructor means absent fields keep their defaults: MergeSplit
            // '0', numbers 0, strings and nullable dates null, and Orders null.
            TBTrade tBTrade = new TBTrade();
            foreach (string fieldName in fieldNames)
            {
                // Absent and null keys are skipped rather than passed to the setter. For example,
                // JSON without "pay_time" leaves PayTime null, and JSON without "num" leaves Num
                // at 0 instead of sending null to Convert.ToInt32.
                if (!json.Contains(fieldName) || json[fieldName] == null)
                    continue;
                else if ("orders".Equals(fieldName))
                {
                    // The setter has no "orders" case, so the child list must be assigned here. If
                    // the value is not a JSON array, the "as" cast gives null and Orders stays
                    // null without an error.
                    JsonArray jsonList = json[fieldName] as JsonArray;
                    if (jsonList != null)
                        tBTrade.Orders = TBOrder.ParseJSONArray(jsonList);
                }
                else
                    tBTrade[fieldName] = json[fieldName];
            }
            return tBTrade;
        }

        /// <summary>
        /// Parses each element in order into its own trade, so index i of the result matches index
        /// i of the input. An empty array gives an empty list, and a null argument fails at the
        /// Count read.
        /// </summary>
        public static List<TBTrade> ParseJSONArray(JsonArray jsonList)
        {
            List<TBTrade> eList = new List<TBTrade>();
            for (int i = 0; i < jsonList.Count; i++)
            {
                // Each element is read as a JSON object and parsed independently, so one failing
                // element stops the loop and discards the trades already built.
                JsonObject json = jsonList.GetObject(i);
                eList.Add(TBTrade.ParseJSON(json));
            }
            return eList;
        }

        /// <summary>
        /// This list is the single source of keys for both ToJSON and ParseJSON. Each entry must
        /// also have a getter case, or ToJSON writes null for it. Each entry other than "orders"
        /// needs a setter case too, or parsed values for it are silently dropped.
        /// </summary>
        private static string[] fieldNames = new string[]{
                "id",           //id
			"tid",//平台交易ID（TID）
			"seller_nick",//卖家昵称
			"buyer_nick",//买家昵称
			"buyer_open_uid",//买家Open UID
			"num",//购买数量
			"status",//交易状态
			"type",//平台类型
			"price",//单价
			"discount_fee",//优惠减免金额
			"point_fee",//用店铺积分抵扣掉的金额
			"total_fee",//应该支付金额
			"is_lgtype",//是否是物流宝交易类型
			"lg_aging_type",//物流宝承诺时效类型标签（已作废）
			"created",//订单创建时间
			"pay_time",//订单付款时间
			"modified",//交易修改时间
			"end_time",//订单结束时间
			"buyer_message",//买家留言
			"alipay_no",//交易在支付宝的交易号
			"seller_memo",//卖家备注
			"seller_flag",//卖家备注旗帜
			"invoice_name",//发票抬头
			"invoice_type",//发票性质
			"buyer_area",//买家所在地区
			"area_code",//订单所属地区代码
			"oaid",//订单ID
			"shipping_type",//交易物流类型
			"adjust_fee",//调整金额
			"trade_from",//交易来源
			"payment",//受限买家实付
			"post_fee",//邮费
			"receiver_state",//收货人的所在省份
			"receiver_city",//收货人的所在城市
			"receiver_district",//收货人的所在地区
			"receiver_town",//收货人的所在街道地址
			"receiver_name",//收货人的姓名
			"receiver_address",//收货人的详细地址
			"receiver_mobile",//收货人的手机号码
			"receiver_phone",//收货人的电话号码
			"receiver_name_encrypt",//收货人的姓名加密
			"receiver_address_encrypt",//收货人的详细地址加密
			"receiver_mobile_encrypt",//收货人的手机号码加密
			"receiver_phone_encrypt",//收货人的电话号码加密
			"receiver_zip",//收货人的邮编
			"consign_time",//卖家发货时间
			"weight",//重量
			"timeout_action_time",//买家未付款的话~这个交易什么时候关闭
			"tags",//订单标签
			"trade_attr",//订单属性
			"extend",//扩展属性，淘宝沙箱数据必须包含子订单的某些属性（test_item_num），否则将没有权限获取沙箱测试数据
			"has_refund",//发生过退款
			"merge_split",//订单能否合并
			"merge_tids",//被合单的订单ID集合
			"is_locked",//订单是否被锁定
			"is_express",//是否需要物流服务
			"express_time",//物流公司揽件时间
			"is_receipt",//买家是否已经签收,货到付款专用
			"receipt_time",//买家签收时间
			"is_sendware",//是否通知仓储
			"express_company",//物流公司名称
			"express_code",//物流公司编码
			"sendware_time",//订单通知仓库时间
			"is_takeout",//是否外卖配送单
			"stockform_id",//关联本地单据ID
			"takeout_time",//外卖单推送时间
			"last_update",//最后更新时间
			"orders"
        };
        #endregion

        #region 成员

        /// <summary>
        /// 交易ID，或本地单据ID，该字段用户与数据库主键关联，该字段不可为空
        /// 如果是空值，则表示该订单未曾保存
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// 交易ID
        /// </summary>
        public string Tid { get; set; }
        /// <summary>
        /// 卖家昵称
        /// </summary>
        public string SellerNick { get; set; }
        /// <summary>
        /// 买家昵称
        /// </summary>
        public string BuyerNick { get; set; }
        public string BuyerOpenUid { get; set; }
        /// <summary>
        /// 购买数量，购买物品的数量。该参数的取值范围是大于零的整数
        /// </summary>
        public int Num { get; set; }
        /// <summary>
        /// 交易状态
        /// </summary>
        public string Status { get; set; }
        /// <summary>
        /// 交易类型，该参数有：fixed（一口价）、auction（拍卖）、cod（货到付款）、step（万人团）、
        /// independent_simple（代销订单-无缝对接）、independent_shop_trade（代销订单-非无缝对接）等。
        /// </summary>
        public string Type { get; set; }
        /// <summary>
        /// 单价，取值范围:大于零的数字,精确到小数点后两位<br />eg.188.00
        /// </summary>
        public decimal Price { get; set; }
        /// <summary>
        /// 优惠金额
        /// </summary>
        public decimal DiscountFee { get; set; }
        /// <summary>
        /// Held as an int, unlike the other fee amounts, which are decimal. The setter's
        /// Convert.ToInt32 rounds a fractional number to even, so 2.5 becomes 2 and 3.5 becomes 4.
        /// A fractional string such as "2.5" throws instead.
        /// </summary>
        public int PointFee { get; set; }
        /// <summary>
        /// 总金额
        /// </summary>
        public decimal TotalFee { get; set; }
        /// <summary>
        /// 是否是物流宝订单
        /// </summary>
        public bool IsLgType { get; set; }
        /// <summary>
        /// 物流宝承诺时效类型标签
        /// </summary>
        public string LgAgingType { get; set; }
        /// <summary>
        /// 订单创建时间
        /// </summary>
        public DateTime Created { get; set; }
        /// <summary>
        /// 订单付款时间
        /// </summary>
        public DateTime? PayTime { get; set; }
        /// <summary>
        /// 交易修改时间
        /// </summary>
        public DateTime Modified { get; set; }
        /// <summary>
        /// 订单结束时间
        /// </summary>
        public DateTime? EndTime { get; set; }
        /// <summary>
        /// 买家留言
        /// </summary>
        public string BuyerMessage { get; set; }
        /// <summary>
        /// 支付宝的交易号
        /// </summary>
        public string AlipayNo { get; set; }
        /// <summary>
        /// 卖家备注
        /// </summary>
        public string SellerMemo { get; set; }
        /// <summary>
        /// 卖家备注旗帜
        /// </summary>
        public int SellerFlag { get; set; }
        /// <summary>
        /// 发票抬头
        /// </summary>
        public string InvoiceName { get; set; }
        /// <summary>
        /// 发票性质
        /// </summary>
        public string InvoiceType { get; set; }
        /// <summary>
        /// 买家所在地区
        /// </summary>
        public string BuyerArea { get; set; }
        /// <summary>
        /// 订单所属地区代码
        /// </summary>
        public string AreaCode { get; set; }
        public string Oaid { get; set; }
        /// <summary>
        /// 物流类型
        /// </summary>
        public string ShippingType { get; set; }
        /// <summary>
        /// 调整金额
        /// </summary>
        public decimal AdjustFee { get; set; }
        /// <summary>
        /// 交易来源
        /// </summary>
        public string TradeFrom { get; set; }
        /// <summary>
        /// 受限买家实付 （已被整合到orders.payment字段里）
        /// </summary>
        public decimal Payment { get; set; }
        /// <summary>
        /// Converted with Convert.ToDecimal like the other money fields, so both JSON numbers and
        /// numeric strings are accepted.
        /// </summary>
        public decimal PostFee { get; set; }
        /// <summary>
        /// 收货人的所在省份
        /// </summary>
        public string ReceiverState { get; set; }
        /// <summary>
        /// 收货人的所在城市
        /// </summary>
        public string ReceiverCity { get; set; }
        /// <summary>
        /// 收货人的所在地区
        /// </summary>
        public string ReceiverDistrict { get; set; }
        /// <summary>
        /// 收货人的镇类型地区
        /// </summary>
        public string ReceiverTown { get; set; }
        /// <summary>
        /// 收货人的姓名
        /// </summary>
        public string ReceiverName { get; set; }
        /// <summary>
        /// 收货人的详细地址
        /// </summary>
        public string ReceiverAddress { get; set; }
        /// <summary>
        /// 收货人的手机号码
        /// </summary>
        public string ReceiverMobile { get; set; }
        /// <summary>
        /// 收货人的电话号码
        /// </summary>
        public string ReceiverPhone { get; set; }
        /// <summary>
        /// The encrypted receiver fields are stored exactly as the text Convert.ToString produces.
        /// Nothing in this class transforms or checks them.
        /// </summary>
        public string ReceiverNameEncrypt { get; set; }
        public string ReceiverAddressEncrypt { get; set; }
        public string ReceiverMobileEncrypt { get; set; }
        public string ReceiverPhoneEncrypt { get; set; }
        /// <summary>
        /// Kept as text. A value that arrives as a JSON string keeps any leading zeros, while one
        /// that arrives as a JSON number is turned into its plain digit string.
        /// </summary>
        public string ReceiverZip { get; set; }
        /// <summary>
        /// 卖家发货时间
        /// </summary>
        public DateTime? ConsignTime { get; set; }
        /// <summary>
        /// 商品重量
        /// </summary>
        public decimal Weight { get; set; }
        /// <summary>
        /// 操作超时操作时间
        /// </summary>
        public string TimeoutActionTime { get; set; }
        /// <summary>
        /// 交易标签组成的串，具体标签有：incr表示增量更新交易，time_change表示该笔交易按时间切分的、merge_change表示该交易合并后发生变化，’ ’（空格）作为分隔符。
        /// </summary>
        public string Tags { get; set; }
        /// <summary>
        /// 交易属性
        /// </summary>
        public string TradeAttr { get; set; }
        /// <summary>
        /// 扩展属性，淘宝沙箱数据必须包含子订单的某些属性（test_item_num），
        /// 否则将没有权限获取沙箱测试数据
        /// </summary>
        public string Extend { get; set; }
        /// <summary>
        /// 交易是否已经退款（部分退款不算）
        /// </summary>
        public bool HasRefund { get; set; }
        /// <summary>
        /// 订单能否合并
        /// </summary>
        public char MergeSplit { get; set; }
        /// <summary>
        /// 被合单的订单ID集合，订单ID以&;&;分隔
        /// </summary>
        public string MergeTids { get; set; }
        /// <summary>
        /// 交易是否被加锁
        /// </summary>
        public bool IsLocked { get; set; }
        /// <summary>
        /// These flags are set through ConvertToBoolean applied to the value's string form. A JSON
        /// boolean true therefore reaches it as "True".
        /// </summary>
        public bool IsExpress { get; set; }
        /// <summary>
        /// The nullable dates stay null when their key is absent or null in parsed JSON. ToJSON
        /// then writes them back as JSON null.
        /// </summary>
        public DateTime? ExpressTime { get; set; }
        public bool IsReceipt { get; set; }
        public DateTime? ReceiptTime { get; set; }
        public bool IsSendware { get; set; }
        public string ExpressCompany { get; set; }
        public string ExpressCode { get; set; }
        public DateTime? SendwareTime { get; set; }
        public bool IsTakeout { get; set; }
        /// <summary>
        /// 对应的StockForm
        /// </summary>
        public int StockformId { get; set; }
        /// <summary>
        /// Nullable like the other optional timestamps, so an unparsed trade carries null here
        /// rather than DateTime.MinValue.
        /// </summary>
        public DateTime? TakeoutTime { get; set; }
        public DateTime? LastUpdate { get; set; }
        /// <summary>
        /// 订单详情
        /// </summary>
        public List<TBOrder> Orders { get; set; }

        #endregion

        #region 重写Clone
        /// <summary>
        /// 克隆函数，进行浅克隆
        /// </summary>
        /// <returns></returns>
        public TBTrade Clone()
        {
            // MemberwiseClone copies fields one level deep. The clone and the original share the
            // same Orders list and TBOrder objects, so adding to or editing an order through one
            // is visible through the other.
            return this.MemberwiseClone() as TBTrade;
        }

        #endregion


        #region [] 重载

        /// <summary>
        /// Maps snake_case field names to properties. ToJSON and ParseJSON use it to read and write
        /// fields by the names in fieldNames.
        /// </summary>
        public object this[string propertyName]
        {
            get
            {
                // The name is lowercased before matching, so "Seller_Nick" and "SELLER_NICK" reach
                // the same case. A null name throws at ToLower.
                switch (propertyName.ToLower())
                {
                    // Value-type properties come back boxed, so callers receive a long, int,
                    // decimal, bool or char inside an object.
                    case "id":
                        return Id;
                    case "tid":
                        return Tid;
                    case "seller_nick":
                        return SellerNick;
                    case "buyer_nick":
                        return BuyerNick;
                    case "buyer_open_uid":
                        return BuyerOpenUid;
                    case "num":
                        return Num;
                    case "status":
                        return Status;
                    case "type":
                        return Type;
                    case "price":
                        return Price;
                    case "discount_fee":
                        return DiscountFee;
                    case "point_fee":
                        return PointFee;
                    case "total_fee":
                        return TotalFee;
                    case "is_lgtype":
                        return IsLgType;
                    case "lg_aging_type":
                        return LgAgingType;
                    case "created":
                        return Created;
                    case "pay_time":
                        return PayTime;
                    case "modified":
                        return Modified;
                    case "end_time":
                        return EndTime;
                    case "buyer_message":
                        return BuyerMessage;
                    case "alipay_no":
                        return AlipayNo;
                    case "seller_memo":
                        return SellerMemo;
                    case "seller_flag":
                        return SellerFlag;
                    case "invoice_name":
                        return InvoiceName;
                    case "invoice_type":
                        return InvoiceType;
                    case "buyer_area":
                        return BuyerArea;
                    case "area_code":
                        return AreaCode;
                    case "oaid":
                        return Oaid;
                    case "shipping_type":
                        return ShippingType;
                    case "adjust_fee":
                        return AdjustFee;
                    case "trade_from":
                        return TradeFrom;
                    case "payment":
                        return Payment;
                    case "post_fee":
                        return PostFee;
                    case "receiver_state":
                        return ReceiverState;
                    case "receiver_city":
                        return ReceiverCity;
                    case "receiver_district":
                        return ReceiverDistrict;
                    case "receiver_town":
                        return ReceiverTown;
                    case "receiver_name":
                        return ReceiverName;
                    case "receiver_address":
                        return ReceiverAddress;
                    case "receiver_mobile":
                        return ReceiverMobile;
                    case "receiver_phone":
                        return ReceiverPhone;
                    case "receiver_name_encrypt":
                        return ReceiverNameEncrypt;
                    case "receiver_address_encrypt":
                        return ReceiverAddressEncrypt;
                    case "receiver_mobile_encrypt":
                        return ReceiverMobileEncrypt;
                    case "receiver_phone_encrypt":
                        return ReceiverPhoneEncrypt;
                    case "receiver_zip":
                        return ReceiverZip;
                    case "consign_time":
                        return ConsignTime;
                    case "weight":
                        return Weight;
                    case "timeout_action_time":
                        return TimeoutActionTime;
                    case "tags":
                        return Tags;
                    case "trade_attr":
                        return TradeAttr;
                    case "extend":
                        return Extend;
                    case "has_refund":
                        return HasRefund;
                    case "merge_split":
                        return MergeSplit;
                    case "merge_tids":
                        return MergeTids;
                    case "is_locked":
                        return IsLocked;
                    case "is_express":
                        return IsExpress;
                    case "express_time":
                        return ExpressTime;
                    case "is_receipt":
                        return IsReceipt;
                    case "receipt_time":
                        return ReceiptTime;
                    case "is_sendware":
                        return IsSendware;
                    case "express_company":
                        return ExpressCompany;
                    case "express_code":
                        return ExpressCode;
                    case "sendware_time":
                        return SendwareTime;
                    case "is_takeout":
                        return IsTakeout;
                    case "stockform_id":
                        return StockformId;
                    case "takeout_time":
                        return TakeoutTime;
                    case "last_update":
                        return LastUpdate;
                    case "orders":
                        return Orders;
                    // Unknown names return null rather than throwing. ToJSON would write such a
                    // name out as a JSON null.
                    default:
                        return null;
                }
            }
            // Coerces a loosely typed value with System.Convert. A direct null gives 0 for
            // numbers, '\0' for the char, and an empty string for text. This is why ParseJSON
            // filters nulls out before calling here.
            set
            {
                // There is no "orders" case and no default branch, so assigning Orders or any
                // unknown name through the indexer does nothing and raises no error.
                switch (propertyName.ToLower())
                {
                    case "id":
                        // Convert.ToInt64 accepts both numbers and numeric strings, so "123" and
                        // 123 both give 123L.
                        this.Id = Convert.ToInt64(value);
                        break;
                    case "tid":
                        // Text fields use Convert.ToString, so a numeric JSON tid such as 12345 is
                        // stored as the string "12345".
                        this.Tid = Convert.ToString(value);
                        break;
                    case "seller_nick":
                        this.SellerNick = Convert.ToString(value);
                        break;
                    case "buyer_nick":
                        this.BuyerNick = Convert.ToString(value);
                        break;
                    case "buyer_open_uid":
                        this.BuyerOpenUid = Convert.ToString(value);
                        break;
                    case "num":
                        // Integer fields round fractional numbers to even, so 3.5 becomes 4. A
                        // non-numeric string throws FormatException.
                        this.Num = Convert.ToInt32(value);
                        break;
                    case "status":
                        this.Status = Convert.ToString(value);
                        break;
                    case "type":
                        this.Type = Convert.ToString(value);
                        break;
                    case "price":
                        this.Price = Convert.ToDecimal(value);
                        break;
                    case "discount_fee":
                        this.DiscountFee = Convert.ToDecimal(value);
                        break;
                    case "point_fee":
                        this.PointFee = Convert.ToInt32(value);
                        break;
                    case "total_fee":
                        this.TotalFee = Convert.ToDecimal(value);
                        break;
                    case "is_lgtype":
                        // Booleans are first turned into text and then interpreted by
                        // ConvertToBoolean. This way a JSON bool, number or string all reach the
                        // same conversion.
                        this.IsLgType = TBTrade.ConvertToBoolean(Convert.ToString(value));
                        break;
                    case "lg_aging_type":
                        this.LgAgingType = Convert.ToString(value);
                        break;
                    case "created":
                        // The same date parser feeds both the non-nullable Created and Modified
                        // and the nullable time fields below.
                        this.Created = ParseDateTimeMsWithObject(value);
                        break;
                    case "pay_time":
                        this.PayTime = ParseDateTimeMsWithObject(value);
                        break;
                    case "modified":
                        this.Modified = ParseDateTimeMsWithObject(value);
                        break;
                    case "end_time":
                        this.EndTime = ParseDateTimeMsWithObject(value);
                        break;
                    case "buyer_message":
                        this.BuyerMessage = Convert.ToString(value);
                        break;
                    case "alipay_no":
                        this.AlipayNo = Convert.ToString(value);
                        break;
                    case "seller_memo":
                        this.SellerMemo = Convert.ToString(value);
                        break;
                    case "seller_flag":
                        this.SellerFlag = Convert.ToInt32(value);
                        break;
                    case "invoice_name":
                        this.InvoiceName = Convert.ToString(value);
                        break;
                    case "invoice_type":
                        this.InvoiceType = Convert.ToString(value);
                        break;
                    case "buyer_area":
                        this.BuyerArea = Convert.ToString(value);
                        break;
                    case "area_code":
                        this.AreaCode = Convert.ToString(value);
                        break;
                    case "oaid":
                        this.Oaid = Convert.ToString(value);
                        break;
                    case "shipping_type":
                        this.ShippingType = Convert.ToString(value);
                        break;
                    case "adjust_fee":
                        this.AdjustFee = Convert.ToDecimal(value);
                        break;
                    case "trade_from":
                        this.TradeFrom = Convert.ToString(value);
                        break;
                    case "payment":
                        this.Payment = Convert.ToDecimal(value);
                        break;
                    case "post_fee":
                        this.PostFee = Convert.ToDecimal(value);
                        break;
                    case "receiver_state":
                        this.ReceiverState = Convert.ToString(value);
                        break;
                    case "receiver_city":
                        this.ReceiverCity = Convert.ToString(value);
                        break;
                    case "receiver_district":
                        this.ReceiverDistrict = Convert.ToString(value);
                        break;
                    case "receiver_town":
                        this.ReceiverTown = Convert.ToString(value);
                        break;
                    case "receiver_name":
                        this.ReceiverName = Convert.ToString(value);
                        break;
                    case "receiver_address":
                        this.ReceiverAddress = Convert.ToString(value);
                        break;
                    case "receiver_mobile":
                        this.ReceiverMobile = Convert.ToString(value);
                        break;
                    case "receiver_phone":
                        this.ReceiverPhone = Convert.ToString(value);
                        break;
                    case "receiver_name_encrypt":
                        this.ReceiverNameEncrypt = Convert.ToString(value);
                        break;
                    case "receiver_address_encrypt":
                        this.ReceiverAddressEncrypt = Convert.ToString(value);
                        break;
                    case "receiver_mobile_encrypt":
                        this.ReceiverMobileEncrypt = Convert.ToString(value);
                        break;
                    case "receiver_phone_encrypt":
                        this.ReceiverPhoneEncrypt = Convert.ToString(value);
                        break;
                    case "receiver_zip":
                        this.ReceiverZip = Convert.ToString(value);
                        break;
                    case "consign_time":
                        this.ConsignTime = ParseDateTimeMsWithObject(value);
                        break;
                    case "weight":
                        this.Weight = Convert.ToDecimal(value);
                        break;
                    case "timeout_action_time":
                        this.TimeoutActionTime = Convert.ToString(value);
                        break;
                    case "tags":
                        this.Tags = Convert.ToString(value);
                        break;
                    case "trade_attr":
                        this.TradeAttr = Convert.ToString(value);
                        break;
                    case "extend":
                        this.Extend = Convert.ToString(value);
                        break;
                    case "has_refund":
                        this.HasRefund = TBTrade.ConvertToBoolean(Convert.ToString(value));
                        break;
                    case "merge_split":
                        // Convert.ToChar on a string needs exactly one character. "0" gives '0',
                        // while "" or "10" throws FormatException. An integer is taken as a
                        // character code, not as a digit.
                        this.MergeSplit = Convert.ToChar(value);
                        break;
                    case "merge_tids":
                        this.MergeTids = Convert.ToString(value);
                        break;
                    case "is_locked":
                        this.IsLocked = TBTrade.ConvertToBoolean(Convert.ToString(value));
                        break;
                    case "is_express":
                        this.IsExpress = TBTrade.ConvertToBoolean(Convert.ToString(value));
                        break;
                    case "express_time":
                        this.ExpressTime = ParseDateTimeMsWithObject(value);
                        break;
                    case "is_receipt":
                        this.IsReceipt = TBTrade.ConvertToBoolean(Convert.ToString(value));
                        break;
                    case "receipt_time":
                        this.ReceiptTime = ParseDateTimeMsWithObject(value);
                        break;
                    case "is_sendware":
                        this.IsSendware = TBTrade.ConvertToBoolean(Convert.ToString(value));
                        break;
                    case "express_company":
                        this.ExpressCompany = Convert.ToString(value);
                        break;
                    case "express_code":
                        this.ExpressCode = Convert.ToString(value);
                        break;
                    case "sendware_time":
                        this.SendwareTime = ParseDateTimeMsWithObject(value);
                        break;
                    case "is_takeout":
                        this.IsTakeout = TBTrade.ConvertToBoolean(Convert.ToString(value));
                        break;
                    case "stockform_id":
                        // This is an int, so the Convert.ToInt32 rounding and FormatException
                        // rules above apply to it as well.
                        this.StockformId = Convert.ToInt32(value);
                        break;
                    case "takeout_time":
                        this.TakeoutTime = ParseDateTimeMsWithObject(value);
                        break;
                    case "last_update":
                        // This is the last handled name. Values for names after it in fieldNames,
                        // which is only "orders", never pass through this setter.
                        this.LastUpdate = ParseDateTimeMsWithObject(value);
                        break;
                }
            }
        }

        #endregion

    }
}
