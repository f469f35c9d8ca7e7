/*
 * Tests cPostcodeLookup against a local HTTP service that PostcodeServer starts once for the whole
 * test class, with the LookupUK URL setting pointed at it. Each test builds a fresh lookup with
 * fixed account details, so a change such as a wrong license key stays within one test. A postcode
 * query returns "id=description" strings, and FetchAdress takes either one of those strings or a
 * bare id. Service error rows, empty answers and empty rows come back as Exception messages, and
 * the tests match those messages exactly.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Xunit;
using ZalroVo;

namespace Tests.ZalroVoTests
{
	// Starts the postcode stand-in (stubs/Services) on a free port and points the LookupUK URL setting at it.
	public class PostcodeServer : IDisposable
	{
		readonly HttpListener m_server;

		public PostcodeServer()
		{
			// Binding to port 0 lets the OS choose a free port, and the listener is stopped only
			// so the service can take that port.
			TcpListener l = new TcpListener( IPAddress.Loopback, 0 );
			l.Start();
			int port = ( (IPEndPoint)l.LocalEndpoint ).Port;
			l.Stop();
			m_server = Services.Program.Start( port, Path.Combine( Path.GetTempPath(), "postcode-tests-" + port ) );
			ZalroVo.Properties.Settings.Default["ZalroVo_uk_co_postcodeanywhere_services_LookupUK"] = "http://127.0.0.1:" + port + "/LookupUK.asmx";
		}

		public void Dispose()
		{
			m_server.Stop();
		}
	}

	public class PostcodeLookupTests : IClassFixture<PostcodeServer>
	{
		static cPostcodeLookup Lookup()
		{
			return new cPostcodeLookup( "CLINIC0001", "TK11-RX22-PL33-QM44", "TESTPC" );
		}

		static string Fails( Action a )
		{
			// xUnit's Assert.Throws<Exception> passes only when the thrown type is exactly
			// Exception, not a subclass of it.
			return Assert.Throws<Exception>( a ).Message;
		}

		[Fact]
		public void LookupPostcode_lists_id_description_pairs_and_FetchAdress_takes_one_back()
		{
			cPostcodeLookup lookup = Lookup();
			var list = lookup.LookupPostcode( "zz11aa" );
			Assert.Equal( new[] { "1001=1 Mill Lane, Ashbury", "1002=3 Mill Lane, Ashbury", "1003=Ashbury Dental Practice, The Old Forge, 5 Mill Lane, Ashbury" }, list );
			cAddress a = lookup.FetchAdress( list[2] );
			Assert.Equal( "Ashbury Dental Practice, Reception", a.Company );
			Assert.Equal( new[] { "The Old Forge", "5 Mill Lane", "", "Ashbury", "Wessex", "ZZ1 1AA" }, new[] { a.Address1, a.Address2, a.Address3, a.TownCity, a.County, a.Postcode } );
			Assert.True( a.IsPremiseLevel );
		}

		[Fact]
		public void Error_rows_from_the_service_are_thrown_with_code_and_message()
		{
			cPostcodeLookup lookup = Lookup();
			Assert.Equal( "LookupPostcode failed - Error code 3 : Postcode not found", Fails( () => lookup.LookupPostcode( "ZZ9 9ZZ" ) ) );
			// In "=1001" the id before the equals sign is empty, so the service reports the
			// address id as not found.
			Assert.Equal( "FetchAddress failed - Error code 4 : Address id not found", Fails( () => lookup.FetchAdress( "=1001" ) ) );
			// Changing the key on this instance makes the next query fail with error code 2.
			lookup.LicenseKey = "WRONG";
			Assert.Equal( "LookupPostcode failed - Error code 2 : Unknown account code or license key", Fails( () => lookup.LookupPostcode( "ZZ1 1AA" ) ) );
		}

		[Fact]
		public void LookupPostcode_rejects_an_empty_answer_and_an_empty_id()
		{
			Assert.Equal( "LookupPostcode failed - No rows returned", Fails( () => Lookup().LookupPostcode( "ZZ3 9XX" ) ) );
			Assert.Equal( "LookupPostcode failed - Empty row returned", Fails( () => Lookup().LookupPostcode( "ZZ4 7QQ" ) ) );
		}

		[Fact]
		public void FetchAdress_folds_lines_4_and_5_and_uses_a_lone_department_as_company()
		{
			// A bare id with no "=description" part is accepted as well.
			cAddress a = Lookup().FetchAdress( "2001" );
			Assert.Equal( "Physiotherapy", a.Company );
			Assert.Equal( "Station Road, Upper Hembury, East Side", a.Address3 );
			cAddress b = Lookup().FetchAdress( "2002=Flat 2, 12 Station Road, Carlow" );
			Assert.Equal( new[] { "", "Flat 2", "12 Station Road", "" }, new[] { b.Company, b.Address1, b.Address2, b.Address3 } );
			Assert.False( b.IsPremiseLevel );
		}
	}
}
