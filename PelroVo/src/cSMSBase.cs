/*
 * Sends SMS messages through a remote web service. An abstract base holds the account credentials,
 * country code, originator settings and last error text, and a subclass carries out each operation
 * through two web-service proxy objects. Most operations in the subclass send a request, read a
 * numeric code from the reply string with GetResultCode, put a readable message in LastError with
 * GetResultText, and report success only when the code is 1. Callers set Username, Password and
 * the originator fields before sending, and IsConfigured checks them. Dispose releases both
 * proxies.
 */
using System;

namespace PelroVo
{
	/// <summary>
	/// Base for SMS senders. Subclasses supply the transport, and this class holds the shared
	/// settings that they read directly through the protected fields.
	/// </summary>
	public abstract class cSMSBase
	{
		#region Abstract members

		public abstract bool TestService();
		/// <summary>
		/// Implementations report failure by returning false and putting a message in LastError,
		/// not by throwing.
		/// </summary>
		public abstract bool SendSMS( string ToNumber, string Msg, string ClientRef, string MsgRef );
		public abstract double GetCredits();

		#endregion

		#region Public methods
		
		/// <summary>
		/// Uses the fixed strings "ClientRef" and "MsgRef" as the two references, the same values
		/// TestService sends.
		/// </summary>
		public bool SendSMS( string ToNumber, string Msg )
		{
			return SendSMS( ToNumber, Msg, "ClientRef", "MsgRef" );
		}

		#endregion


		#region Properties

		public string Username
		{
			get { return m_username; }
			set { m_username = value; }
		}

		public string Password
		{
			get { return m_password; }
			set { m_password = value; }
		}

		/// <summary>
		/// Virtual so a subclass can check or reformat the code. FormatNumber and the landline
		/// check in SendSMS both read the field behind it.
		/// </summary>
		public virtual string CountryCode
		{
			get { return m_countryCode; }
			set { m_countryCode = value; }
		}

		/// <summary>
		/// Also set after a success, for example to "#1: Transaction OK", so its text alone does
		/// not show whether the last call failed.
		/// </summary>
		public string LastError
		{
			get { return m_lastError; }
			set { m_lastError = value; }
		}

		public bool CanTextLandlines
		{
			get { return m_canTextLandlines; }
			set { m_canTextLandlines = value; }
		}

		public eSMSOriginatorType OriginatorType
		{
			get { return m_originatorType; }
			set { m_originatorType = value; }
		}

		public virtual string OriginatorText
		{
			get { return m_originatorText; }
			set { m_originatorText = value; }
		}

		public virtual string OriginatorMobile
		{
			get { return m_originatorMobile; }
			set { m_originatorMobile = value; }
		}

		public string OriginatorEmail
		{
			get { return m_originatorEmail; }
			set { m_originatorEmail = value; }
		}

		/// <summary>
		/// Needs a non-empty username and password, plus a non-empty value in whichever originator
		/// field matches OriginatorType. With the default Text11Chars type and the default text
		/// "unknown", setting the username and password is enough. Only "" is compared, so a null
		/// field counts as set.
		/// </summary>
		public bool IsConfigured
		{
			get
			{
				return ( m_username != "" && m_password != ""
					&& ( ( m_originatorType == eSMSOriginatorType.Text11Chars && m_originatorText != "" )
						|| ( m_originatorType == eSMSOriginatorType.Email && m_originatorEmail != "" )
						|| ( m_originatorType == eSMSOriginatorType.MobileNum && m_originatorMobile != "" ) ) );
			}
		}
		
		/// <summary>
		/// Returns "-1" for an invalid number, which SendSMS tests for, and uses the current
		/// CountryCode as the default prefix.
		/// </summary>
		public string FormatNumber( string Num )
		{
			return cSMSUtils.FormatNumber( Num, m_countryCode );
		}

		#endregion

		#region Fields

