/*
 * Plain data holder for an integer OperationId, an integer ModuleId and an OperationName; a new
 * instance starts at 0, 0 and an empty name.
 */
namespace Evmenia.DranoNo.DataProviders.Entities
{
	public class Operation
	{
		#region

		public int OperationId
		{
			get { return operationId; }
			set { operationId = value; }
		}

		public int ModuleId
		{
			get { return moduleId; }
			set { moduleId = value; }
		}

		public string OperationName
		{
			get { return operationName; }
			set { operationName = value; }
		}

		#endregion


        private int operationId = 0;
        private int moduleId = 0;
        private string operationName = string.Empty;
	
    }
}
