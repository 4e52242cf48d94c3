/*
 * Holds one product's stock record: integer and string identifiers, a 64-bit TaobaoId, two
 * nullable settings, and two public Stock lists, StockDetail and LockedStocks. Like Company, it
 * offers typed properties, a case-insensitive string indexer and Newtonsoft JSON round-tripping.
 * The indexer does not cover the two lists, which are reachable only as fields. Clone is shallow,
 * so the clone and the original share the same list instances, and a change to either list shows
 * in both.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Evmenia.DranoNo.DataProviders.Entities
{
	public class ProductStocks
	{
		#region
		public int ItemId
		{
			get { return itemId; }
			set { itemId = value; }
		}

		public int CategoryId
		{
			get { return categoryId; }
			set { categoryId = value; }
		}

		public string Code
		{
			get { return code; }
			set { code = value; }
		}

        public string Name
		{
			get { return name; }
			set { name = value; }
		}

		public string SpecProps
		{
			get { return specProps; }
			set { specProps = value; }
		}

        public string OuterId
		{
			get { return outerId; }
			set { outerId = value; }
		}

		public Int64 TaobaoId
		{
			get { return taobaoId; }
			set { taobaoId = value; }
		}

		public Int32?  TbVirtualNum
		{
			get { return tbVirtualNum; }
			set { tbVirtualNum = value; }
		}

		public Boolean?  SyncStockToTaobao
		{
			get { return syncStockToTaobao; }
			set { syncStockToTaobao = value; }
		}
		#endregion

		/// <summary>
		/// This public field has no initializer, so it stays null until assigned; Newtonsoft still
		/// serializes it, as it does every public field.
		/// </summary>
		public List<Stock> StockDetail;
		/// <summary>
		/// 索引器
		/// </summary>
		public object this[string propertyName]
		{
			get
			{
				// The name is lower-cased first; "stockdetail", "lockedstocks" and any other
				// unlisted name return null.
				switch (propertyName.ToLower())
				{
					case "itemid": return ItemId;
					case "categoryid": return CategoryId;
					case "code": return Code;
					case "name": return Name;
					case "specprops": return SpecProps;
					case "taobaoid": return TaobaoId;
					case "outerid": return OuterId;
					case "syncstocktotaobao": return SyncStockToTaobao;
					case "tbvirtualnum": return TbVirtualNum;
				}
				return null;
			}
			set
			{
				switch (propertyName.ToLower())
				{
					// Numeric names go through Convert, so null becomes 0, "12" is parsed to 12
					// and "x" throws FormatException. An unknown name is ignored.
					case "itemid": this.ItemId = Convert.ToInt32(value); break;
					case "categoryid": this.CategoryId = Convert.ToInt32(value); break;
					case "code": this.Code = Convert.ToString(value); break;
					case "name": this.Name = Convert.ToString(value); break;
					case "specprops": this.SpecProps = Convert.ToString(value); break;
					case "taobaoid": this.TaobaoId = Convert.ToInt64(value); break;
					case "outerid": this.OuterId = Convert.ToString(value); break;
					// A null value stores null in these nullable properties.
					case "syncstocktotaobao": this.SyncStockToTaobao = value == null ? (bool?)null : Convert.ToBoolean(value); break;
					case "tbvirtualnum": this.TbVirtualNum = value == null ? (int?)null : Convert.ToInt32(value); break;
				}
			}
		}

		public ProductStocks Clone()
		{
			return MemberwiseClone() as ProductStocks;		
		}

        public List<Stock> LockedStocks;
        #region 序列化
        public string ToJSONString()
        {
            return JsonConvert.SerializeObject(this);
        }
        public static ProductStocks ParseJSON(string json)
        {
            return JsonConvert.DeserializeObject(json, typeof(ProductStocks)) as ProductStocks;
        }
        public static List<ProductStocks> ParseJSONArray(string json)
        {
            return JsonConvert.DeserializeObject(json, typeof(List<ProductStocks>)) as List<ProductStocks>;
        }

        #endregion


        private int itemId=0;
        private int categoryId=0;
        private string code=string.Empty;
        private string name=string.Empty;
        /// <summary>
        /// SpecProps alone among the strings starts as null, so a fresh instance serializes it as
        /// null rather than as an empty string.
        /// </summary>
        private string specProps=null;
        private string outerId = string.Empty;
        private Int64 taobaoId=0;
        private Boolean? syncStockToTaobao = null;
        private Int32? tbVirtualNum=null;
	}
}
