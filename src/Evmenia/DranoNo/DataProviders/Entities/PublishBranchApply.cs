/*
 * Holds one branch-allocation application row: shop, carrier and branch codes, contact address,
 * quantities and monthly counters. It moves that row between a data reader, a name-keyed indexer
 * and JSON. PopulateFromIDataReader walks each column of the current reader row and passes the
 * column's name and value to the indexer setter. The setter lower-cases the name and converts the
 * value to the property's type. The getter side of the same indexer reads a property by name.
 * Clone and the JSON methods work on the public properties. No member checks values, so any input
 * that converts is accepted.
 */
using System;using System.Collections.Generic;using System.Linq;using System.Text;using System.Xml;using System.Data;using Newtonsoft.Json;namespace Evmenia.DranoNo.DataProviders.Entities
{
    /// <summary>
    /// Has no constructor and no field initializers, so a new instance holds null strings, zero
    /// numbers and DateTime.MinValue dates until something sets them.
    /// </summary>
    public class PublishBranchApply   {
        #region 字段列表
        
        #region applyId        /// <summary>
        /// 申请索引号
        /// </summary>
        private long applyId; 
        /// <summary>
        /// The indexer fills this from an "applyid" column through Convert.ToInt64. A decimal
        /// column is rounded half to even, so 12.5 becomes 12 and 13.5 becomes 14.
        /// </summary>
        public long ApplyId
        {
            get { return applyId; }
            set { applyId = value; }
        }
        #endregion

        #region organId        /// <summary>
        /// 组织机构
        /// </summary>
        private string organId; 
        public string OrganId
        {
            get { return organId; }
            set { organId = value; }
        }
        #endregion

        #region platform        /// <summary>
        /// 平台
        /// </summary>
        private int platform; 
        /// <summary>
        /// Kept as a raw int with no range check. When it is filled through the indexer,
        /// Convert.ToInt32 throws OverflowException for a value such as the long 3000000000.
        /// </summary>
        public int Platform
        {
            get { return platform; }
            set { platform = value; }
        }
        #endregion

        #region shopName        /// <summary>
        /// 店铺昵称
        /// </summary>
        private string shopName; 
        public string ShopName
        {
            get { return shopName; }
            set { shopName = value; }
        }
        #endregion

        #region cpCode        /// <summary>
        /// 物流服务商代码
        /// </summary>
        private string cpCode; 
        public string CpCode
        {
            get { return cpCode; }
            set { cpCode = value; }
        }
        #endregion 
        #region branchCode        /// <summary>
        /// 物流网点代码
        /// </summary>
        private string branchCode; 
        public string BranchCode
        {
            get { return branchCode; }
            set { branchCode = value; }
        }
        #endregion

        #region branchName        /// <summary>
        /// 网点名称
        /// </summary>
        private string branchName; 
        public string BranchName
        {
            get { return branchName; }
            set { branchName = value; }
        }
        #endregion

        #region parentId        /// <summary>
        /// 网点上级代码
        /// </summary>
        private string parentId; 
        public string ParentId
        {
            get { return parentId; }
            set { parentId = value; }
        }
        #endregion

        #region shareId        /// <summary>
        /// 网点分配流水号   PublishBranchApply
        /// </summary>
        private long shareId; 
        /// <summary>
        /// Filled from a "shareid" column as a long, so a database bigint fits without overflow.
        /// </summary>
        public long ShareId
        {
            get { return shareId; }
            set { shareId = value; }
        }
        #endregion

        #region contact        /// <summary>
        /// 联系人
        /// </summary>
        private string contact; 
        public string Contact
        {
            get { return contact; }
            set { contact = value; }
        }
        #endregion

        #region province        /// <summary>
        /// 收货省
        /// </summary>
        private string province; 
        public string Province
        {
            get { return province; }
            set { province = value; }
        }
        #endregion

        #region city        /// <summary>
        /// 收货市
        /// </summary>
        private string city; 
        public string City
        {
            get { return city; }
            set { city = value; }
        }
        #endregion

        #region town        /// <summary>
        /// 收货区
        /// </summary>
        private string town; 
        public string Town
        {
            get { return town; }
            set { town = value; }
        }
        #endregion

        #region address        /// <summary>
        /// 地址
        /// </summary>
        private string address; 
        public string Address
        {
            get { return address; }
            set { address = value; }
        }
        #endregion

        #region phone        /// <summary>
        /// 电话
        /// </summary>
        private string phone; 
        public string Phone
        {
            get { return phone; }
            set { phone = value; }
        }
        #endregion

        #region note        /// <summary>
        /// 备注
        /// </summary>
        private string note; 
        public string Note
        {
            get { return note; }
            set { note = value; }
        }
        #endregion

        #region status        /// <summary>
        /// 状态
        /// </summary>
        private int status; 
        /// <summary>
        /// A plain int with no mapping to named states here, so any number read from the database
        /// is stored as it is.
        /// </summary>
        public int Status
        {
            get { return status; }
            set { status = value; }
        }
        #endregion

        #region createDate        /// <summary>
        /// 申请日期
        /// </summary>
        private DateTime createDate; 
        /// <summary>
        /// Stays DateTime.MinValue when the reader column is NULL, because PopulateFromIDataReader
        /// skips DBNull values instead of assigning them.
        /// </summary>
        public DateTime CreateDate
        {
            get { return createDate; }
            set { createDate = value; }
        }
        #endregion

        #region quantity        /// <summary>
        /// 申请数量
        /// </summary>
        private int quantity; 
        /// <summary>
        /// Filled through Convert.ToInt32, so a decimal column value of 2.5 is stored as 2 (half to
        /// even).
        /// </summary>
        public int Quantity
        {
            get { return quantity; }
            set { quantity = value; }
        }
        #endregion

        #region minCode  批次序号
          private long version;       
         
       
        /// <summary>
        /// The indexer reaches this only by the name "version", so a reader column must carry that
        /// name to fill it.
        /// </summary>
        public long Version
        {
            get { return version; }
            set { version = value; }
        }
        #endregion
        #region byquantity 本月总申请数量
        private int byQuantity;
        /// <summary>
        /// The indexer lower-cases names before matching, so columns named BYQuantity, byquantity
        /// or BYQUANTITY all land here.
        /// </summary>
        public int BYQuantity
        {
            get { return byQuantity; }
            set { byQuantity = value; }
        }
        #endregion
        #region bycancel 本月作废数量
        private int byCancel;
        public int BYCancel
        {
            get { return byCancel; }
            set { byCancel = value; }
        }
        #endregion
        #region syquantity 剩余申请数量
        private int syQuantity;
        public int SYQuantity
        {
            get { return syQuantity; }
            set { syQuantity = value; }
        }
        #endregion
        #region sycancel 剩余作废数量
        private int syCancel;
        public int SYCancel
        {
            get { return syCancel; }
            set { syCancel = value; }
        }
        #endregion


        #endregion
        #region Common
        /// <summary>
        /// Name-based access used by PopulateFromIDataReader. Matching ignores case because the
        /// name goes through ToLower first. A null name throws NullReferenceException at that call.
        /// </summary>
        public object this[string propertyName]
        {
            get
            {
                // Value-type properties come back boxed as Int64, Int32 or DateTime objects. Only
                // an unknown name or a string property that was never set gives null.
                switch (propertyName.ToLower())
                {
                    case "applyid": return this.ApplyId;
                    case "organid": return this.OrganId;
                    case "platform": return this.Platform;
                    case "shopname": return this.ShopName;
                    case "branchcode": return this.BranchCode;
                    case "cpcode": return this.CpCode;
                    case "branchname": return this.BranchName;
                    case "parentid": return this.ParentId;
                    case "shareid": return this.ShareId;
                    case "contact": return this.Contact;
                    case "province": return this.Province;
                    case "city": return this.City;
                    case "town": return this.Town;
                    case "address": return this.Address;
                    case "phone": return this.Phone;
                    case "note": return this.Note;
                    case "status": return this.Status;
                    case "createdate": return this.CreateDate;
                    case "quantity": return this.Quantity;
                    case "version": return this.Version;
                    case "byquantity": return this.BYQuantity;
                    case "bycancel": return this.BYCancel;
                    case "syquantity": return this.SYQuantity;
                    case "sycancel": return this.SYCancel;
                    // An unknown name returns null instead of throwing, which a caller cannot tell
                    // apart from a null string property.
                    default: return null;
                }
            }
            set
            {
                // The switch has no default case, so a name with no matching case is ignored
                // without error. Extra reader columns therefore do no harm.
                switch (propertyName.ToLower())
                {
                    case "applyid":
                        // Convert.ToInt64 turns a null object into 0 and the string "42" into 42.
                        // A non-numeric string throws FormatException.
                        this.ApplyId = System.Convert.ToInt64(value);
                        break;
                    case "organid":
                        // Convert.ToString returns an empty string for a null object, so a string
                        // property set through this path never ends up null.
                        this.OrganId = System.Convert.ToString(value);
                        break;
                    case "platform":
                        this.Platform = System.Convert.ToInt32(value);
                        break;
                    case "shopname":
                        this.ShopName = System.Convert.ToString(value);
                        break;
                    case "cpcode":
                        this.CpCode = System.Convert.ToString(value);
                        break;
                    case "branchcode":
                        this.BranchCode = System.Convert.ToString(value);
                        break;
                    case "branchname":
                        this.BranchName = System.Convert.ToString(value);
                        break;
                    case "parentid":
                        this.ParentId = System.Convert.ToString(value);
                        break;
                    case "shareid":
                        this.ShareId = System.Convert.ToInt64(value);
                        break;
                    case "contact":
                        this.Contact = System.Convert.ToString(value);
                        break;
                    case "province":
                        this.Province = System.Convert.ToString(value);
                        break;
                    case "city":
                        this.City = System.Convert.ToString(value);
                        break;
                    case "town":
                        this.Town = System.Convert.ToString(value);
                        break;
                    case "address":
                        this.Address = System.Convert.ToString(value);
                        break;
                    case "phone":
                        this.Phone = System.Convert.ToString(value);
                        break;
                    case "note":
                        this.Note = System.Convert.ToString(value);
                        break;
                    case "status":
                        this.Status = System.Convert.ToInt32(value);
                        break;
                    case "createdate":
                        // Strings are parsed with the current culture. A plain number such as an
                        // int throws InvalidCastException, because Convert does not map integers
                        // to DateTime.
                        this.CreateDate = System.Convert.ToDateTime(value);
                        break;
                    case "quantity":
                        this.Quantity = System.Convert.ToInt32(value);
                        break;
                    case "version":
                        this.Version = System.Convert.ToInt64(value);
                        break;
                    case "byquantity":
                        this.BYQuantity = System.Convert.ToInt32(value);
                        break;
                    case "bycancel":
                        this.BYCancel = System.Convert.ToInt32(value);
                        break;
                    case "syquantity":
                        this.SYQuantity = System.Convert.ToInt32(value);
                        break;
                    case "sycancel":
                        this.SYCancel = System.Convert.ToInt32(value);
                        break;
                }
            }
        }
        /// <summary>
        /// 复制
        /// </summary>
        /// <returns></returns>
        public PublishBranchApply Clone()
        {
            // MemberwiseClone copies each field one by one. Every field is a string or a value
            // type, and strings are immutable, so changing a property on the copy leaves the
            // original unchanged.
            return MemberwiseClone() as PublishBranchApply;
        }
        /// <summary>
        /// JSON字符串
        /// </summary>
        /// <returns></returns>
        public string ToJSONString()
        {

            // Serializes the public properties with Newtonsoft defaults. Unlike
            // SystemSetting.UpdateDate, no converter attribute is placed on CreateDate here.
            return JsonConvert.SerializeObject(this);
        }
        /// <summary>
        /// 通过JSON序列化实体对象
        /// </summary>
        /// <param name="json">字符集</param>
        /// <returns>实体对象</returns>
        public static PublishBranchApply ParseJSON(string json)
        {
            // The literal JSON text null gives null, and malformed text throws from Newtonsoft. A
            // property missing from the JSON keeps its type default.
            return JsonConvert.DeserializeObject(json,typeof(PublishBranchApply)) as PublishBranchApply;
        }
        /// <summary>
        /// 从JSON对象数组填充对象
        /// </summary>
        /// <param name="json"></param>
        /// <returns></returns>
        public static List<PublishBranchApply> ParseJSONArray(string json)
        {
            // Expects a JSON array at the root. A single object at the root makes Newtonsoft throw
            // a serialization error rather than return a one-item list.
            return JsonConvert.DeserializeObject(json,typeof(List<PublishBranchApply>)) as List<PublishBranchApply>;
        }
        /// <summary>
        /// 从IDataReader内容实填充对象
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        public static PublishBranchApply PopulateFromIDataReader(IDataReader dr)
        {
            // Reads only the row the reader is already on. The caller must call Read first, and
            // this method never advances the reader.
            PublishBranchApply item = new PublishBranchApply();
            for (int i = 0; i < dr.FieldCount; i++)
            {
                // NULL columns are skipped, so their properties keep their defaults. A name that
                // appears twice is written twice and the later column wins. Example: APPLYID=7 and
                // Note=NULL give ApplyId 7 and Note null, not an empty string.
                if (dr[i] != DBNull.Value) item[dr.GetName(i)] = dr[i];
            }
            // Returns a new object even when no column matched, so the result is never null.
            return item;
        }
        #endregion
    }
}
