using System;

namespace PSLib
{
	public static class cDBFuncs
	{
		// A database value as a bool: null and DBNull are false, strings such as "true", "1", "yes" are true.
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
			if ( double.TryParse( s, out d ) )
				return d != 0;
			return s.Equals( "yes", StringComparison.OrdinalIgnoreCase ) || s.Equals( "y", StringComparison.OrdinalIgnoreCase );
		}
	}
}
