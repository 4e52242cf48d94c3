/*
 * Holds an update's version details as four string properties and converts them to and from JSON
 * with Newtonsoft.Json. ToJSONString writes an instance out, and the static ParseJSON builds a new
 * instance from such text.
 */
using System;
using Newtonsoft.Json;

namespace Evmenia.DranoNo.DataProviders.Entities
{
    public class Version
    {
        private string _version_code;
        /// <summary>
        /// 内部版本号
        /// </summary>
        public string VersionCode
        {
            get { return _version_code; }
            set { _version_code = value; }
        }

        private string _version_name;
        /// <summary>
        /// 版本名称
        /// </summary>
        public string VersionName
        {
            get { return _version_name; }
            set { _version_name = value; }
        }

        private string _update_log;
        /// <summary>
        /// 更新说明
        /// </summary>
        public string UpdateLog
        {
            get { return _update_log; }
            set { _update_log = value; }
        }

        private string _download_url;
        /// <summary>
        /// 下载链接
        /// </summary>
        public string DownloadUrl
        {
            get { return _download_url; }
            set { _download_url = value; }
        }
        /// <summary>
        /// 将对象序列化成Json格式字符串
        /// </summary>
        /// <returns>Json格式字符串</returns>
        public string ToJSONString()
        {
            // Serializes the public properties, not the private fields, so with default settings
            // the JSON keys are the property names, such as VersionCode.
            return JsonConvert.SerializeObject(this);
        }
        /// <summary>
        /// 将Json格式字符串反序列化为版本信息
        /// </summary>
        /// <param name="json">Json格式字符串</param>
        /// <returns>版本信息</returns>
        public static Version ParseJSON(string json)
        {
            // The "as" cast yields null instead of throwing when the deserialized result is not a
            // Version, for example when the input is the JSON literal null.
            return JsonConvert.DeserializeObject(json, typeof(Version)) as Version;
        }
    }
}
