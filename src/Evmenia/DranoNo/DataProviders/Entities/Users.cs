/***************************************************
 *     文 档 名：Users.cs
 *     描    述：实体类Users。
***************************************************/
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Evmenia.DranoNo.DataProviders.Entities
{
	/// <summary>
	/// 本类实现了Users类，负责数据接收与存取。
	/// </summary>
    public class Users
	{
		#region 成员变量
		/// <summary>
		/// 操作员编号。
		/// </summary>
		private string userId = string.Empty;
		/// <summary>
		/// 帐号属于组织ID（个人版与放弃代码实现方式相同）。
		/// </summary>
		private string organId = string.Empty;
        /// <summary>
        /// 登录账号（对于个人用户取值注册邮箱）。
        /// </summary>
        private string userName = string.Empty;
		/// <summary>
		/// 登录密码（md5加密）。
		/// </summary>
		private string password = string.Empty;
        /// <summary>
        /// 用户昵称（组织版才有效）。
        /// </summary>
        private string nickName = string.Empty;
		/// <summary>
		/// 注册邮箱（个人版为主键）。
		/// </summary>
        private string regEmail = string.Empty;
        /// <summary>
        /// 手机号码。
        /// </summary>
        private string mobile = null;
        /// <summary>
        /// 注册日期。
        /// </summary>
        private DateTime regDate = DateTime.Now;
        /// <summary>
        /// 用户类型（0：本地注册 1：电邮服务验证 2：QQ服务验证 3：微信服务验证）。
        /// </summary>
        private Components.Enumerations.UserType userType = Components.Enumerations.UserType.Local;
        /// <summary>
        /// 帐号状态（0：正常，1：注销）。（个人版暂时一直正常）
        /// </summary>
        private Components.Enumerations.UserStatus status = Components.Enumerations.UserStatus.Available;
        /// <summary>
        /// 是否失效（0：未失效，1：已失效）。（功能暂时关闭）
        /// </summary>
        private string isDelete = "0";
        /// <summary>
        /// 个人帐号备注。
        /// </summary>
        private string note = string.Empty;
        /// <summary>
        /// 操作节点Id数组。
        /// </summary>
		private List<int> operationIds;
		#endregion

		#region 属性
		/// <summary>
		/// 操作员编号。
		/// </summary>
		public string UserId
		{
			get
			{
				return userId;
			}
			set
			{
				userId = value;
			}
		}

		/// <summary>
		/// 帐号属于组织ID（个人版与放弃代码实现方式相同）。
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
        /// 登录账号（对于个人用户取值注册邮箱）。
        /// </summary>
        public string UserName
        {
            get
            {
                return userName;
            }
            set
            {
                userName = value;
            }
        }

		/// <summary>
		/// 登录密码（md5加密）。
		/// </summary>
		public string Password
		{
			get
			{
				return password;
			}
			set
			{
				password = value;
			}
		}

        /// <summary>
        /// 用户昵称（组织版才有效）。
        /// </summary>
        public string NickName
        {
            get
            {
                return nickName;
            }
            set
            {
                nickName = value;
            }
        }

		/// <summary>
		/// 注册邮箱（个人版为主键）。
		/// </summary>
		public string RegEmail
		{
			get
			{
				return regEmail;
			}
			set
			{
				regEmail = value;
			}
		}

        /// <summary>
        /// 手机号码。
        /// </summary>
        public string Mobile
        {
            get
            {
                // Mobile alone starts as null; the other strings start empty.
                // ToJSONStringForOldVersion removes the member in both the null and the set case.
                return mobile;
            }
            set
            {
                mobile = value;
            }
        }

		/// <summary>
		/// 注册日期。
		/// </summary>
        [JsonConverter(typeof(CorrectiveJSDateTimeConverter))]
		public DateTime RegDate
		{
			get
			{
				// Defaults to DateTime.Now at construction. That value survives deserialization
				// when the JSON has no RegDate.
				return regDate;
			}
			set
			{
				regDate = value;
			}
		}

        /// <summary>
        /// 用户类型（0：本地注册 1：电邮服务验证 2：QQ服务验证 3：微信服务验证）。
        /// </summary>
        public Components.Enumerations.UserType UserType
        {
            get
            {
                return userType;
            }
            set
            {
                userType = value;
            }
        }

        /// <summary>
        /// 帐号状态（0：正常，1：注销）。（个人版暂时一直正常）
        /// </summary>
        public Components.Enumerations.UserStatus Status
        {
            get
            {
                return status;
            }
            set
            {
                status = value;
            }
        }

        /// <summary>
        /// 是否失效（0：未失效，1：已失效）。（功能暂时关闭）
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

        /// <summary>
        /// 个人帐号备注。
        /// </summary>
        public string Note
        {
            get
            {
                return note;
            }
            set
            {
                note = value;
            }
        }
        /// <summary>
        /// 操作节点Id数组。
        /// </summary>
        public List<int> OperationIds
        {
            get
            {
                // Starts as null, not as an empty list.
                return operationIds;
            }
            set
            {
                operationIds = value;
            }
        }
		#endregion

        #region 成员方法

        /// <summary>
        /// 创建当前对象的浅表复制。 
        /// </summary>
        /// <returns>System.Object： 此实例的浅表复制。</returns>
        public Users Clone()
        {
            // Shallow copy: OperationIds is the same list in the copy and the original, so an id
            // added through one shows in both.
            return (this.MemberwiseClone()) as Users;
        }
        /// <summary>
		/// 将实体类转换为JSON字符串（老版与新版兼容）。
		/// </summary>
		/// <returns>实体类的JSON字符串</returns>
        public string ToJSONStringForOldVersion()
        {
            // Serialize first, then cut the Mobile member out of the text, so old clients never
            // see the key at all.
            string result = JsonConvert.SerializeObject(this);

            // 兼容IOS非空即真的判断
            if (Mobile == null)
            {
                // Relies on Mobile being written after another member, which gives the leading
                // comma. The whole key goes, not just its value: ,"Mobile":null is removed.
                return result.Replace(",\"Mobile\":null", string.Empty);
            }
            else
            {
                // The search text is Mobile escaped as the serializer writes it.
                return result.Replace(",\"Mobile\":" + JsonConvert.ToString(Mobile), string.Empty);
            }
        }
        /// <summary>
        /// 将实体类转换为JSON字符串。
        /// </summary>
        /// <returns>实体类的JSON字符串</returns>
        public string ToJSONString()
        {
            // Unlike ToJSONStringForOldVersion, this keeps the Mobile member, null or not.
            return JsonConvert.SerializeObject(this);
        }

        /// <summary>
        /// 将符合实体类的JSON字符串转换为实体类。
        /// </summary>
        /// <returns>实体类实例</returns>
        public static Users ParseJSON(string json)
        {
            // Members missing from the JSON keep their field defaults. The text "null" yields
            // null.
            return JsonConvert.DeserializeObject(json, typeof(Users)) as Users;
        }

        /// <summary>
        /// 将json数据解析为实体列表。
        /// </summary>
        /// <param name="json">待解析的json字符串。</param>
        /// <returns>实体列表</returns>
        public static List<Users> ParseJSONArray(string json)
        {
            // A JSON "null" gives a null list rather than an empty one.
            return JsonConvert.DeserializeObject(json, typeof(List<Users>)) as List<Users>;
        }
        #endregion
    }
}
