/***************************************************
 *     文 档 名：AreaLogistics.cs
 *     描    述：实体类AreaLogistics。
***************************************************/
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Evmenia.DranoNo.DataProviders.Entities
{
	/// <summary>
	/// 本类实现了AreaLogistics类，负责数据接收与存取。
	/// </summary>
	public class AreaLogistics
	{
		#region 成员变量

		/// <summary>
		/// 局部地区物流方式表映射关系的唯一ID（100101）。
		/// </summary>
		private int recordId = 0;
		/// <summary>
		/// 属于机构ID。
		/// </summary>
		private string organId = string.Empty;
		/// <summary>
		/// 地区ID。
		/// </summary>
		private string areaId = string.Empty;
		/// <summary>
		/// 地区名称。
		/// </summary>
		private string areaName = string.Empty;
		/// <summary>
		/// 第一物流方式ID。
		/// </summary>
		private string firstCompanyCode = string.Empty;
		/// <summary>
		/// 第二物流方式ID。
		/// </summary>
		private string secondCompanyCode = string.Empty;
		/// <summary>
		/// 自动带出选项（0：带出第一物流方式 1：带出第二物流方式）。
		/// </summary>
		private int autoFillOption = 0;
		#endregion

		#region 属性
		/// <summary>
		/// 局部地区物流方式表映射关系的唯一ID（100101）。
		/// </summary>
		public int RecordId
		{
			get
			{
				return recordId;
			}
			set
			{
				recordId = value;
			}
		}

		/// <summary>
		/// 属于机构ID。
		/// </summary>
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

		/// <summary>
		/// 地区ID。
		/// </summary>
		public string AreaId
		{
			get
			{
				return areaId;
			}
			set
			{
				areaId = value;
			}
		}

		/// <summary>
		/// 地区名称。
		/// </summary>
		public string AreaName
		{
			get
			{
				return areaName;
			}
			set
			{
				areaName = value;
			}
		}

		/// <summary>
		/// 第一物流方式ID。
		/// </summary>
		public string FirstCompanyCode
		{
			get
			{
				return firstCompanyCode;
			}
			set
			{
				firstCompanyCode = value;
			}
		}

		/// <summary>
		/// 第二物流方式ID。
		/// </summary>
		public string SecondCompanyCode
		{
			get
			{
				return secondCompanyCode;
			}
			set
			{
				secondCompanyCode = value;
			}
		}

		/// <summary>
		/// 自动带出选项（0：带出第一物流方式 1：带出第二物流方式）。
		/// </summary>
		public int AutoFillOption
		{
			get
			{
				return autoFillOption;
			}
			// The setter takes any int. The summary gives 0 for the first logistics code and 1 for
			// the second, and nothing in this class checks that range.
			set
			{
				autoFillOption = value;
			}
		}
		#endregion

		#region 成员方法
		/// <summary>
		/// 向类的属性赋值控制重载。
		/// </summary>
		public object this[string propertyName]
		{
			get
			{
				// Names are matched after ToLower, so "AreaName", "areaname" and "AREANAME" all
				// reach the same case. propertyName must not be null, because ToLower is called on
				// it before the switch.
				switch (propertyName.ToLower())
				{
					case "recordid":
						return RecordId;
					case "organid":
						return OrganId;
					case "areaid":
						return AreaId;
					case "areaname":
						return AreaName;
					case "firstcompanycode":
						return FirstCompanyCode;
					case "secondcompanycode":
						return SecondCompanyCode;
					case "autofilloption":
						return AutoFillOption;
					default:
						// An unknown name returns null instead of throwing. A null result can
						// therefore mean either an unknown name or a string member that holds
						// null.
						return null;
				}
			}
			set
			{
				// The setter matches the same lowered names. A name with no case falls through the
				// switch, and the call then changes nothing.
				switch (propertyName.ToLower())
				{
					case "recordid":
						{
							// Convert.ToInt32 turns null into 0 and "42" into 42. It rounds 7.5 to
							// 8 and 6.5 to 6, because midpoints go to the even number. Text that
							// is not a number throws FormatException.
							RecordId = Convert.ToInt32(value);
							break;
						}
					case "organid":
						{
							// Convert.ToString maps a null value to an empty string, so this path
							// never stores null in OrganId. Assigning the property directly can
							// store null.
							OrganId = Convert.ToString(value);
							break;
						}
					case "areaid":
						{
							AreaId = Convert.ToString(value);
							break;
						}
					case "areaname":
						{
							AreaName = Convert.ToString(value);
							break;
						}
					case "firstcompanycode":
						{
							FirstCompanyCode = Convert.ToString(value);
							break;
						}
					case "secondcompanycode":
						{
							SecondCompanyCode = Convert.ToString(value);
							break;
						}
					case "autofilloption":
						{
							AutoFillOption = Convert.ToInt32(value);
							break;
						}
				}
			}
		}

		/// <summary>
		/// 创建当前对象的浅表复制。 
		/// </summary>
		/// <returns>System.Object： 此实例的浅表复制。</returns>
		public AreaLogistics Clone()
		{
			// Every field is an int or a string, and strings are immutable. Changing either copy
			// afterwards therefore does not show in the other.
			return (this.MemberwiseClone()) as AreaLogistics;
		}

		#region JSON转换方法
		/// <summary>
		/// 将实体类转换为JSON字符串。
		/// </summary>
		/// <returns>实体类的JSON字符串</returns>
		public string ToJSONString()
		{
			// Json.NET skips the string indexer, so the output holds only the seven named
			// properties.
			return JsonConvert.SerializeObject(this);
		}

		/// <summary>
		/// 将符合实体类的JSON字符串转换为实体类。
		/// </summary>
		/// <returns>实体类实例</returns>
		public static AreaLogistics ParseJSON(string json)
		{
			// Members absent from json keep the field defaults, either an empty string or 0. The
			// text "null" yields a null result.
			return JsonConvert.DeserializeObject(json, typeof(AreaLogistics)) as AreaLogistics;
		}

        /// <summary>
		/// 将json数据解析为实体列表。
		/// </summary>
		/// <param name="json">待解析的json字符串。</param>
		/// <returns>实体列表</returns>
        public static List<AreaLogistics> ParseJSONArray(string json)
		{
            return JsonConvert.DeserializeObject(json, typeof(List<AreaLogistics>)) as List<AreaLogistics>;
		}
		#endregion
		#endregion
    }
}
