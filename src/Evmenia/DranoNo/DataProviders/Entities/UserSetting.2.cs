using System;
using Newtonsoft.Json;

namespace Evmenia.DranoNo.DataProviders.Entities {
    /// <summary>
    /// 操作员试图在用户界面保留的、与其他用户的设置无关的信息
    /// </summary>
    public class UserSetting {
        /// <summary>
        /// 参数记录的唯一标识
        /// </summary>
        public string SettingId {
            get { return settingId; }
            set { settingId = value; }
        }
        /// <summary>
        /// Every string starts empty rather than null, though the setters accept null.
        /// </summary>
        private string settingId = String.Empty;
        /// <summary>
        /// 参数的关键字
        /// </summary>
        public string SettingKey {
            get { return settingKey; }
            set { settingKey = value; }
        }
        private string settingKey = String.Empty;
        /// <summary>
        /// 记录这个参数的操作员代码
        /// </summary>
        public string UserId {
            get { return userId; }
            set { userId = value; }
        }
        private string userId = String.Empty;
        /// <summary>
        /// 参数的用户中文名称
        /// </summary>
        public string SettingName {
            get { return settingName; }
            set { settingName = value; }
        }
        private string settingName = String.Empty;
        /// <summary>
        /// 参数的具体设置内容
        /// </summary>
        public string SettingValue {
            get { return settingValue; }
            set { settingValue = value; }
        }
        /// <summary>
        /// The value is held as a plain string, so any structured setting must be encoded and
        /// decoded by the caller.
        /// </summary>
        private string settingValue = String.Empty;
        #region 操作员修改这个参数的时间
        /// <summary>
        /// 操作员修改这个参数的时间
        /// </summary>
        [JsonConverter(typeof(CorrectiveJSDateTimeConverter))]
        public DateTime UpdateDate {
            get { return updateDate; }
            set { updateDate = value; }
        }
        /// <summary>
        /// Defaults to the local time at construction; callers saving an edited setting should
        /// refresh it, since nothing here updates it when SettingValue changes.
        /// </summary>
        private DateTime updateDate = DateTime.Now;
        #endregion
    }
}
