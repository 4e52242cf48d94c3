/***************************************************
 *     文 档 名：Dict.cs
 *     描    述：实体类Dict。
***************************************************/
using System;

namespace Evmenia.DranoNo.DataProviders.Entities
{
	/// <summary>
	/// 本类实现了Dict类，负责数据接收与存取。
	/// </summary>
	public class Dict
	{
		#region 成员变量
		/// <summary>
		/// 字典码。
		/// </summary>
		private string dictId = string.Empty;
		/// <summary>
		/// 字典名称。
		/// </summary>
		private string dictName = string.Empty;
		/// <summary>
		/// 字典属性（计算、自定义）。
		/// </summary>
		private Components.Enumerations.DictAttribute attribute = Components.Enumerations.DictAttribute.Custom;
		/// <summary>
		/// 父字典码。
		/// </summary>
        private string parentId = string.Empty;
        /// <summary>
        /// 是否停用（停用、启用）。
        /// </summary>
        private string isEnable = "0";
        /// <summary>
        /// 是否加锁（加锁、解锁）。
        /// </summary>
        private string isLock = "1";
		#endregion

		#region 属性
		/// <summary>
		/// 字典码。
		/// </summary>
		public string DictId
		{
			// Every field starts non-null: ids and names as empty strings, IsEnable as "0", IsLock
			// as "1" and Attribute as Custom.
			get
			{
				return dictId;
			}
			set
			{
				dictId = value;
			}
		}

		/// <summary>
		/// 字典名称。
		/// </summary>
		public string DictName
		{
			get
			{
				return dictName;
			}
			set
			{
				dictName = value;
			}
		}

		/// <summary>
		/// 字典属性（计算、自定义）。
		/// </summary>
		public Components.Enumerations.DictAttribute Attribute
		{
			get
			{
				return attribute;
			}
			set
			{
				attribute = value;
			}
		}

		/// <summary>
		/// 父字典码。
		/// </summary>
		public string ParentId
		{
			get
			{
				return parentId;
			}
			set
			{
				parentId = value;
			}
		}

        /// <summary>
        /// 是否停用（停用、启用）。
        /// </summary>
        public string IsEnable
        {
            get
            {
                return isEnable;
            }
            set
            {
                isEnable = value;
            }
        }

        /// <summary>
        /// 是否加锁（加锁、解锁）。
        /// </summary>
        public string IsLock
        {
            get
            {
                return isLock;
            }
            set
            {
                isLock = value;
            }
        }
		#endregion

		#region 方法
		/// <summary>
		/// 创建当前对象的浅表复制。 
		/// </summary>
		/// <returns>System.Object： 此实例的浅表复制。</returns>
		public Dict Clone()
		{
			// MemberwiseClone copies each field. Every field here is a string or an enum, so
			// changing a property on the copy leaves the original untouched.
			return (this.MemberwiseClone()) as Dict;
		}
		#endregion
    }
}
