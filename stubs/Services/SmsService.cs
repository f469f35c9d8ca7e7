// Stand-in for the SMS web service (its sending service and its partner service for new accounts); it is not
// that service. It keeps accounts (login, password, email, credits, payment key) in sms-accounts.txt, appends
// each message it sends to sms-messages.txt (both in the data folder), and answers with the "#code#" strings
// the client parses: "#1#" for OK, then the value between newlines, or the error code the request earns.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace Services
{
	public static class SmsService
	{
		const int StartCredits = 10;	// a new account's trial credits

		class Account
		{
			public string Login, Password, Email, PaymentKey;
			public int Credits;
		}

		public static XElement Handle( string Action, XElement Request, string DataFolder )
		{
			XNamespace ns = Request.Name.Namespace;
			string op = Request.Name.LocalName;
			Func<string, string> arg = n => (string)Request.Element( ns + n ) ?? "";
			List<Account> accounts = Load( DataFolder );
			Account acc;
			string res;
			switch ( op )
			{
			case "TestSendSMS":
			case "SendSMS":
				res = Send( op == "SendSMS", arg, accounts, DataFolder );
				break;
			case "GetCreditsLeft":
				res = Login( arg( "externalLogin" ), arg( "password" ), accounts, out acc ) ?? "#1#\n" + acc.Credits;
				break;
			case "CreateAccount":
				res = Create( arg, accounts );
				break;
			case "RequestPaymentKey":
				res = Login( arg( "externalLogin" ), arg( "password" ), accounts, out acc ) ?? ( arg( "partnerKey" ) == "" ? "#399#" : null );
				if ( res == null )
				{
					acc.PaymentKey = Guid.NewGuid().ToString( "N" );
					res = "#1#\n" + acc.PaymentKey + "\n";
				}
				break;
			default:
				throw new NotSupportedException( Action );
			}
			File.WriteAllLines( Path.Combine( DataFolder, "sms-accounts.txt" ),
				accounts.Select( a => string.Join( "\t", a.Login, a.Password, a.Email, a.Credits, a.PaymentKey ) ) );
			return new XElement( ns + ( op + "Response" ), new XElement( ns + ( op + "Result" ), res ) );
		}

		static List<Account> Load( string DataFolder )
		{
			string file = Path.Combine( DataFolder, "sms-accounts.txt" );
			if ( !File.Exists( file ) )
				return new List<Account>();
			return File.ReadAllLines( file ).Where( l => l != "" ).Select( l => l.Split( '\t' ) )
				.Select( f => new Account { Login = f[0], Password = f[1], Email = f[2], Credits = int.Parse( f[3] ), PaymentKey = f[4] } ).ToList();
		}

		// null when the login and password name an account, else the error answer.
		static string Login( string Login, string Password, List<Account> Accounts, out Account Acc )
		{
			Acc = Accounts.Find( a => a.Login == Login );
			if ( Login == "" )
				return "#301#";
			if ( Password == "" )
				return "#302#";
			if ( Acc == null )
				return "#200#";
			return Acc.Password == Password ? null : "#201#";
		}

		static bool IsNumber( string Num )
		{
			return Regex.IsMatch( Num, @"^\+?[0-9]{8,15}$" );
		}

		// Reply methods: 1 = none (text originator), 2 = replies by email to the reply data, 4 = replies to the
		// originator's mobile number. One credit per destination per message part (160 characters, or 153 when parted).
		static string Send( bool Really, Func<string, string> Arg, List<Account> Accounts, string DataFolder )
		{
			Account acc;
			string err = Login( Arg( "externalLogin" ), Arg( "password" ), Accounts, out acc );
			if ( err != null )
				return err;
			string billRef = Arg( "clientBillingReference" ), msgRef = Arg( "clientMessageReference" ), orig = Arg( "originator" );
			string dest = Arg( "destinations" ), body = Arg( "body" );
			int validity, charSet, reply;
			int.TryParse( Arg( "validity" ), out validity );
			int.TryParse( Arg( "characterSetID" ), out charSet );
			int.TryParse( Arg( "replyMethodID" ), out reply );
			string[] dests = dest.Split( new[] { ',' }, StringSplitOptions.RemoveEmptyEntries );
			if ( billRef == "" )
				return "#303#";
			if ( msgRef == "" )
				return "#304#";
			if ( billRef.Length > 50 )
				return "#330#";
			if ( msgRef.Length > 50 )
				return "#331#";
			if ( reply != 1 && reply != 2 && reply != 4 )
				return "#364#";
			if ( reply == 2 && Arg( "replyData" ) == "" )
				return "#308#";
			if ( orig == "" && reply != 2 )
				return "#305#";
			if ( reply == 4 && !IsNumber( orig ) )
				return "#360#";
			if ( reply != 4 && orig.Length > 11 )
				return "#332#";
			if ( dests.Length == 0 )
				return "#306#";
			if ( dests.Length > 50 )
				return "#333#";
			if ( !dests.All( IsNumber ) )
				return "#361#";
			if ( body == "" )
				return "#307#";
			if ( body.Length > 459 )
				return "#334#";
			if ( validity < 1 || validity > 72 )
				return "#362#";
			if ( charSet != 1 && charSet != 2 )
				return "#363#";
			int cost = dests.Length * ( body.Length <= 160 ? 1 : ( body.Length + 152 ) / 153 );
			if ( acc.Credits < cost )
				return "#204#";
			if ( Really )
			{
				acc.Credits -= cost;
				File.AppendAllLines( Path.Combine( DataFolder, "sms-messages.txt" ), dests.Select( d => string.Join( "\t",
					DateTime.Now.ToString( "s" ), acc.Login, orig, d, billRef, msgRef, body.Replace( "\r", "" ).Replace( "\n", "\\n" ) ) ) );
			}
			return "#1#\n" + string.Join( ",", dests ) + "\n";
		}

		static string Create( Func<string, string> Arg, List<Account> Accounts )
		{
			if ( Arg( "partnerLogin" ) == "" )
				return "#301#";
			if ( Arg( "partnerPassword" ) == "" )
				return "#302#";
			string email = Arg( "email" ), password = Arg( "password" );
			if ( Arg( "partnerKey" ) == "" || email == "" || password == "" )
				return "#399#";
			if ( Accounts.Exists( a => a.Email.Equals( email, StringComparison.OrdinalIgnoreCase ) ) )
				return "#371#";
			string letters = new string( ( Arg( "companyName" ) + Arg( "lastname" ) + "XXX" ).Where( char.IsLetter ).Take( 3 ).ToArray() );
			Account acc = new Account { Login = letters.ToUpperInvariant() + ( Accounts.Count + 1 ).ToString( "000" ), Password = password,
				Email = email, Credits = StartCredits, PaymentKey = "" };
			Accounts.Add( acc );
			return "#1#\n" + acc.Login + "\n";
		}
	}
}
