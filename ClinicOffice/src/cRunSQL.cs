using System;
using System.Data;
using Elevate.ElevateDB.Data;

namespace ClinicOffice
{
	public class cRunSQL
	{
		public cRunSQL(object Owner, bool ShowErrors)
		{
		}

		// The first value of the first row the adapter's query gives, or null when it gives no row.
		public object RunSQLVar(EDBDataAdapter Adapter)
		{
			DataTable tbl = new DataTable();
			Adapter.Fill(tbl);
			return tbl.Rows.Count == 0 ? null : tbl.Rows[0][0];
		}
	}
}
