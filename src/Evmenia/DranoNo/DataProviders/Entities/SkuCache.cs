/*
 * Maps a seller's item to one of its SKUs: a record id, seller nick, item id, item code, SKU id,
 * SKU code, SKU name and a modification time. Values can be set through the typed properties or
 * the name-keyed indexer. The indexer converts loose values, such as database cells, into the
 * property types. Clone copies an instance; the class has no JSON helper methods of its own.
 */
using System;
using Newtonsoft.Json;

namespace Evmenia.DranoNo.DataProviders.Entities
{
	/// <summary>
	/// 商品SKU关联码表数据访问器：Erp_Sku_Cache
	/// </summary>
    public class SkuCache
    {
        private int recordId = 0;
        private string sellerNick = string.Empty;
        /// <summary>
        /// The item id is 64-bit while the record id is 32-bit, so the indexer setter uses
        /// Convert.ToInt64 and Convert.ToInt32 respectively. A record id above Int32.MaxValue
        /// throws OverflowException.
        /// </summary>
        private long itemId = 0L;
        private string code = string.Empty;
        /// <summary>
        /// The SKU id is held as text, so a numeric value written through the indexer, such as 123,
        /// is stored as "123".
        /// </summary>
        private string skuId = string.Empty;
        private string skuCode = string.Empty;
        private string skuName = string.Empty;
        /// <summary>
        /// Defaults to the time of construction, so an instance whose Modified is never set reports
        /// when it was created.
        /// </summary>
        private DateTime modified = DateTime.Now;

        /// <summary>
        /// 主键，商品Sku索引
        /// </summary>
        public int RecordId
        {
            get { return recordId; }
            set { recordId = value; }
        }

        /// <summary>
        /// 卖家昵称
        /// </summary>
        public string SellerNick
        {
            get { return sellerNick; }
            set { sellerNick = value; }
        }

        /// <summary>
        /// 商品ID
        /// </summary>
        public long ItemId
        {
            get { return itemId; }
            set { itemId = value; }
        }

        /// <summary>
        /// 商品Code
        /// </summary>
        public string Code
        {
            get { return code; }
            set { code = value; }
        }

        /// <summary>
        /// 商品Sku编码
        /// </summary>
        public string SkuId
        {
            get { return skuId; }
            set { skuId = value; }
        }

        /// <summary>
        /// Sku_Code
        /// </summary>
        public string SkuCode
        {
            get { return skuCode; }
            set { skuCode = value; }
        }

        /// <summary>
        /// 商品Sku名称
        /// </summary>
        public string SkuName
        {
            get { return skuName; }
            set { skuName = value; }
        }

        /// <summary>
        /// 数据更新时间
        /// </summary>
        public DateTime Modified
        {
            get { return modified; }
            set { modified = value; }
        }

        /// <summary>
        /// 获取或设置对象的某个值
        /// </summary>
        public object this[string propertyName]
        {
            get
            {
                // Lowercasing the name makes lookup case-insensitive. Unknown names return null,
                // which a caller cannot tell apart from a string property that was set to null.
                switch (propertyName.ToLower())
                {
                    case "recordid":
                        return RecordId;
                    case "sellernick":
                        return SellerNick;
                    case "itemid":
                        return ItemId;
                    case "code":
                        return Code;
                    case "skuid":
                        return SkuId;
                    case "skucode":
                        return SkuCode;
                    case "skuname":
                        return SkuName;
                    case "modified":
                        return Modified;
                    default:
                        return null;
                }
            }
            set
            {
                switch (propertyName.ToLower())
                {
                    case "recordid":
                        RecordId = Convert.ToInt32(value);
                        break;
                    case "sellernick":
                        SellerNick = Convert.ToString(value);
                        break;
                    case "itemid":
                        ItemId = Convert.ToInt64(value);
                        break;
                    case "code":
                        Code = Convert.ToString(value);
                        break;
                    case "skuid":
                        SkuId = Convert.ToString(value);
                        break;
                    case "skucode":
                        SkuCode = Convert.ToString(value);
                        break;
                    case "skuname":
                        SkuName = Convert.ToString(value);
                        break;
                    // Convert.ToDateTime turns null into DateTime.MinValue and parses strings with
                    // the current culture.
                    case "modified":
                        Modified = Convert.ToDateTime(value);
                        break;
                }
            }
        }

        #region  深复制
        public SkuCache Clone()
        {
            // Every field is a value type or a string, so the shallow copy behaves as an
            // independent one.
            return (this.MemberwiseClone() as SkuCache);
        }
        #endregion
    }
}
