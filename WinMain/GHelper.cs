/*
 * Converts raw database cell values to string, bool and int, turning null and DBNull into the
 * empty string, false and zero.
 */
using System;

namespace DormeVan.Common
{
	public static class GHelper
	{
		public static string GetDBString(object o)
		{
			return o == null || o is DBNull ? "" : o.ToString();
		}

		public static bool GetDBBool(object o)
		{
			if (o == null || o is DBNull) return false;
			if (o is bool) return (bool)o;
			string s = o.ToString().Trim();
			decimal d;
			return decimal.TryParse(s, out d) ? d != 0 : s.Equals("true", StringComparison.OrdinalIgnoreCase);
		}

		public static int GetDBInt(object o)
		{
			decimal d;
			// The decimal is parsed, then cast, which truncates: "2.7" gives 2.
			return o != null && !(o is DBNull) && decimal.TryParse(o.ToString(), out d) ? (int)d : 0;
		}
	}
}