		protected string m_username = "";
		protected string m_password = "";
		/// <summary>
		/// Default country code. SendSMS checks for UK landlines only while this is "44".
		/// </summary>
		protected string m_countryCode = "44";
		protected string m_lastError = "";
		protected bool m_canTextLandlines = false;
		protected eSMSOriginatorType m_originatorType = eSMSOriginatorType.Text11Chars;
		/// <summary>
		/// Non-empty by default, so IsConfigured can pass without an explicit originator text.
		/// </summary>
		protected string m_originatorText = "unknown";
		protected string m_originatorMobile = "";
		protected string m_originatorEmail = "";

		#endregion
	}

	/// <summary>
	/// Implements the base over two proxies: m_SMS handles testing, sending and credit queries, and
	/// m_partnerService handles account creation and payment keys. Call Dispose when done, because
	/// the constructor creates both proxies.
	/// </summary>
	public class cTextAnywhereSMS : cSMSBase, IDisposable
	{
		#region Fields

		private PelroVo.net.textapp.www.Service m_SMS;
		private PelroVo.net.textapp2.www.ServicePartner m_partnerService;

		#endregion

		#region Constructor and destructor

		/// <summary>
		/// Both proxies are created here, so the instance can be used straight away with their
		/// default settings.
		/// </summary>
		public cTextAnywhereSMS()
		{
			m_SMS = new net.textapp.www.Service();
			m_partnerService = new PelroVo.net.textapp2.www.ServicePartner();
		}

		/// <summary>
		/// Releases both proxies. The instance should not be used afterwards.
		/// </summary>
		public virtual void Dispose()
		{
			m_SMS.Dispose();
			m_partnerService.Dispose();
		}

		#endregion

		#region Properties

		/// <summary>
		/// The getter reads only m_SMS's proxy, while the setter applies the value to both services
		/// so that both send requests the same way.
		/// </summary>
		public System.Net.IWebProxy WebProxy
		{
			get { return m_SMS.Proxy; }
			set
			{
				m_SMS.Proxy = value;
				m_partnerService.Proxy = value;
			}
		}

		#endregion

		#region Implementation of cSMSBase

		/// <summary>
		/// Sends through the service's test method with fixed references, originator, destination
		/// and body, and reply method 1. It reads the reply the same way SendSMS does, so LastError
		/// is set on every call.
		/// </summary>
		public override bool TestService()
		{						 
			string resRaw = m_SMS.TestSendSMS( true, m_username, m_password, "ClientRef", "MsgRef", "SMS Test", "+447700900123", "Test Message", 72, 2, 1, "", "" );
			int resCode = GetResultCode( resRaw );
			m_lastError = GetResultText( resCode );			
			return resCode == 1;	//1= sms sent ok
		}

		/// <summary>
		/// Steps: format the number, reject it if invalid, reject UK landlines when they are not
		/// allowed, pick the originator and reply settings, then send. The early returns set
		/// LastError without contacting the service.
		/// </summary>
		public override bool SendSMS( string ToNumber, string Msg, string ClientRef, string MsgRef )
		{
			string to = FormatNumber( ToNumber );
			if ( to == "-1" )
			{
				m_lastError = "'" + ToNumber + "' is not a valid number";
				return false;
			}

			// Checks the raw ToNumber, not the formatted one. The check runs only when landlines
			// are disallowed and the country code is "44".
			if ( !CanTextLandlines && m_countryCode == "44" && cSMSUtils.IsUKLandlineNumber( ToNumber ) )
			{
				m_lastError = "Service is not configured to send messages to landlines";
				return false;
			}

			// Maps OriginatorType to the reply method the service expects. Text and mobile types
			// fill originator, while Email leaves originator empty and passes the address as reply
			// data. For any other enum value the defaults stay: reply method 1 with an empty
			// originator.
			int replyMethod = 1;	//text
			string originator = "";
			string replyData = "";
			switch ( m_originatorType )
			{
			case eSMSOriginatorType.Text11Chars:
				replyMethod = 1;	//text
				originator = m_originatorText;
				break;
			case eSMSOriginatorType.MobileNum:
				replyMethod = 4;	//mobile num
				originator = m_originatorMobile;
				break;
			case eSMSOriginatorType.Email:
				replyMethod = 2;	//email
				replyData = m_originatorEmail;
				break;
			}

			// Success is a result code of 1. A reply with no parsable code gives -1, which counts
			// as failure.
			string resRaw = m_SMS.SendSMS( true, m_username, m_password, ClientRef, MsgRef, originator, to, Msg, 72, 2, replyMethod, replyData, "" );
			int resCode = GetResultCode( resRaw );
			m_lastError = GetResultText( resCode );			
			return resCode == 1;	//1= sms sent ok
		}

