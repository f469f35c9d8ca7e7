/*
 * Holds the settings for one outgoing mail server as a row-backed record: host, port,
 * authentication details, SSL flag and audit stamps. Each property reads its column through a
 * typed getter and writes the value straight back to _row. The three constructors differ only in
 * how the row is filled after Initialize.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;

namespace ClinicOffice {
public class EmailSmtpServer : cDBBaseRec {
	/// <summary>
	/// This field is static and public, so one value is shared by every instance and any code can
	/// reassign it.
	/// </summary>
	public static string table = "emailsmtp";
	
	/// <summary>
	/// The property name and the column key differ in case, and only the string key reaches the
	/// row, so renaming the property leaves the stored column unchanged.
	/// </summary>
	public string Name { get { return _row["name"].GetStr(); } set { _row["name"] = value; } }
	
	public string server { get { return _row["server"].GetStr(); } set { _row["server"] = value; } }
	
	public int? Port { get { return _row["port"].GetIntN(); } set { _row["port"] = value; } }
	
	public bool? authreqd { get { return _row["authreqd"].GetBool(); } set { _row["authreqd"] = value; } }
	
	public string authusername { get { return _row["authusername"].GetStr(); } set { _row["authusername"] = value; } }
	
	public string authpassword { get { return _row["authpassword"].GetStr(); } set { _row["authpassword"] = value; } }
	
	public bool? usessl { get { return _row["usessl"].GetBool(); } set { _row["usessl"] = value; } }
	
	public int? authmethod { get { return _row["authmethod"].GetIntN(); } set { _row["authmethod"] = value; } }
	
	public int? authoptions { get { return _row["authoptions"].GetIntN(); } set { _row["authoptions"] = value; } }
	
	public long? updatedby_staff_id { get { return _row["updatedby_staff_id"].GetLongN(); } set { _row["updatedby_staff_id"] = value; } }
	
	public DateTime? updatedon { get { return _row["updatedon"].GetDateTime(); } set { _row["updatedon"] = value; } }
	
	public long? createdby_staff_id { get { return _row["createdby_staff_id"].GetLongN(); } set { _row["createdby_staff_id"] = value; } }
	
	public DateTime? createdon { get { return _row["createdon"].GetDateTime(); } set { _row["createdon"] = value; } }
	
	public EmailSmtpServer() {
		Initialize();
	}
	
	public EmailSmtpServer(long id) {
		Initialize();
		if (id != 0) this.Load(id);
	}
	
	public EmailSmtpServer(DataRow Row) {
		Initialize();
		if (Row != null) LoadFromRow(Row);
	}
	
	protected override void PopulateRowDefaults() {
	}
}
}
