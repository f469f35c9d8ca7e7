using System;

namespace PelroVo
{
	public enum eSMSOriginatorType
	{
		Text11Chars,
		MobileNum,
		Email
	}

	public static class cSMSUtils
	{
		// The number in international form ("+" country code, national number without its leading 0), or "-1"
		// when it is not a valid number. A number without "+", "00" or a leading 0 is taken as international
		// when it starts with CountryCode, else as a national number without its leading 0.
		public static string FormatNumber( string Num, string CountryCode )
		{
			string num = "";
			foreach ( char c in ( Num ?? "" ).Trim() )
			{
				if ( c != ' ' && c != '-' && c != '(' && c != ')' && c != '.' )
					num += c;
			}

			if ( num.StartsWith( "+" ) )
				num = num.Substring( 1 );
			else if ( num.StartsWith( "00" ) )
				num = num.Substring( 2 );
			else if ( num.StartsWith( "0" ) )
				num = CountryCode + num.Substring( 1 );
			else if ( !num.StartsWith( CountryCode ) )
				num = CountryCode + num;

			if ( num.Length < 8 || num.Length > 15 || num.StartsWith( "0" ) )
				return "-1";
			foreach ( char c in num )
			{
				if ( c < '0' || c > '9' )
					return "-1";
			}
			return "+" + num;
		}

		// UK geographic and non-mobile landline ranges: 01, 02 and 03 numbers.
		public static bool IsUKLandlineNumber( string Num )
		{
			string num = FormatNumber( Num, "44" );
			return num.StartsWith( "+441" ) || num.StartsWith( "+442" ) || num.StartsWith( "+443" );
		}
	}
}
