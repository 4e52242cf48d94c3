/*
 * Holds a shop's contact details as strings and offers them three ways: typed properties, a string
 * indexer keyed by lower-cased names, and two JSON forms. ToJSON walks fieldNames through the
 * indexer getter to build a Jayrock JsonObject with lower-case keys such as "contactman".
 * ToJSONString and ParseJSON go through Newtonsoft and use the declared property names such as
 * "ContactMan". The indexer setter converts every value with Convert.ToString, so non-string input
 * is stored as its text.
 */
using System;
using System.Collections.Generic;
using Jayrock.Json;
using Newtonsoft.Json;

namespace Evmenia.DranoNo.DataProviders.Entities
{
    /// <summary>
    /// 店铺短信、邮件 实体类
    /// </summary>
    public class ShopMail : BaseEntity
    {
        /// <summary>
        /// Every field here starts as empty text; reads return null only after null is assigned
        /// through a property, since the indexer setter turns null into empty text.
        /// </summary>
        private string organId = string.Empty;
        public string OrganId
        {
            get
            {
                return organId;
            }
            set
            {
                organId = value;
            }
        }
        
        private string shop = string.Empty;
        public string Shop
        {
            get
            {
                return shop;
            }
            set
            {
                shop = value;
            }
        }
        
        private string name = string.Empty;
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }
        
        private string address = string.Empty;
        public string Address
        {
            get
            {
                return address;
            }
            set
            {
                address = value;
            }
        }
        
        private string postcode = string.Empty;
        public string Postcode
        {
            get
            {
                return postcode;
            }
            set
            {
                postcode = value;
            }
        }
        
        private string fax = string.Empty;
        public string Fax
        {
            get
            {
                return fax;
            }
            set
            {
                fax = value;
            }
        }
        
        private string contactMan = string.Empty;
        public string ContactMan
        {
            get
            {
                return contactMan;
            }
            set
            {
                contactMan = value;
            }
        }
        
        private string contactPost = string.Empty;
        public string ContactPost
        {
            get
            {
                return contactPost;
            }
            set
            {
                contactPost = value;
            }
        }
        
        private string contactTel = string.Empty;
        public string ContactTel
        {
            get
            {
                return contactTel;
            }
            set
            {
                contactTel = value;
            }
        }
        
        private string email = string.Empty;
        public string Email
        {
            get
            {
                return email;
            }
            set
            {
                email = value;
            }
        }
        
        private string tel = string.Empty;
        public string Tel
        {
            get
            {
                return tel;
            }
            set
            {
                tel = value;
            }
        }
        
        private string website = string.Empty;
        public string Website
        {
            get
            {
                return website;
            }
            set
            {
                website = value;
            }
        }
        


        /// <summary>
        /// 根据属性名字获取或设置值
        /// </summary>
        /// <param name="propertyName">属性名</param>
        public object this[string propertyName]
        {
            get
            {
                // Lower-casing with the current culture makes "OrganId" and "ORGANID" reach the
                // same case; a null name throws NullReferenceException.
                switch (propertyName.ToLower())
                {
                    case "organid":
                        return this.OrganId;
                    case "shop":
                        return this.Shop;
                    case "name":
                        return this.Name;
                    case "address":
                        return this.Address;
                    case "postcode":
                        return this.Postcode;
                    case "fax":
                        return this.Fax;
                    case "contactman":
                        return this.ContactMan;
                    case "contactpost":
                        return this.ContactPost;
                    case "contacttel":
                        return this.ContactTel;
                    case "email":
                        return this.Email;
                    case "tel":
                        return this.Tel;
                    case "website":
                        return this.Website;

         
                    default:
                        // Unknown names give null, the same result as a property that was set to
                        // null.
                        return null;
                }
            }
            set
            {
                // Names not listed are ignored without an error. Convert.ToString formats numbers
                // with the current culture, e.g. the int 100000 becomes "100000", and a null value
                // becomes empty text.
                switch (propertyName.ToLower())
                {
                    case "organid":
                        this.OrganId = Convert.ToString(value);
                        break;
                    case "shop":
                        this.Shop = Convert.ToString(value);
                        break;
                    case "name":
                        this.Name = Convert.ToString(value);
                        break;
                    case "address":
                        this.Address = Convert.ToString(value);
                        break;
                    case "postcode":
                        this.Postcode = Convert.ToString(value);
                        break;
                    case "fax":
                        this.Fax = Convert.ToString(value);
                        break;
                    case "contactman":
                        this.ContactMan = Convert.ToString(value);
                        break;
                    case "contactpost":
                        this.ContactPost = Convert.ToString(value);
                        break;
                    case "contacttel":
                        this.ContactTel = Convert.ToString(value);
                        break;
                    case "email":
                        this.Email = Convert.ToString(value);
                        break;
                    case "tel":
                        this.Tel = Convert.ToString(value);
                        break;
                    case "website":
                        this.Website = Convert.ToString(value);
                        break;

                }
            }
        }

