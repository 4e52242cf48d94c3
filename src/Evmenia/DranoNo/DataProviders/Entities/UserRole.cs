/*
 * Links a user to a role, with the party who granted it, the grant type and a validity window. It
 * carries data only and has no methods. Field initializers supply empty strings, AllowType.Usage,
 * a CreateDate taken at construction and an Expiration one hundred years after construction.
 */
using Newtonsoft.Json;using Evmenia.DranoNo.Components.Enumerations;using System.Collections.Generic;
using System;
namespace Evmenia.DranoNo.DataProviders.Entities
{
    #region 人员岗位 打包销毁管理
    public  class UserRole {
        private string recordId = string.Empty;
        public string RecordId
        {
            get { return recordId; }
            set { recordId = value; }
        }
        /// <summary>
        /// 用户表UserId
        /// </summary>
        private string userId = string.Empty; 
        public string UserId {
            get { return userId; }
            set { userId = value; }
        }
        /// <summary>
        /// 角色ID
        ///岗位编码为角色ID
        /// </summary>
        private string roleId = string.Empty;
        public string RoleId
        {
            get { return roleId; }
            set { roleId = value; }
        }
       /// <summary>
        /// 授权人
        /// </summary>
        private string authorizer = string.Empty; 
        public string Authorizer {
            get { return authorizer; }
            set { authorizer = value; }
        }
        /// <summary>
        /// 授权类型：10,同岗位1,Usage2,Group4,Users8,Roles默认1
        /// </summary>
        private AllowType allowType= AllowType.Usage; 
        /// <summary>
        /// Holds AllowType.Usage until it is set, including after JSON that omits it is
        /// deserialized.
        /// </summary>
        public AllowType AllowType{
            get { return allowType; }
            set { allowType = value; }
        }
        /// <summary>
        /// 授权时间
        /// </summary>
        [JsonConverter(typeof(CorrectiveJSDateTimeConverter))]
        public DateTime CreateDate
        {
            get { return createDate; }
            set { createDate = value; }
        }
        /// <summary>
        /// Field initializers run in textual order, so createDate reads DateTime.Now before
        /// expiration does. For an object built at time T, CreateDate is T and Expiration is about
        /// T plus 100 years, apart from the ticks between the two calls.
        /// </summary>
        private DateTime createDate= DateTime.Now;

        /// <summary>
        /// 过期时间
        /// </summary>
        private DateTime expiration= DateTime.Now.AddYears(100);
        /// <summary>
        /// Both dates use the same converter, so they are written to and read from JSON in the same
        /// form.
        /// </summary>
        [JsonConverter(typeof(CorrectiveJSDateTimeConverter))]
        public DateTime Expiration {
            get { return expiration; }
            set { expiration = value; }
        }
        
    }
    #endregion
}
