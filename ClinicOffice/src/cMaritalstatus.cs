/*
 * Exposes one database row as a marital status entry with a name, a deleted flag and audit
 * columns. It reads the cDBBaseRec datarow through hasData and writes through setupdate.
 */
using System;
using System.Data;
using System.Data.Common;
#pragma warning disable 1591
namespace ClinicOffice
{
    public class cMaritalstatus : cDBBaseRec
    {
		public cMaritalstatus() : base() {}
		public cMaritalstatus(Int64 id) : base(id) {}
		public cMaritalstatus(DataRow Row) : base(Row) {}
	
		/// <summary>
		/// Sets createdon to the local DateTime.Now and createdby_staff_id to the Employee
		/// utility's staff_id, each only when the table has that column.
		/// </summary>
		protected override void PopulateRowDefaults() {
            if (datarow.Table.Columns.Contains("createdon")) createdon = DateTime.Now;
            if (datarow.Table.Columns.Contains("createdby_staff_id")) createdby_staff_id = YourCompany.Utility.Employee.staff_id;
		}
	
        public String name {
            get { return hasData("name") ? (String) datarow["name"] : null; }
            set { setupdate("name", value);}
        }
	
        /// <summary>
        /// deleted is a plain nullable flag: setting it only writes the column through setupdate,
        /// and the getter returns null, not false, when hasData finds no data.
        /// </summary>
        public Boolean? deleted {
            get { return hasData("deleted") ? (Boolean?) datarow["deleted"] : null; }
            set { setupdate("deleted", value);}
        }
	
        public Int64? updatedby_staff_id {
            get { return hasData("updatedby_staff_id") ? (Int64?) datarow["updatedby_staff_id"] : null; }
            set { setupdate("updatedby_staff_id", value);}
        }
	
        public DateTime? updatedon {
            get { return hasData("updatedon") ? (DateTime?) datarow["updatedon"] : null; }
            set { setupdate("updatedon", value);}
        }
	
        public Int64? createdby_staff_id {
            get { return hasData("createdby_staff_id") ? (Int64?) datarow["createdby_staff_id"] : null; }
            set { setupdate("createdby_staff_id", value);}
        }
	
        public DateTime? createdon {
            get { return hasData("createdon") ? (DateTime?) datarow["createdon"] : null; }
            set { setupdate("createdon", value);}
        }
	} //cMaritalstatus

} //ClinicOffice
#pragma warning restore 1591
