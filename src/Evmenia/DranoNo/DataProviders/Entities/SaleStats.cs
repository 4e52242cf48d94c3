using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Evmenia.DranoNo.DataProviders.Entities
{
    /// <summary>
    /// 销售统计信息
    /// </summary>
    public class SaleStats
    {
        /// <summary>
        /// 销售日期 2011
        /// </summary>
        private string _dateRate;
        public string DateRate
        {
            get { return _dateRate; }
            set { _dateRate = value; }
        }


        /// <summary>
        /// 销售数量 100
        /// </summary>
        private decimal _totalNum;
        public decimal TotalNum
        {
            get { return _totalNum; }
            set { _totalNum = value; }
        }

        /// <summary>
        /// 销售金额 1000
        /// </summary>
        private decimal _totalMoney;
        public decimal TotalMoney
        {
            get { return _totalMoney; }
            set { _totalMoney = value; }
        }


        /// <summary>
        /// 成本价金额 900
        /// </summary>
        private decimal _totalCost;
        public decimal TotalCost
        {
            get { return _totalCost; }
            set { _totalCost = value; }
        }

        /// <summary>
        /// 毛利润 100
        /// </summary>
        private decimal _grossProfit;
        public decimal GrossProfit
        {
            get { return _grossProfit; }
            set { _grossProfit = value; }
        }

        /// <summary>
        /// 销售税金 90
        /// </summary>
        private decimal _taxes;
        public decimal Taxes
        {
            get { return _taxes; }
            set { _taxes = value; }
        }

        /// <summary>
        /// 毛利率 10%
        /// </summary>
        private decimal _grossProfitRate;
        public decimal GrossProfitRate
        {
            get { return _grossProfitRate; }
            set { _grossProfitRate = value; }
        }

        /// <summary>
        /// 净利润
        /// </summary>
        private decimal _profit; 
        public decimal Profit
        {
            get { return _profit; }
            set { _profit = value; }
        }

        /// <summary>
        /// 运费收入
        /// </summary>
        private decimal _freight;
        public decimal Freight
        {
            get { return _freight; }
            set { _freight = value; }
        }

        /// <summary>
        /// 运费支出
        /// </summary>
        private decimal _freightCost;
        public decimal FreightCost
        {
            get { return _freightCost; }
            set { _freightCost = value; }
        }

        public SaleStats Clone()
        {
            // Shallow copy; all fields are strings or decimals, so the copy is independent of the
            // original.
            return this.MemberwiseClone() as SaleStats;
        }

        /// <summary>
        ///转换对象为JSON字符串
        /// </summary>
        public string ToJSONString()
        {
            // Includes FreightCost; ToJSONStringForOldVersion is the variant without it.
            return JsonConvert.SerializeObject(this);
        }

        /// <summary>
        ///转换对象为JSON字符串(老版本ios/android使用，没有运费支出字段 )
        /// </summary>
        public string ToJSONStringForOldVersion()
        {
            string jsonStr = JsonConvert.SerializeObject(this);
            // Removes the FreightCost pair by plain text replacement. This relies on FreightCost
            // being written last, since it is declared last and so is preceded by a comma. The
            // value is rendered by JsonConvert.ToString, as the serializer wrote it (0 as 0.0).
            // Every matching occurrence is replaced.
            return jsonStr.Replace(",\"FreightCost\":" + JsonConvert.ToString(this.FreightCost), string.Empty);
        }

        /// <summary>
        /// 静态方法：将给定格式的JSON字符串转换为SaleStats对象
        /// </summary>
        /// <param name="json">JSON字符串</param>
        /// <returns>SaleStats对象</returns>
        public static SaleStats ParseJSON(string json)
        {
            // Keys missing from the JSON leave the decimals at 0 and DateRate at null.
            return JsonConvert.DeserializeObject(json, typeof(SaleStats)) as SaleStats;
        }

        /// <summary>
        /// 静态方法：将给定格式的JSON字符串数组转换为List<SaleStats>对象
        /// </summary>
        /// <param name="json">JSON字符串</param>
        /// <returns>List<SaleStats>对象</returns>
        public static List<SaleStats> ParseJSONArray(string json)
        {
            return JsonConvert.DeserializeObject(json, typeof(List<SaleStats>)) as List<SaleStats>;
        }
    }
}
