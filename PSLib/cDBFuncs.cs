using System;

namespace PSLib
{
	public static class cDBFuncs
	{
		// A database value as a bool: null and DBNull are false, strings such as "true" and "1" are true.
		public static bool ToBool( object Value )
		{
			if ( Value == null || Value == DBNull.Value )
				return false;
			if ( Value is bool )
				return (bool)Value;
			string s = Value.ToString().Trim();
			bool b;
			if ( bool.TryParse( s, out b ) )
				return b;
			double d;
			return double.TryParse( s, out d ) && d != 0;
		}
	}
}