		public override double GetCredits()
		{
			string res = m_SMS.GetCreditsLeft( true, m_username, m_password ).Trim();
			// Drops the first four characters of the trimmed reply so that only the numeric part
			// is left to parse.
			res = res.Remove( 0, 4 );
			double credits = -1;
			try
			{
				credits = Convert.ToDouble( res );
			}
			catch ( Exception )
			{
			}
			return credits;
		}

		/// <summary>
		/// Takes the text that StrGetBetween returns between "#" markers and parses it as an
		/// integer. Any parse failure gives -1, which GetResultText then reports as "Unknown result
		/// code: '-1'".
		/// </summary>
		private int GetResultCode( string res )
		{
			string code = PSLib.cString.StrGetBetween( res, "#", "#" );
			try
			{
				return int.Parse( code );
			}
			catch ( Exception )
			{
				return -1;
			}
		}

		/// <summary>
		/// Turns a service result code into "#code: description". Codes with no entry, such as -1
		/// or 316 to 329, fall through to the "Unknown result code" text at the end.
		/// </summary>
		private string GetResultText( int code )
		{
			switch ( code )
			{
			case 0:
				return "#" + code + ": Authentication succeeded";
			case 1:
				return "#" + code + ": Transaction OK";
			case 2:
				return "#" + code + ": Transaction failure reason unknown";
			case 3:
				return "#" + code + ": Transaction returns no result";
			case 4:
				return "#" + code + ": Transaction returns too many results";
			case 5:
				return "#" + code + ": Amount of transactions per second exceeded";
			case 6:
				return "#" + code + ": Method in maintenance";
			case 200:
				return "#" + code + ": Account not found";
			case 201:
				return "#" + code + ": User not authorised";
			case 202:
				return "#" + code + ": IP address not found";
			case 203:
				return "#" + code + ": Account suspended";
			case 204:
				return "#" + code + ": Insufficient credits";
			case 205:
				return "#" + code + ": Credits threshold reached";
			case 301:
				return "#" + code + ": External login missing";
			case 302:
				return "#" + code + ": Password missing";
			case 303:
				return "#" + code + ": Client billing reference missing";
			case 304:
				return "#" + code + ": Client message reference missing";
			case 305:
				return "#" + code + ": Originator missing";
			case 306:
				return "#" + code + ": Destination missing";
			case 307:
				return "#" + code + ": Body missing";
			case 308:
				return "#" + code + ": Reply data missing";
			case 309:
				return "#" + code + ": Inbound service number missing";
			case 310:
				return "#" + code + ": Premium inbound service shortcode missing";
			case 311:
				return "#" + code + ": Validity is missing";
			case 312:
				return "#" + code + ": ID(s) missing";
			case 313:
				return "#" + code + ": Character set missing";
			case 314:
				return "#" + code + ": Reply method missing";
			case 315:
				return "#" + code + ": RBID missing";
			// Codes 316 to 329 have no text of their own. The break takes them to the generic
			// unknown-code message.
			case 316:
			case 317:
			case 318:
			case 319:
			case 320:
			case 321:
			case 322:
			case 323:
			case 324:
			case 325:
			case 326:
			case 327:
			case 328:
			case 329:
				break;
			case 330:
				return "#" + code + ": Client billing reference too long";
			case 331:
				return "#" + code + ": Client message reference too long";
			case 332:
				return "#" + code + ": Originator too long";
			case 333:
				return "#" + code + ": Too many destinations";
			case 334:
				return "#" + code + ": Body too long";
			case 335:
				return "#" + code + ": Inbound service number too long";
			case 336:
				return "#" + code + ": Inbound service keyword too long";
			// Codes from 360 upward are handled in a nested switch. Any code that matches neither
			// switch breaks out to the final return.
			default:
				switch ( code )
				{
				case 360:
					return "#" + code + ": Originator in wrong format";
				case 361:
					return "#" + code + ": Destination in wrong format";
				case 362:
					return "#" + code + ": Validity out of range";
				case 363:
					return "#" + code + ": Character set not found";
				case 364:
					return "#" + code + ": Reply method not found";
				case 365:
					return "#" + code + ": Method not found";
				case 366:
					return "#" + code + ": Return CSV String not found";
				case 371:
					return "#" + code + ": Duplicate account found";
				case 399:
					return "#" + code + ": Unknown error in processing the parameters";
				case 900:
					return "#" + code + ": White label credits threshold reached";
				case 901:
					return "#" + code + ": Account suspended";
				}
				break;
			}
			return "Unknown result code: '" + code + "'";
		}

