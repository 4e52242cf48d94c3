/***************************************************
 *     文 档 名：CustomProperty.cs
 *     描    述：实体类CustomProperty。
***************************************************/
using System.Collections.Generic;

namespace Evmenia.DranoNo.DataProviders.Entities
{
	/// <summary>
	/// 本类实现了CustomProperty类，负责数据接收与存取。
	/// </summary>
	public class CustomProperty
	{
		#region 成员变量
		/// <summary>
		/// 用户自定义属性编号，在小于101时为系统用户属性保留，从101开始为用户添加的自定义属性。
		/// </summary>
		private string id;
		/// <summary>
		/// 属性名称。
		/// </summary>
		private string name;
		/// <summary>
		/// 显示纯（例如：Email）。
		/// </summary>
		private string alias;
		/// <summary>
		/// 输入方式（0：“单选”1：“多行纯文本”2：“一行纯文本”3：“选择器”4：“自定义控件”）。
		/// </summary>
		private Components.Enumerations.InputMode inputMode = Components.Enumerations.InputMode.SingleSelect;
		/// <summary>
		/// 控件方法（例如：JXCControl.JXCControlEmail.login）。
		/// </summary>
		private string control;
		/// <summary>
		/// 是否必须输入。
		/// </summary>
		private bool mustInput;
		/// <summary>
		/// 验证信息（正则表达式）。
		/// </summary>
		private string match;
		/// <summary>
		/// 验证错误提示信息。
		/// </summary>
		private string errorMsg;
		/// <summary>
		/// 供选择的选项。
		/// </summary>
		private List<Entities.Option> options = new List<Entities.Option>();
		#endregion

		#region 属性
		/// <summary>
		/// 用户自定义属性编号，在小于101时为系统用户属性保留，从101开始为用户添加的自定义属性。
		/// </summary>
		public string Id
		{
			// Id is a string, so the 101 boundary in the comment needs a numeric parse. Compared
			// as text, "99" sorts after "101".
			get
			{
				return id;
			}
			set
			{
				id = value;
			}
		}

		/// <summary>
		/// 属性名称。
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
		/// 显示纯（例如：Email）。
		/// </summary>
		public string Alias
		{
			get
			{
				return alias;
			}
			set
			{
				alias = value;
			}
		}

		/// <summary>
		/// 输入方式（0：“单选”1：“多行纯文本”2：“一行纯文本”3：“选择器”4：“自定义控件”）。
		/// </summary>
		public Components.Enumerations.InputMode InputMode
		{
			get
			{
				return inputMode;
			}
			// A new instance starts with InputMode SingleSelect and MustInput false. Control,
			// Match, ErrorMsg, Id, Name and Alias stay null until they are set.
			set
			{
				inputMode = value;
			}
		}

		/// <summary>
		/// 控件方法（例如：JXCControl.JXCControlEmail.login）。
		/// </summary>
		public string Control
		{
			get
			{
				return control;
			}
			set
			{
				control = value;
			}
		}

		/// <summary>
		/// 是否必须输入。
		/// </summary>
		public bool MustInput
		{
			get
			{
				return mustInput;
			}
			set
			{
				mustInput = value;
			}
		}

		/// <summary>
		/// 验证信息（正则表达式）。
		/// </summary>
		public string Match
		{
			get
			{
				return match;
			}
			set
			{
				match = value;
			}
		}

		/// <summary>
		/// 验证错误提示信息。
		/// </summary>
		public string ErrorMsg
		{
			get
			{
				return errorMsg;
			}
			set
			{
				errorMsg = value;
			}
		}

		/// <summary>
		/// 供选择的选项。
		/// </summary>
		public List<Entities.Option> Options
		{
			// Options starts as an empty list, so callers can add items without a null check
			// unless the setter is given null. The setter keeps the list it is given, so two
			// properties handed the same list share every change.
			get
			{
				return options;
			}
			set
			{
				options = value;
			}
		}
		#endregion
    }
}
