// Sends SMS through cTextAnywhereSMS against the SMS stand-in, which it starts on the port of the
// service URLs in Sms.exe.config (default 127.0.0.1:8731), keeping its files in a fresh temp folder.
using System;
using System.Collections;
using System.IO;
using PelroVo;

namespace Sms
{
	/// <summary>
	/// Starts the local service, walks cTextAnywhereSMS through account creation, configuration,
	/// credits and several sends, then stops the service and prints the messages file it kept.
	/// </summary>
	static class Program
	{
		static void Main()
		{
			string data = Path.Combine( Path.GetTempPath(), "SmsExample" );
			// Deleting the folder first means the messages file printed at the end holds only this
			// run's sends.
			if ( Directory.Exists( data ) )
				Directory.Delete( data, true );
			// The port is taken from the service URL setting, so the local service listens where
			// the client's configured URL points.
			int port = new Uri( PelroVo.Properties.Settings.Default.PelroVo_net_textapp_www_Service ).Port;
			var server = Services.Program.Start( port, data );

			using ( cTextAnywhereSMS sms = new cTextAnywhereSMS() )
			{
				string code;
				bool ok = sms.CreateAccount( "Riverside Clinic", "1 High Street", "", "York", "North Yorkshire", "YO1 7HH",
					1, "Ann", "Smith", "ann@example.org", "secret", out code );
				Console.WriteLine( "CreateAccount: " + ok + " " + code + " (" + sms.LastError + ")" );
				// The code returned by CreateAccount becomes the username for every later call.
				sms.Username = code;
				sms.Password = "secret";
				sms.OriginatorText = "Riverside";
				Console.WriteLine( "IsConfigured: " + sms.IsConfigured );
				Console.WriteLine( "TestService: " + sms.TestService() + " (" + sms.LastError + ")" );
				// Credits are read before and after the two sends so the change can be compared.
				Console.WriteLine( "Credits: " + sms.GetCredits() );
				Console.WriteLine( "SendSMS 07700 900123: " + sms.SendSMS( "07700 900123", "Your appointment is on Monday at 10:00." ) + " (" + sms.LastError + ")" );
				// This overload takes two more arguments, Clinic and Rebook1, which are passed as
				// they stand.
				Console.WriteLine( "SendSMS +44 7700 900456: " + sms.SendSMS( "+44 7700 900456", "Please call us to rebook.", "Clinic", "Rebook1" ) + " (" + sms.LastError + ")" );
				Console.WriteLine( "Credits: " + sms.GetCredits() );
				// 12ab is not a phone number and the next one is a landline; their results and
				// LastError show how SendSMS answers such input.
				Console.WriteLine( "SendSMS 12ab: " + sms.SendSMS( "12ab", "Hello" ) + " (" + sms.LastError + ")" );
				Console.WriteLine( "SendSMS 01904 123456: " + sms.SendSMS( "01904 123456", "Hello" ) + " (" + sms.LastError + ")" );
				Console.WriteLine( "Payment URL: " + sms.GetPaymentURL() );
				ArrayList countries = new ArrayList();
				cTextAnywhereSMS.PopulateCountryList( countries );
				// Index 1 is printed, not 0, so the list needs at least two entries.
				Console.WriteLine( "Countries: " + countries.Count + ", first " + countries[1] );
			}
			// Stopped before the messages file is read.
			server.Stop();
			Console.WriteLine( "Messages recorded by the stand-in (" + Path.Combine( data, "sms-messages.txt" ) + "):" );
			Console.Write( File.ReadAllText( Path.Combine( data, "sms-messages.txt" ) ) );
		}
	}
}
