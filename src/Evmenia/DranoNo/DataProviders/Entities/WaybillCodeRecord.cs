/*
 * Holds one waybill number record: the application and branch it came from, receiver and sender
 * details, the main and sub waybill codes, create, modify, cancel and recycle dates, and print
 * tracking. Rows from a data reader enter through PopulateFromIDataReader, which hands each column
 * name and value to the case-insensitive indexer setter. ToJSON walks the static fieldNames list
 * through the indexer getter to build a Jayrock JsonObject. ToJSONString and the Parse methods use
 * Newtonsoft on the public properties instead. The two JSON paths are independent, and only ToJSON
 * passes dates through BaseEntity.ParseTimeStampMs.
 */
using System;using System.Collections.Generic;using System.Linq;using System.Text;using System.Xml;using Jayrock.Json;using System.Data;using Newtonsoft.Json;namespace Evmenia.DranoNo.DataProviders.Entities
{
    /// <summary>
    /// Derives from BaseEntity, whose static ParseTimeStampMs is used by ToJSON. No field has an
    /// initializer, so every property starts at its type default.
    /// </summary>
    public class WaybillCodeRecord:BaseEntity
    {
        
        #region 字段列表
        
        #region recordId        /// <summary>
        /// 单据索引
        /// </summary>
        private long recordId; 
        /// <summary>
        /// Filled from a "recordid" column through Convert.ToInt64. A decimal key column is rounded
        /// half to even, so it should hold whole numbers.
        /// </summary>
        public long RecordId
        {
            get { return recordId; }
            set { recordId = value; }
        }
        #endregion

        #region applyId        /// <summary>
        /// 申请记录
        /// </summary>
        private long applyId; 
        /// <summary>
        /// Same name and type as PublishBranchApply.ApplyId. The indexer fills it from an "applyid"
        /// column.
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
        /// A plain int with no range check. A reader value outside the Int32 range throws
        /// OverflowException in the setter.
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
        /// 网点分配索引   PublishBranchApply
        /// </summary>
        private long shareId; 
        /// <summary>
        /// A long filled from a "shareid" column, next to ApplyId as the other link back to the
        /// branch-allocation side.
        /// </summary>
        public long ShareId
        {
            get { return shareId; }
            set { shareId = value; }
        }
        #endregion

        #region orderId        /// <summary>
        /// 交易单号
        /// </summary>
        private string orderId; 
        public string OrderId
        {
            get { return orderId; }
            set { orderId = value; }
        }
        #endregion

        #region name        /// <summary>
        /// 收件人姓名
        /// </summary>
        private string name; 
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        #endregion

        #region mobile        /// <summary>
        /// 收件人手机
        /// </summary>
        private string mobile; 
        public string Mobile
        {
            get { return mobile; }
            set { mobile = value; }
        }
        #endregion

        #region phone        /// <summary>
        /// 收件人电话
        /// </summary>
        private string phone; 
        public string Phone
        {
            get { return phone; }
            set { phone = value; }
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
        /// 收货地址
        /// </summary>
        private string address; 
        public string Address
        {
            get { return address; }
            set { address = value; }
        }
        #endregion

        #region senderName        /// <summary>
        /// 寄件人姓名
        /// </summary>
        private string senderName; 
        public string SenderName
        {
            get { return senderName; }
            set { senderName = value; }
        }
        #endregion

        #region senderMobile        /// <summary>
        /// 寄件人手机
        /// </summary>
        private string senderMobile; 
        public string SenderMobile
        {
            get { return senderMobile; }
            set { senderMobile = value; }
        }
        #endregion

        #region weight        /// <summary>
        /// 包裹重量
        /// </summary>
        private string weight; 
        /// <summary>
        /// Kept as text. A numeric column is stored in its string form under the current culture,
        /// so a decimal 1.50 becomes "1.50" in an invariant-style culture.
        /// </summary>
        public string Weight
        {
            get { return weight; }
            set { weight = value; }
        }
        #endregion

        #region goods        /// <summary>
        /// 物品名称
        /// </summary>
        private string goods; 
        public string Goods
        {
            get { return goods; }
            set { goods = value; }
        }
        #endregion

        #region packageId        /// <summary>
        /// 物料包代码
        /// </summary>
        private string packageId; 
        public string PackageId
        {
            get { return packageId; }
            set { packageId = value; }
        }
        #endregion

        #region waybillCode        /// <summary>
        /// 主单号
        /// </summary>
        private string waybillCode; 
        /// <summary>
        /// Read and written by the indexer under "waybillcode". The separate SubWaybillCode is
        /// matched only by "subwaybillcode", so the two never collide.
        /// </summary>
        public string WaybillCode
        {
            get { return waybillCode; }
            set { waybillCode = value; }
        }
        #endregion

        #region subWaybillCode        /// <summary>
        /// 子单号
        /// </summary>
        private string subWaybillCode; 
        public string SubWaybillCode
        {
            get { return subWaybillCode; }
            set { subWaybillCode = value; }
        }
        #endregion

        #region status        /// <summary>
        /// 状态
        /// </summary>
        private int status; 
        /// <summary>
        /// A raw int with no mapping to named states here. Any number read from the database is
        /// kept as it is.
        /// </summary>
        public int Status
        {
            get { return status; }
            set { status = value; }
        }
        #endregion

        #region createDate        /// <summary>
        /// 生成日期
        /// </summary>
        private DateTime createDate; 
        public DateTime CreateDate
        {
            get { return createDate; }
            set { createDate = value; }
        }
        #endregion

        #region modifyDate        /// <summary>
        /// 最后修改时间
        /// </summary>
        private DateTime modifyDate; 
        public DateTime ModifyDate
        {
            get { return modifyDate; }
            set { modifyDate = value; }
        }
        #endregion

        #region cancelDate        /// <summary>
        /// 作废日期
        /// </summary>
        private DateTime cancelDate; 
        /// <summary>
        /// Stays DateTime.MinValue while the column is NULL. ToJSON still converts and emits it,
        /// because a DateTime value is never null.
        /// </summary>
        public DateTime CancelDate
        {
            get { return cancelDate; }
            set { cancelDate = value; }
        }
        #endregion

        #region recycleDate        /// <summary>
        /// 回收日期
        /// </summary>
        private DateTime recycleDate; 
        /// <summary>
        /// Same as CancelDate: an unset recycle date is DateTime.MinValue, not null, in both the
        /// indexer and ToJSON.
        /// </summary>
        public DateTime RecycleDate
        {
            get { return recycleDate; }
            set { recycleDate = value; }
        }
        #endregion

        #region quantity        /// <summary>
        /// 数量
        /// </summary>
        private int quantity; 
        public int Quantity
        {
            get { return quantity; }
            set { quantity = value; }
        }
        #endregion

        #region verification        /// <summary>
        /// 效验码
        /// </summary>
        private int verification; 
        /// <summary>
        /// Filled through Convert.ToInt32. A decimal column of 7.5 becomes 8, because halves round
        /// to the even neighbour.
        /// </summary>
        public int Verification
        {
            get { return verification; }
            set { verification = value; }
        }
        #endregion

        #region IP        /// <summary>
        /// IP地址，记录来源
        /// </summary>
        private string ip; 
        public string IP
        {
            get { return ip; }
            set { ip = value; }
        }
        #endregion

        #region memo        /// <summary>
        /// 备注
        /// </summary>
        private string memo; 
        public string Memo
        {
            get { return memo; }
            set { memo = value; }
        }
        #endregion

        #region userName        /// <summary>
        /// 操作员
        /// </summary>
        private string userName; 
        /// <summary>
        /// The indexer setter fills this from either a "username" or an "applycontact" column. When
        /// both appear in one row, the column read later wins.
        /// </summary>
        public string UserName
        {
            get { return userName; }
            set { userName = value; }
        }
        #endregion

        #region ObjectId        /// <summary>
        /// 标识，批量单找顶级代码，普通单空
        /// </summary>
        private string objectId; 
        public string ObjectId
        {
            get { return objectId; }
            set { objectId = value; }
        }
        #endregion
        #region printed        /// <summary>
        /// 打印时间
        /// </summary>
        private DateTime printed; 
        public DateTime Printed
        {
            get { return printed; }
            set { printed = value; }
        }
        #endregion

        #region printCount        /// <summary>
        /// 打印次数
        /// </summary>
        private int printCount; 
        /// <summary>
        /// An int counter that this class only stores. Nothing here increments it when Printed
        /// changes.
        /// </summary>
        public int PrintCount
        {
            get { return printCount; }
            set { printCount = value; }
        }
        #endregion

        #region pageNo        /// <summary>
        /// 打印批次
        /// </summary>
        private int pageNo; 
        public int PageNo
        {
            get { return pageNo; }
            set { pageNo = value; }
        }
        #endregion
        #endregion
        #region Common
        /// <summary>
        /// Name-based access shared by PopulateFromIDataReader and ToJSON. Names are lower-cased
        /// with ToLower before matching, so case does not matter. A null name throws
        /// NullReferenceException.
        /// </summary>
        public object this[string propertyName] {
            get {
                // Ints, longs and DateTimes are returned boxed. Only an unknown name or a string
                // property that was never set gives null.
                switch(propertyName.ToLower()){
                    case "recordid" : return this.RecordId;
                    case "applyid" : return this.ApplyId;
                    case "organid" : return this.OrganId;
                    case "platform" : return this.Platform;
                    case "shopname" : return this.ShopName;
                    case "cpcode" : return this.CpCode;
                    case "branchcode" : return this.BranchCode;
                    case "parentid" : return this.ParentId;
                    case "shareid" : return this.ShareId;
                    case "orderid" : return this.OrderId;
                    case "name" : return this.Name;
                    case "objectid" : return this.ObjectId;
                    case "mobile" : return this.Mobile;
                    case "phone" : return this.Phone;
                    case "province" : return this.Province;
                    case "city" : return this.City;
                    case "town" : return this.Town;
                    case "address" : return this.Address;
                    case "sendername" : return this.SenderName;
                    case "sendermobile" : return this.SenderMobile;
                    case "weight" : return this.Weight;
                    case "goods" : return this.Goods;
                    case "packageid" : return this.PackageId;
                    case "waybillcode" : return this.WaybillCode;
                    case "subwaybillcode" : return this.SubWaybillCode;
                    case "status" : return this.Status;
                    case "createdate" : return this.CreateDate;
                    case "modifydate" : return this.ModifyDate;
                    case "canceldate" : return this.CancelDate;
                    case "recycledate" : return this.RecycleDate;
                    case "quantity" : return this.Quantity;
                    case "verification" : return this.Verification;
                    case "ip" : return this.IP;
                    case "username" : return this.UserName;
                    case "memo" : return this.Memo;
                    case "printed" : return this.Printed;
                    case "printcount" : return this.PrintCount;
                    case "pageno" : return this.PageNo;
                    // An unknown name returns null rather than throwing. ToJSON would write such a
                    // name as a null key.
                    default: return null;
                }
            }
            set {
                // The switch has no default case, so a name with no matching case is dropped
                // quietly. This lets a query return extra columns.
                switch (propertyName.ToLower())
                { 
                    case "recordid" :
                        // Convert.ToInt64 maps a null object to 0 and "15" to 15. A non-numeric
                        // string throws FormatException.
                        this.RecordId = System.Convert.ToInt64(value);
                        break;
                    case "applyid" :
                        this.ApplyId = System.Convert.ToInt64(value);
                        break;
                    case "organid" :
                        // Convert.ToString returns an empty string for a null object, so this path
                        // never stores null in a string property.
                        this.OrganId = System.Convert.ToString(value);
                        break;
                    case "platform" :
                        this.Platform = System.Convert.ToInt32(value);
                        break;
                    case "shopname" :
                        this.ShopName = System.Convert.ToString(value);
                        break;
                    case "cpcode" :
                        this.CpCode = System.Convert.ToString(value);
                        break;
                    case "branchcode" :
                        this.BranchCode = System.Convert.ToString(value);
                        break;
                    case "parentid" :
                        this.ParentId = System.Convert.ToString(value);
                        break;
                    case "shareid" :
                        this.ShareId = System.Convert.ToInt64(value);
                        break;
                    case "orderid" :
                        this.OrderId = System.Convert.ToString(value);
                        break;
                    case "name" :
                        this.Name = System.Convert.ToString(value);
                        break;
                    case "mobile" :
                        this.Mobile = System.Convert.ToString(value);
                        break;
                    case "phone" :
                        this.Phone = System.Convert.ToString(value);
                        break;
                    case "province" :
                        this.Province = System.Convert.ToString(value);
                        break;
                    case "city" :
                        this.City = System.Convert.ToString(value);
                        break;
                    case "town" :
                        this.Town = System.Convert.ToString(value);
                        break;
                    case "address" :
                        this.Address = System.Convert.ToString(value);
                        break;
                    case "sendername" :
                        this.SenderName = System.Convert.ToString(value);
                        break;
                    case "sendermobile" :
                        this.SenderMobile = System.Convert.ToString(value);
                        break;
                    case "weight" :
                        this.Weight = System.Convert.ToString(value);
                        break;
                    case "goods" :
                        this.Goods = System.Convert.ToString(value);
                        break;
                    case "packageid" :
                        this.PackageId = System.Convert.ToString(value);
                        break;
                    case "waybillcode" :
                        this.WaybillCode = System.Convert.ToString(value);
                        break;
                    case "subwaybillcode" :
                        this.SubWaybillCode = System.Convert.ToString(value);
                        break;
                    case "status" :
                        this.Status = System.Convert.ToInt32(value);
                        break;
                    case "createdate" :
                        // Strings are parsed with the current culture. An integer value throws
                        // InvalidCastException.
                        this.CreateDate = System.Convert.ToDateTime(value);
                        break;
                    case "modifydate" :
                        this.ModifyDate = System.Convert.ToDateTime(value);
                        break;
                    case "canceldate" :
                        this.CancelDate = System.Convert.ToDateTime(value);
                        break;
                    case "recycledate" :
                        this.RecycleDate = System.Convert.ToDateTime(value);
                        break;
                    case "verification" :
                        this.Verification = System.Convert.ToInt32(value);
                        break;
                    case "quantity" :
                        this.Quantity = System.Convert.ToInt32(value);
                        break;
                    case "ip" :
                        this.IP = System.Convert.ToString(value);
                        break;
                    case "username" :
                        this.UserName = System.Convert.ToString(value);
                        break;
                    case "objectid":
                        this.ObjectId=System.Convert.ToString(value);
                        break;
                    // This name has no getter case, so this["applycontact"] reads back null even
                    // after it was set. The value shows only through UserName.
                    case "applycontact":
                        this.UserName = System.Convert.ToString(value);
                        break;
                    case "memo" :
                        this.Memo = System.Convert.ToString(value);
                        break;
                    case "printed" :
                        this.Printed = System.Convert.ToDateTime(value);
                        break;
                    case "printcount" :
                        this.PrintCount = System.Convert.ToInt32(value);
                        break;
                    case "pageno" :
                        // Each case here has a partner in the getter, except applycontact, which
                        // writes into UserName.
                        this.PageNo = System.Convert.ToInt32(value);
                        break;
                }
            }
        }
        /// <summary>
        /// 方法存储属性顺序缓存
        /// </summary>
        private static string[] fieldNames = new string[]{"RecordId", "OrganId", "OrderId", "Name", "Mobile", "Phone", "Weight", "Goods", "PackageId", "WaybillCode", "SubWaybillCode", "Status", "Province", "City", "Town", "Address", "SenderName", "SenderMobile", "CreateDate", "Quantity", "ModifyDate", "CancelDate", "RecycleDate", "Verification", "Platform", "ShopName", "CpCode", "BranchCode", "ParentId", "ShareId", "ApplyId", "UserName", "IP", "Memo", "Printed", "PrintCount", "PageNo", "ObjectId"};
        /// <summary>
        /// JSON对象
        /// </summary>
        /// <returns></returns>
        public JsonObject ToJSON()
        {
            // Key order follows fieldNames, not the order the properties are declared in. Each of
            // the 38 names in that array matches a getter case once lower-cased, so every property
            // is written.
            JsonObject item = new JsonObject();
            // The static array is shared by all instances. A new property needs its name here and
            // a case in both indexer parts. Without the name here, ToJSON skips it; without a
            // getter case, ToJSON writes it as null.
            foreach (string FieldName in fieldNames)
            {
                // Only null strings reach the else branch. Longs, ints and DateTimes come back
                // boxed and are never null.
                object val = this[FieldName];
                if (val != null)
                {
                    // Every DateTime, including an unset DateTime.MinValue, goes through
                    // BaseEntity.ParseTimeStampMs, and its result is stored instead of the
                    // DateTime object.
                    if (val is DateTime) item.Put(FieldName, BaseEntity.ParseTimeStampMs((DateTime)val));
                    else item.Put(FieldName, val);
                }
                else 
                {
                    // A null value is still written as a key holding null, so the object always
                    // has exactly one key per name in fieldNames.
                    item.Put(FieldName, null);
                }
            }
            // A new JsonObject is built on each call, so changing it later does not touch this
            // record.
            return item;
        }
        /// <summary>
        /// JSON字符串
        /// </summary>
        /// <returns></returns>
        public string ToJSONString()
        {

            // Goes through Newtonsoft, not ToJSON. Dates are not passed through ParseTimeStampMs,
            // and the output is not ordered by fieldNames.
            return JsonConvert.SerializeObject(this);
        }
        /// <summary>
        /// 通过JSON序列化实体对象
        /// </summary>
        /// <param name="json">字符集</param>
        /// <returns>实体对象</returns>
        public static WaybillCodeRecord ParseJSON(string json)
        {
            // The literal JSON null gives null, and malformed text throws from Newtonsoft.
            // Properties the JSON leaves out keep their type defaults.
            return JsonConvert.DeserializeObject(json,typeof(WaybillCodeRecord)) as WaybillCodeRecord;
        }
        /// <summary>
        /// 从JSON对象数组填充对象
        /// </summary>
        /// <param name="json"></param>
        /// <returns></returns>
        public static List<WaybillCodeRecord> ParseJSONArray(string json)
        {
            // Expects a JSON array at the root. An object there makes Newtonsoft throw rather than
            // return a one-item list.
            return JsonConvert.DeserializeObject(json,typeof(List<WaybillCodeRecord>)) as List<WaybillCodeRecord>;
        }
        /// <summary>
        /// 从IDataReader内容实填充对象
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        public static WaybillCodeRecord PopulateFromIDataReader(IDataReader dr)
        {
            // Reads only the row the reader is on. The caller must call Read first, and this
            // method does not advance the reader.
            WaybillCodeRecord item = new WaybillCodeRecord();
            for (int i = 0; i < dr.FieldCount; i++)
            {
                // NULL columns are skipped and keep their defaults, and unknown names are dropped
                // by the setter. A string column holding "abc" for an int property such as status
                // throws FormatException, and the half-filled item is never returned.
                if (dr[i] != DBNull.Value) item[dr.GetName(i)] = dr[i];
            }
            // Returns a new object even when no column matched, so the result is never null.
            return item;
        }
        /// <summary>
        /// 复制
        /// </summary>
        /// <returns></returns>
        public WaybillCodeRecord Clone()
        {	
            // MemberwiseClone copies each field one by one. All fields here are strings or value
            // types, so editing the copy does not change the original.
            return MemberwiseClone() as WaybillCodeRecord;
        }
        #endregion
    }
}
