/***************************************************
 *     文 档 名：StockForm.cs
 *     描    述：实体类StockForm。
***************************************************/
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Text.RegularExpressions;

namespace Evmenia.DranoNo.DataProviders.Entities
{
    /// <summary>
    /// 本类实现了StockForm类，负责数据接收与存取。
    /// </summary>
    public class StockForm
    {
        #region 成员变量 
        /// <summary>
        /// 编号（SheetBill.SBID （年 + 月 + 7位流水，例如：1305020000001））。
        /// </summary>
        private int sBID = 0;
        /// <summary>
        /// 单据编码（例如：如SG1305020000001、RK1305020000001）。
        /// </summary>
        private string code = string.Empty;
        /// <summary>
        /// 所属机构编号。
        /// </summary>
        private string organId = string.Empty;
        /// <summary>
        /// 所属月份（年 + 月，例如201305）（出库月份、入库月份的值保持一致）。
        /// </summary>
        private int month = 0;
        /// <summary>
        /// 分类编码（自定义单据 201-299，例如201001）。
        /// </summary>
        private int sBCID = 0;
        /// <summary>
        /// 分类名称（自定义单据 201-299）。
        /// </summary>
        private string sBCName = string.Empty;
        /// <summary>
        /// 通路名称，例如批发 零售 自用 代销 试用 福利。
        /// </summary>
        private int tradeType = 1;
        /// <summary>
        /// 来往类型（代表单据的类型）。
        /// 出入库类型（1：入库，2：出库），调拨类型为（3：入库，4：出库）。
        /// </summary>
        private int iOType = 1;
        /// <summary>
        /// 创建时间（用于检索）。
        /// </summary>
        private DateTime createDate = DateTime.Now;
        /// <summary>
        /// 调拨方向，库调拨时：目标仓库编码。
        /// </summary>
        private int targetWAID = 0;
        /// <summary>
        /// 经手仓库编码。
        /// </summary>
        private int oldWAID = 0;
        /// <summary>
        /// 往来单位名称。
        /// </summary>
        private string company = string.Empty;
        /// <summary>
        /// 订单来源（例如：淘宝（订单号：1234567890））（字符串拼接而成，最大长度为60，超出则截取）。
        /// </summary>
        private string orderSource = string.Empty;
        /// <summary>
        /// 订单来源ID，作为订单编号（唯一）。
        /// </summary>
        private string orderSourceId = string.Empty;
        /// <summary>
        /// 备注（调整单据：备注原因。报溢/报损：备注原因。零售单据：备注退换货或返修原因。其它情况暂置为空字符串 ''）。
        /// </summary>
        private string reason = string.Empty;
        /// <summary>
        /// 税率（维持 6 位数的精度）。
        /// </summary>
        private double taxRate = 0;
        /// <summary>
        /// 返利率（维持 6 位数的精度）。
        /// </summary>
        private double rebateRate = 0;
        /// <summary>
        /// 制单人编号。
        /// </summary>
        private string master = string.Empty;
        /// <summary>
        /// 经办人部门编号（非经办人编号，因为在窗体录入时不能确定经办人）。
        /// </summary>
        private string masterDepartment = string.Empty;
        /// <summary>
        /// 审核人（暂时保留，目前用不到）。
        /// </summary>
        private string liablePerson = string.Empty;
        /// <summary>
        /// 操作员编号。
        /// </summary>
        private string operatorId = string.Empty;
        /// <summary>
        /// 是否审核（0：未审核，1：已审核）。
        /// </summary>
        private string isAudit = "0";
        /// <summary>
        /// 审核人（暂时保留，目前用不到 ）。
        /// </summary>
        private string auditEmpId = string.Empty;
        /// <summary>
        /// 凭证备注（备注该单据的形成原因，目前暂不开放前台录入 ）。
        /// </summary>
        private string note = string.Empty;
        /// <summary>
        /// 备注1（ MM-dd 前台显示的时间+序号）。
        /// </summary>
        private string note1 = string.Empty;
        /// <summary>
        /// 备注2（零售单出库用，存储收银员 ID）。
        /// </summary>
        private string note2 = string.Empty;
        /// <summary>
        /// 算出的金额 ， 针对单据中的详细行  Detail ，售价*数量-优惠（维持 2 位数的精度）。
        /// </summary>
        private double money = 0;
        /// <summary>
        /// 冲款金额 ， 本单据已收款金额，默认为 0（维持 2 位数的精度）。
        /// </summary>
        private double wFMoney = 0;
        /// <summary>
        /// 往来帐目是否完成冲款 ， 默认为 0，](SF14004) 完成冲款 ,行为 loadForm 框架提供的入口，当金额不为 0，则该 flag 为 1。
        /// 若在在 saveForm 中调用相关方法，来判断相关单据是否需要更改该 flag，需要注意公司 core 级别。
        /// </summary>
        private string wFFlag = "0";
        /// <summary>
        /// 运费金额（维持 2 位数的精度）。
        /// </summary>
        private double freight = 0;
        /// <summary>
        /// 运费成本 ，  由物流公司运单关联而来 ，默认为 0（维持 2 位数的精度，如经过审核，则不得重新审核以及录入，系统自动累加）。
        /// </summary>
        private double freightCost = 0;
        /// <summary>
        /// 优惠金额 。
        /// </summary>
        private double discount = 0;
        /// <summary>
        /// 物流方式 。
        /// </summary>
        private string logisticsCompany = string.Empty;
        /// <summary>
        /// 其他费用（维持 2 位数的精度）。
        /// </summary>
        private double otherCost = 0;
        /// <summary>
        /// 本单总数量（Base单位数量，用作批量打印支持，查询汇总，无重算需求，提升效率）。
        /// </summary>
        private double num = 0;
        /// <summary>
        /// 详细项。
        /// </summary>
        private List<Entities.StockFormDetail> items;
        #endregion

