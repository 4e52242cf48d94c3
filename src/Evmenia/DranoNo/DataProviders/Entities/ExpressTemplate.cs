/*
 * Holds one template record in private fields behind plain properties and moves it between three
 * forms: the typed properties, a string-keyed indexer for code that has only a member name, and
 * JSON text produced and read by Json.NET. The indexer and the JSON methods all go through the
 * same properties, so a value set one way is seen by the others. Field initializers supply the
 * starting values, and an object built by the constructor or by ParseJSON keeps them for any
 * member the input leaves out. ToJSONStringForOldVersion starts from the same serialization as
 * ToJSONString and then cuts the ApplyTo member out of the text.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Evmenia.DranoNo.DataProviders.Entities
{
	/// <summary>
    /// ExpressTemplate object.
	/// </summary>
	public class ExpressTemplate
    {
        #region Fields
			
        private  int templateId=0;
        private  string organId=string.Empty;
        private  string name=string.Empty;
        private  int publishType=0;
        /// <summary>
        /// Content and applyTo start as null while the other text fields start empty, so
        /// serializing a new object writes null for just these two members.
        /// </summary>
        private  string content=null;
        private  string reportFile=string.Empty;
        private  string background=string.Empty;
        private  string note=string.Empty;
        /// <summary>
        /// Taken when the object is constructed, including construction during ParseJSON, so a
        /// parsed record whose JSON has no CreateDate carries the time of parsing.
        /// </summary>
        private  DateTime createDate=DateTime.Now;
        private  string operatorId=string.Empty;
        private  string applyTo=null;
	
		
        #endregion
		
        #region Public Properties			
        /// <summary>
        /// TemplateId.
        /// </summary>		
        public int TemplateId
        {
            get { return templateId; }
            set { templateId = value; }
        }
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
        /// PublishType.
        /// </summary>		
        public int PublishType
        {
            get { return publishType; }
            set { publishType = value; }
        }
        /// <summary>
        /// Content.
        /// </summary>		
        public string Content
        {
            get { return content; }
            set { content = value; }
        }
        /// <summary>
        /// ReportFile.
        /// </summary>		
        public string ReportFile
        {
            get { return reportFile; }
            set { reportFile = value; }
        }
        /// <summary>
        /// Background.
        /// </summary>		
        public string Background
        {
            get { return background; }
            set { background = value; }
        }
        /// <summary>
        /// Note.
        /// </summary>		
        public string Note
        {
            get { return note; }
            set { note = value; }
        }
        /// <summary>
        /// CreateDate.
        /// </summary>
        [JsonConverter(typeof(CorrectiveJSDateTimeConverter))]
        public DateTime CreateDate
        {
            get { return createDate; }
            set { createDate = value; }
        }
        /// <summary>
        /// OperatorId.
        /// </summary>		
        public string OperatorId
        {
            get { return operatorId; }
            set { operatorId = value; }
        }
        /// <summary>
        /// ApplyTo.
        /// </summary>		
        public string ApplyTo
        {
            get { return applyTo; }
            set { applyTo = value; }
        }
        #endregion

        /// <summary>
        /// Matches the member name after ToLower, so this["NAME"] and this["name"] both reach Name;
        /// a null name throws before any case is tried.
        /// </summary>
        public object this[string propertyName]
        {  
            get
            {
                // Integers and the DateTime come back boxed. An unknown name returns null, which
                // is also what a null Content or ApplyTo returns, so a null result alone doesn't
                // tell whether the name matched.
                switch (propertyName.ToLower())
                {
                    case "templateid":
                        return this.TemplateId;
                    case "organid":
                        return this.OrganId;
                    case "name":
                        return this.Name;
                    case "publishtype":
                        return this.PublishType;
                    case "content":
                        return this.Content;
                    case "reportfile":
                        return this.ReportFile;
                    case "background":
                        return this.Background;
                    case "note":
                        return this.Note;
                    case "createdate":
                        return this.CreateDate;
                    case "operatorid":
                        return this.OperatorId;
                    case "applyto":
                        return this.ApplyTo;
                    default:
                        return null;
                }
            }
            set
            { 
                // Each value goes through Convert: "42" becomes 42, null becomes 0 for the integer
                // members, an empty string for the text members and DateTime.MinValue for
                // CreateDate, and text that can't be parsed throws FormatException. An unknown
                // name changes nothing and raises no error.
                switch (propertyName.ToLower())
                {
                    case "templateid":
                        this.TemplateId = Convert.ToInt32(value);
                        break;
                    case "organid":
                        this.OrganId = Convert.ToString(value);
                        break;
                    case "name":
                        this.Name = Convert.ToString(value);
                        break;
                    case "publishtype":
                        this.PublishType = Convert.ToInt32(value);
                        break;
                    case "content":
                        this.Content = Convert.ToString(value);
                        break;
                    case "reportfile":
                        this.ReportFile = Convert.ToString(value);
                        break;
                    case "background":
                        this.Background = Convert.ToString(value);
                        break;
                    case "note":
                        this.Note = Convert.ToString(value);
                        break;
                    case "createdate":
                        this.CreateDate = Convert.ToDateTime(value);
                        break;
                    case "operatorid":
                        this.OperatorId = Convert.ToString(value);
                        break;
                    case "applyto":
                        this.ApplyTo = Convert.ToString(value);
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
        public ExpressTemplate Clone()
        {
            // MemberwiseClone copies every field; all of them are integers, strings or a DateTime,
            // so setting a property on the copy leaves this object unchanged.
            return this.MemberwiseClone() as ExpressTemplate;
        }
        /// <summary>
        /// 转换成JSON字符串
        /// </summary>
        /// <returns></returns>
        public string ToJSONString()
        {
             // Uses Json.NET's default settings; CreateDate is written through the converter named
             // in its attribute.
             return JsonConvert.SerializeObject(this);
        }
        /// <summary>
        /// 转换成兼容1508及以下版本的JSON 
        /// </summary>
        /// <returns></returns>
        public string ToJSONStringForOldVersion()
        {
             // Only the text is edited after serializing, so this object keeps its ApplyTo value.
             string jsonString= JsonConvert.SerializeObject(this);
             // The ApplyTo member is removed by matching its serialized text, escaped as the
             // serializer writes it. For example, ...,"OperatorId":"u1","ApplyTo":"x"} becomes
             // ...,"OperatorId":"u1"}.
             return jsonString.Replace(",\"ApplyTo\":" + (this.ApplyTo == null ? "null" : JsonConvert.ToString(this.ApplyTo)) ,string.Empty);
        }
        /// <summary>
        /// 解析成ExpressTemplate对象
        /// </summary>
        /// <param name="json"></param>
        /// <returns></returns>
        public static ExpressTemplate ParseJSON(string json)
        {
            // JSON text that is the literal null yields null; members the text lacks keep their
            // field initializer values.
            return JsonConvert.DeserializeObject(json, typeof(ExpressTemplate)) as ExpressTemplate;
        }
        /// <summary>
        /// 解析成ExpressTemplate列表
        /// </summary>
        /// <param name="json"></param>
        /// <returns></returns>
        public static List<ExpressTemplate> ParseJSONArray(string json)
        {
            // Each element is built as in ParseJSON, and "[]" gives an empty list.
            return JsonConvert.DeserializeObject(json, typeof(List<ExpressTemplate>)) as List<ExpressTemplate>;
        }

        /// <summary>
        /// Public parameterless constructor, which Json.NET uses when it builds objects in
        /// ParseJSON and ParseJSONArray.
        /// </summary>
        public ExpressTemplate() { }
        
    }
}