        /// <summary>
        /// 所有属性名字
        /// </summary>
        private static string[] fieldNames = new string[]{
            "organid","shop","name","address","postcode",
            "fax","contactman","contactpost","contacttel","email","tel","website"
        };


        /// <summary>
        /// 对象转换为JsonOject
        /// </summary>
        public JsonObject ToJSON()
        {
            // A new object on each call, so later changes to this ShopMail do not reach objects
            // already returned.
            JsonObject objJson = new JsonObject();
            object v;
            // Only the names in fieldNames are written, in that order, as lower-case keys; the
            // list holds every name the indexer knows.
            foreach (string propertyName in fieldNames)
            {
                // Reads through the indexer, so each name in fieldNames must also appear as a case
                // in its getter, or the key is written with a null value.
                v = this[propertyName];
                // Not null for any property left at its default, since every one starts as empty
                // text.
                if (v != null)
                {
                    if (v is DateTime)
                    {
                        objJson.Put(propertyName, ParseTimeStampMs((DateTime)v));
                    }
                    else
                    {
                        objJson.Put(propertyName, v);
                    }
                }
                else
                {
                    // A null value is still written, keeping every key from fieldNames in the
                    // object.
                    objJson.Put(propertyName, null);
                }
            }
            return objJson;
        }

        /// <summary>
        /// Shallow copy; the string fields declared here are immutable, so changing a property on
        /// the copy leaves the original unchanged.
        /// </summary>
        public ShopMail Clone()
        {
            return this.MemberwiseClone() as ShopMail;
        }

        /// <summary>
        ///转换对象为JSON字符串
        /// </summary>
        public string ToJSONString()
        {
            // Uses Newtonsoft, not the Jayrock ToJSON above, so keys keep the declared
            // capitalisation, and the indexer, which takes a parameter, is skipped.
            return JsonConvert.SerializeObject(this);
        }


        /// <summary>
        /// 静态方法：将给定格式的JSON字符串转换为ShopMail对象
        /// </summary>
        /// <param name="json">JSON字符串</param>
        /// <returns>ShopMail对象</returns>
        public static ShopMail ParseJSON(string json)
        {
            // Newtonsoft matches JSON keys to properties ignoring case, so the lower-case keys
            // from ToJSON also read back here; the literal null returns null.
            return JsonConvert.DeserializeObject(json, typeof(ShopMail)) as ShopMail;
        }

        /// <summary>
        /// 静态方法：将给定格式的JSON字符串数组转换为List<ShopMail>对象
        /// </summary>
        /// <param name="json">JSON字符串</param>
        /// <returns>List<ShopMail>对象</returns>
        public static List<ShopMail> ParseJSONArray(string json)
        {
            // An empty array gives an empty list and the literal null gives null.
            return JsonConvert.DeserializeObject(json, typeof(List<ShopMail>)) as List<ShopMail>;
        }
    }
}