		#endregion

		#region Accunt Creation

		/// <summary>
		/// Creates an account through the partner service. The first three arguments are constant
		/// strings decrypted at call time, followed by the caller's details. On success
		/// NewAccountCode receives the text between newline markers in the reply. Otherwise it
		/// stays "", and LastError holds the message.
		/// </summary>
		public bool CreateAccount( string Company, string Address1, string Address2, string Town, string County, string Postcode,
			int CountryID, string Firstname, string Lastname, string Email, string Password, out string NewAccountCode )
		{
			NewAccountCode = "";
						
			// A country ID of 0 or below becomes 1, so for example -3 is sent as 1.
			if ( CountryID < 1 )
				CountryID = 1;	//UK
			
			string res = m_partnerService.CreateAccount( true, PSLib.cEncrypt.DESDecryptString( "J1VBy+H8bNX1AEbNtAVci9/6183VhIYM" ),
				 PSLib.cEncrypt.DESDecryptString( "POfebK4HsiBQrIv0fETVLTcc7JAVo/jx" ), PSLib.cEncrypt.DESDecryptString( "XjhCiTNPVsLqo4jAIup8IA==" ),
				Company,Address1,Address2,Town,County,Postcode,CountryID,Firstname,Lastname,Email,Password,"","","","","",false, "" );
			int resCode = GetResultCode( res );
			m_lastError = GetResultText( resCode );
			if ( resCode == 1 )
				NewAccountCode = PSLib.cString.StrGetBetween( res, "\n", "\n" );
			return ( resCode == 1 );

		}

		/// <summary>
		/// Asks the partner service for a payment key using this account's credentials. On result
		/// code 1 it returns a payment page address with the key, read from between newline
		/// markers, appended.
		/// </summary>
		public string GetPaymentURL()
		{
			string res = m_partnerService.RequestPaymentKey( true, m_username, m_password, PSLib.cEncrypt.DESDecryptString( "RTBBAjqoYXAFJ18XDhAwRQ==" ) );
			int resCode = GetResultCode( res );
			m_lastError = GetResultText( resCode );
			if ( resCode == 1 )
			{
				return "https://textanywhere.textapp.net/web/AppsAccountAdmin/PartnerToolkitvalidate.aspx?key=" +
					PSLib.cString.StrGetBetween( res, "\n", "\n" );
			}
			// Failure is signalled in the returned string, with the "ERROR " prefix before
			// LastError, not by an exception or null.
			return "ERROR " + m_lastError;
		}

