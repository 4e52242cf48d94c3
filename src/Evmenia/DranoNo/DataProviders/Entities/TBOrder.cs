using Jayrock.Json;
using System.Collections.Generic;
using System;

namespace Evmenia.DranoNo.DataProviders.Entities
{
    /// <summary>
    /// 子订单实体
    /// </summary>
    [Serializable]
    public class TBOrder
    {
        #region ParseJSON

        /// <summary>
        /// Writes one key for every entry in fieldNames, in that order, even when the value is null.
        /// </summary>
        public JsonObject ToJSON()
        {
            JsonObject json = new JsonObject();
            foreach (string fieldName in fieldNames)
            {
                json.Put(fieldName, this[fieldName]);
            }
            return json;
        }

        /// <summary>
        /// Keys that are missing or null leave the property at its default.
        /// </summary>
        public static TBOrder ParseJSON(JsonObject json)
        {
            TBOrder tBOrder = new TBOrder();
            foreach (string fieldName in fieldNames)
            {
                if (!json.Contains(fieldName) || json[fieldName] == null)
                    continue;
                tBOrder[fieldName] = json[fieldName];
            }
            return tBOrder;
        }

        /// <summary>
        /// Every element must be a JSON object; the result follows the array order.
        /// </summary>
        public static List<TBOrder> ParseJSONArray(JsonArray jsonList)
        {
            List<TBOrder> eList = new List<TBOrder>();
            for (int i = 0; i < jsonList.Count; i++)
            {
                eList.Add(TBOrder.ParseJSON(jsonList.GetObject(i)));
            }
            return eList;
        }

        private static string[] fieldNames = new string[]{
            "oid",//子订单编号
            "title",//商品标题
            "num",//购买数量
            "price",//商品价格
            "payment",//子订单实付金额
            "status"//订单状态
        };
        #endregion

        #region 成员

        /// <summary>
        /// 子订单编号
        /// </summary>
        public long Oid { get; set; }
        /// <summary>
        /// 商品标题
        /// </summary>
        public string Title { get; set; }
        /// <summary>
        /// 购买数量
        /// </summary>
        public int Num { get; set; }
        /// <summary>
        /// 商品价格
        /// </summary>
        public decimal Price { get; set; }
        /// <summary>
        /// 子订单实付金额
        /// </summary>
        public decimal Payment { get; set; }
        /// <summary>
        /// 订单状态
        /// </summary>
        public string Status { get; set; }

        #endregion

        #region [] 重载

        /// <summary>
        /// Lookup is case-insensitive; an unknown name reads as null and is ignored on set.
        /// </summary>
        public object this[string propertyName]
        {
            get
            {
                switch (propertyName.ToLower())
                {
                    case "oid":
                        return Oid;
                    case "title":
                        return Title;
                    case "num":
                        return Num;
                    case "price":
                        return Price;
                    case "payment":
                        return Payment;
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
                    case "oid":
                        this.Oid = Convert.ToInt64(value);
                        break;
                    case "title":
                        this.Title = Convert.ToString(value);
                        break;
                    case "num":
                        this.Num = Convert.ToInt32(value);
                        break;
                    case "price":
                        this.Price = Convert.ToDecimal(value);
                        break;
                    case "payment":
                        this.Payment = Convert.ToDecimal(value);
                        break;
                    case "status":
                        this.Status = Convert.ToString(value);
                        break;
                }
            }
        }

        #endregion

    }
}
