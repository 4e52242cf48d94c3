/*
 * Holds one company's record as strings plus an integer Type and a double ApprovePercent,
 * reachable three ways: the typed properties, a string indexer that maps lower-cased property
 * names onto those properties and converts values on write, and Newtonsoft JSON round-tripping
 * through ToJSONString, ParseJSON and ParseJSONArray. Every field is a string, an int or a double,
 * so the shallow copy from Clone shares nothing mutable with the original. Fields start as empty
 * strings and zeros, so a new instance serializes with "" rather than null.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Evmenia.DranoNo.DataProviders.Entities
{
	public class Company
	{
		#region

		public string CompanyId
		{
			get { return companyId; }
			set { companyId = value; }
		}

		public string OrganId
		{
			get { return organId; }
			set { organId = value; }
		}

		public string AreaId
		{
			get { return areaId; }
			set { areaId = value; }
		}

		/// <summary>
		/// 公司编码
		/// </summary>
		public string Code
		{
			get { return code; }
			set { code = value; }
		}

		/// <summary>
		/// 公司简称
		/// </summary>
		public string ShortName
		{
			get { return shortName; }
			set { shortName = value; }
		}

		public string FullName
		{
			get { return fullName; }
			set { fullName = value; }
		}

		public string Telphone
		{
			get { return telphone; }
			set { telphone = value; }
		}

		public string FAX
		{
			get { return fAX; }
			set { fAX = value; }
		}

		public string Address
		{
			get { return address; }
			set { address = value; }
		}

		public string Email
		{
			get { return email; }
			set { email = value; }
		}

		public string ZipCode
		{
			get { return zipCode; }
			set { zipCode = value; }
		}

		public string Contact
		{
			get { return contact; }
			set { contact = value; }
		}

		public string TaxCode
		{
			get { return taxCode; }
			set { taxCode = value; }
		}

		public string Bank
		{
			get { return bank; }
			set { bank = value; }
		}

		public string BankAccount
		{
			get { return bankAccount; }
			set { bankAccount = value; }
		}

		/// <summary>
		/// 公司类型（0 下级公司 1 本级公司）
		/// </summary>
		public int Type
		{
			get { return type; }
			set { type = value; }
		}

        [JsonConverter(typeof(JsonDoubleConverter))]
		public double ApprovePercent
		{
			get { return approvePercent; }
			set { approvePercent = value; }
		}

		public string Note
		{
			get { return note; }
			set { note = value; }
		}

		public string IsDelete
		{
			get { return isDelete; }
			set { isDelete = value; }
		}

		#endregion

		/// <summary>
		/// 索引器
		/// </summary>
		public object this[string propertyName]
		{
			// The name is lower-cased before matching, so "CompanyId", "companyid" and "COMPANYID"
			// all reach CompanyId, while a null name throws NullReferenceException from ToLower.
			// Type and ApprovePercent come back boxed as int and double.
			get
			{
				switch (propertyName.ToLower())
				{
					case "companyid": return CompanyId;
					case "organid": return OrganId;
					case "areaid": return AreaId;
					case "code": return Code;
					case "shortname": return ShortName;
					case "fullname": return FullName;
					case "telphone": return Telphone;
					case "fax": return FAX;
					case "address": return Address;
					case "email": return Email;
					case "zipcode": return ZipCode;
					case "contact": return Contact;
					case "taxcode": return TaxCode;
					case "bank": return Bank;
					case "bankaccount": return BankAccount;
					case "type": return Type;
					case "approvepercent": return ApprovePercent;
					case "note": return Note;
					case "isdelete": return IsDelete;
				}
				// An unknown name yields null, which a caller cannot tell apart from a property
				// that holds null.
				return null;
			}
			set
			{
				switch (propertyName.ToLower())
				{
					case "companyid": this.CompanyId = Convert.ToString(value); break;
					case "organid": this.OrganId = Convert.ToString(value); break;
					case "areaid": this.AreaId = Convert.ToString(value); break;
					case "code": this.Code = Convert.ToString(value); break;
					case "shortname": this.ShortName = Convert.ToString(value); break;
					case "fullname": this.FullName = Convert.ToString(value); break;
					case "telphone": this.Telphone = Convert.ToString(value); break;
					case "fax": this.FAX = Convert.ToString(value); break;
					case "address": this.Address = Convert.ToString(value); break;
					case "email": this.Email = Convert.ToString(value); break;
					case "zipcode": this.ZipCode = Convert.ToString(value); break;
					case "contact": this.Contact = Convert.ToString(value); break;
					case "taxcode": this.TaxCode = Convert.ToString(value); break;
					case "bank": this.Bank = Convert.ToString(value); break;
					case "bankaccount": this.BankAccount = Convert.ToString(value); break;
					case "type": this.Type = Convert.ToInt32(value); break;
					case "approvepercent": this.ApprovePercent = Convert.ToDouble(value); break;
					case "note": this.Note = Convert.ToString(value); break;
					case "isdelete": this.IsDelete = Convert.ToString(value); break;
				}
			}
		}

		public Company Clone()
		{
			return MemberwiseClone() as Company;		
		}


        #region 序列化
        public string ToJSONString()
        {
            // Only the public properties are written; Newtonsoft skips the indexer and the private
            // fields.
            return JsonConvert.SerializeObject(this);
        }		
        public static Company ParseJSON(string json)
        {
            // Malformed JSON makes Newtonsoft throw, and the JSON literal null gives null back.
            return JsonConvert.DeserializeObject(json,typeof(Company))as Company;
        }
        public static List<Company> ParseJSONArray(string json)
        {
            return JsonConvert.DeserializeObject(json, typeof(List<Company>)) as List<Company>;
        }

        #endregion

        /// <summary>
        /// These backing fields hold the property values, and their initializers set the defaults a
        /// fresh or partly deserialized instance keeps.
        /// </summary>
        private string companyId = string.Empty;
        private string organId = string.Empty;
        private string areaId = string.Empty;
        private string code = string.Empty;
        private string shortName = string.Empty;
        private string fullName = string.Empty;
        private string telphone = string.Empty;
        private string fAX = string.Empty;
        private string address = string.Empty;
        private string email = string.Empty;
        private string zipCode = string.Empty;
        private string contact = string.Empty;
        private string taxCode = string.Empty;
        private string bank = string.Empty;
        private string bankAccount = string.Empty;
        private int type =0;
        private double approvePercent =0d;
        private string note = string.Empty;
        private string isDelete = string.Empty;
	
    }
}