        #region 属性
        /// <summary>
        /// 编号（SheetBill.SBID （年 + 月 + 7位流水，例如：1305020000001））。
        /// </summary>
        public int SBID
        {
            get
            {
                return sBID;
            }
            set
            {
                // Any int is stored. The serial-number layout in the summary is neither built nor
                // checked here.
                sBID = value;
            }
        }
        /// <summary>
        /// 单据编码（例如：如SG1305020000001、RK1305020000001）。
        /// </summary>
        public string Code
        {
            get
            {
                return code;
            }
            set
            {
                code = value;
            }
        }
        /// <summary>
        /// 所属机构编号。
        /// </summary>
        public string OrganId
        {
            get
            {
                return organId;
            }
            set
            {
                organId = value;
            }
        }
        /// <summary>
        /// 所属月份（年 + 月，例如201305）（出库月份、入库月份的值保持一致）。
        /// </summary>
        public int Month
        {
            get
            {
                return month;
            }
            // Takes any int. A year-month value such as 201305 is expected but not checked here.
            set
            {
                month = value;
            }
        }
        /// <summary>
        /// 分类编码（自定义单据 201-299，例如201001）。
        /// </summary>
        public int SBCID
        {
            get
            {
                return sBCID;
            }
            set
            {
                sBCID = value;
            }
        }
        /// <summary>
        /// 分类名称（自定义单据 201-299）。
        /// </summary>
        public string SBCName
        {
            get
            {
                return sBCName;
            }
            set
            {
                sBCName = value;
            }
        }
        /// <summary>
        /// 通路名称，例如批发 零售 自用 代销 试用 福利。
        /// </summary>
        public int TradeType
        {
            get
            {
                return tradeType;
            }
            set
            {
                tradeType = value;
            }
        }
        /// <summary>
        /// 来往类型（代表单据的类型）。
        /// 出入库类型（1：入库，2：出库），调拨类型为（3：入库，4：出库）。
        /// </summary>
        public int IOType
        {
            get
            {
                return iOType;
            }
            // Accepts any int, and the class never compares it with the 1 to 4 codes. The field
            // starts at 1, so a new form counts as inbound until this is set.
            set
            {
                iOType = value;
            }
        }
        /// <summary>
        /// 创建时间（用于检索）。
        /// </summary>
        [JsonConverter(typeof(CorrectiveJSDateTimeConverter))]
        public DateTime CreateDate
        {
            // A new instance carries the moment it was constructed, because the field is
            // initialised with DateTime.Now. JSON input that omits CreateDate leaves that
            // construction time in place.
            get
            {
                return createDate;
            }
            set
            {
                createDate = value;
            }
        }
        /// <summary>
        /// 调拨方向，库调拨时：目标仓库编码。
        /// </summary>
        public int TargetWAID
        {
            get
            {
                return targetWAID;
            }
            set
            {
                targetWAID = value;
            }
        }
        /// <summary>
        /// 经手仓库编码。
        /// </summary>
        public int OldWAID
        {
            get
            {
                return oldWAID;
            }
            set
            {
                oldWAID = value;
            }
        }
        /// <summary>
        /// 往来单位名称。
        /// </summary>
        public string Company
        {
            get
            {
                return company;
            }
            set
            {
                company = value;
            }
        }
        /// <summary>
        /// 订单来源（例如：淘宝（订单号：1234567890））（字符串拼接而成，最大长度为60，超出则截取）。
        /// </summary>
        public string OrderSource
        {
            get
            {
                return orderSource;
            }
            set
            {
                // The 60-character limit in the summary is not applied in this class, so longer
                // text is stored whole.
                orderSource = value;
            }
        }
        /// <summary>
        /// 订单来源ID，作为订单编号（唯一）。
        /// </summary>
        public string OrderSourceId
        {
            get
            {
                return orderSourceId;
            }
            set
            {
                // Uniqueness is not checked in this class.
                orderSourceId = value;
            }
        }
        /// <summary>
        /// 备注（调整单据：备注原因。报溢/报损：备注原因。零售单据：备注退换货或返修原因。其它情况暂置为空字符串 ''）。
        /// </summary>
        public string Reason
        {
            get
            {
                return reason;
            }
            set
            {
                reason = value;
            }
        }
        /// <summary>
        /// 税率（维持 6 位数的精度）。
        /// </summary>
        [JsonConverter(typeof(JsonDoubleConverter))]
        public double TaxRate
        {
            get
            {
                return taxRate;
            }
            // The setter stores full double precision, and no rounding to six places happens in
            // this class.
            set
            {
                taxRate = value;
            }
        }
        /// <summary>
        /// 返利率（维持 6 位数的精度）。
        /// </summary>
        [JsonConverter(typeof(JsonDoubleConverter))]
        public double RebateRate
        {
            get
            {
                return rebateRate;
            }
            set
            {
                rebateRate = value;
            }
        }
        /// <summary>
        /// 制单人编号。
        /// </summary>
        public string Master
        {
            get
            {
                return master;
            }
            set
            {
                master = value;
            }
        }
        /// <summary>
        /// 经办人部门编号（非经办人编号，因为在窗体录入时不能确定经办人）。
        /// </summary>
        public string MasterDepartment
        {
            get
            {
                return masterDepartment;
            }
            set
            {
                masterDepartment = value;
            }
        }
        /// <summary>
        /// 审核人（暂时保留，目前用不到）。
        /// </summary>
        public string LiablePerson
        {
            get
            {
                return liablePerson;
            }
            set
            {
                liablePerson = value;
            }
        }
        /// <summary>
        /// 操作员编号。
        /// </summary>
        public string OperatorId
        {
            get
            {
                return operatorId;
            }
            set
            {
                operatorId = value;
            }
        }
        /// <summary>
        /// 是否审核（0：未审核，1：已审核）。
        /// </summary>
        public string IsAudit
        {
            get
            {
                return isAudit;
            }
            set
            {
                // Any string is accepted. "0" and "1" are the values the summary describes.
                isAudit = value;
            }
        }
        /// <summary>
        /// 审核人（暂时保留，目前用不到 ）。
        /// </summary>
        public string AuditEmpId
        {
            get
            {
                return auditEmpId;
            }
            set
            {
                auditEmpId = value;
            }
        }
        /// <summary>
        /// 凭证备注（备注该单据的形成原因，目前暂不开放前台录入 ）。
        /// </summary>
        public string Note
        {
            get
            {
                return note;
            }
            set
            {
                note = value;
            }
        } 
        /// <summary>
        /// 备注1（ MM-dd 前台显示的时间+序号）。
        /// </summary>
        public string Note1
        {
            get
            {
                return note1;
            }
            set
            {
                note1 = value;
            }
        }
        /// <summary>
        /// 备注2（零售单出库用，存储收银员 ID）。
        /// </summary>
        public string Note2
        {
            get
            {
                return note2;
            }
            set
            {
                note2 = value;
            }
        }
        /// <summary>
        /// 算出的金额 ， 针对单据中的详细行  Detail ，售价*数量-优惠（维持 2 位数的精度）。
        /// </summary>
        [JsonConverter(typeof(JsonDoubleConverter))]
        public double Money
        {
            get
            {
                return money;
            }
            // Assigning the property keeps every digit, and only the string indexer rounds Money
            // to two places. Money = 10.456 therefore reads back as 10.456 here but as 10.46
            // through this["money"].
            set
            {
                money = value;
            }
        }
        /// <summary>
        /// 冲款金额 ， 本单据已收款金额，默认为 0（维持 2 位数的精度）。
        /// </summary>
        [JsonConverter(typeof(JsonDoubleConverter))]
        public double WFMoney
        {
            get
            {
                return wFMoney;
            }
            set
            {
                // WFMoney is stored unrounded on every path, the indexer included.
                wFMoney = value;
            }
        }
        /// <summary>
        /// 往来帐目是否完成冲款 ， 默认为 0，](SF14004) 完成冲款 ,行为 loadForm 框架提供的入口，当金额不为 0，则该 flag 为 1。
        /// 若在在 saveForm 中调用相关方法，来判断相关单据是否需要更改该 flag，需要注意公司 core 级别。
        /// </summary>
        public string WFFlag
        {
            get
            {
                return wFFlag;
            }
            // A text flag that starts as "0". Nothing in this class derives it from WFMoney.
            set
            {
                wFFlag = value;
            }
        }
        /// <summary>
        /// 运费金额（维持 2 位数的精度）。
        /// </summary>
        [JsonConverter(typeof(JsonDoubleConverter))]
        public double Freight
        {
            get
            {
                return freight;
            }
            set
            {
                freight = value;
            }
        }
        /// <summary>
        /// 运费成本 ，  由物流公司运单关联而来 ，默认为 0（维持 2 位数的精度，如经过审核，则不得重新审核以及录入，系统自动累加）。
        /// </summary>
        [JsonConverter(typeof(JsonDoubleConverter))]
        public double FreightCost
        {
            get
            {
                return freightCost;
            }
            set
            {
                freightCost = value;
            }
        }
        /// <summary>
        /// 优惠金额 。
        /// </summary>
        [JsonConverter(typeof(JsonDoubleConverter))]
        public double Discount
        {
            get
            {
                return discount;
            }
            set
            {
                discount = value;
            }
        }

