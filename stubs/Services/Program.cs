// Stand-in for the two outside SOAP web services the program calls (the UK postcode lookup service and
// the SMS service): a small HttpListener server bound to 127.0.0.1. It is not those services.
// Usage: Services.exe PORT [DATAFOLDER]
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace Services
{
	public static class Program
	{
		public static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";

		public static void Main( string[] args )
		{
			int port = int.Parse( args[0] );
			string data = args.Length > 1 ? args[1] : AppDomain.CurrentDomain.BaseDirectory;
			Start( port, data );
			Console.WriteLine( "Services listening on http://127.0.0.1:" + port + "/" );
			Thread.Sleep( Timeout.Infinite );
		}

		// Starts the server on a background thread and returns the listener (Stop it to end).
		public static HttpListener Start( int Port, string DataFolder )
		{
			Directory.CreateDirectory( DataFolder );
			HttpListener listener = new HttpListener();
			listener.Prefixes.Add( "http://127.0.0.1:" + Port + "/" );
			listener.Start();
			Thread t = new Thread( () =>
			{
				while ( listener.IsListening )
				{
					HttpListenerContext ctx;
					try { ctx = listener.GetContext(); }
					catch ( Exception ) { return; }
					Answer( ctx, DataFolder );
				}
			} );
			t.IsBackground = true;
			t.Start();
			return listener;
		}

		static readonly object s_lock = new object();

		static void Answer( HttpListenerContext ctx, string DataFolder )
		{
			string action = ( ctx.Request.Headers["SOAPAction"] ?? "" ).Trim( '"' );
			int status = 200;
			XElement result;
			try
			{
				XElement body;
				using ( StreamReader r = new StreamReader( ctx.Request.InputStream, Encoding.UTF8 ) )
					body = XDocument.Parse( r.ReadToEnd() ).Root.Element( Soap + "Body" );
				XElement request = body.FirstNode as XElement;
				lock ( s_lock )
				{
					if ( action.StartsWith( "PostcodeAnywhere2/" ) )
						result = PostcodeService.Handle( action, request, DataFolder );
					else
						result = SmsService.Handle( action, request, DataFolder );
				}
			}
			catch ( Exception ex )
			{
				status = 500;
				result = new XElement( Soap + "Fault", new XElement( "faultcode", "soap:Server" ), new XElement( "faultstring", ex.Message ) );
			}
			XDocument doc = new XDocument( new XElement( Soap + "Envelope", new XAttribute( XNamespace.Xmlns + "soap", Soap.NamespaceName ),
				new XElement( Soap + "Body", result ) ) );
			byte[] bytes = Encoding.UTF8.GetBytes( doc.Declaration + doc.ToString( SaveOptions.DisableFormatting ) );
			ctx.Response.StatusCode = status;
			ctx.Response.ContentType = "text/xml; charset=utf-8";
			ctx.Response.ContentLength64 = bytes.Length;
			ctx.Response.OutputStream.Write( bytes, 0, bytes.Length );
			ctx.Response.Close();
		}
	}
}
