/*
 * Holds one user setting as text: its key, display name, value, user and setting ids, plus the
 * time it was last updated, which is read from JSON through CorrectiveJSDateTimeConverter.
 */
using System;
using Newtonsoft.Json;

namespace Evmenia.DranoNo.DataProviders.Entities
{
    /// <summary>
    /// 用户设置集实体类
    /// </summary>
    public class UserSetting
    {
        /// <summary>
        /// String fields start as empty text, so an instance from the constructor has no null
        /// strings.
        /// </summary>
        private string settingKey = string.Empty;
        /// <summary>
        /// 用户设置名 
        /// </summary>
        public string SettingKey
        {
            get { return settingKey; }
            set { settingKey = value; }
        }

        private string userId = string.Empty;
        /// <summary>
        /// 用户编号
        /// </summary>
        public string UserId
        {
            get { return userId; }
            set { userId = value; }
        }

        private string settingName = string.Empty;
        /// <summary>
        /// 用户设置显示名
        /// </summary>
        public string SettingName
        {
            get { return settingName; }
            set { settingName = value; }
        }

        private string settingValue = string.Empty;
        /// <summary>
        /// 用户设置值
        /// </summary>
        public string SettingValue
        {
            get { return settingValue; }
            set { settingValue = value; }
        }

        /// <summary>
        /// Set to local time at construction; a deserialized setting whose JSON lacks UpdateDate
        /// keeps that time instead of a value from the data.
        /// </summary>
        private DateTime updateDate = DateTime.Now;
        /// <summary>
        /// 更新时间 
        /// </summary>
        [JsonConverter(typeof(CorrectiveJSDateTimeConverter))]
        public DateTime UpdateDate { get { return updateDate; } set { updateDate = value; } }

        private string settingId = string.Empty;
        /// <summary>
        /// 用户设置编号（$GUID）
        /// </summary>
        public string SettingId
        {
            get { return settingId; }
            set { settingId = value; }
        }


        /// <summary>
        /// Field initializers run before this empty body, so all defaults above are in place;
        /// Newtonsoft uses this constructor when it deserializes.
        /// </summary>
        public UserSetting()
        {
        }

    }
}
