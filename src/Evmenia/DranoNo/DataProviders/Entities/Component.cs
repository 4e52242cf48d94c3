/*
 * Holds one row that links a combination product to one of its member items, with a quantity and
 * optional SKU details. The row can be reached three ways: typed properties, a string-keyed
 * indexer for generic field access, and JSON text through Json.NET. The indexer and the properties
 * share the same backing fields, so a value written one way is read back the other way. Clone and
 * the JSON helpers both work from the current property values.
 */
using System;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Evmenia.DranoNo.DataProviders.Entities
{
	/// <summary>
	/// 组合商品关联明细数据访问器：ERP_Component
	/// </summary>
    public class Component
    {
        private int componentId = 0;
        private string organId = string.Empty;
        private int itemId = 0;
        private int compItemId = 0;
        private string skuCode = string.Empty;
        /// <summary>
        /// Unlike the other strings, the spec properties start as null, so a fresh instance
        /// serializes SpecProps as JSON null. Writing null through the indexer stores an empty
        /// string instead, because Convert.ToString of a null object returns empty.
        /// </summary>
        private string specProps = null;
        private double count = 0d;

        /// <summary>
        /// 组件ID
        /// </summary>
        public int ComponentId
        {
            get { return componentId; }
            set { componentId = value; }
        }

        /// <summary>
        /// 机构代码
        /// </summary>
        public string OrganId
        {
            get { return organId; }
            set { organId = value; }
        }

        /// <summary>
        /// 商品ID
        /// </summary>
        public int ItemId
        {
            get { return itemId; }
            set { itemId = value; }
        }

        /// <summary>
        /// 组合商品ID
        /// </summary>
        public int CompItemId
        {
            get { return compItemId; }
            set { compItemId = value; }
        }

        /// <summary>
        /// 规格编码
        /// </summary>
        public string SkuCode
        {
            get { return skuCode; }
            set { skuCode = value; }
        }

        /// <summary>
        /// 规格属性
        /// </summary>
        public string SpecProps
        {
            get { return specProps; }
            set { specProps = value; }
        }

        /// <summary>
        /// 数量
        /// </summary>
        [JsonConverter(typeof(JsonDoubleConverter))]
        public double Count
        {
            get { return count; }
            set { count = value; }
        }

        /// <summary>
        /// 获取或设置对象的某个值
        /// </summary>
        public object this[string propertyName]
        {
            get
            {
                // Names are matched after lowercasing, so "ItemId", "ITEMID" and "itemid" all
                // reach ItemId. An unknown name returns null instead of throwing, and a null name
                // throws because ToLower is called on it.
                switch (propertyName.ToLower())
                {
                    case "componentid":
                        return ComponentId;
                    case "organid":
                        return OrganId;
                    case "itemid":
                        return ItemId;
                    case "compitemid":
                        return CompItemId;
                    case "skucode":
                        return SkuCode;
                    case "specprops":
                        return SpecProps;
                    case "count":
                        return Count;
                    default:
                        return null;
                }
            }
            set
            {
                // Each value passes through Convert, so a boxed string "3" becomes CompItemId = 3
                // and a null becomes 0 or an empty string. Text that cannot be converted throws
                // FormatException, and an unknown name changes nothing.
                switch (propertyName.ToLower())
                {
                    case "componentid":
                        ComponentId = Convert.ToInt32(value);
                        break;
                    case "organid":
                        OrganId = Convert.ToString(value);
                        break;
                    case "itemid":
                        ItemId = Convert.ToInt32(value);
                        break;
                    case "compitemid":
                        CompItemId = Convert.ToInt32(value);
                        break;
                    case "skucode":
                        SkuCode = Convert.ToString(value);
                        break;
                    case "specprops":
                        SpecProps = Convert.ToString(value);
                        break;
                    case "count":
                        Count = Convert.ToDouble(value);
                        break;
                }
            }
        }

        #region  深复制
        public Component Clone()
        {
            // MemberwiseClone copies field by field. Every field is a value type or a string, so
            // the copy can be changed without affecting the original.
            return (this.MemberwiseClone() as Component);
        }
        #endregion

        #region  JSON方法
        public string ToJSONString()
        {
            // Json.NET writes the public properties and leaves out the indexer, because the
            // indexer takes a parameter. Count is written through the converter named on that
            // property.
            return JsonConvert.SerializeObject(this);
        }

        public static Component ParseJSON(string json)
        {
            // The as cast yields null when the text is the JSON literal null.
            return JsonConvert.DeserializeObject(json, typeof(Component)) as Component;
        }

        public static List<Component> ParseJSONArray(string json)
        {
            return JsonConvert.DeserializeObject(json, typeof(List<Component>)) as List<Component>;
        }
        #endregion
    }
}
