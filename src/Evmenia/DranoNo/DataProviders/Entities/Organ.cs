/*
 * Holds one organization record as string fields behind properties and gives three ways to reach
 * it: the typed properties, a string-keyed indexer for code that knows only a member name, and
 * JSON text through Json.NET. Both the indexer and the JSON methods go through the same
 * properties, so a change made one way shows in the others. Every member is text, so the indexer
 * setter turns any value, such as the number 100 or a boolean, into a string and has no numeric or
 * date parsing that could fail. Clone, ToJSONString, ParseJSON and ParseJSONArray follow the same
 * pattern as in ExpressTemplate.
 */
using System;
using System.Collections.Generic;

namespace Evmenia.DranoNo.DataProviders.Entities
{
	/// <summary>
    /// Organ object.
	/// </summary>
	public class Organ
    {
        #region Fields
			
        /// <summary>
        /// Each field starts as an empty string, so a new object, or one parsed from JSON that
        /// omits a member, returns empty text rather than null for it.
        /// </summary>
        private  string organId=string.Empty;
        private  string name=string.Empty;
        private  string address=string.Empty;
        private  string postcode=string.Empty;
        private  string tel=string.Empty;
        private  string fax=string.Empty;
        private  string email=string.Empty;
        private  string website=string.Empty;
        private  string contactMan=string.Empty;
        private  string contactPost=string.Empty;
        private  string contactTel=string.Empty;
	
		
        #endregion
		
        #region Public Properties			
        /// <summary>
        /// OrganId.
        /// </summary>		
        public string OrganId
        {
            get { return organId; }
            set { organId = value; }
        }
        /// <summary>
        /// Name.
        /// </summary>		
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        /// <summary>
        /// Address.
        /// </summary>		
        public string Address
        {
            get { return address; }
            set { address = value; }
        }
        /// <summary>
        /// Postcode.
        /// </summary>		
        public string Postcode
        {
            get { return postcode; }
            set { postcode = value; }
        }
        /// <summary>
        /// Tel.
        /// </summary>		
        public string Tel
        {
            get { return tel; }
            set { tel = value; }
        }
        /// <summary>
        /// Fax.
        /// </summary>		
        public string Fax
        {
            get { return fax; }
            set { fax = value; }
        }
        /// <summary>
        /// Email.
        /// </summary>		
        public string Email
        {
            get { return email; }
            set { email = value; }
        }
        /// <summary>
        /// Website.
        /// </summary>		
        public string Website
        {
            get { return website; }
            set { website = value; }
        }
        /// <summary>
        /// ContactMan.
        /// </summary>		
        public string ContactMan
        {
            get { return contactMan; }
            set { contactMan = value; }
        }
        /// <summary>
        /// ContactPost.
        /// </summary>		
        public string ContactPost
        {
            get { return contactPost; }
            set { contactPost = value; }
        }
        /// <summary>
        /// ContactTel.
        /// </summary>		
        public string ContactTel
        {
            get { return contactTel; }
            set { contactTel = value; }
        }
        #endregion

        /// <summary>
        /// Looks up the member by its lowercased name, so "Email", "EMAIL" and "email" all reach
        /// Email; a null name throws from ToLower.
        /// </summary>
        public object this[string propertyName]
        {  
            get
            {
                // An unknown name returns null; since every field starts empty, a known name
                // yields null only after null was set through the property itself or read from
                // JSON.
                switch (propertyName.ToLower())
                {
                    case "organid":
                        return this.OrganId;
                    case "name":
                        return this.Name;
                    case "address":
                        return this.Address;
                    case "postcode":
                        return this.Postcode;
                    case "tel":
                        return this.Tel;
                    case "fax":
                        return this.Fax;
                    case "email":
                        return this.Email;
                    case "website":
                        return this.Website;
                    case "contactman":
                        return this.ContactMan;
                    case "contactpost":
                        return this.ContactPost;
                    case "contacttel":
                        return this.ContactTel;
                    default:
                        return null;
                }
            }
            set
            { 
                // Convert.ToString turns any value into text: 7 becomes "7", true becomes "True"
                // and null becomes an empty string, so this setter never stores null. An unknown
                // name is ignored without error.
                switch (propertyName.ToLower())
                {
                    case "organid":
                        this.OrganId = Convert.ToString(value);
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
                    case "tel":
                        this.Tel = Convert.ToString(value);
                        break;
                    case "fax":
                        this.Fax = Convert.ToString(value);
                        break;
                    case "email":
                        this.Email = Convert.ToString(value);
                        break;
                    case "website":
                        this.Website = Convert.ToString(value);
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
                    default:
                        break;
                }
            }
        }


        /// <summary>
        /// 克隆
        /// </summary>
        /// <returns></returns>
        public Organ Clone()
        {
            // All fields are strings, so the shallow MemberwiseClone copy is independent: setting
            // a property on it doesn't change this object.
            return this.MemberwiseClone() as Organ;
        }
         /// <summary>
        /// 转换成JSON字符串
        /// </summary>
        /// <returns></returns>
        public string ToJSONString()
        {
            // Serializes the public properties with Json.NET's default settings, writing each text
            // as it stands and a null member as JSON null.
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        /// <summary>
        /// 解析成Organ对象
        /// </summary>
        /// <param name="json"></param>
        /// <returns></returns>
        public static Organ ParseJSON(string json)
        {
            // Returns null for the JSON literal null; members the text omits stay empty strings.
            return Newtonsoft.Json.JsonConvert.DeserializeObject(json, typeof(Organ)) as Organ;
        }
        /// <summary>
        /// 解析成Organ列表
        /// </summary>
        /// <param name="json"></param>
        /// <returns></returns>
        public static List<Organ> ParseJSONArray(string json)
        {
            // Builds each element as ParseJSON does; "[]" gives an empty list.
            return Newtonsoft.Json.JsonConvert.DeserializeObject(json, typeof(List<Organ>)) as List<Organ>;
        }
    }
}
