/*
 * Holds one waybill log record as a flat set of properties over private fields, with no logic of
 * its own. It covers seller, order, package and waybill identifiers, address and contact fields,
 * status and print tracking, decimal measures and a page number. Fields have no initializers, so
 * strings start null, numbers start at 0 and Created starts at DateTime.MinValue.
 */
using System;
namespace Evmenia.DranoNo.DataProviders.Entities{
  /// <summary>
  /// Marks the type for runtime serialization such as BinaryFormatter, which works on the private
  /// fields, so renaming a field changes the serialized form.
  /// </summary>
  [Serializable]
  public class WaybillLog {
  	public long Id { get{ return id; } set{ id = value; }}
    public string SellerNick { get{ return sellerNick; } set{ sellerNick = value; }}
    public string OrderId { get{ return orderId; } set{ orderId = value; }}
    public string PackageId { get{ return packageId; } set{ packageId = value; }}
    public string CP { get{ return cp; } set{ cp = value; }}
    public string Branch { get{ return branch; } set{ branch = value; }}
    public string WaybillCode { get{ return waybillCode; } set{ waybillCode = value; }}
    public string SubWaybillCode { get{ return subWaybillCode; } set{ subWaybillCode = value; }}
    public string ProductType { get{ return productType; } set{ productType = value; }}
    public string Province { get{ return province; } set{ province = value; }}
    public string City { get{ return city; } set{ city = value; }}
    public string Town { get{ return town; } set{ town = value; }}
    public string Address { get{ return address; } set{ address = value; }}
    public string Mobile { get{ return mobile; } set{ mobile = value; }}
    public string Name { get{ return name; } set{ name = value; }}
    public string Goods { get{ return goods; } set{ goods = value; }}
    public int Status { get{ return status; } set{ status = value; }}
    public DateTime Created { get{ return created; } set{ created = value; }}
    /// <summary>
    /// Printed is nullable, so it can stay null until a value is assigned, unlike Created.
    /// </summary>
    public DateTime? Printed { get{ return printed; } set{ printed = value; }}
    public int PrintCount { get{ return printCount; } set{ printCount = value; }}
    /// <summary>
    /// Weight, Volume and Freight use decimal, so a value like 0.1 is stored exactly rather than as
    /// a binary fraction.
    /// </summary>
    public decimal Weight { get{ return weight; } set{ weight = value; }}
    public decimal Volume { get{ return volume; } set{ volume = value; }}
    public decimal Freight { get{ return freight; } set{ freight = value; }}
    public int PageNo { get{ return pageNo; } set{ pageNo = value; }}
    public string Memo { get{ return memo; } set{ memo = value; }}
    
    private long id;
    private string sellerNick;
    private string orderId;
    private string packageId;
    private string cp;
    private string branch;
    private string waybillCode;
    private string subWaybillCode;
    private string productType;
    private string province;
    private string city;
    private string town;
    private string address;
    private string mobile;
    private string name;
    private string goods;
    private int status;
    private DateTime created;
    private DateTime? printed;
    private int printCount;
    private decimal weight;
    private decimal volume;
    private decimal freight;
    private int pageNo;
    private string memo;
    /// <summary>
    /// ApplyId sits after the field list but follows the same property-over-field pattern.
    /// </summary>
    public int ApplyId { get{ return applyId; } set{ applyId = value; }}
    private int applyId;
    
    }}