        /// <summary>
        /// 本单总数量（Base单位数量，用作批量打印支持，查询汇总，无重算需求，提升效率）。
        /// </summary>
        [JsonConverter(typeof(JsonDoubleConverter))]
        public double Num
        {
            get
            {
                return num;
            }
            // Holds a stored total in base units. Nothing in this class sums Items to set or check
            // it.
            set
            {
                num = value;
            }
        }

        /// <summary>
        /// 物流方式 。
        /// </summary>
        public string LogisticsCompany
        {
            get
            {
                return logisticsCompany;
            }
            set
            {
                logisticsCompany = value;
            }
        }
        /// <summary>
        /// 其他费用（维持 2 位数的精度）。
        /// </summary>
        [JsonConverter(typeof(JsonDoubleConverter))]
        public double OtherCost
        {
            get
            {
                return otherCost;
            }
            set
            {
                otherCost = value;
            }
        }
        /// <summary>
        /// 详细项。
        /// </summary>
        public List<Entities.StockFormDetail> Items
        {
            // Returns null until a list is assigned, because the field has no initializer. A Clone
            // shares this same list with its source.
            get
            {
                return items;
            }
            set
            {
                items = value;
            }
        }
        #endregion

        #region 成员方法
        /// <summary>
		/// 向类的属性赋值控制重载。
		/// </summary>
		public object this[string propertyName]
		{
			get
			{
				// The name is lowered before matching, so "IOType", "iotype" and "IOTYPE" are the
				// same key. A null propertyName throws NullReferenceException at this call.
				// Value-type members come back boxed as int, double or DateTime, so callers must
				// unbox to the matching type.
				switch (propertyName.ToLower())
				{
                	case "sbid":
                        // Each case returns the property rather than the field, so any logic
                        // placed in a getter also applies on this path.
                        return SBID;
                	case "code":
                        return Code;
                	case "organid":
                        return OrganId;
                	case "month":
                        return Month;
                	case "sbcid":
                        return SBCID;
                	case "sbcname":
                        return SBCName;
                	case "tradetype":
                        return TradeType;
                	case "iotype":
                        return IOType;
                	case "createdate":
                        // Returned as a DateTime value, not as text, so the JSON converter named
                        // on CreateDate plays no part here.
                        return CreateDate;
                	case "targetwaid":
                        return TargetWAID;
                	case "oldwaid":
                        return OldWAID;
                	case "company":
                        return this.Company;
                	case "ordersource":
                        return OrderSource;
                	case "ordersourceid":
                        return OrderSourceId;
                	case "reason":
                        return Reason;
                	case "taxrate":
                        return TaxRate;
                	case "rebaterate":
                        return RebateRate;
                	case "master":
                        return Master;
                	case "masterdepartment":
                        return MasterDepartment;
                	case "liableperson":
                        return LiablePerson;
                	case "operatorid":
                        return OperatorId;
                	case "isaudit":
                        return IsAudit;
                	case "auditempid":
                        return AuditEmpId;
                	case "note":
                        return Note;
                	case "note1":
                        return Note1;
                	case "note2":
                        return Note2;
                	case "money":
                        // Only Money is rounded on read, by Math.Round to two places with
                        // midpoint-to-even rounding. A stored 10.456 returns 10.46, and 10.454
                        // returns 10.45.
                        return Math.Round(Money, 2);
                	case "wfmoney":
                        // Returned as stored: a WFMoney of 10.456 reads 10.456 here, where Money
                        // would read 10.46.
                        return WFMoney;
                	case "wfflag":
                        return WFFlag;
                	case "freight":
                        return Freight;
                	case "freightcost":
                        return FreightCost;
                	case "discount":
                        return Discount;
                    case "num":
                        return Num;
                	case "logisticscompany":
                        return LogisticsCompany;
                	case "othercost":
                        return OtherCost;
                	default:
                        // Unknown names return null without an error. Items has no case, so it
                        // also returns null through this path.
                        return null;
				}
			}
			set
			{
				// Names are lowered the same way as in the getter. A name with no case is ignored
				// silently, so a misspelt key changes nothing.
				switch (propertyName.ToLower())
				{
                	case "sbid":
                		{
                			// Convert.ToInt32 gives 0 for null and parses numeric text with the
                			// current culture. It rounds fractional numbers to the nearest int
                			// with ties to even, so 2.5 gives 2 and 3.5 gives 4. Bad text throws
                			// FormatException, and a value too large for int throws
                			// OverflowException.
                			SBID = Convert.ToInt32(value);
                			break;
                		}
                	case "code":
                		{
                			// Convert.ToString stores an empty string for a null value, so no
                			// string member set through this indexer becomes null.
                			Code = Convert.ToString(value);
                			break;
                		}
                	case "organid":
                		{
                			OrganId = Convert.ToString(value);
                			break;
                		}
                	case "month":
                		{
                			// Both "201305" and 201305 store 201305.
                			Month = Convert.ToInt32(value);
                			break;
                		}
                	case "sbcid":
                		{
                			SBCID = Convert.ToInt32(value);
                			break;
                		}
                	case "sbcname":
                		{
                			SBCName = Convert.ToString(value);
                			break;
                		}
                	case "tradetype":
                		{
                			// Codes may arrive as numbers or numeric text, so "2" and 2.0 both
                			// store 2.
                			TradeType = Convert.ToInt32(value);
                			break;
                		}
                	case "iotype":
                		{
                			// No range check happens here: this["iotype"] = 9 stores 9.
                			IOType = Convert.ToInt32(value);
                			break;
                		}
                	case "createdate":
                		{
                			// Convert.ToDateTime turns null into DateTime.MinValue and parses text
                			// with the current culture. A string that is not a date throws
                			// FormatException.
                			CreateDate = Convert.ToDateTime(value);
                			break;
                		}
                	case "targetwaid":
                		{
                			TargetWAID = Convert.ToInt32(value);
                			break;
                		}
                	case "oldwaid":
                		{
                			OldWAID = Convert.ToInt32(value);
                			break;
                		}
                	case "company":
                		{
                			this.Company = Convert.ToString(value);
                			break;
                		}
                	case "ordersource":
                		{
                			OrderSource = Convert.ToString(value);
                			break;
                		}
                	case "ordersourceid":
                		{
                			OrderSourceId = Convert.ToString(value);
                			break;
                		}
                	case "reason":
                		{
                			Reason = Convert.ToString(value);
                			break;
                		}
                	case "taxrate":
                		{
                			TaxRate = Convert.ToDouble(value);
                			break;
                		}
                	case "rebaterate":
                		{
                			// A null value stores 0, the same as the field default.
                			RebateRate = Convert.ToDouble(value);
                			break;
                		}
                	case "master":
                		{
                			Master = Convert.ToString(value);
                			break;
                		}
                	case "masterdepartment":
                		{
                			MasterDepartment = Convert.ToString(value);
                			break;
                		}
                	case "liableperson":
                		{
                			LiablePerson = Convert.ToString(value);
                			break;
                		}
                	case "operatorid":
                		{
                			OperatorId = Convert.ToString(value);
                			break;
                		}
                	case "isaudit":
                		{
                			// IsAudit is text. Convert.ToString(1) gives "1", while a bool true
                			// would give "True".
                			IsAudit = Convert.ToString(value);
                			break;
                		}
                	case "auditempid":
                		{
                			AuditEmpId = Convert.ToString(value);
                			break;
                		}
                	case "note":
                		{
                			Note = Convert.ToString(value);
                			break;
                		}
                	case "note1":
                		{
                			Note1 = Convert.ToString(value);
                			break;
                		}
                	case "note2":
                		{
                			Note2 = Convert.ToString(value);
                			break;
                		}
                	case "money":
                		{
                			// Money is the only member rounded on write. 10.456 is stored as
                			// 10.46, so reads through the property and through the indexer then
                			// agree.
                			Money = Math.Round(Convert.ToDouble(value),2);
                			break;
                		}
                	case "wfmoney":
                		{
                			// WFMoney, Freight, FreightCost, Discount, Num and OtherCost keep
                			// whatever precision arrives, unlike Money.
                			WFMoney = Convert.ToDouble(value);
                			break;
                		}
                	case "wfflag":
                		{
                			WFFlag = Convert.ToString(value);
                			break;
                		}
                	case "freight":
                		{
                			// Freight is not rounded: 12.345 stays 12.345 here.
                			Freight = Convert.ToDouble(value);
                			break;
                		}
                	case "freightcost":
                		{
                			FreightCost = Convert.ToDouble(value);
                			break;
                		}
                	case "discount":
                		{
                			Discount = Convert.ToDouble(value);
                			break;
                		}
                    case "num":
                        {
                            Num = Convert.ToDouble(value);
                            break;
                        }
                	case "logisticscompany":
                		{
                			LogisticsCompany = Convert.ToString(value);
                			break;
                		}
                	case "othercost":
                		{
                			// OtherCost is the last case. Items has no setter case, so a detail
                			// list must be assigned through the property.
                			OtherCost = Convert.ToDouble(value);
                			break;
                		}
				}
			}
		}

