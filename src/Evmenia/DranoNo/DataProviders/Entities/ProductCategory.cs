/*
 * Holds one product category in a parent-linked tree: its id, owning organization, name, parent
 * id, template id, a path string and a text deletion flag. The typed properties, the name-keyed
 * indexer and the Json.NET helpers read and write the same fields. A category filled by name
 * through the indexer can therefore be turned into JSON and back. ParentName sits outside the
 * indexer and is carried only through JSON or direct assignment.
 */
using System;
using Newtonsoft.Json;
using System.Collections.Generic;


namespace Evmenia.DranoNo.DataProviders.Entities
{
	/// <summary>
	/// 商品类型数据访问器：ERP_Product_Category
	/// </summary>
    public class ProductCategory
    {
        private int categoryId = 0;
        private string organId = string.Empty;
        private string categoryName = string.Empty;
        private int parentId = 0;
        private int templateId = 0;
        /// <summary>
        /// New categories start with the path "root" and the deletion flag "0". Both are strings,
        /// so code that tests the flag must compare text, not numbers.
        /// </summary>
        private string path = "root";
        private string isDelete = "0";

        /// <summary>
        /// 类型ID
        /// </summary>
        public int CategoryId
        {
            get { return categoryId; }
            set { categoryId = value; }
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
        /// 类型名称
        /// </summary>
        public string CategoryName
        {
            get { return categoryName; }
            set { categoryName = value; }
        }

        /// <summary>
        /// 上级类型
        /// </summary>
        public int ParentId
        {
            get { return parentId; }
            set { parentId = value; }
        }

        /// <summary>
        /// 模板编号
        /// </summary>
        public int TemplateId
        {
            get { return templateId; }
            set { templateId = value; }
        }

        /// <summary>
        /// 商品类型路径
        /// </summary>
        public string Path
        {
            get { return path; }
            set { path = value; }
        }

        /// <summary>
        /// 上级类型名称
        /// </summary>
        public string ParentName { get; set; }

        /// <summary>
        /// 是否删除
        /// </summary>
        public string IsDelete
        {
            get { return isDelete; }
            set { isDelete = value; }
        }

        /// <summary>
        /// 获取或设置对象的某个值
        /// </summary>
        public object this[string propertyName]
        {
            get
            {
                // The name is lowercased before matching, so "ParentId" and "PARENTID" both return
                // ParentId; a null name throws when ToLower is called.
                switch (propertyName.ToLower())
                {
                    case "categoryid":
                        return CategoryId;
                    case "organid":
                        return OrganId;
                    case "categoryname":
                        return CategoryName;
                    case "templateid":
                        return TemplateId;
                    case "parentid":
                        return ParentId;
                    case "path":
                        return Path;
                    case "isdelete":
                        return IsDelete;
                    default:
                        return null;
                }
            }
            set
            {
                // Numeric ids go through Convert.ToInt32, so a boxed long 7L becomes 7 and a value
                // beyond Int32 range throws OverflowException. String fields use Convert.ToString,
                // which turns null into an empty string.
                switch (propertyName.ToLower())
                {
                    case "categoryid":
                        CategoryId = Convert.ToInt32(value);
                        break;
                    case "organid":
                        OrganId = Convert.ToString(value);
                        break;
                    case "categoryname":
                        CategoryName = Convert.ToString(value);
                        break;
                    case "templateid":
                        TemplateId = Convert.ToInt32(value);
                        break;
                    case "parentid":
                        ParentId = Convert.ToInt32(value);
                        break;
                    case "path":
                        Path = Convert.ToString(value);
                        break;
                    case "isdelete":
                        IsDelete = Convert.ToString(value);
                        break;
                }
            }
        }

        #region  深复制
        public ProductCategory Clone()
        {
            // The copy shares nothing changeable with the original, because every field is a value
            // type or a string.
            return (this.MemberwiseClone() as ProductCategory);
        }
        #endregion

        #region  JSON方法
        public string ToJSONString()
        {
            return JsonConvert.SerializeObject(this);
        }

        public static ProductCategory ParseJSON(string json)
        {
            return JsonConvert.DeserializeObject(json, typeof(ProductCategory)) as ProductCategory;
        }

        public static List<ProductCategory> ParseJSONArray(string json)
        {
            return JsonConvert.DeserializeObject(json, typeof(List<ProductCategory>)) as List<ProductCategory>;
        }
        #endregion
    }
}
