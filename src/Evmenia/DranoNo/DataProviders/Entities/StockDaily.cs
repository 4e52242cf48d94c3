/*
 * Holds one carry-over record for an organ and a month. Completion and current-month flags are
 * stored as the strings "1" and "0", and there is a creation date. Values pass through typed
 * properties or a string indexer that ignores case, and Clone gives an independent shallow copy.
 */
using System;
using Newtonsoft.Json;
using Evmenia.DranoNo.Components.Enumerations;

namespace Evmenia.DranoNo.DataProviders.Entities
{
    /// <summary>
    /// 结转单实体
    /// </summary>
    public class StockDaily
    {
        private int dailyId = 0;
        private string organId = string.Empty;
        private int month = 0;
        /// <summary>
        /// Both flags are free strings that default to "0". No code here restricts them to "0" or
        /// "1".
        /// </summary>
        private string isFinish = "0";
        private string isCurrent = "0";
        /// <summary>
        /// Set when the object is built. A record deserialized without CreateDate therefore carries
        /// its construction time.
        /// </summary>
        private DateTime createDate = DateTime.Now;

        /// <summary>
        /// 主键
        /// </summary>
        public int DailyId
        {
            get { return dailyId; }
            set { dailyId = value; }
        }

        /// <summary>
        /// 站点主键
        /// </summary>
        public string OrganId
        {
            get { return organId; }
            set { organId = value; }
        }

        /// <summary>
        /// 月份
        /// </summary>
        public int Month
        {
            get { return month; }
            set { month = value; }
        }

        /// <summary>
        /// 是否完成(1:是/0:否)
        /// </summary>
        public string IsFinish
        {
            get { return isFinish; }
            set { isFinish = value; }
        }

        /// <summary>
        /// 是否当前月份(1:是/0:否)
        /// </summary>
        public string IsCurrent
        {
            get { return isCurrent; }
            set { isCurrent = value; }
        }

		/// <summary>
		/// 创建日期
		/// </summary>
        [JsonConverter(typeof(CorrectiveJSDateTimeConverter))]
		public DateTime CreateDate
		{ 
			get { return createDate; }
			set { createDate = value; }  
		}

        /// <summary>
        /// 索引
        /// </summary>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        public object this[string propertyName]
        {
            get
            {
                // The name is lowercased, so any casing matches. Unknown names return null.
                switch (propertyName.ToLower())
                {
                    case "dailyid":
                        return this.DailyId;
                    case "organid":
                        return this.OrganId;
                    case "month":
                        return this.Month;
					case "isfinish":
						return this.IsFinish;
					case "iscurrent":
						return this.IsCurrent;
					case "createdate":
						return this.CreateDate;
                    default:
                        return null;
                }
            }
            set
            {
                // Unknown names are ignored. For createdate, a string is parsed with the current
                // culture, and a null value stores DateTime.MinValue.
                switch (propertyName.ToLower())
                {
                    case "dailyid":
                        this.DailyId = Convert.ToInt32(value);
                        break;
                    case "organid":
                        this.OrganId = Convert.ToString(value);
                        break;
					case "month":
						this.Month = Convert.ToInt32(value);
						break;
					case "isfinish":
						this.IsFinish = Convert.ToString(value);
						break;
					case "iscurrent":
						this.IsCurrent = Convert.ToString(value);
						break;
					case "createdate":
						this.CreateDate = Convert.ToDateTime(value);
						break;
                }
            }
        }

        /// <summary>
        /// 克隆
        /// </summary>
        /// <returns></returns>
        public  StockDaily Clone()
        {
            // All fields are value types or strings, so the copy is independent of this instance.
            return this.MemberwiseClone() as StockDaily;
        }
    }
}
