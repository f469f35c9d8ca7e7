// Lists the addresses of two postcodes and fetches one address through cPostcodeLookup, against the
// postcode stand-in (stubs/Services) started here on the port of the LookupUK URL setting.
using System;
using System.Collections.Generic;
using System.IO;
using ZalroVo;

namespace Postcode
{
	public static class Program
	{
		public static void Main( string[] args )
		{
			Uri url = new Uri( ZalroVo.Properties.Settings.Default.ZalroVo_uk_co_postcodeanywhere_services_LookupUK );
			var server = Services.Program.Start( url.Port, Path.Combine( Path.GetTempPath(), "postcode-example" ) );
			cPostcodeLookup lookup = new cPostcodeLookup( "CLINIC0001", "TK11-RX22-PL33-QM44", Environment.MachineName );
			List<string> found = null;
			foreach ( string postcode in new[] { "ZZ1 1AA", "zz24bd" } )
			{
				found = lookup.LookupPostcode( postcode );
				Console.WriteLine( postcode + ":" );
				foreach ( string line in found )
					Console.WriteLine( "  " + line );
			}
			cAddress a = lookup.FetchAdress( found[0] );
			Console.WriteLine( "Fetched: " + a.Company + " | " + a.Address1 + " | " + a.Address2 + " | " + a.Address3 + " | " + a.TownCity + " | " + a.County + " | " + a.Postcode + " | premise level: " + a.IsPremiseLevel );
			server.Stop();
		}
	}
}
