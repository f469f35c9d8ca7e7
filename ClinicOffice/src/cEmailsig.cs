/*
 * Stores one named block of RTF text with a snippet flag and audit stamps, as a row-backed record
 * whose properties read and write columns of _row by name. Construction follows the shared
 * pattern: Initialize, then an optional load by a nonzero id or from a non-null DataRow.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;

namespace ClinicOffice {
public class cEmailsig : cDBBaseRec {
	
	public string Name { get { return _row["name"].GetStr(); } set { _row["name"] = value; } }
	
	/// <summary>
	/// The RTF is kept as a plain string, and nothing here parses or checks it.
	/// </summary>
	public string rtfdata { get { return _row["rtfdata"].GetStr(); } set { _row["rtfdata"] = value; } }
	
	public bool? issnippet { get { return _row["issnippet"].GetBool(); } set { _row["issnippet"] = value; } }
	
	public long? updatedby_staff_id { get { return _row["updatedby_staff_id"].GetLongN(); } set { _row["updatedby_staff_id"] = value; } }
	
	public DateTime? updatedon { get { return _row["updatedon"].GetDateTime(); } set { _row["updatedon"] = value; } }
	
	public long? createdby_staff_id { get { return _row["createdby_staff_id"].GetLongN(); } set { _row["createdby_staff_id"] = value; } }
	
	public DateTime? createdon { get { return _row["createdon"].GetDateTime(); } set { _row["createdon"] = value; } }
	
	public cEmailsig() {
		Initialize();
	}
	
	public cEmailsig(long id) {
		Initialize();
		if (id != 0) this.Load(id);
	}
	
	public cEmailsig(DataRow Row) {
		Initialize();
		if (Row != null) LoadFromRow(Row);
	}
	
	protected override void PopulateRowDefaults() {
	}
}
}
