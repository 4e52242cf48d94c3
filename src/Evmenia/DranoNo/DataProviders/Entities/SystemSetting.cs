/*
 * Holds one named setting value for an organization. Field initializers set the defaults, so a new
 * instance is already visible ("1"), unlocked ("0"), holds empty strings and is stamped with its
 * construction time. Clone and the JSON helpers move the whole object, and UpdateDate alone goes
 * through CorrectiveJSDateTimeConverter when it is read or written as JSON.
 */
using System;using System.Collections.Generic;using System.Text;using Newtonsoft.Json;namespace Evmenia.DranoNo.DataProviders.Entities
{
    #region 系统设置
    public class SystemSetting {
        private string settingId = string.Empty;
        public string SettingId{
            get{ return settingId; }
            set{ settingId = value; }
        }
       private string settingKey = string.Empty;
        public string SettingKey {
            get { return settingKey; }
            set { settingKey = value; }
        }
        /// <summary>
        /// 组织编码
        /// </summary>
        private string organId = string.Empty;
        public string OrganId {
            get { return organId; }
            set { organId = value; }
        }
         /// <summary>
        /// 参数名
        /// </summary>
        private string settingName = string.Empty;
    public string SettingName{
            get{ return settingName; }
            set{ settingName= value; }
        }
        /// <summary>
        /// 参数值
        /// </summary>
        private string settingValue = string.Empty;
        public string SettingValue {
            get { return settingValue; }
            set { settingValue = value; }
        }
        /// <summary>
        /// 是否可视
        /// </summary>
        private string visible = "1";
        /// <summary>
        /// Kept as a string flag rather than a bool. Nothing here limits it to "0" or "1".
        /// </summary>
        public string Visible {
            get { return visible; }
            set { visible = value; }
        }

        /// <summary>
        /// 是否管理员设置
        /// 管理员设置值组织机构同行人员都相同，
        /// 普通用户设置只有自己使用
        /// </summary>
        private string isLock = "0";
        /// <summary>
        /// Also a string flag, "0" by default, with no check on the values it may hold.
        /// </summary>
        public string IsLock
        {
            get { return isLock; }
            set { isLock = value; }
        }
        /// <summary>
        /// 更改日期
        /// </summary>
        private DateTime updateDate = DateTime.Now;
        /// <summary>
        /// The field starts at DateTime.Now when the object is built. JSON without this property
        /// therefore leaves the time of parsing, not an empty date.
        /// </summary>
        [JsonConverter(typeof(CorrectiveJSDateTimeConverter))]
        public DateTime UpdateDate {
            get { return updateDate; }
            set { updateDate = value; }
        }
        
        /// <summary>
        /// 复制实体
        /// </summary>
        /// <returns>returns</returns>
        public SystemSetting Clone() {
            // A shallow copy is enough here: all fields are immutable strings or a DateTime value,
            // so the copy and the original do not share mutable state.
            return this.MemberwiseClone() as SystemSetting;
        }
        /// <summary>
        /// JSON字符串
        /// </summary>
        /// <returns></returns>
        public string ToJSONString()
        {

            return JsonConvert.SerializeObject(this);
        }
        /// <summary>
        /// 通过JSON序列化实体对象
        /// </summary>
        /// <param name="json">字符集</param>
        /// <returns>实体对象</returns>
        public static SystemSetting ParseJSON(string json)
        {
            // Newtonsoft builds the object with the parameterless constructor, so the field
            // initializers run first and act as defaults for any property the JSON leaves out.
            return JsonConvert.DeserializeObject(json,typeof(SystemSetting)) as SystemSetting;
        }
        /// <summary>
        /// 从JSON对象数组填充对象
        /// </summary>
        /// <param name="json">字符串</param>
        /// <returns>System.Collections.Generic.List`1[Evmenia.DranoNo.DataProviders.Entities.SystemSetting]</returns>
        public static List<SystemSetting> ParseJSONArray(string json)
        {
            // An object rather than an array at the JSON root throws instead of returning a
            // one-item list.
            return JsonConvert.DeserializeObject(json,typeof(List<SystemSetting>)) as List<SystemSetting>;
        }
    }
    #endregion
}
