/*
 * Records one permission grant: a user, an operation within a module, the authorizing user, an
 * allow type, a creation date and an expiry. It has only plain properties; the date converters
 * take effect whenever Json.NET serializes or deserializes this type.
 */
using System;
using Newtonsoft.Json;
using Evmenia.DranoNo.Components.Enumerations;

namespace Evmenia.DranoNo.DataProviders.Entities
{
    /// <summary>
    /// 用户权限实体
    /// </summary>
    public class UserOperation
    {
        /// <summary>
        /// The record id is a string that defaults to empty, unlike the int keys used by the other
        /// entities here.
        /// </summary>
        private string recordId = string.Empty;
        private string userId = string.Empty;
        private int operationId = 0;
        private int moduleId = 0;
        private string authorizer = string.Empty;
        /// <summary>
        /// A new grant starts as AllowType.Usage unless a value is assigned.
        /// </summary>
        private AllowType allowType = AllowType.Usage; // 1：可查看/2：可编辑
        private DateTime createDate = DateTime.Now;
        /// <summary>
        /// Set relative to construction time. A grant built or deserialized without an Expiration
        /// lasts one hundred years from the moment the object was created.
        /// </summary>
        private DateTime expiration = DateTime.Now.AddYears(100);

        /// <summary>
        /// 主键
        /// </summary>
        public string UserId
        {
            get { return userId; }
            set { userId = value; }
        }

        /// <summary>
        /// 操作主键
        /// </summary>
        public int OperationId
        {
            get { return operationId; }
            set { operationId = value; }
        }

        /// <summary>
        /// 模块主键
        /// </summary>
        public int ModuleId
        {
            get { return moduleId; }
            set { moduleId = value; }
        }

        /// <summary>
        /// 经销商操作授权时由直接操作权限用户赋值,运营方后台权限分配时分工种赋值继续说明：
        /// 授权时带的操作权限用户主键:如果是终端用户分配权限则为终端用户主键
        /// 如果是经销商用户分配权限则为经销商用户主键
        /// </summary>
        public string Authorizer
        {
            get { return authorizer; }
            set { authorizer = value; }
        }

        /// <summary>
        /// 允许操作类型(1,就读/2,编辑)
        /// </summary>
        public AllowType AllowType
        {
            get { return allowType; }
            set { allowType = value; }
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
        /// 失效时间
        /// </summary>
        [JsonConverter(typeof(CorrectiveJSDateTimeConverter))]
        public DateTime Expiration
        {
            get { return expiration; }
            set { expiration = value; }
        }

        /// <summary>
        /// 权限编号
        /// </summary>
        public string RecordId
        {
            get { return recordId; }
            set { recordId = value; }
        }
    }
}
