/*
 * Holds one record with ids, organization, platform number, shop and branch names and codes, a
 * share id, creation date, two quantities, an address and a user name, all as auto-properties. The
 * name-keyed indexer reads and writes these properties. PopulateFromIDataReader uses the indexer's
 * setter to fill a new instance column by column from a data reader. The Json.NET helpers and
 * Clone work on the same property values.
 */
using System;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Evmenia.DranoNo.DataProviders.Entities
{
	/// <summary>
	/// 授权充值数据访问器《PublishBranchRecharge》
	/// </summary>
    public class PublishBranchRecharge
    {
        /// <summary>
        /// These auto-properties take language defaults rather than field initializers: strings
        /// start as null, numbers as 0 and CreateDate as DateTime.MinValue. Any column skipped
        /// while populating keeps these values.
        /// </summary>
        public long RecordId { get; set; }

        public long ApplyId { get; set; }

        public string OrganId { get; set; }

        public int Platform { get; set; }

        public string ShopName { get; set; }

        public string CpCode { get; set; }

        public string BranchCode { get; set; }

        public string BranchName { get; set; }

        /// <summary>
        /// ParentId is text here, so the indexer setter stores it with Convert.ToString; a numeric
        /// column value 12 becomes "12".
        /// </summary>
        public string ParentId { get; set; }

        public long ShareId { get; set; }

        public DateTime CreateDate { get; set; }

        public int Quantity { get; set; }

        public int LastQuantity { get; set; }

        public string IP { get; set; }

        public string UserName { get; set; }

        /// <summary>
        /// 获取或设置对象的某个值
        /// </summary>
        public object this[string propertyName]
        {
            get
            {
                // The name is lowercased before matching, so a column named "ShopName" or
                // "SHOPNAME" reaches ShopName; names with no case return null.
                switch (propertyName.ToLower())
                {
                    case "recordid":
                        return RecordId;
                    case "applyid":
                        return ApplyId;
                    case "organid":
                        return OrganId;
                    case "platform":
                        return Platform;
                    case "shopname":
                        return ShopName;
                    case "cpcode":
                        return CpCode;
                    case "branchcode":
                        return BranchCode;
                    case "branchname":
                        return BranchName;
                    case "parentid":
                        return ParentId;
                    case "shareid":
                        return ShareId;
                    case "createdate":
                        return CreateDate;
                    case "quantity":
                        return Quantity;
                    case "lastquantity":
                        return LastQuantity;
                    case "ip":
                        return IP;
                    case "username":
                        return UserName;
                    default:
                        return null;
                }
            }
            set
            {
                // Unknown names are ignored, so a reader with extra columns still populates the
                // object without error. A value that Convert cannot turn into the target type
                // throws instead.
                switch (propertyName.ToLower())
                {
                    case "recordid":
                        RecordId = Convert.ToInt64(value);
                        break;
                    case "applyid":
                        ApplyId = Convert.ToInt64(value);
                        break;
                    case "organid":
                        OrganId = Convert.ToString(value);
                        break;
                    case "platform":
                        Platform = Convert.ToInt32(value);
                        break;
                    case "shopname":
                        ShopName = Convert.ToString(value);
                        break;
                    case "cpcode":
                        CpCode = Convert.ToString(value);
                        break;
                    case "branchcode":
                        BranchCode = Convert.ToString(value);
                        break;
                    case "branchname":
                        BranchName = Convert.ToString(value);
                        break;
                    case "parentid":
                        ParentId = Convert.ToString(value);
                        break;
                    case "shareid":
                        ShareId = Convert.ToInt64(value);
                        break;
                    case "createdate":
                        CreateDate = Convert.ToDateTime(value);
                        break;
                    case "quantity":
                        Quantity = Convert.ToInt32(value);
                        break;
                    case "lastquantity":
                        LastQuantity = Convert.ToInt32(value);
                        break;
                    case "ip":
                        IP = Convert.ToString(value);
                        break;
                    case "username":
                        UserName = Convert.ToString(value);
                        break;
                }
            }
        }

        #region  深复制
        public PublishBranchRecharge Clone()
        {
            // Every property is a value type or a string, so the field-by-field copy is
            // independent.
            return (this.MemberwiseClone() as PublishBranchRecharge);
        }
        #endregion

        #region  JSON方法
        public string ToJSONString()
        {
            return JsonConvert.SerializeObject(this);
        }

        public static PublishBranchRecharge ParseJSON(string json)
        {
            return JsonConvert.DeserializeObject(json, typeof(PublishBranchRecharge)) as PublishBranchRecharge;
        }

        public static List<PublishBranchRecharge> ParseJSONArray(string json)
        {
            return JsonConvert.DeserializeObject(json, typeof(List<PublishBranchRecharge>)) as List<PublishBranchRecharge>;
        }
        #endregion

        #region 辅助方法
        public static PublishBranchRecharge PopulateFromIDataReader(System.Data.IDataReader dr)
        {
            // Starts from a fresh instance, so any column that is missing or null leaves its
            // property at the default.
            PublishBranchRecharge x = new PublishBranchRecharge();
            for (int i = 0; i < dr.FieldCount; i++)
            {
                // DBNull columns are skipped because calls such as Convert.ToInt64 throw on
                // DBNull. A null ShareId column therefore leaves ShareId at 0 instead of failing.
                if (dr[i] != System.DBNull.Value)
                {
                    // The column name is the key: a column "Quantity" with value 5 sets Quantity =
                    // 5 through Convert.ToInt32. When two columns share a name, the later one
                    // wins.
                    x[dr.GetName(i)] = dr[i];
                }
            }
            // Only the reader's current row is read; advancing and disposing the reader stay with
            // the caller.
            return x;
        }
        #endregion
    }
}
