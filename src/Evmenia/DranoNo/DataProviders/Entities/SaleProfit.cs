/*
 * Holds per-product sales totals as decimal auto-properties alongside the product id and name:
 * quantity, sales amount, cost, gross profit and its rate, taxes, profit and freight. Nothing here
 * computes one figure from another; each value is stored as given. Clone and the Json.NET helpers
 * copy or serialize those stored values.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Evmenia.DranoNo.DataProviders.Entities
{
	/// <summary>
	/// 单品利润数据访问器《SaleProfit》
	/// </summary>
    public class SaleProfit
    {
        /// <summary>
        /// 商品ID
        /// </summary>
        public int ProductId { get; set; }

        /// <summary>
        /// 商品
        /// </summary>
        public string Product { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        public decimal TotalNum { get; set; }

        /// <summary>
        /// 销售金额
        /// </summary>
        public decimal TotalMoney { get; set; }

        /// <summary>
        /// 商品成本
        /// </summary>
        public decimal TotalCost { get; set; }

        /// <summary>
        /// 商品毛利
        /// </summary>
        public decimal GrossProfit { get; set; }

        /// <summary>
        /// 税费
        /// </summary>
        public decimal Taxes { get; set; }

        /// <summary>
        /// 毛利率
        /// </summary>
        public decimal GrossProfitRate { get; set; }

        /// <summary>
        /// 利润
        /// </summary>
        public decimal Profit { get; set; }

        /// <summary>
        /// 运费
        /// </summary>
        public decimal Freight { get; set; }

        #region  深复制
        /// <summary>
        /// Field-by-field copy; with only value types and a string, the clone is independent.
        /// </summary>
        public SaleProfit Clone()
        {
            return (this.MemberwiseClone() as SaleProfit);
        }
        #endregion

        #region  JSON方法
        public string ToJSONString()
        {
            return JsonConvert.SerializeObject(this);
        }

        public static SaleProfit ParseJSON(string json)
        {
            return JsonConvert.DeserializeObject(json, typeof(SaleProfit)) as SaleProfit;
        }

        /// <summary>
        /// An empty JSON array gives an empty list, and the literal null gives null.
        /// </summary>
        public static List<SaleProfit> ParseJSONArray(string json)
        {
            return JsonConvert.DeserializeObject(json, typeof(List<SaleProfit>)) as List<SaleProfit>;
        }
        #endregion
    }
}
