/*
 * Holds one shared branch-store record and moves it between three forms: a database row read
 * through PopulateFromIDataReader, a JSON string through ToJSONString, ParseJSON and
 * ParseJSONArray, and a name-keyed indexer. The row reader uses that indexer to set each property
 * by column name. The indexer is the only place here that maps lower-cased names to properties and
 * converts loosely typed values. A new property must therefore be added to both its getter and
 * setter switches before it can be reached by name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Newtonsoft.Json;


namespace Evmenia.DranoNo.DataProviders.Entities
{
    /// <summary>
    /// PublishBranch 的摘要说明
    /// </summary>
    public class PublishBranch
    {
        /// <summary>
        /// 分享ID
        /// </summary>
        public long ShareId { get; set; }

        /// <summary>
        /// 渠道商的帐套ID
        /// </summary>
        public string OrganId { get; set; }

        /// <summary>
        /// 平台shopcode  1.淘宝,2.阿里巴巴国际站,3.拍拍网,4.1688分销
        /// </summary>
        public int Platform { get; set; }

        /// <summary>
        /// 渠道店铺签名
        /// </summary>
        public string ShopName { get; set; }

        /// <summary>
        /// 渠道商的网络店铺缴费账号
        /// </summary>
        public string CpCode { get; set; }

        /// <summary>
        /// 分店代号
        /// </summary>
        public string BranchCode { get; set; }

        /// <summary>
        /// 分店名称
        /// </summary>
        public string BranchName { get; set; }

        /// <summary>
        ///分店联系人
        /// </summary>
        public string Contact { get; set; }

        /// <summary>
        ///分店所在省份
        /// </summary>
        public string Province { get; set; }

        /// <summary>
        /// 分店所在市
        /// </summary>
        public string City { get; set; }

        /// <summary>
        ///分店所在区
        /// </summary>
        public string Town { get; set; }

        /// <summary>
        /// 分店门店地址
        /// </summary>
        public string Address { get; set; }

        /// <summary>
        /// 分店电话
        /// </summary>
        public string Phone { get; set; }

        /// <summary>
        /// 分享说明
        /// </summary>
        public string Note { get; set; }

        /// <summary>
        /// 分享状态,1:正常，2:失效
        /// </summary>
        public int Status { get; set; }

        /// <summary>
        ///申请铺货商家数
        /// </summary>
        public int ApplyCount { get; set; }

        /// <summary>
        /// Names are matched without regard to case because they are lower-cased first, so
        /// "ShopName", "SHOPNAME" and "shopname" all reach the same property; a null name throws
        /// from ToLower.
        /// </summary>
        public object this[string propertyName]
        {
            get
            {
                // Unknown names fall through to default and yield null rather than throwing, so a
                // caller cannot tell an unknown name from a string property that holds null.
                switch (propertyName.ToLower())
                {
                    case "shareid": return this.ShareId;
                    case "organid": return this.OrganId;
                    case "platform": return this.Platform;
                    case "shopname": return this.ShopName;
                    case "branchcode": return this.BranchCode;
                    case "cpcode": return this.CpCode;
                    case "branchname": return this.BranchName;
                    case "contact": return this.Contact;
                    case "province": return this.Province;
                    case "city": return this.City;
                    case "town": return this.Town;
                    case "address": return this.Address;
                    case "phone": return this.Phone;
                    case "note": return this.Note;
                    case "status": return this.Status;
                    case "applycount": return this.ApplyCount;
                    default: return null;
                }
            }
            set
            {
                // Values pass through Convert, so a decimal column value or the string "3" still
                // lands in an int property, while a value that cannot be converted throws; unknown
                // names are ignored because there is no default branch.
                switch (propertyName.ToLower())
                {
                    case "shareid": this.ShareId = Convert.ToInt64(value); break;
                    case "organid": this.OrganId = Convert.ToString(value); break;
                    case "platform": this.Platform = Convert.ToInt32(value); break;
                    case "shopname": this.ShopName = Convert.ToString(value); break;
                    case "cpcode": this.CpCode = Convert.ToString(value); break;
                    case "branchcode": this.BranchCode = Convert.ToString(value); break;
                    case "branchname": this.BranchName = Convert.ToString(value); break;
                    case "contact": this.Contact = Convert.ToString(value); break;
                    case "province": this.Province = Convert.ToString(value); break;
                    case "city": this.City = Convert.ToString(value); break;
                    case "town": this.Town = Convert.ToString(value); break;
                    case "address": this.Address = Convert.ToString(value); break;
                    case "phone": this.Phone = Convert.ToString(value); break;
                    case "note": this.Note = Convert.ToString(value); break;
                    case "status": this.Status = Convert.ToInt32(value); break;
                    case "applycount": this.ApplyCount = Convert.ToInt32(value); break;
                }
            }
        }

        /// <summary>
  	    /// 克隆本对象
  	    /// </summary>
  	    /// <returns>克隆后的对象</returns>
        public PublishBranch Clone()
        {
            // MemberwiseClone makes a shallow copy, and every field here is a value type or an
            // immutable string, so reassigning the clone's properties leaves the original
            // unchanged.
            return this.MemberwiseClone() as PublishBranch;
        }


        /// <summary>
        /// 将当前实体对象序列化成JSON字符串
        /// </summary>
        /// <returns>JSON</returns>
        public string ToJSONString()
        {
            // Uses Json.NET's default settings, so property names are written as declared, for
            // example "ShareId".
            return JsonConvert.SerializeObject(this);
        }
        
        /// <summary>
        /// 解析json字符串以创建 實體 对象
        /// </summary>
        /// <param name="json"></param>
        /// <returns>實體 对象</returns>
        public static PublishBranch ParseJSON(string json)
        {
            // The as cast yields null when the JSON text is the literal null; malformed JSON
            // throws from Json.NET.
            return JsonConvert.DeserializeObject(json, typeof(PublishBranch)) as PublishBranch;
        }

        /// <summary>
        /// 解析json字符串以创建 實體 对象
        /// </summary>
        /// <param name="json"></param>
        /// <returns>實體 对象</returns>
        public static List<PublishBranch> ParseJSONArray(string json)
        {
            // An empty JSON array gives an empty list, and the literal null gives null.
            return JsonConvert.DeserializeObject(json, typeof(List<PublishBranch>)) as List<PublishBranch>;
        }

        /// <summary>
        /// 从一个 数据流IDataReader 中创建一个 PublishBranch 对象
        /// </summary>
        /// <param name="dr"></param>
        /// <returns> PublishBranch </returns>
        public static PublishBranch PopulateFromIDataReader(IDataReader dr)
        {
            // Starts from a fresh object, so any column skipped below leaves its property at the
            // default: null for strings, 0 for numbers.
            PublishBranch o = new PublishBranch();
            // Every column is offered to the indexer by its name; a column with no matching
            // property is dropped silently by the setter.
            for (int i = 0; i < dr.FieldCount; i++)
            {
                // DBNull is skipped because Convert's numeric conversions throw on it; a NULL
                // Status column, for instance, simply leaves Status at 0.
                if (dr[i] != DBNull.Value)
                    o[dr.GetName(i)] = dr[i];
            }
            return o;
        }

    }
}