		/// <summary>
		/// 创建当前对象的浅表复制。 
		/// </summary>
		/// <returns>System.Object： 此实例的浅表复制。</returns>
		public StockForm Clone()
		{
			// The copy is shallow. Value and string fields are independent, but Items refers to
			// the same list, so adding a detail to the copy's Items also shows in the original.
			return (this.MemberwiseClone()) as StockForm;
		}
		#region JSON转换方法
		/// <summary>
		/// 将实体类转换为JSON字符串。
		/// </summary>
		/// <returns>实体类的JSON字符串</returns>
		public string ToJSONString()
		{
			// Json.NET skips the string indexer. The output holds the named properties, with the
			// converters named on CreateDate and the double members, and Items nested as an array
			// or written as null. CreateDate goes out unshifted here, unlike in
			// ToJSONStringForOldVersion1508.
			return JsonConvert.SerializeObject(this);
		}

        /// <summary>
        /// 将实体类转换为JSON字符串。
        /// </summary>
        /// <returns>实体类的JSON字符串</returns>
        public string ToJSONStringForOldVersion1508()
        {
            // The 8-hour shift is made on a copy, so this object keeps its time. A stored 10:00
            // goes out as 18:00 on every call.
            StockForm form = this.Clone();
            // AddHours returns a new value, and a time within 8 hours of DateTime.MaxValue throws
            // ArgumentOutOfRangeException.
            form.CreateDate = form.CreateDate.AddHours(8);

            // The copy shares Items with this instance, so detail rows are written as they stand
            // here.
            string json = JsonConvert.SerializeObject(form);

            // 旧版不需要这两个字段，先剥离
            Regex regex = new Regex(",\"CompItemId\":\\d+");
            // Removes every ,"CompItemId": followed by unquoted digits, anywhere in the text. For
            // example {"A":1,"CompItemId":25} becomes {"A":1}. A member with no leading comma, or
            // one with a negative value, is not matched.
            json = regex.Replace(json, string.Empty);

            regex = new Regex(",\"IsAudit\":\"\\d+\"}");
            // Drops IsAudit only when it closes an object and its value is quoted digits.
            // ,"IsAudit":"1"} becomes }, while ,"IsAudit":"1","Note":"" is left as it is.
            json = regex.Replace(json, "}");

            // The text differs from ToJSONString output only in the shifted CreateDate and the
            // removed members.
            return json;
        }

