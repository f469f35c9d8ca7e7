using System;

namespace ClinicOffice
{
	public static class cCore
	{
		// A database null (or null) becomes an empty string; any other value is returned as it is.
		public static object HandleNullVal(object Value)
		{
			return Value == null || Value == DBNull.Value ? "" : Value;
		}

		// The member of T named by Value, ignoring case and spaces ("Set Null" gives SetNull); the default
		// member when none is named so.
		public static T GetEnum<T>(string Value) where T : struct
		{
			T res;
			return Enum.TryParse<T>(Value.Replace(" ", ""), true, out res) ? res : default(T);
		}
	}
}
