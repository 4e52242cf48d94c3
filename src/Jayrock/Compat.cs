#region Using

using System;

#endregion

namespace Jayrock
{
	/// <summary>
	/// Contains methods to simplify working with different versions of .NET framework.
	/// </summary>

	internal sealed class Compat
	{
		public static Type FindType(string typeName)
		{
#if NET_1_1
			return Type.GetType(typeName, false);
#else
			return Type.GetType(typeName, false, false);
#endif
		}

		public static Type GetType(string typeName)	
		{
#if NET_1_1
			return Type.GetType(typeName, true);
#else
			return Type.GetType(typeName, true, false);
#endif
		}

		private Compat() {}
	}
}
