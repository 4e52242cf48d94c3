/*
 * Holds one stock record for an item, keyed by organ, warehouse, allocation, item, month and SKU,
 * with begin, inbound, outbound and end quantities and amounts. Values can be set through the
 * typed properties, through the string indexer, which ignores the case of the name, or by Json.NET
 * from JSON. They leave as full JSON through ToJSONString or as compact JSON through
 * ToSimpleJSONString. The compact form always has ItemId and adds only fields that are set.
 * EndMoney is rounded to two decimals whenever it passes through the indexer, but not when the
 * property is used directly.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;
using Evmenia.DranoNo.Components.Enumerations;

namespace Evmenia.DranoNo.DataProviders.Entities
{
    /// <summary>
    /// 库存实体
    /// </summary>
    public class Stock
    {
        private int serialId = 0;
        private string organId = string.Empty;
		private int wareHouseId = 0;
        private int allocationId = 0;
        private int itemId = 0;
		private int stockMonth = 0;
        /// <summary>
        /// Quantities and amounts are doubles. The JsonDoubleConverter attribute on each property
        /// controls how Json.NET reads and writes them.
        /// </summary>
        private double beginNum = 0;
        private double beginMoney = 0;
		private double currentInputN = 0;
		/// <summary>
		/// The casing of this name is irregular. Lookups still work because the indexer lowercases
		/// the name and matches the key "currentinputm", so callers can use any casing.
		/// </summary>
		private double currentINputM = 0;
		private double currentOutputN = 0;
		private double currentOutputM = 0;
		private double endNum = 0;
        private double endMoney = 0;
        /// <summary>
        /// These two fields start as null, not empty. ToSimpleJSONString leaves both out while they
        /// are null or empty.
        /// </summary>
        private string specProps = null;
        private string skuCode = null;

        /// <summary>
        /// 批次ID
        /// </summary>
        public int SerialId
        {
            get { return serialId; }
            set { serialId = value; }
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
		/// 仓库
		/// </summary>
		public int WareHouseId
		{ 
			get { return wareHouseId; }
			set { wareHouseId = value; }  
		}

		/// <summary>
		/// 货位
		/// </summary>
		public int AllocationId
		{ 
			get { return allocationId; }
			set { allocationId = value; }  
		}

        /// <summary>
        /// 商品主键
        /// </summary>
        public int ItemId
        {
            get { return itemId; }
            set { itemId = value; }
        }

        /// <summary>
        /// 月份
        /// </summary>
        public int StockMonth
		{ 
			get { return stockMonth; }
			set { stockMonth = value; }  
		}

        /// <summary>
        /// 期初数量
        /// </summary>
        [JsonConverter(typeof(JsonDoubleConverter))]
        public double BeginNum
		{ 
			get { return beginNum; }
			set { beginNum = value; }  
		}

        /// <summary>
        /// 期初金额
        /// </summary>
        [JsonConverter(typeof(JsonDoubleConverter))]
        public double BeginMoney
		{ 
			get { return beginMoney; }
			set { beginMoney = value; }  
		}

        /// <summary>
        /// 本期入库数量
        /// </summary>
        [JsonConverter(typeof(JsonDoubleConverter))]
        public double CurrentInputN 
		{ 
			get { return currentInputN; }
			set { currentInputN = value; }  
		}

        /// <summary>
        /// 本期入库金额
        /// </summary>
        [JsonConverter(typeof(JsonDoubleConverter))]
        public double CurrentINputM
		{ 
			get { return currentINputM; }
			set { currentINputM = value; }  
		}

        /// <summary>
        /// 本期出库数量
        /// </summary>
        [JsonConverter(typeof(JsonDoubleConverter))]
        public double CurrentOutputN
		{ 
			get { return currentOutputN; }
			set { currentOutputN = value; }  
		}

        /// <summary>
        /// 本期出库金额
        /// </summary>
        [JsonConverter(typeof(JsonDoubleConverter))]
        public double CurrentOutputM
		{ 
			get { return currentOutputM; }
			set { currentOutputM = value; }  
		}

        /// <summary>
        /// 期末数量
        /// </summary>
        [JsonConverter(typeof(JsonDoubleConverter))]
        public double EndNum
		{ 
			get { return endNum; }
			set { endNum = value; }  
		}

        /// <summary>
        /// 期末金额
        /// </summary>
        [JsonConverter(typeof(JsonDoubleConverter))]
        public double EndMoney
		{ 
			get { return endMoney; }
			set { endMoney = value; }  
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
        /// 索引
        /// </summary>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        public object this[string propertyName]
        {
            get
            {
                // Lowercasing makes lookups ignore case, so "EndNum" and "endnum" reach the same
                // property. An unknown name falls to the default and returns null. A null
                // propertyName throws NullReferenceException before the switch is reached.
                switch (propertyName.ToLower())
                {
                    case "serialid":
                        return this.SerialId;
                    case "organid":
                        return this.OrganId;
					case "warehouseid":
						return this.WareHouseId;
					case "allocationid":
						return this.AllocationId;
                    case "itemid":
						return this.ItemId;
					case "stockmonth":
						return this.StockMonth;
                    case "beginnum":
						return this.BeginNum;
					case "beginmoney":
						return this.BeginMoney;
					case "currentinputn":
						return this.CurrentInputN;
					case "currentinputm":
						return this.CurrentINputM;
					case "currentoutputn":
						return this.CurrentOutputN;
					case "currentoutputm":
						return this.CurrentOutputM;
					case "endnum":
						return this.EndNum;
					case "endmoney":
						// The rounding applies only on this read path; the EndMoney property still
						// returns the stored value. For example, 10.006 read here gives 10.01.
						return Math.Round(this.EndMoney, 2);
                    case "specprops":
                        return this.SpecProps;
                    case "skucode":
                        return this.SkuCode;
                    default:
                        return null;
                }
            }
            set
            {
                // Unknown names are silently ignored. Convert.ToInt32 rounds a double to the
                // nearest even integer, so 2.5 stores 2. A string such as "2.5" throws
                // FormatException instead of being truncated.
                switch (propertyName.ToLower())
                {
                    case "serialid":
                        this.SerialId = Convert.ToInt32(value);
                        break;
                    case "organid":
                        this.OrganId = Convert.ToString(value);
                        break;
					case "warehouseid":
						this.WareHouseId = Convert.ToInt32(value);
						break;
					case "allocationid":
						this.AllocationId = Convert.ToInt32(value);
						break;
                    case "itemid":
						this.ItemId = Convert.ToInt32(value);
						break;
					case "stockmonth":
						this.StockMonth = Convert.ToInt32(value);
						break;
					case "beginnum":
						this.BeginNum = Convert.ToDouble(value);
						break;
					case "beginmoney":
						this.BeginMoney = Convert.ToDouble(value);
						break;
					case "currentinputn":
						this.CurrentInputN = Convert.ToDouble(value);
						break;
					case "currentinputm":
						this.CurrentINputM = Convert.ToDouble(value);
						break;
					case "currentoutputn":
						this.CurrentOutputN = Convert.ToDouble(value);
						break;
					case "currentoutputm":
						this.CurrentOutputM = Convert.ToDouble(value);
						break;
					case "endnum":
						this.EndNum = Convert.ToDouble(value);
						break;
					case "endmoney":
						// Rounding on the way in means a value stored here reads back unchanged
						// through the getter. A value assigned to the EndMoney property directly
						// is not rounded.
						this.EndMoney = Math.Round(Convert.ToDouble(value), 2);
						break;
                    case "specprops":
                        this.SpecProps = Convert.ToString(value);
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
        public  Stock Clone()
        {
            // Every field is a value type or a string, so the shallow copy shares nothing mutable,
            // and changes to the copy do not affect this instance.
            return this.MemberwiseClone() as Stock;
        }

        /// <summary>
        /// 实体对象序列化为JSON字符串
        /// </summary>
        /// <returns>JSON字符串</returns>
        public string ToJSONString()
        {
            // Json.NET writes each public property and skips the indexer because it takes a
            // parameter. The JsonDoubleConverter attributes apply to the numeric fields.
            return JsonConvert.SerializeObject(this);
        }

        /// <summary>
        /// Builds a minimal JSON object by hand. ItemId is always written, and each other key is
        /// added only when its test below passes. For example, ItemId 7 with EndNum 3 and
        /// everything else unset or zero yields only the ItemId and EndNum keys.
        /// </summary>
        public string ToSimpleJSONString()
        {
            StringWriter sw = new StringWriter();
            JsonWriter jw = new JsonTextWriter(sw);
            jw.WriteStartObject();

            jw.WritePropertyName("ItemId");
            jw.WriteValue(this.ItemId);

            if (!string.IsNullOrEmpty(this.SpecProps))
            {
                jw.WritePropertyName("SpecProps");
                jw.WriteValue(this.SpecProps);
            }

            // A warehouse id of zero or below is treated as unset and left out.
            if (this.WareHouseId > 0)
            {
                jw.WritePropertyName("WareHouseId");
                jw.WriteValue(this.WareHouseId);
            }

            // Any nonzero quantity is written, including negatives; only zero is dropped. NaN is
            // also dropped because NaN > 0 is false.
            if (Math.Abs(this.EndNum) > 0)
            {
                jw.WritePropertyName("EndNum");
                // Converting to decimal keeps at most 15 significant digits. This hides binary
                // noise: 0.1 + 0.2, stored as 0.30000000000000004, is written as 0.3.
                jw.WriteValue((decimal)this.EndNum);
            }

            if (!string.IsNullOrEmpty(this.SkuCode))
            {
                jw.WritePropertyName("SkuCode");
                jw.WriteValue(this.SkuCode);
            }

            jw.WriteEndObject();
            // Flushing pushes any buffered text into the StringWriter. Closing the JSON writer
            // also closes that StringWriter, whose builder can still be read afterwards.
            jw.Flush();
            jw.Close();

            sw.Close();
            return sw.GetStringBuilder().ToString();
        }
         
        /// <summary>
        /// 解析JSON字符串生成对象实体
        /// </summary>
        /// <param name="json">JSON字符串</param>
        /// <returns>对象实体</returns>
        public static Stock ParseJSON(string json)
        {
            // Members missing from the JSON keep their field defaults. Malformed text throws
            // JsonReaderException, and the literal null returns null.
            return JsonConvert.DeserializeObject(json, typeof(Stock)) as Stock;
        }

        /// <summary>
        /// 解析JSON数组生成对象实体列表
        /// </summary>
        /// <param name="json">JSON字符串</param>
        /// <returns>对象实体列表</returns>
        public static List<Stock> ParseJSONArray(string json)
        {
            // Each element is parsed the same way as in ParseJSON. A JSON null yields a null list
            // rather than an empty one.
            return JsonConvert.DeserializeObject(json, typeof(List<Stock>)) as List<Stock>;
        }
    }
}
