using Evmenia.DranoNo.Components.Enumerations;
using System;
using Newtonsoft.Json;

namespace Evmenia.DranoNo.DataProviders.Entities
{
    /// <summary>
    /// Links a user to a role; every string field starts as empty rather than null, so a freshly
    /// built record never yields null ids.
    /// </summary>
    public class UserRole
    {
        /// <summary>
        /// Empty by default; nothing here assigns an id, so callers must set it before the record
        /// is stored or compared.
        /// </summary>
        private string recordId = string.Empty;
        public string RecordId
        {
            get { return recordId; }
            set { recordId = value; }
        }
        /// <summary>
        /// 用户ID
        /// </summary>
        private string userId = string.Empty;
        /// <summary>
        /// 角色ID
        /// </summary>
        private string roleId = string.Empty;
        /// <summary>
        /// 授权者
        /// </summary>
        private string authorizer = string.Empty;
        /// <summary>
        /// 授权类型
        /// </summary>
        private AllowType allowType = AllowType.Usage;
        /// <summary>
        /// 创建日期
        /// </summary>
        private DateTime createDate = DateTime.Now;
        /// <summary>
        /// 失效日期
        /// </summary>
        private DateTime expiration = DateTime.Now.AddYears(100);

        /// <summary>
        /// 用户ID
        /// </summary>
        public string UserId
        {
            get { return userId; }
            set { userId = value; }
        }
        /// <summary>
        /// 授权者
        /// </summary>
        public string Authorizer
        {
            get
            {
                return authorizer;
            }
            set
            {
                authorizer = value;
            }
        }

        /// <summary>
        /// 授权类型
        /// </summary>
        public AllowType AllowType
        {
            get
            {
                return allowType;
            }
            set
            {
                allowType = value;
            }
        }
        /// <summary>
        /// 创建日期
        /// </summary>
        [JsonConverter(typeof(CorrectiveJSDateTimeConverter))]
        public DateTime CreateDate
        {
            // Defaults are taken from the local clock when the object is constructed, so a record
            // read back through the converter replaces them with the serialized values.
            get
            {
                return createDate;
            }
            set
            {
                createDate = value;
            }
        }
        /// <summary>
        /// 失效日期
        /// </summary>
        [JsonConverter(typeof(CorrectiveJSDateTimeConverter))]
        public DateTime Expiration
        {
            // Defaults to one hundred years after construction, so a grant made without an
            // explicit expiry never lapses in practice; setting an earlier date is the only way to
            // end it.
            get
            {
                return expiration;
            }
            set
            {
                expiration = value;
            }
        }
        /// <summary>
        /// 角色ID
        /// </summary>
        public string RoleId
        {
            get
            {
                return roleId;
            }
            set
            {
                roleId = value;
            }
        }
    }
}
