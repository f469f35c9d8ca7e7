using System;

namespace PSLib
{
	public static class cString
	{
		// The text between the first Start and the next End after it; "" when either is missing.
		public static string StrGetBetween( string Str, string Start, string End )
		{
			if ( Str == null )
				return "";
			int s = Str.IndexOf( Start, StringComparison.Ordinal );
			if ( s < 0 )
				return "";
			s += Start.Length;
			int e = Str.IndexOf( End, s, StringComparison.Ordinal );
			if ( e < 0 )
				return "";
			return Str.Substring( s, e - s );
		}

		// The name part of a "name=value" string: the text before the first "=", or the whole string.
		public static string StrGetName( string Str )
		{
			if ( Str == null )
				return "";
			int i = Str.IndexOf( '=' );
			return i < 0 ? Str : Str.Substring( 0, i );
		}
	}
}
