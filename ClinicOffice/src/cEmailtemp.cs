/*
 * Stores one message template as a row-backed record: a name, a subject line, an RTF body, an
 * attachments string and audit stamps. Each property maps to a same-named column in _row, and the
 * constructors call Initialize before any load.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;

namespace ClinicOffice {
public class cEmailtemp : cDBBaseRec {
	
	public string Name { get { return _row["name"].GetStr(); } set { _row["name"] = value; } }
	
	public string subject { get { return _row["subject"].GetStr(); } set { _row["subject"] = value; } }
	
	public string rtfdata { get { return _row["rtfdata"].GetStr(); } set { _row["rtfdata"] = value; } }
	
	/// <summary>
	/// This string column is separate from the cEmailtempatt records that point back by
	/// emailtemp_id, and this class does not keep the two in step.
	/// </summary>
	public string attachments { get { return _row["attachments"].GetStr(); } set { _row["attachments"] = value; } }
	
	public long? updatedby_staff_id { get { return _row["updatedby_staff_id"].GetLongN(); } set { _row["updatedby_staff_id"] = value; } }
	
	public DateTime? updatedon { get { return _row["updatedon"].GetDateTime(); } set { _row["updatedon"] = value; } }
	
	public long? createdby_staff_id { get { return _row["createdby_staff_id"].GetLongN(); } set { _row["createdby_staff_id"] = value; } }
	
	public DateTime? createdon { get { return _row["createdon"].GetDateTime(); } set { _row["createdon"] = value; } }
	
	public cEmailtemp() {
		Initialize();
	}
	
	public cEmailtemp(long id) {
		Initialize();
		if (id != 0) this.Load(id);
	}
	
	public cEmailtemp(DataRow Row) {
		Initialize();
		if (Row != null) LoadFromRow(Row);
	}
	
	protected override void PopulateRowDefaults() {
	}
}
}
