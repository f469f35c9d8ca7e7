/*
 * Stores one file attached to a message template: its position, name, owning template id and
 * binary contents, plus audit stamps. Scalar columns use typed getters on _row, while the contents
 * go through the base class's GetBinaryCol.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;

namespace ClinicOffice {
public class cEmailtempatt : cDBBaseRec {
	
	public short? Index { get { return _row["idx"].GetShortN(); } set { _row["idx"] = value; } }
	
	public string Name { get { return _row["name"].GetStr(); } set { _row["name"] = value; } }
	
	public long? emailtemp_id { get { return _row["emailtemp_id"].GetLongN(); } set { _row["emailtemp_id"] = value; } }
	
	/// <summary>
	/// Reading goes through GetBinaryCol, while writing assigns the object straight to the data
	/// column, so the two directions do not share one path.
	/// </summary>
	public object Data { get { return GetBinaryCol("data"); } set { _row["data"] = value; } }
	
	public long? updatedby_staff_id { get { return _row["updatedby_staff_id"].GetLongN(); } set { _row["updatedby_staff_id"] = value; } }
	
	public DateTime? updatedon { get { return _row["updatedon"].GetDateTime(); } set { _row["updatedon"] = value; } }
	
	public long? createdby_staff_id { get { return _row["createdby_staff_id"].GetLongN(); } set { _row["createdby_staff_id"] = value; } }
	
	public DateTime? createdon { get { return _row["createdon"].GetDateTime(); } set { _row["createdon"] = value; } }
	
	public cEmailtempatt() {
		Initialize();
	}
	
	public cEmailtempatt(long id) {
		Initialize();
		if (id != 0) this.Load(id);
	}
	
	public cEmailtempatt(DataRow Row) {
		Initialize();
		if (Row != null) LoadFromRow(Row);
	}
	
	protected override void PopulateRowDefaults() {
	}
}
}