		/// <summary>
		/// 将符合实体类的JSON字符串转换为实体类。
		/// </summary>
		/// <returns>实体类实例</returns>
		public static StockForm ParseJSON(string json)
		{
            // IE管这烂玩意儿叫做Infinity或者NaN，这两个js narray的保留字，符合语法标准很有檫玩儿这俩
            json = json.Replace(":NaN,", ":0,").Replace(":Infinity", ":0").Replace(":-Infinity", ":0");
 
            // The replacements run on the raw text. ":NaN," is rewritten only when a comma
            // follows, so NaN as the last member is untouched. "Infinity" and "-Infinity" are
            // replaced only as a member's value, right after a colon.
            return JsonConvert.DeserializeObject(json, typeof(StockForm)) as StockForm;
		}

        /// <summary>
		/// 将符合实体类的JSON字符串转换为实体类。
		/// </summary>
		/// <returns>实体类实例</returns>
		public static StockForm ParseJSONForOldVersion1508(string json)
		{
            // Same text rewrites as ParseJSON: {"Money":NaN,"Num":Infinity} becomes
            // {"Money":0,"Num":0}.
            json = json.Replace(":NaN,", ":0,").Replace(":Infinity", ":0").Replace(":-Infinity", ":0");

            // The result is used on the next line without a null check, so json must hold an
            // object and not the text "null".
            StockForm obj = JsonConvert.DeserializeObject(json, typeof(StockForm)) as StockForm;
            // Subtracts the 8 hours that ToJSONStringForOldVersion1508 adds, so a CreateDate of
            // 18:00 in the text comes back as 10:00. When json has no CreateDate, the DateTime.Now
            // default is shifted as well.
            obj.CreateDate = obj.CreateDate.AddHours(-8);

            return obj;
		}

