/*
 * Holds one warehouse location record as fields behind properties, with a string-keyed indexer
 * that reads and writes those same properties by member name and a Clone for a separate copy.
 * Unlike the other entities here it has no JSON methods, so any conversion to text happens outside
 * this class.
 */
using System;

namespace Evmenia.DranoNo.DataProviders.Entities
{
	/// <summary>
    /// WareAllocation object.
	/// </summary>
	public class WareAllocation
    {
        #region Fields
			
        private  int allocationId=0;
        private  string organId=string.Empty;
        private  int wareHouseId=0;
        private  string code=string.Empty;
        private  string name=string.Empty;
        private  string address=string.Empty;
        /// <summary>
        /// The deletion flag is kept as text and starts as "0"; the other strings start empty and
        /// the integers at 0.
        /// </summary>
        private  string isDelete="0";
	
		
        #endregion
		
        #region Public Properties			
        /// <summary>
        /// AllocationId.
        /// </summary>		
        public int AllocationId
        {
            get { return allocationId; }
            set { allocationId = value; }
        }
        /// <summary>
        /// OrganId.
        /// </summary>		
        public string OrganId
        {
            get { return organId; }
            set { organId = value; }
        }
        /// <summary>
        /// WareHouseId.
        /// </summary>		
        public int WareHouseId
        {
            get { return wareHouseId; }
            set { wareHouseId = value; }
        }
        /// <summary>
        /// Code.
        /// </summary>		
        public string Code
        {
            get { return code; }
            set { code = value; }
        }
        /// <summary>
        /// Name.
        /// </summary>		
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        /// <summary>
        /// Address.
        /// </summary>		
        public string Address
        {
            get { return address; }
            set { address = value; }
        }
        /// <summary>
        /// IsDelete.
        /// </summary>		
        public string IsDelete
        {
            get { return isDelete; }
            set { isDelete = value; }
        }
        #endregion

        /// <summary>
        /// Matches the name after ToLower, so "WareHouseId" and "warehouseid" are the same key; a
        /// null name throws.
        /// </summary>
        public object this[string propertyName]
        {  
            get
            {
                // AllocationId and WareHouseId come back boxed as integers; an unknown name
                // returns null.
                switch (propertyName.ToLower())
                {
                    case "allocationid":
                        return this.AllocationId;
                    case "organid":
                        return this.OrganId;
                    case "warehouseid":
                        return this.WareHouseId;
                    case "code":
                        return this.Code;
                    case "name":
                        return this.Name;
                    case "address":
                        return this.Address;
                    case "isdelete":
                        return this.IsDelete;
                    default:
                        return null;
                }
            }
            set
            { 
                // Integers go through Convert.ToInt32, so "12" becomes 12, the double 2.5 rounds
                // to the even 2 and 3.6 to 4, null becomes 0 and text such as "x" throws
                // FormatException. Text members go through Convert.ToString, so true is stored in
                // IsDelete as "True", not "1", and null as an empty string. Unknown names are
                // ignored.
                switch (propertyName.ToLower())
                {
                    case "allocationid":
                        this.AllocationId = Convert.ToInt32(value);
                        break;
                    case "organid":
                        this.OrganId = Convert.ToString(value);
                        break;
                    case "warehouseid":
                        this.WareHouseId = Convert.ToInt32(value);
                        break;
                    case "code":
                        this.Code = Convert.ToString(value);
                        break;
                    case "name":
                        this.Name = Convert.ToString(value);
                        break;
                    case "address":
                        this.Address = Convert.ToString(value);
                        break;
                    case "isdelete":
                        this.IsDelete = Convert.ToString(value);
                        break;
                    default:
                        break;
                }
            }
        }


        /// <summary>
        /// 克隆
        /// </summary>
        /// <returns></returns>
        public WareAllocation Clone()
        {
            // Every field is an integer or a string, so the shallow copy is independent of this
            // object.
            return this.MemberwiseClone() as WareAllocation;
        }

    }
}
