using System;
using Newtonsoft.Json;
using Evmenia.DranoNo.Components.Enumerations;

namespace Evmenia.DranoNo.DataProviders.Entities {
    /// <summary>
    /// 操作员的功能权限
    /// </summary>
    public class UserOperation {
        /// <summary>
        /// 记录ID
        /// </summary>
        public string RecordId {
            get { return recordId; }
            set { recordId = value; }
        }
        /// <summary>
        /// String fields start empty rather than null, so reads of an unset record return an empty
        /// string; a setter can still store null.
        /// </summary>
        private string recordId = String.Empty;
        /// <summary>
        /// 被赋予权限的操作员代码
        /// </summary>
        public string UserId {
            get { return userId; }
            set { userId = value; }
        }
        private string userId = String.Empty;
        /// <summary>
        /// 功能的参数代码
        /// </summary>
        public int OperationId {
            get { return operationId; }
            set { operationId = value; }
        }
        /// <summary>
        /// 功能模块的参数代码
        /// </summary>
        public int ModuleId {
            get { return moduleId; }
            set { moduleId = value; }
        }
        /// <summary>
        /// 授权人的唯一代码
        /// </summary>
        public string Authorizer {
            get { return authorizer; }
            set { authorizer = value; }
        }
        #region 权限的允许处理类型
        /// <summary>
        /// 权限的允许处理类型
        /// </summary>
        public AllowType AllowType {
            get { return allowType; }
            set { allowType = value; }
        }
        #endregion
        #region 权限创建日期
        /// <summary>
        /// 权限创建日期
        /// </summary>
        [JsonConverter(typeof(CorrectiveJSDateTimeConverter))]
        public DateTime CreateDate {
            get { return createDate; }
            set { createDate = value; }
        }
        #endregion
        #region 权限的有效期
        /// <summary>
        /// 权限的有效期
        /// </summary>
        [JsonConverter(typeof(CorrectiveJSDateTimeConverter))]
        public DateTime Expiration {
            get { return expiration; }
            set { expiration = value; }
        }
        #endregion

        /// <summary>
        /// Zero is the default for both codes, so a record whose OperationId or ModuleId was never
        /// assigned will still carry the value 0.
        /// </summary>
        private int operationId = 0;
        private int moduleId = 0;
        private string authorizer = String.Empty;
        /// <summary>
        /// New grants default to AllowType.Usage, so any other kind of access must be set
        /// deliberately.
        /// </summary>
        private AllowType allowType = AllowType.Usage;
        /// <summary>
        /// CreateDate defaults to the local clock at the moment the object is constructed, so a
        /// record built but saved later carries its construction time unless the caller sets it.
        /// </summary>
        private DateTime createDate = DateTime.Now;
        /// <summary>
        /// A new grant expires a hundred years after construction, which in practice means no
        /// expiry; set Expiration explicitly for a time-limited permission.
        /// </summary>
        private DateTime expiration = DateTime.Now.AddYears(100);
    }
}