        /// <summary>
		/// 将json数据解析为实体列表。
		/// </summary>
		/// <param name="json">待解析的json字符串。</param>
		/// <returns>实体列表</returns>
        public static List<StockForm> ParseJSONArray(string json)
		{
            // The rewrites reach every element: [{"Money":Infinity,"Num":1}] becomes
            // [{"Money":0,"Num":1}].
            json = json.Replace(":NaN,", ":0,").Replace(":Infinity", ":0").Replace(":-Infinity", ":0");

            // The text "null" returns null, and [] returns an empty list.
            return JsonConvert.DeserializeObject(json, typeof(List<StockForm>)) as List<StockForm>;
		}

        /// <summary>
		/// （旧版时间与本地时间相差8小时，需要手动减去8小时）将json数据解析为实体列表。
		/// </summary>
		/// <param name="json">待解析的json字符串。</param>
		/// <returns>实体列表</returns>
        public static List<StockForm> ParseJSONArrayForOldVersion1508(string json)
		{
            json = json.Replace(":NaN,", ":0,").Replace(":Infinity", ":0").Replace(":-Infinity", ":0");

            List<StockForm> list = JsonConvert.DeserializeObject(json, typeof(List<StockForm>)) as List<StockForm>;
            // Each element is shifted back 8 hours in place, so 20:30 becomes 12:30. An empty
            // array leaves nothing to shift. A null result cannot be iterated, so json must hold
            // an array.
            foreach (StockForm obj in list)
            {
                obj.CreateDate = obj.CreateDate.AddHours(-8);
            }

            return list;
		}
		#endregion
		#endregion
    }
}
