/*
 * Wraps one database row of stored e-mail addresses with a display name, a confirmation flag and
 * audit stamps, and exposes each column as a typed property over the base class's _row store.
 * Every constructor calls Initialize first, then fills the row from an id lookup or from an
 * existing DataRow when one is given.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;

namespace ClinicOffice {
public class EmailMru : cDBBaseRec {
	
	public string email { get { return _row["email"].GetStr(); } set { _row["email"] = value; } }
	
	public string displayname { get { return _row["displayname"].GetStr(); } set { _row["displayname"] = value; } }
	
	public bool? confirmed { get { return _row["confirmed"].GetBool(); } set { _row["confirmed"] = value; } }
	
	public long? updatedby_staff_id { get { return _row["updatedby_staff_id"].GetLongN(); } set { _row["updatedby_staff_id"] = value; } }
	
	public DateTime? updatedon { get { return _row["updatedon"].GetDateTime(); } set { _row["updatedon"] = value; } }
	
	public long? createdby_staff_id { get { return _row["createdby_staff_id"].GetLongN(); } set { _row["createdby_staff_id"] = value; } }
	
	public DateTime? createdon { get { return _row["createdon"].GetDateTime(); } set { _row["createdon"] = value; } }
	
	public EmailMru() {
		Initialize();
	}
	
	public EmailMru(long id) {
		Initialize();
		// An id of 0 skips Load and leaves a blank record ready to be filled in.
		if (id != 0) this.Load(id);
	}
	
	public EmailMru(DataRow Row) {
		Initialize();
		if (Row != null) LoadFromRow(Row);
	}
	
	protected override void PopulateRowDefaults() {
	}
}
}
