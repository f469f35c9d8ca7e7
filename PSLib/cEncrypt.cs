using System;

namespace PSLib
{
	public static class cEncrypt
	{
		// The program hides some of its own strings behind this call. This library does not decode them:
		// the argument is handed back unchanged.
		public static string DESDecryptString( string Value )
		{
			return Value;
		}
	}
}