		/// <summary>
		/// Appends country names to the given list in a fixed order. Nothing is removed first, so
		/// calling it twice on one list adds every entry again.
		/// </summary>
		public static void PopulateCountryList( System.Collections.IList lst )
		{
			// The first entry added is empty and the second is United Kingdom, followed by a few
			// other countries before the alphabetical run.
			lst.Add("");
			lst.Add("United Kingdom");
			lst.Add("France");
			lst.Add("Germany");
			lst.Add("Switzerland");
			lst.Add("North America");
			lst.Add("Afghanistan");
			lst.Add("Albania");
			lst.Add("Algeria");
			lst.Add("American Samoa");
			lst.Add("Andorra");
			lst.Add("Angola");
			lst.Add("Anguilla");
			lst.Add("Antigua and Barbuda");
			lst.Add("Argentina");
			lst.Add("Armenia");
			lst.Add("Aruba");
			lst.Add("Australia");
			lst.Add("Austria");
			lst.Add("Azerbaijan");
			lst.Add("Bahamas");
			lst.Add("Bahrain");
			lst.Add("Bangladesh");
			lst.Add("Barbados");
			lst.Add("Belarus");
			lst.Add("Belgium");
			lst.Add("Belize");
			lst.Add("Benin");
			lst.Add("Bermuda");
			lst.Add("Bhutan");
			lst.Add("Bolivia");
			lst.Add("Bosnia and Herzegowina");
			lst.Add("Botswana");
			lst.Add("Brazil");
			lst.Add("Brunei Darussalam");
			lst.Add("Bulgaria");
			lst.Add("Burkina Faso");
			lst.Add("Burundi");
			lst.Add("Cambodia");
			lst.Add("Cameroon");
			lst.Add("Cape Verde");
			lst.Add("Cayman Islands");
			lst.Add("Central African Republic");
			lst.Add("Chad");
			lst.Add("Chile");
			lst.Add("China");
			lst.Add("Colombia");
			lst.Add("Comoros");
			lst.Add("Congo");
			lst.Add("Congo Democratic Republic");
			lst.Add("Cook Islands");
			lst.Add("Costa Rica");
			lst.Add("Ivory coast");
			lst.Add("Croatia");
			lst.Add("Cuba");
			lst.Add("Cyprus");
			lst.Add("Czech Republic");
			lst.Add("Denmark");
			lst.Add("Djibouti");
			lst.Add("Dominica");
			lst.Add("Dominican Republic");
			lst.Add("Ecuador");
			lst.Add("Egypt");
			lst.Add("El Salvador");
			lst.Add("Equatorial Guinea");
			lst.Add("Eritrea");
			lst.Add("Estonia");
			lst.Add("Ethiopia");
			lst.Add("Macedonia");
			lst.Add("Falkland Islands");
			lst.Add("Faroe Islands");
			lst.Add("Fiji");
			lst.Add("Finland");
			lst.Add("French Guiana");
			lst.Add("French Polynesia");
			lst.Add("Gabon");
			lst.Add("Gambia");
			lst.Add("Georgia");
			lst.Add("Ghana");
			lst.Add("Gibraltar");
			lst.Add("Greece");
			lst.Add("Greenland");
			lst.Add("Grenada");
			lst.Add("Guadeloupe");
			lst.Add("Guam");
			lst.Add("Guatemala");
			lst.Add("Guinea");
			lst.Add("Guinea-Bissau");
			lst.Add("Guyana");
			lst.Add("Haiti");
			lst.Add("Honduras");
			lst.Add("Hong Kong");
			lst.Add("Hungary");
			lst.Add("Iceland");
			lst.Add("India");
			lst.Add("Indonesia");
			lst.Add("Iran");
			lst.Add("Iraq");
			lst.Add("Ireland");
			lst.Add("Israel");
			lst.Add("Italy");
			lst.Add("Jamaica");
			lst.Add("Japan");
			lst.Add("Jordan");
			lst.Add("Kazakhstan");
			lst.Add("Kenya");
			lst.Add("Kiribati");
			lst.Add("North Korea");
			lst.Add("Korea Republic");
			lst.Add("Kuwait");
			lst.Add("Kyrgyzstan");
			lst.Add("Latvia");
			lst.Add("Lebanon");
			lst.Add("Lesotho");
			lst.Add("Liberia");
			lst.Add("Liechtenstein");
			lst.Add("Lithuania");
			lst.Add("Luxembourg");
			lst.Add("Macau");
			lst.Add("Madagascar");
			lst.Add("Malawi");
			lst.Add("Malaysia");
			lst.Add("Maldives");
			lst.Add("Mali");
			lst.Add("Malta");
			lst.Add("Marshall Islands");
			lst.Add("Martinique");
			lst.Add("Mauritania");
			lst.Add("Mauritius");
			lst.Add("Mayotte");
			lst.Add("Mexico");
			lst.Add("Micronesia");
			lst.Add("Moldova");
			lst.Add("Monaco");
			lst.Add("Mongolia");
			lst.Add("Montserrat");
			lst.Add("Morocco");
			lst.Add("Mozambique");
			lst.Add("Myanmar");
			lst.Add("Namibia");
			lst.Add("Nauru");
			lst.Add("Nepal");
			lst.Add("Netherlands");
			lst.Add("Netherlands Antilles");
			lst.Add("New Caledonia");
			lst.Add("New Zealand");
			lst.Add("Nicaragua");
			lst.Add("Niger");
			lst.Add("Nigeria");
			lst.Add("Niue");
			lst.Add("Norfolk Island");
			lst.Add("Northern Mariana Islands");
			lst.Add("Norway");
			lst.Add("Oman");
			lst.Add("Pakistan");
			lst.Add("Palau");
			lst.Add("Panama");
			lst.Add("Papua New Guinea");
			lst.Add("Paraguay");
			lst.Add("Peru");
			lst.Add("Philippines");
			lst.Add("Poland");
			lst.Add("Portugal");
			lst.Add("Puerto Rico");
			lst.Add("Qatar");
			lst.Add("Reunion");
			lst.Add("Romania");
			lst.Add("Russian Federation");
			lst.Add("Rwanda");
			lst.Add("Samoa");
			lst.Add("San Marino");
			lst.Add("Sao Tome and Principe");
			lst.Add("Saudi Arabia");
			lst.Add("Senegal");
			lst.Add("Seychelles");
			lst.Add("Sierra Leone");
			lst.Add("Singapore");
			lst.Add("Slovakia");
			lst.Add("Slovenia");
			lst.Add("Solomon Islands");
			lst.Add("South Africa");
			lst.Add("Spain");
			lst.Add("Sri Lanka");
			lst.Add("St. Helena");
			lst.Add("St. Pierre And Miquelon");
			lst.Add("St. Vincent and Grenadines");
			lst.Add("Sudan");
			lst.Add("Suriname");
			lst.Add("Swaziland");
			lst.Add("Sweden");
			lst.Add("Syrian Arab Republic");
			lst.Add("Taiwan");
			lst.Add("Tajikistan");
			lst.Add("Tanzania");
			lst.Add("Thailand");
			lst.Add("Togo");
			lst.Add("Tonga");
			lst.Add("Trinidad and Tobago");
			lst.Add("Tunisia");
			lst.Add("Turkey");
			lst.Add("Turkmenistan");
			lst.Add("Turks and Caicos Islands");
			lst.Add("Tuvalu");
			lst.Add("Uganda");
			lst.Add("Ukraine");
			lst.Add("United Arab Emirates");
			lst.Add("Uruguay");
			lst.Add("Uzbekistan");
			lst.Add("Vanuatu");
			lst.Add("Venezuela");
			lst.Add("Vietnam");
			lst.Add("Virgin Islands (British)");
			lst.Add("Virgin Islands (U.S.)");
			lst.Add("Wallis and Futuna Islands");
			lst.Add("Yemen");
			lst.Add("Serbia");
			lst.Add("Zambia");
			lst.Add("Zimbabwe");
			// The last entries are added after the alphabetical run, out of order, so an entry's
			// position does not follow from its name.
			lst.Add("Libya");
			lst.Add("Kosovo");
			lst.Add("Laos");
			lst.Add("Montenegro");
			lst.Add("Palestinian territories");
			lst.Add("St. Kitts and Nevis");
			lst.Add("St. Lucia");
			lst.Add("St. Vincent and the Grenadines");
			lst.Add("Vatican City State");
		}

		#endregion


	}
}
