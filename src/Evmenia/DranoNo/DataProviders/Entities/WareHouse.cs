/*
 * Holds one warehouse record with field-backed properties and converts it by name and to and from
 * JSON. The string indexer maps lower-cased names onto all nine properties and converts incoming
 * values. The JSON helpers use Json.NET for a single object or a list. Fields start at non-null
 * defaults, so a new instance reads as empty strings, a zero id and total, and IsDelete "0".
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;


namespace Evmenia.DranoNo.DataProviders.Entities
{
    /// <summary>
    /// WareHouse 的摘要说明
    /// </summary>
    public class WareHouse
    {
        /// <summary>
        /// These defaults also survive deserialization when the JSON omits a property, because
        /// Json.NET builds the object with this constructor and sets only the properties present;
        /// an explicit JSON null still overwrites a string with null.
        /// </summary>
        private int wareHouseId = 0;
        private string organId = string.Empty;
        private string code = string.Empty;
        private string name = string.Empty;
        private string telphone = string.Empty;
        private string mail = string.Empty;
        private string address = string.Empty;
        private decimal total = 0;
        private string isDelete = "0";

        public WareHouse()
        {
        }

        public int WareHouseId
        {
            set { this.wareHouseId = value; }
            get { return this.wareHouseId; }
        }
        public string OrganId
        {
            set { this.organId = value; }
            get { return this.organId; }
        }
        public string Code
        {
            set { this.code = value; }
            get { return this.code; }
        }
        public string Name
        {
            set { this.name = value; }
            get { return this.name; }
        }
        public string Telphone
        {
            set { this.telphone = value; }
            get { return this.telphone; }
        }
        public string Mail
        {
            set { this.mail = value; }
            get { return this.mail; }
        }
        public string Address
        {
            set { this.address = value; }
            get { return this.address; }
        }
        public decimal Total
        {
            set { this.total = value; }
            get { return this.total; }
        }
        public string IsDelete
        {
            set { this.isDelete = value; }
            get { return this.isDelete; }
        }

        /// <summary>
        /// The name is lower-cased before matching, so "WareHouseId" and "warehouseid" both match;
        /// a null name throws.
        /// </summary>
        public object this[string propertyName]
        {
            get
            {
                // Any name not listed returns null instead of throwing.
                switch (propertyName.ToLower())
                {
                    case "warehouseid": return this.WareHouseId;
                    case "organid": return this.OrganId;
                    case "code": return this.Code;
                    case "name": return this.Name;
                    case "telphone": return this.Telphone;
                    case "mail": return this.Mail;
                    case "address": return this.Address;
                    case "total": return this.Total;
                    case "isdelete": return this.IsDelete;
                    default: return null;
                }
            }
            set
            {
                // Each value goes through Convert, so Total set from the int 12 becomes 12m; a
                // value that cannot convert throws, and an unknown name is ignored.
                switch (propertyName.ToLower())
                {
                    // Convert.ToInt32 throws OverflowException for a long outside the int range,
                    // so an id larger than int.MaxValue cannot be stored here.
                    case "warehouseid": this.WareHouseId = Convert.ToInt32(value); break;
                    case "organid": this.OrganId = Convert.ToString(value); break;
                    case "code": this.Code = Convert.ToString(value); break;
                    case "name": this.Name = Convert.ToString(value); break;
                    case "telphone": this.Telphone = Convert.ToString(value); break;
                    case "mail": this.Mail = Convert.ToString(value); break;
                    case "address": this.Address = Convert.ToString(value); break;
                    case "total": this.Total = Convert.ToDecimal(value); break;
                    case "isdelete": this.IsDelete = Convert.ToString(value); break;
                }
            }
        }
           

        /// <summary>
  	    /// 克隆本对象
  	    /// </summary>
  	    /// <returns>克隆后的对象</returns>
        public WareHouse Clone()
        {
            // The copy is shallow, but every field is a value type or a string, so the copy can be
            // modified independently.
            return this.MemberwiseClone() as WareHouse;
        }


        /// <summary>
        /// 将当前实体对象序列化成JSON字符串
        /// </summary>
        /// <returns>JSON</returns>
        public string ToJSONString()
        {
            // Default Json.NET settings write each public property under its declared name, such
            // as "Telphone".
            return JsonConvert.SerializeObject(this);
        }
        
        /// <summary>
        /// 解析json字符串以创建 實體 对象
        /// </summary>
        /// <param name="json"></param>
        /// <returns>實體 对象</returns>
        public static WareHouse ParseJSON(string json)
        {
            // The as cast returns null when the JSON is the literal null.
            return JsonConvert.DeserializeObject(json, typeof(WareHouse)) as WareHouse;
        }

        /// <summary>
        /// 解析json字符串以创建 實體 对象
        /// </summary>
        /// <param name="json"></param>
        /// <returns>實體 对象</returns>
        public static List<WareHouse> ParseJSONArray(string json)
        {
            // An empty JSON array gives an empty list, and the literal null gives null.
            return JsonConvert.DeserializeObject(json, typeof(List<WareHouse>)) as List<WareHouse>;
        }
    }
}
