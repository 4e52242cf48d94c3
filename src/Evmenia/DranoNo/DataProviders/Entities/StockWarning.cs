/*
 * Describes one item for stock warnings: code, name, SKU and spec, current stock, and optional
 * lower and upper stock bounds. Data is read and written through typed properties, through a
 * string indexer that ignores case, or through Json.NET, which handles JSON for single objects and
 * lists. The bounds are nullable so that an unset bound can be told apart from a bound of zero.
 */
using System;
using Newtonsoft.Json;
using Evmenia.DranoNo.Components.Enumerations;

namespace Evmenia.DranoNo.DataProviders.Entities
{
    /// <summary>
    /// 库存预警商品实体
    /// </summary>
    public class StockWarning
    {
        private int itemId = 0;
        private string organId = string.Empty;
		private string code = string.Empty;
		private string name = string.Empty;
        /// <summary>
        /// Both start as null. Through the indexer setter, a null value turns them into empty
        /// strings.
        /// </summary>
        private string specProps = null;
        private string unit = string.Empty;
        private string barcode = string.Empty;
        private string skuCode = null;
        private double currStock = 0;
        /// <summary>
        /// These stay null until a bound is set. Json.NET writes an unset bound as JSON null and
        /// reads JSON null back as null.
        /// </summary>
        private double? minStock = null;
        private double? maxStock = null;
        private string outerId = string.Empty;
        private double cost = 0;
        private double price1 = 0;
        private double price2 = 0;
        private double price3 = 0;

        /// <summary>
        /// 商品主键
        /// </summary>
        public int ItemId
        {
            get { return itemId; }
            set { itemId = value; }
        }

        /// <summary>
        /// 站点主键
        /// </summary>
        public string OrganId
        {
            get { return organId; }
            set { organId = value; }
        }
		
		/// <summary>
		/// 编码
		/// </summary>
		public string Code
		{ 
			get { return code; }
			set { code = value; }  
		}

		/// <summary>
		/// 名称
		/// </summary>
		public string Name
		{ 
			get { return name; }
			set { name = value; }  
		}

        /// <summary>
        /// 颜色规格
        /// </summary>
        public string SpecProps
        {
            get { return specProps; }
            set { specProps = value; }
        }

        /// <summary>
        /// SKU编码
        /// </summary>
        public string SkuCode
        {
            get { return skuCode; }
            set { skuCode = value; }
        }
		
		/// <summary>
		/// 当前库存
		/// </summary>
        [JsonConverter(typeof(JsonDoubleConverter))]
        public double CurrStock
		{ 
			get { return currStock; }
			set { currStock = value; }  
		}

        /// <summary>
        /// 最低库存
        /// </summary>
        [JsonConverter(typeof(JsonDoubleConverter))]
        public double? MinStock
		{ 
			get { return minStock; }
			set { minStock = value; }  
		}

        /// <summary>
        /// 最高库存
        /// </summary>
        [JsonConverter(typeof(JsonDoubleConverter))]
        public double? MaxStock
		{ 
			get { return maxStock; }
			set { maxStock = value; }  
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
                // Names are lowercased before matching. For minstock and maxstock, an unset bound
                // returns null, which is the same result an unknown name gives.
                switch (propertyName.ToLower())
                {
                    case "itemid":
                        return this.ItemId;
                    case "organid":
                        return this.OrganId;
					case "code":
						return this.Code;
					case "name":
						return this.Name;
                    case "specprops":
                        return this.SpecProps;
                    case "currstock":
						return this.CurrStock;
                    case "skucode":
                        return this.SkuCode;
                    case "minstock":
						// The boxed value is either null or a double, never a nullable wrapper.
						// Callers should test for null before casting to double.
						return this.MinStock;
					case "maxstock":
						return this.MaxStock;
                    default:
                        return null;
                }
            }
            set
            {
                // Unknown names are ignored. A null value stores null for minstock and maxstock;
                // elsewhere Convert maps it to 0, or to "" for specprops and skucode. Strings are
                // parsed with the current culture, so "1,5" is 1.5 under a comma-decimal culture.
                switch (propertyName.ToLower())
                {
                    case "itemid":
                        this.ItemId = Convert.ToInt32(value);
                        break;
                    case "organid":
                        this.OrganId = Convert.ToString(value);
                        break;
					case "code":
						this.Code = Convert.ToString(value);
						break;
					case "name":
						this.Name = Convert.ToString(value);
						break;
                    case "specprops":
                        this.SpecProps = Convert.ToString(value);
                        break;
					case "minstock":
						this.MinStock = value == null ? (double?)null : Convert.ToDouble(value);
						break;
					case "maxstock":
						this.MaxStock = value == null ? (double?)null : Convert.ToDouble(value);
						break;
                    case "currstock":
                        this.CurrStock = Convert.ToDouble(value);
                        break;
                    case "skucode":
                        this.SkuCode = Convert.ToString(value);
                        break;
                }
            }
        }

        /// <summary>
        /// 克隆
        /// </summary>
        /// <returns></returns>
        public  StockWarning Clone()
        {
            // Every field is a value type, a nullable double or a string, so the copy shares no
            // mutable state with this instance.
            return this.MemberwiseClone() as StockWarning;
        }

        /// <summary>
        /// 实体对象序列化为JSON字符串
        /// </summary>
        /// <returns>JSON字符串</returns>
        public string ToJSONString()
        {
            // Json.NET writes the public properties and applies JsonDoubleConverter to the three
            // stock values.
            return JsonConvert.SerializeObject(this);
        }
         
        /// <summary>
        /// 解析JSON字符串生成对象实体
        /// </summary>
        /// <param name="json">JSON字符串</param>
        /// <returns>对象实体</returns>
        public static StockWarning ParseJSON(string json)
        {
            // Properties absent from the JSON keep their defaults, so bounds that are missing stay
            // null.
            return JsonConvert.DeserializeObject(json, typeof(StockWarning)) as StockWarning;
        }

        /// <summary>
        /// 解析JSON数组生成对象实体列表
        /// </summary>
        /// <param name="json">JSON字符串</param>
        /// <returns>对象实体列表</returns>
        public static System.Collections.Generic.List<StockWarning> ParseJSONArray(string json)
        {
            // A JSON null yields a null list. A malformed array throws JsonReaderException.
            return JsonConvert.DeserializeObject(json, typeof(System.Collections.Generic.List<StockWarning>)) as System.Collections.Generic.List<StockWarning>;
        }
    }
}
