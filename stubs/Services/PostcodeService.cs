// Stand-in for the UK postcode lookup web service (ByPostcode_DataSet, FetchAddress_DataSet): answers from
// the address data file Postcodes.xml beside it. Each answer is a DataSet: the data table first, the error
// table (error number, message) second.
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace Services
{
	public static class PostcodeService
	{
		static readonly XNamespace Ns = "PostcodeAnywhere2";
		static readonly string[] Fields = { "Id", "OrganisationName", "DepartmentName", "Line1", "Line2", "Line3", "Line4", "Line5", "PostTown", "County", "Postcode" };
		static readonly string[] Flags = { "IsResidential", "IsSmallOrganisation", "IsLargeOrganisation" };

		public static XElement Handle( string Action, XElement Request, string DataFolder )
		{
			string op = Action.Substring( Action.IndexOf( '/' ) + 1 );
			XDocument data = XDocument.Load( Path.Combine( AppDomain.CurrentDomain.BaseDirectory, "Postcodes.xml" ) );
			DataSet ds = new DataSet();
			DataTable table = ds.Tables.Add( "Data" );
			DataTable errors = ds.Tables.Add( "Errors" );
			errors.Columns.Add( "ErrorNumber", typeof( int ) );
			errors.Columns.Add( "ErrorMessage" );

			if ( !data.Root.Elements( "Account" ).Any( a => (string)a.Attribute( "Code" ) == Arg( Request, "AccountCode" ) && (string)a.Attribute( "Key" ) == Arg( Request, "LicenseKey" ) ) )
				errors.Rows.Add( 2, "Unknown account code or license key" );
			else if ( op == "ByPostcode_DataSet" )
			{
				XElement postcode = data.Root.Elements( "Postcode" ).FirstOrDefault( p => Norm( (string)p.Attribute( "Code" ) ) == Norm( Arg( Request, "Postcode" ) ) );
				table.Columns.Add( "Id" );
				table.Columns.Add( "Description" );
				if ( postcode == null )
					errors.Rows.Add( 3, "Postcode not found" );
				else
					foreach ( XElement a in postcode.Elements( "Address" ) )
						table.Rows.Add( (string)a.Attribute( "Id" ), string.Join( ", ", new[] { "OrganisationName", "Line1", "Line2", "PostTown" }.Select( f => (string)a.Attribute( f ) ).Where( s => !string.IsNullOrEmpty( s ) ) ) );
			}
			else if ( op == "FetchAddress_DataSet" )
			{
				XElement address = data.Root.Descendants( "Address" ).FirstOrDefault( a => (string)a.Attribute( "Id" ) != "" && (string)a.Attribute( "Id" ) == Arg( Request, "Id" ) );
				foreach ( string f in Fields )
					table.Columns.Add( f );
				foreach ( string f in Flags )
					table.Columns.Add( f, typeof( bool ) );
				if ( address == null )
					errors.Rows.Add( 4, "Address id not found" );
				else
				{
					DataRow row = table.NewRow();
					foreach ( string f in Fields )
						row[f] = (string)address.Attribute( f ) ?? "";
					row["Postcode"] = (string)address.Parent.Attribute( "Code" );
					string type = (string)address.Attribute( "Type" ) ?? "";
					row["IsResidential"] = type == "R";
					row["IsSmallOrganisation"] = type == "S";
					row["IsLargeOrganisation"] = type == "L";
					table.Rows.Add( row );
				}
			}
			else
				throw new NotSupportedException( Action );

			XDocument doc = new XDocument();
			using ( XmlWriter w = doc.CreateWriter() )
				new XmlSerializer( typeof( DataSet ) ).Serialize( w, ds );
			return new XElement( Ns + ( op + "Response" ), new XElement( Ns + ( op + "Result" ), doc.Root.Elements() ) );
		}

		static string Arg( XElement Request, string Name )
		{
			return (string)Request.Elements().FirstOrDefault( e => e.Name.LocalName == Name ) ?? "";
		}

		static string Norm( string Postcode )
		{
			return ( Postcode ?? "" ).Replace( " ", "" ).ToUpperInvariant();
		}
	}
}
