/***************************************************
 *     文 档 名：Option.cs
 *     描    述：实体类Option。
***************************************************/

namespace Evmenia.DranoNo.DataProviders.Entities
{
	/// <summary>
	/// 本类实现了Option类，表示一个供选择的选项。
	/// </summary>
	public class Option
	{
		#region 成员变量
		/// <summary>
		/// 选项值。
		/// </summary>
		private string optionValue;
		/// <summary>
		/// 选项显示文本。
		/// </summary>
		private string optionText;
		/// <summary>
		/// 是否选中。
		/// </summary>
		private bool selected;
		#endregion

		#region 构造函数
		/// <summary>
		/// 创建一个空选项。
		/// </summary>
		public Option()
		{
		}

		/// <summary>
		/// 使用选项值与显示文本创建选项。
		/// </summary>
		/// <param name="value">选项值。</param>
		/// <param name="text">选项显示文本。</param>
		public Option(string value, string text)
		{
			// Goes through the properties rather than the fields. Selected stays false.
			Value = value;
			Text = text;
		}
		#endregion

		#region 属性
		/// <summary>
		/// 选项值。
		/// </summary>
		public string Value
		{
			// With the empty constructor, Value and Text stay null until set.
			get
			{
				return optionValue;
			}
			set
			{
				optionValue = value;
			}
		}

		/// <summary>
		/// 选项显示文本。
		/// </summary>
		public string Text
		{
			get
			{
				return optionText;
			}
			set
			{
				optionText = value;
			}
		}

		/// <summary>
		/// 是否选中。
		/// </summary>
		public bool Selected
		{
			get
			{
				return selected;
			}
			set
			{
				selected = value;
			}
		}
		#endregion
	}
}
