/***************************************************
 *     文 档 名：ProductTemplate.cs
 *     描    述：实体类ProductTemplate。
***************************************************/
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Evmenia.DranoNo.DataProviders.Entities
{
	/// <summary>
	/// 本类实现了ProductTemplate类，负责数据接收与存取。
	/// </summary>
	public class ProductTemplate
	{
		#region 成员变量
		/// <summary>
		/// 自定义产品属性模型内码。
		/// </summary>
		private int templateId = 0;
		/// <summary>
		/// 模型分类名称（例如：杯子）。
		/// </summary>
		private string name = string.Empty;
		/// <summary>
		/// 模型说明（例如：用于描述杯子的属性,包括：大小，颜色，质地）。
		/// </summary>
		private string explain = string.Empty;
		/// <summary>
		/// 自定义的模型状态信息,使用json格式存储。
		/// </summary>
		private string content = null;
		/// <summary>
		/// 是否删除（0：未删除 1：已删除）。
		/// </summary>
        private string isDelete = "0";
		#endregion

		#region 属性
		/// <summary>
		/// 自定义产品属性模型内码。
		/// </summary>
		public int TemplateId
		{
			get
			{
				return templateId;
			}
			set
			{
				templateId = value;
			}
		}

		/// <summary>
		/// 模型分类名称（例如：杯子）。
		/// </summary>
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

		/// <summary>
		/// 模型说明（例如：用于描述杯子的属性,包括：大小，颜色，质地）。
		/// </summary>
		public string Explain
		{
			get
			{
				return explain;
			}
			set
			{
				explain = value;
			}
		}

		/// <summary>
		/// 自定义的模型状态信息,使用json格式存储。
		/// </summary>
		public string Content
		{
			get
			{
				return content;
			}
			// Holds JSON as plain text, and nothing here parses or checks it. It starts as null,
			// while the other string fields start empty.
			set
			{
				content = value;
			}
		}

		/// <summary>
		/// 是否删除（0：未删除 1：已删除）。
		/// </summary>
		public string IsDelete
		{
			get
			{
				return isDelete;
			}
			set
			{
				isDelete = value;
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
				// Lookup is case-insensitive through ToLower, so "TemplateId" and "TEMPLATEID"
				// both work. A null propertyName throws before the switch is reached.
				switch (propertyName.ToLower())
				{
					case "templateid":
						return TemplateId;
					case "name":
						return Name;
					case "explain":
						return Explain;
					case "content":
						return Content;
					case "isdelete":
						return IsDelete;
					default:
						// Unknown names yield null instead of an error.
						return null;
				}
			}
			set
			{
				switch (propertyName.ToLower())
				{
					case "templateid":
						{
							// Convert.ToInt32 gives 0 for null. It rounds 3.5 to 4 and 2.5 to 2,
							// and it throws FormatException on non-numeric text.
							TemplateId = Convert.ToInt32(value);
							break;
						}
					case "name":
						{
							Name = Convert.ToString(value);
							break;
						}
					case "explain":
						{
							Explain = Convert.ToString(value);
							break;
						}
					case "content":
						{
							// Through this path a null value becomes an empty string, so
							// this["content"] = null leaves Content as "" rather than null. The
							// property setter keeps null.
							Content = Convert.ToString(value);
							break;
						}
					case "isdelete":
						{
							// Convert.ToString(1) gives "1", which matches the 0/1 text
							// convention. A bool true would be stored as "True".
							IsDelete = Convert.ToString(value);
							break;
						}
				}
			}
		}

		/// <summary>
		/// 创建当前对象的浅表复制。 
		/// </summary>
		/// <returns>System.Object： 此实例的浅表复制。</returns>
		public ProductTemplate Clone()
		{
			// All fields are int or string, so the shallow copy can be changed without affecting
			// the source.
			return (this.MemberwiseClone()) as ProductTemplate;
		}
		#region JSON转换方法
		/// <summary>
		/// 将实体类转换为JSON字符串。
		/// </summary>
		/// <returns>实体类的JSON字符串</returns>
		public string ToJSONString()
		{
			// Content is written as an escaped JSON string, not as a nested object, and the
			// indexer is not serialized.
			return JsonConvert.SerializeObject(this);
		}

		/// <summary>
		/// 将符合实体类的JSON字符串转换为实体类。
		/// </summary>
		/// <returns>实体类实例</returns>
		public static ProductTemplate ParseJSON(string json)
		{
			// Members missing from json keep their defaults: TemplateId 0, Name and Explain empty,
			// IsDelete "0" and Content null.
			return JsonConvert.DeserializeObject(json, typeof(ProductTemplate)) as ProductTemplate;
		}

        /// <summary>
		/// 将json数据解析为实体列表。
		/// </summary>
		/// <param name="json">待解析的json字符串。</param>
		/// <returns>实体列表</returns>
        public static List<ProductTemplate> ParseJSONArray(string json)
		{
            // The text "null" returns null rather than an empty list.
            return JsonConvert.DeserializeObject(json, typeof(List<ProductTemplate>)) as List<ProductTemplate>;
		}
		#endregion
		#endregion
    }
}
