/*
 * Carries one dictionary item: string identifiers for the item, its dictionary and OrganId, a
 * display name and code, an integer sort position and an enable flag held as a string. Every field
 * is a string or an int, so the shallow copy from Clone shares nothing mutable.
 */
namespace Evmenia.DranoNo.DataProviders.Entities
{
	public class DictItem
	{
		#region

		public string ItemId
		{
			get { return itemId; }
			set { itemId = value; }
		}

		public string DictId
		{
			get { return dictId; }
			set { dictId = value; }
		}

		public string ItemName
		{
			get { return itemName; }
			set { itemName = value; }
		}
                                                        
		public int SortNum
		{
			get { return sortNum; }
			set { sortNum = value; }
		}

		public string IsEnable
		{
			get { return isEnable; }
			set { isEnable = value; }
		}

		public string OrganId
		{
			get { return organId; }
			set { organId = value; }
		}

        public string ItemCode
        {
            get { return itemCode; }
            set { itemCode = value; }
        }

        #endregion

		public DictItem Clone()
		{
			return MemberwiseClone() as DictItem;		
		}


        private string itemId = string.Empty;
        private string dictId = string.Empty;
        private string itemName = string.Empty;
        private int sortNum = 0;
        /// <summary>
        /// IsEnable alone starts as "0" while the other strings start empty, so a new item carries
        /// the "0" flag until it is set.
        /// </summary>
        private string isEnable = "0";
        private string organId = string.Empty;
        private string itemCode = string.Empty;
	
    }
}
