/*
 * Tests cTextAnywhereSMS against a local HTTP service started by SmsServer. The fixture wipes the
 * data folder, starts the service on a fixed port and points both web service URL settings at it.
 * NewClient then gives each test a freshly created account. Sends are checked both by the client's
 * results and LastError, and by lines the service appends to sms-messages.txt in the data folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using PelroVo;
using Xunit;

namespace Tests.PelroVoTests
{
	// Starts the SMS stand-in on its own port and points both proxies' URL settings at it.
	public class SmsServer : IDisposable
	{
		/// <summary>
		/// Both service URLs below are built from this port.
		/// </summary>
		public const int Port = 18735;
		/// <summary>
		/// The folder is deleted at startup so the message log only holds this run's sends.
		/// </summary>
		public readonly string Data = Path.Combine( Path.GetTempPath(), "PelroVoTests" );
		readonly HttpListener m_listener;
		/// <summary>
		/// Each new client gets the email address user1@…, user2@… and so on, because a repeated
		/// email fails with #371.
		/// </summary>
		int m_accounts;

		public SmsServer()
		{
			if ( Directory.Exists( Data ) )
				Directory.Delete( Data, true );
			// The returned listener is kept so Dispose can stop it.
			m_listener = Services.Program.Start( Port, Data );
			// These assignments redirect the client's web service calls to the local service.
			PelroVo.Properties.Settings.Default["PelroVo_net_textapp_www_Service"] = "http://127.0.0.1:" + Port + "/service.asmx";
			PelroVo.Properties.Settings.Default["PelroVo_net_textapp2_www_ServicePartner"] = "http://127.0.0.1:" + Port + "/servicepartner.asmx";
		}

		// A client logged in to a new account with the stand-in's 10 trial credits.
		public cTextAnywhereSMS NewClient()
		{
			cTextAnywhereSMS sms = new cTextAnywhereSMS();
			string code;
			// The code returned by CreateAccount is the username that later calls log in with.
			Assert.True( sms.CreateAccount( "Clinic", "1 Road", "", "York", "", "YO1 1AA", 0, "Ann", "Lee", "user" + ++m_accounts + "@example.org", "pw", out code ) );
			sms.Username = code;
			sms.Password = "pw";
			return sms;
		}

		public void Dispose()
		{
			m_listener.Stop();
		}
	}

	/// <summary>
	/// The fixture is shared by all tests in this class. Each test opens a new account, so its
	/// credit count starts at 10.
	/// </summary>
	public class cTextAnywhereSMSTests : IClassFixture<SmsServer>
	{
		readonly SmsServer m_server;

		public cTextAnywhereSMSTests( SmsServer Server )
		{
			m_server = Server;
		}

		[Fact]
		public void Sends_reads_credits_and_gets_payment_url_through_the_service()
		{
			using ( cTextAnywhereSMS sms = m_server.NewClient() )
			{
				Assert.True( sms.TestService(), sms.LastError );
				Assert.Equal( 10, sms.GetCredits() );
				Assert.True( sms.SendSMS( "07700 900123", "See you Monday", "Bill1", "Msg1" ), sms.LastError );
				Assert.Equal( "#1: Transaction OK", sms.LastError );
				// One short message costs one credit, taking the balance from 10 to 9.
				Assert.Equal( 9, sms.GetCredits() );
				// The log line is tab-separated: username, originator ("unknown" here),
				// international number, client reference, message reference and text.
				Assert.Contains( sms.Username + "\tunknown\t+447700900123\tBill1\tMsg1\tSee you Monday",
					File.ReadAllText( Path.Combine( m_server.Data, "sms-messages.txt" ) ) );
				// The payment URL ends with a 32-digit hex key.
				Assert.Matches( "PartnerToolkitvalidate.aspx\\?key=[0-9a-f]{32}$", sms.GetPaymentURL() );
				List<string> countries = new List<string>();
				cTextAnywhereSMS.PopulateCountryList( countries );
				Assert.Equal( "United Kingdom", countries[1] );
			}
		}

		/// <summary>
		/// A single leading 0 is swapped for the country code, so 07700 900123 with 44 gives
		/// +447700900123. A leading 00 already carries a country, so the 44 is ignored and the
		/// punctuation is dropped. Letters, or a number that is too short, give "-1".
		/// </summary>
		[Theory]
		[InlineData( "07700 900123", "44", "+447700900123" )]
		[InlineData( "0033 (1) 23-45-67-89", "44", "+33123456789" )]
		[InlineData( "6 12 34 56 78", "33", "+33612345678" )]
		[InlineData( "447700900123", "44", "+447700900123" )]
		[InlineData( "0770090012a", "44", "-1" )]
		[InlineData( "0123", "44", "-1" )]
		public void FormatNumber_gives_the_international_form_or_minus_one( string Num, string Country, string Expected )
		{
			using ( cTextAnywhereSMS sms = new cTextAnywhereSMS() )
			{
				sms.CountryCode = Country;
				Assert.Equal( Expected, sms.FormatNumber( Num ) );
			}
		}

		[Fact]
		public void Invalid_numbers_and_landlines_are_refused_before_sending()
		{
			using ( cTextAnywhereSMS sms = m_server.NewClient() )
			{
				Assert.False( sms.SendSMS( "12ab", "Hi" ) );
				Assert.Equal( "'12ab' is not a valid number", sms.LastError );
				Assert.False( sms.SendSMS( "01904 123456", "Hi" ) );
				Assert.Equal( "Service is not configured to send messages to landlines", sms.LastError );
				// The refused sends cost nothing, and the balance is still 10.
				Assert.Equal( 10, sms.GetCredits() );
				sms.CanTextLandlines = true;
				// Once landlines are allowed, the same number is sent and charged.
				Assert.True( sms.SendSMS( "01904 123456", "Hi" ), sms.LastError );
				Assert.Equal( 9, sms.GetCredits() );
			}
		}

		/// <summary>
		/// Each originator type needs its own field filled, and the other fields do not count. A
		/// blank password always makes the configuration incomplete.
		/// </summary>
		[Theory]
		[InlineData( eSMSOriginatorType.Text11Chars, "Clinic", "", "", true )]
		[InlineData( eSMSOriginatorType.Text11Chars, "", "07700900123", "a@b.org", false )]
		[InlineData( eSMSOriginatorType.MobileNum, "", "07700900123", "", true )]
		[InlineData( eSMSOriginatorType.MobileNum, "Clinic", "", "a@b.org", false )]
		[InlineData( eSMSOriginatorType.Email, "", "", "a@b.org", true )]
		[InlineData( eSMSOriginatorType.Email, "Clinic", "07700900123", "", false )]
		public void IsConfigured_needs_the_originator_of_its_type( eSMSOriginatorType Type, string Text, string Mobile, string Email, bool Expected )
		{
			using ( cTextAnywhereSMS sms = new cTextAnywhereSMS() )
			{
				sms.Username = "u";
				sms.Password = "p";
				sms.OriginatorType = Type;
				sms.OriginatorText = Text;
				sms.OriginatorMobile = Mobile;
				sms.OriginatorEmail = Email;
				Assert.Equal( Expected, sms.IsConfigured );
				sms.Password = "";
				Assert.False( sms.IsConfigured );
			}
		}

		[Fact]
		public void Mobile_and_email_originators_are_sent_with_their_reply_method()
		{
			using ( cTextAnywhereSMS sms = m_server.NewClient() )
			{
				sms.OriginatorType = eSMSOriginatorType.MobileNum;
				sms.OriginatorMobile = "+447700900999";
				Assert.True( sms.SendSMS( "07700900123", "From mobile" ), sms.LastError );
				// "Clinic" is not a mobile number, so the service rejects it with #360.
				sms.OriginatorMobile = "Clinic";
				Assert.False( sms.SendSMS( "07700900123", "Bad mobile" ) );
				Assert.Equal( "#360: Originator in wrong format", sms.LastError );
				sms.OriginatorType = eSMSOriginatorType.Email;
				sms.OriginatorEmail = "desk@example.org";
				Assert.True( sms.SendSMS( "07700900123", "From email" ), sms.LastError );
				string log = File.ReadAllText( Path.Combine( m_server.Data, "sms-messages.txt" ) );
				// A mobile originator is logged in the originator field. The email send logs the
				// username and an empty originator field. Both sends use the ClientRef and MsgRef
				// references when none are passed.
				Assert.Contains( "\t+447700900999\t+447700900123\tClientRef\tMsgRef\tFrom mobile", log );
				Assert.Contains( sms.Username + "\t\t+447700900123\tClientRef\tMsgRef\tFrom email", log );
			}
		}

		[Fact]
		public void Service_result_codes_are_mapped_to_LastError()
		{
			using ( cTextAnywhereSMS sms = m_server.NewClient() )
			{
				// Twelve characters is one too many for a text originator.
				sms.OriginatorText = "TwelveChars!";
				Assert.False( sms.SendSMS( "07700900123", "Hi" ) );
				Assert.Equal( "#332: Originator too long", sms.LastError );
				sms.OriginatorText = "Clinic";
				// Long messages are sent until one fails. The loop ends at #204 with 1 credit
				// left, so each message costs more than 1 and the cost divides the 9 credits
				// spent.
				while ( sms.SendSMS( "07700900123", new string( 'x', 459 ) ) )
				{
				}
				Assert.Equal( "#204: Insufficient credits", sms.LastError );
				Assert.Equal( 1, sms.GetCredits() );
				string code;
				Assert.True( sms.CreateAccount( "Clinic", "", "", "", "", "", 1, "", "", "dup@example.org", "pw", out code ) );
				Assert.False( sms.CreateAccount( "Clinic", "", "", "", "", "", 1, "", "", "dup@example.org", "pw", out code ) );
				Assert.Equal( "#371: Duplicate account found", sms.LastError );
				// A failed account creation sets the out code to an empty string.
				Assert.Equal( "", code );
				sms.Password = "wrong";
				Assert.False( sms.TestService() );
				Assert.Equal( "#201: User not authorised", sms.LastError );
				// After an authorisation failure, GetCredits returns -1 instead of a balance.
				Assert.Equal( -1, sms.GetCredits() );
				sms.Username = "NOONE";
				// For an unknown account, GetPaymentURL returns the error text in place of a URL.
				Assert.Equal( "ERROR #200: Account not found", sms.GetPaymentURL() );
			}
		}
	}
}
