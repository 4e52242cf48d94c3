/*
 * Holds one stock movement record as fields behind properties and moves it to and from JSON with
 * Json.NET; unlike ExpressTemplate, Organ and WareAllocation it has no string-keyed indexer. Num
 * and CreateDate are written and read through the converters named in their attributes, the rest
 * with Json.NET defaults. ToJSONStringForOldVersion1508 works on a Clone, so Clone has to keep
 * copying CreateDate by value for this object to stay unshifted.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Evmenia.DranoNo.DataProviders.Entities
{
	/// <summary>
    /// StockLog object.
	/// </summary>
	public class StockLog
    {
        #region Fields
			
        /// <summary>
        /// No field has an initializer, so a new StockLog, or one parsed from JSON missing a
        /// member, has null strings, zeros and DateTime.MinValue for CreateDate.
        /// </summary>
        private  int serialId;
        private  string organId;
        private  int sBCId;
        private  string sBCName;
        private  int sBID;
        private  string code;
        private  string specProps;
        private  string skuCode;
        private  double num;
        private  int iOType;
        private  DateTime createDate;
        private  int targetWAID;
        private int oldWAID;
        private  string operatorId;
        private string company;
        private  string master;
	
		
        #endregion
		
        #region Public Properties			
        /// <summary>
        /// SerialId.
        /// </summary>		
        public int SerialId
        {
            get { return serialId; }
            set { serialId = value; }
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
        /// SBCId.
        /// </summary>		
        public int SBCID
        {
            // The property is spelled SBCID while the field is sBCId, so the serialized member is
            // named SBCID; Json.NET also matches other casings of that name when parsing.
            get { return sBCId; }
            set { sBCId = value; }
        }
        /// <summary>
        /// SBCName.
        /// </summary>		
        public string SBCName
        {
            get { return sBCName; }
            set { sBCName = value; }
        }
        /// <summary>
        /// SBID.
        /// </summary>		
        public int SBID
        {
            get { return sBID; }
            set { sBID = value; }
        }
        /// <summary>
        /// Code.
        /// </summary>		
        public string Code
        {
            get { return code; }
            set { code = value; }
        }
        /// <summary>
        /// SpecProps.
        /// </summary>		
        public string SpecProps
        {
            get { return specProps; }
            set { specProps = value; }
        }
        /// <summary>
        /// SkuCode.
        /// </summary>		
        public string SkuCode
        {
            get { return skuCode; }
            set { skuCode = value; }
        }
        /// <summary>
        /// Num.
        /// </summary>
        [JsonConverter(typeof(JsonDoubleConverter))]		
        public double Num
        {
            // Json.NET reads and writes this value only through JsonDoubleConverter.
            get { return num; }
            set { num = value; }
        }
        /// <summary>
        /// IOType.
        /// </summary>		
        public int IOType
        {
            get { return iOType; }
            set { iOType = value; }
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
        /// TargetWAID.
        /// </summary>		
        public int TargetWAID
        {
            get { return targetWAID; }
            set { targetWAID = value; }
        }
        /// <summary>
        /// OldWAID.
        /// </summary>		
        public int OldWAID
        {
            get { return oldWAID; }
            set { oldWAID = value; }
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
        /// Company.
        /// </summary>
        public string Company
        {
            get { return company; }
            set { company = value; }
        }
        /// <summary>
        /// Master.
        /// </summary>		
        public string Master
        {
            get { return master; }
            set { master = value; }
        }
        #endregion


        /// <summary>
        /// 克隆
        /// </summary>
        /// <returns></returns>
        public StockLog Clone()
        {
            // MemberwiseClone copies every field; they are numbers, strings and a DateTime, so
            // setting a property on the copy leaves this object as it was.
            return this.MemberwiseClone() as StockLog;
        }
        /// <summary>
        /// 转换成JSON字符串
        /// </summary>
        /// <returns></returns>
        public string ToJSONString()
        {
            // Writes with Json.NET defaults except for Num and CreateDate, which go through their
            // attribute converters.
            return JsonConvert.SerializeObject(this);
        }
        /// <summary>
        /// The 8-hour shift is applied to a copy, so this instance keeps its time and 10:00 is
        /// written as 18:00 on every call.
        /// </summary>
        public string ToJSONStringForOldVersion1508()
        {
            StockLog log = this.Clone();
            // For a log never given a date, DateTime.MinValue becomes 08:00 on the first day of
            // year 1; a date within 8 hours of DateTime.MaxValue makes AddHours throw
            // ArgumentOutOfRangeException.
            log.CreateDate = log.CreateDate.AddHours(8.0);
            return JsonConvert.SerializeObject(log);
        }
        /// <summary>
        /// 解析成StockLog对象
        /// </summary>
        /// <param name="json"></param>
        /// <returns></returns>
        public static StockLog ParseJSON(string json)
        {
            // Returns null for the JSON literal null; missing members keep the type defaults
            // described on the fields.
            return JsonConvert.DeserializeObject(json, typeof(StockLog)) as StockLog;
        }
        /// <summary>
        /// 解析成StockLog列表
        /// </summary>
        /// <param name="json"></param>
        /// <returns></returns>
        public static List<StockLog> ParseJSONArray(string json)
        {
            // Builds each element as ParseJSON does; "[]" gives an empty list.
            return JsonConvert.DeserializeObject(json, typeof(List<StockLog>)) as List<StockLog>;
        }
    }
}
