/*
 * Holds one item's data and offers three ways in and out: typed properties, a string indexer that
 * matches names case-insensitively and converts values with Convert, and Newtonsoft JSON helpers.
 * Double members are written through JsonDoubleConverter and dates are read through
 * CorrectiveJSDateTimeConverter. The methods named ForOldVersion1508 move Created and CostDate by
 * eight hours: plus eight on a clone before writing, minus eight on each parsed object after
 * reading. ComponentList, SkuItems, StockDetail and SalePropsValidOptions are not reachable
 * through the indexer and only travel in JSON.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;

namespace Evmenia.DranoNo.DataProviders.Entities
{
    /// <summary>
    /// 商品实体类
    /// </summary>
    public class Product
    {
        private int itemId = 0;
        /// <summary>
        /// 商品编号
        /// </summary>
        public int ItemId
        {
            get { return itemId; }
            set { itemId = value; }
        }


        /// <summary>
        /// Like the other string fields with an empty default, reads never return null unless null
        /// is assigned through the property; Props, ExpandProps and SpecProps instead start at
        /// null.
        /// </summary>
        private string organId = string.Empty;
        /// <summary>
        /// 机构编号
        /// </summary>
        public string OrganId
        {
            get { return organId; }
            set { organId = value; }
        }

        private int categoryId = 0;
        /// <summary>
        /// 类别（钩取“数据字典”中Code="GoodsCategory"的“Id”）
        /// </summary>
        public int CategoryId
        {
            get { return categoryId; }
            set { categoryId = value; }
        }

        private string code = string.Empty;
        /// <summary>
        /// 货号
        /// </summary>
        public string Code
        {
            get { return code; }
            set { code = value; }
        }

        private string name = string.Empty;
        /// <summary>
        /// 商品名
        /// </summary>
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        private string shortName = string.Empty;
        /// <summary>
        /// 商品简称（用于小票打印）
        /// </summary>
        public string ShortName
        {
            get { return shortName; }
            set { shortName = value; }
        }

        private string brand = string.Empty;
        /// <summary>
        /// 品牌
        /// </summary>
        public string Brand
        {
            get { return brand; }
            set { brand = value; }
        }

        private string model = string.Empty;
        /// <summary>
        /// 型号
        /// </summary>
        public string Model
        {
            get { return model; }
            set { model = value; }
        }

        /// <summary>
        /// 销售属性
        /// </summary>
        private string props = null;
        /// <summary>
        /// Stays null until set, so the indexer's null for "props" looks the same as its null for
        /// an unknown name.
        /// </summary>
        public string Props
        {
            get { return props; }
            set { props = value; }
        }

        /// <summary>
        /// 扩展属性
        /// </summary>
        private string expandProps = null;
        public string ExpandProps
        {
            get { return expandProps; }
            set { expandProps = value; }
        }

        /// <summary>
        /// 用户自己定义的属性
        /// </summary>
        private string specProps = null;
        public string SpecProps
        {
            get { return specProps; }
            set { specProps = value; }
        }

        private string unit = string.Empty;
        /// <summary>
        /// 基本单位
        /// </summary>
        public string Unit
        {
            get { return unit; }
            set { unit = value; }
        }

        private string assistUnit = string.Empty;
        /// <summary>
        /// 辅助单位
        /// </summary>
        public string AssistUnit
        {
            get { return assistUnit; }
            set { assistUnit = value; }
        }

        /// <summary>
        /// Defaults to 1 rather than 0, so an item with no value set keeps a factor of one between
        /// the two units.
        /// </summary>
        private double assitUnitConv = 1;
        /// <summary>
        /// 辅助单位数量折算率
        /// </summary>
        [JsonConverter(typeof(JsonDoubleConverter))]
        public double AssitUnitConv
        {
            get { return assitUnitConv; }
            set { assitUnitConv = value; }
        }


        private string barcode = string.Empty;
        /// <summary>
        /// 条码 
        /// </summary>
        public string Barcode
        {
            get { return barcode; }
            set { barcode = value; }
        }

        /// <summary>
        /// The indexer rounds to three decimals on both read and write, while this property stores
        /// and returns the value as given; e.g. Cost = 1.23456 reads back as 1.23456 here and as
        /// 1.235 through this["cost"].
        /// </summary>
        private double cost = 0;
        /// <summary>
        /// 成本价（3位小数）（前端显示为2位）
        /// </summary>
        [JsonConverter(typeof(JsonDoubleConverter))]
        public double Cost
        {
            get { return cost; }
            set { cost = value; }
        }


        private string note = string.Empty;
        /// <summary>
        /// 备注
        /// </summary>
        public string Note
        {
            get { return note; }
            set { note = value; }
        }

        /// <summary>
        /// Kept as text with "1" as the default; the indexer stores whatever Convert.ToString
        /// gives, so a Boolean true would be stored as "True".
        /// </summary>
        private string enable = "1";
        /// <summary>
        /// 启用 1：启用 0 ：不启用
        /// </summary>
        public string Enable
        {
            get { return enable; }
            set { enable = value; }
        }

        /// <summary>
        /// Text flag defaulting to "0"; nothing here checks it against a fixed set of values.
        /// </summary>
        private string isDelete = "0";
        /// <summary>
        /// 标记删除  
        /// </summary>
        public string IsDelete
        {
            get { return isDelete; }
            set { isDelete = value; }
        }


        /// <summary>
        /// 销售属性选项(不需要存数据库)
        /// </summary>
        private Dictionary<string, List<Option>> salePropsValidOptions;
        /// <summary>
        /// Null by default and absent from the indexer; Newtonsoft still writes and reads it as a
        /// public property.
        /// </summary>
        public Dictionary<string, List<Option>> SalePropsValidOptions
        {
            get { return salePropsValidOptions; }
            set { salePropsValidOptions = value; }
        }

        private string outerId = string.Empty;
        /// <summary>
        /// 外部编码
        /// </summary>
        public string OuterId
        {
            get { return outerId; }
            set { outerId = value; }
        }

        /// <summary>
        /// Set to local time when the object is built; a deserialized Product whose JSON lacks
        /// CostDate keeps that construction time, since Newtonsoft fills an instance made by the
        /// default constructor.
        /// </summary>
        private DateTime costDate = DateTime.Now;
        /// <summary>
        /// 成本更新时间
        /// </summary>		
        [JsonConverter(typeof(CorrectiveJSDateTimeConverter))]
        public DateTime CostDate
        {
            get { return costDate; }
            set { costDate = value; }
        }

        /// <summary>
        /// Null means no minimum recorded; JsonDoubleConverter writes it as a JSON null and the
        /// indexer returns null for it.
        /// </summary>
        private double? minStock = null;
        /// <summary>
        /// 最小库存
        /// </summary>
        [JsonConverter(typeof(JsonDoubleConverter))]
        public double? MinStock
        {
            get { return minStock; }
            set { minStock = value; }
        }

        private double? maxStock = null;
        /// <summary>
        /// 最大库存
        /// </summary>
        [JsonConverter(typeof(JsonDoubleConverter))]
        public double? MaxStock
        {
            get { return maxStock; }
            set { maxStock = value; }
        }

        private double currStock = 0;
        /// <summary>
        /// 当前库存
        /// </summary>
        [JsonConverter(typeof(JsonDoubleConverter))]
        public double CurrStock
        {
            get { return currStock; }
            set { currStock = value; }
        }


        private double price1 = 0;
        /// <summary>
        /// 零售价
        /// </summary>
        [JsonConverter(typeof(JsonDoubleConverter))]
        public double Price1
        {
            get { return price1; }
            set { price1 = value; }
        }


        private double price2 = 0;
        /// <summary>
        /// 会员价
        /// </summary>
        [JsonConverter(typeof(JsonDoubleConverter))]
        public double Price2
        {
            get { return price2; }
            set { price2 = value; }
        }

        private double price3 = 0;
        /// <summary>
        /// 批发价
        /// </summary>
        [JsonConverter(typeof(JsonDoubleConverter))]
        public double Price3
        {
            get { return price3; }
            set { price3 = value; }
        }


        private int skuMode = 0;
        /// <summary>
        /// sku模式：0标准，1多属性，2单属性（保留）
        /// </summary>
        public int SkuMode
        {
            get { return skuMode; }
            set { skuMode = value; }
        }

        /// <summary>
        /// Defaults to construction time in the same way as costDate.
        /// </summary>
        private DateTime created = DateTime.Now;
        /// <summary>
        /// 商品的(网络)创建时间(保留）
        /// </summary>		
        [JsonConverter(typeof(CorrectiveJSDateTimeConverter))]
        public DateTime Created
        {
            get { return created; }
            set { created = value; }
        }



        /// <summary>
        /// 是否为套餐 //int类型是为了适应mysql、sql server库
        /// </summary>
        private int isComponent = 0;

        public int IsComponent
        {
            get { return isComponent; }
            set { isComponent = value; }
        }

        /// <summary>
        /// 套餐的组成
        /// </summary>
        public List<Component> ComponentList;

        /// <summary>
        /// SKU列表
        /// </summary>
        public List<SkuItem> SkuItems;

        /// <summary>
        /// 库存明细
        /// </summary>
        public List<Stock> StockDetail;

        #region 系统级对接数据平台

        /// <summary>
        /// Set through the indexer with Convert.ToInt64, so integer text such as "123" is accepted,
        /// and text for a number beyond the Int64 range throws OverflowException.
        /// </summary>
        private long taobaoId = 0;

        /// <summary>
        /// 淘宝折扣组代码
        /// </summary>
        public long TaobaoId
        {
            get { return taobaoId; }
            set { taobaoId = value; }
        }





        /// <summary>
        /// 是否从淘宝速卖通或微店同步库存
        /// </summary>
        private bool? syncStockToTaobao;

        /// <summary>
        /// Nullable, so null is a third state besides true and false. Setting it through the
        /// indexer with a null value stores null.
        /// </summary>
        public bool? SyncStockToTaobao
        {
            get { return syncStockToTaobao; }
            set { syncStockToTaobao = value; }
        }


        /// <summary>
        /// 计算发往淘宝每个SKU库存的虚拟商品数
        /// </summary>
        private int? tBVirtualNum ;

        /// <summary>
        /// Through the indexer a null value is stored as null.
        /// </summary>
        public int? TbVirtualNum
        {
            get { return tBVirtualNum; }
            set { tBVirtualNum = value; }
        }

        #endregion

        #region
        private double weight = 0;
        /// <summary>
        /// 毛重
        /// </summary>
        [JsonConverter(typeof(JsonDoubleConverter))]
        public double Weight
        {
            get { return weight; }
            set { weight = value; }
        }

        private double size = 0;
        /// <summary>
        /// 体积
        /// </summary>
        [JsonConverter(typeof(JsonDoubleConverter))]
        public double Size
        {
            get { return size; }
            set { size = value; }
        }

        private string shelf = string.Empty;
        /// <summary>
        /// 货架
        /// </summary>
        public string Shelf
        {
            get { return shelf; }
            set { shelf = value; }
        }
        #endregion

        /// <summary>
        /// 根据属性名字获取或设置值
        /// </summary>
        /// <param name="propertyName">属性名</param>
        public object this[string propertyName]
        {
            // Returns boxed values: value-type members come back as boxed int, long, double or
            // DateTime, and the nullable ones as null or their boxed value, so callers cast to the
            // underlying type.
            get
            {
                // ToLower uses the current culture; a null name throws NullReferenceException
                // before any case is tried.
                switch (propertyName.ToLower())
                {
                    case "itemid":
                        return itemId;
                    case "organid":
                        return organId;
                    case "categoryid":
                        return categoryId;
                    case "code":
                        return code;
                    case "name":
                        return name;
                    case "shortname":
                        return shortName;
                    case "brand":
                        return brand;
                    case "model":
                        return model;
                    case "props":
                        return props;
                    case "expandprops":
                        return this.ExpandProps;
                    case "specprops":
                        return this.SpecProps;
                    case "unit":
                        return unit;
                    case "assistunit":
                        return assistUnit;
                    case "assitunitconv":
                        return assitUnitConv;
                    case "barcode":
                        return barcode;
                    case "cost":
                        return Math.Round(this.cost, 3);
                    case "note":
                        return note;
                    case "enable":
                        return enable;
                    case "isdelete":
                        return isDelete;
                    case "costdate":
                        // Returned as stored, without the eight-hour shift that the
                        // ForOldVersion1508 methods apply.
                        return costDate;
                    case "minstock":
                        return minStock;
                    case "maxstock":
                        return maxStock;
                    case "currstock":
                        return currStock;
                    case "taobaoid":
                        return taobaoId;
                    case "outerid":
                        return outerId;
                    case "syncstocktotaobao":
                        return this.SyncStockToTaobao;
                    case "tbvirtualnum":
                        return this.TbVirtualNum;
                        
                    case "price1":
                        return price1;
                    case "price2":
                        return price2;
                    case "price3":
                        return price3;
                    case "skumode":
                        return skuMode;
                    case "created":
                        return created;

                    case "iscomponent":
                        return this.isComponent;


                    case "weight":
                        return this.Weight;
                    case "size":
                        return this.Size;
                    case "shelf":
                        return this.Shelf;
                    default:
                        // Also reached for members with no case here, such as ComponentList or
                        // SkuItems, and for any misspelled name.
                        return null;
                }
            }
            set
            {
                // Unknown names are ignored. Each value goes through Convert, so a string such as
                // "12" is accepted for a number, while unparsable text throws FormatException.
                // Null stays null for the nullable members, and otherwise becomes 0, false, an
                // empty string or DateTime.MinValue, depending on the target type.
                switch (propertyName.ToLower())
                {
                    case "itemid":
                        // Convert.ToInt32 rounds a double to the nearest integer with halves going
                        // to even: 2.5 stores 2, 3.5 stores 4; a value beyond the Int32 range
                        // throws OverflowException.
                        this.itemId = Convert.ToInt32(value);
                        break;
                    case "organid":
                        // Convert.ToString formats numbers with the current culture, e.g. 12.5 may
                        // become "12,5" where a comma is the decimal separator.
                        this.organId = Convert.ToString(value);
                        break;
                    case "categoryid":
                        this.categoryId = Convert.ToInt32(value);
                        break;
                    case "code":
                        this.code = Convert.ToString(value);
                        break;
                    case "name":
                        this.name = Convert.ToString(value);
                        break;
                    case "shortname":
                        this.shortName = Convert.ToString(value);
                        break;
                    case "model":
                        this.model = Convert.ToString(value);
                        break;
                    case "brand":
                        this.brand = Convert.ToString(value);
                        break;
                    case "props":
                        this.props = Convert.ToString(value);
                        break;
                    case "expandprops":
                        this.expandProps = Convert.ToString(value);
                        break;
                    case "specprops":
                        this.specProps = Convert.ToString(value);
                        break;
                    case "unit":
                        this.unit = Convert.ToString(value);
                        break;
                    case "assistunit":
                        this.assistUnit = Convert.ToString(value);
                        break;
                    case "assitunitconv":
                        // Null stores 0 here, replacing the default of 1.
                        this.assitUnitConv = Convert.ToDouble(value);
                        break; 
                    case "barcode":
                        this.barcode = Convert.ToString(value);
                        break;
                    case "cost":
                        // Rounded on write too, e.g. 9.87654 stores 9.877, so values set through
                        // the indexer already have three decimals.
                        this.cost = Math.Round(Convert.ToDouble(value), 3);
                        break;
                    case "note":
                        this.note = Convert.ToString(value);
                        break;
                    case "enable":
                        this.enable = Convert.ToString(value);
                        break;
                    case "isdelete":
                        this.isDelete = Convert.ToString(value);
                        break;
                    case "costdate":
                        // Text is parsed with the current culture; a DateTime value passes through
                        // unchanged.
                        this.costDate = Convert.ToDateTime(value);
                        break;
                    case "minstock":
                        this.minStock = value == null ? (double?)null : Convert.ToDouble(value);
                        break;
                    case "maxstock":
                        this.maxStock = value == null ? (double?)null : Convert.ToDouble(value);
                        break;
                    case "currstock":
                        this.currStock = Convert.ToDouble(value);
                        break;
                    case "taobaoid":
                        this.taobaoId = Convert.ToInt64(value);
                        break;
                    case "outerid":
                        this.outerId = Convert.ToString(value);
                        break;
                    case "syncstocktotaobao":
                        // Convert.ToBoolean accepts "true" or "false" text in any letter case, and
                        // numbers where any non-zero value is true; the text "1" throws
                        // FormatException.
                        this.SyncStockToTaobao = value == null ? (bool?)null : Convert.ToBoolean(value);
                        break;
                    case "tbvirtualnum":
                        this.TbVirtualNum = value == null ? (int?)null : Convert.ToInt32(value);
                        break;
                    case "price1":
                        this.price1 = Convert.ToDouble(value);
                        break;
                    case "price2":
                        this.price2 = Convert.ToDouble(value);
                        break;
                    case "price3":
                        this.price3 = Convert.ToDouble(value);
                        break;
                    case "skumode":
                        this.skuMode = Convert.ToInt32(value);
                        break;
                    case "created":
                        this.created = Convert.ToDateTime(value);
                        break;
                    case "iscomponent":
                        // Convert.ToInt32 turns true into 1 and false into 0, so a Boolean flag
                        // can be passed here directly.
                        this.isComponent = Convert.ToInt32(value);
                        break;
                    case "weight":
                        this.Weight = Convert.ToDouble(value);
                        break;
                    case "size":
                        this.Size = Convert.ToDouble(value);
                        break;
                    case "shelf":
                        this.Shelf= Convert.ToString(value);
                        break;

                }
            }
        }

        /// <summary>
        /// Shallow copy: value and string fields are independent afterwards, but ComponentList,
        /// SkuItems, StockDetail and SalePropsValidOptions refer to the same list and dictionary
        /// objects in both.
        /// </summary>
        public Product Clone()
        {
            return this.MemberwiseClone() as Product;
        }

        /// <summary>
        ///转换对象为JSON字符串
        /// </summary>
        public string ToJSONString()
        {
            // Writes the public properties and public fields, the three lists included, with the
            // converters named in their attributes; the indexer takes a parameter and is not
            // written.
            return JsonConvert.SerializeObject(this);
        }

        /// <summary>
        ///转换对象为JSON字符串(老版本ios/android使用)，日期在响应给前台数据之前需要+ 8小时
        /// </summary>
        public string ToJSONStringForOldVersion1508()
        {
            // The dates are moved on a copy, so the instance keeps its own and each call writes the
            // same text.
            Product product = this.Clone();
            // AddHours throws ArgumentOutOfRangeException when a date lies within eight hours of
            // DateTime.MaxValue; e.g. a Created of 10:00 is written as 18:00.
            product.Created = product.Created.AddHours(8);
            product.CostDate = product.CostDate.AddHours(8);

            // Only the copy is serialized, so the converters see the shifted dates.
            return JsonConvert.SerializeObject(product);
        }

         /// <summary>
        /// 静态方法：将给定格式的JSON字符串转换为Product对象
        /// </summary>
        /// <param name="json">JSON字符串</param>
        /// <returns>Product对象</returns>
        public static Product ParseJSON(string json)
        {
            // Returns null when the text is the JSON literal null; members missing from the JSON
            // keep the defaults set by the field initializers.
            return JsonConvert.DeserializeObject(json, typeof(Product)) as Product;
        }

        /// <summary>
        /// 静态方法：将给定格式的JSON字符串转换为Product对象(老版本ios/android使用)，日期在转换为对象后需要-8小时
        /// </summary>
        /// <param name="json">JSON字符串</param>
        /// <returns>Product对象</returns>
        public static Product ParseJSONForOldVersion1508(string json)
        {
            // Expects an object in the JSON: for the literal null the cast gives null and the next
            // line throws NullReferenceException.
            Product productInfo = JsonConvert.DeserializeObject(json, typeof(Product)) as Product;
            // Applied to every parsed object, also when the JSON had no date and the field still
            // holds construction time; a date of DateTime.MinValue, which the date converter
            // returns for unreadable tokens, makes AddHours(-8) throw ArgumentOutOfRangeException.
            productInfo.Created = productInfo.Created.AddHours(-8);
            productInfo.CostDate = productInfo.CostDate.AddHours(-8);
            return productInfo;
        }


        /// <summary>
        /// 静态方法：将给定格式的JSON字符串数组转换为List<Product>对象
        /// </summary>
        /// <param name="json">JSON字符串</param>
        /// <returns>List<Product>对象</returns>
        public static List<Product> ParseJSONArray(string json)
        {
            // An empty JSON array gives an empty list; the literal null gives null.
            return JsonConvert.DeserializeObject(json, typeof(List<Product>)) as List<Product>;
        }

        /// <summary>
        /// 静态方法(老版本ios/android使用)：将给定格式的JSON字符串数组转换为List<Product>对象，日期在转换为对象后需要-8小时
        /// </summary>
        /// <param name="json">JSON字符串</param>
        /// <returns>List<Product>对象</returns>
        public static List<Product> ParseJSONArrayForOldVersion1508(string json)
        {
            List<Product> productList = JsonConvert.DeserializeObject(json, typeof(List<Product>)) as List<Product>;
            // Each element is shifted in place, so the list returned is the one just parsed; a
            // null element in the array throws here.
            foreach (Product p in productList)
            {
                p.Created = p.Created.AddHours(-8);
                p.CostDate = p.CostDate.AddHours(-8);
            }
            return productList;
        }
    }
}
