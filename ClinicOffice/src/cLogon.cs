/*
 * Exposes one database row as a logon record: a staff_id and username, machine and Windows-account
 * strings, a ping timestamp, a query flag and the audit columns. Every property reads the
 * cDBBaseRec datarow through hasData, returning null when there is no data, and writes through
 * setupdate. PopulateRowDefaults stamps only createdon and createdby_staff_id, and only for
 * columns the table has.
 */
using System;
using System.Data;
using System.Data.Common;
#pragma warning disable 1591
namespace ClinicOffice
{
    public class cLogon : cDBBaseRec
    {
		public cLogon() : base() {}
		public cLogon(Int64 id) : base(id) {}
		public cLogon(DataRow Row) : base(Row) {}
	
		/// <summary>
		/// createdby_staff_id here comes from the Employee utility, not from the staff_id property
		/// below, so the two columns can hold different ids on the same row.
		/// </summary>
		protected override void PopulateRowDefaults() {
            if (datarow.Table.Columns.Contains("createdon")) createdon = DateTime.Now;
            if (datarow.Table.Columns.Contains("createdby_staff_id")) createdby_staff_id = YourCompany.Utility.Employee.staff_id;
		}
	
        public Int64? staff_id {
            get { return hasData("staff_id") ? (Int64?) datarow["staff_id"] : null; }
            set { setupdate("staff_id", value);}
        }
	
        public String username {
            get { return hasData("username") ? (String) datarow["username"] : null; }
            set { setupdate("username", value);}
        }
	
        public String pcid {
            get { return hasData("pcid") ? (String) datarow["pcid"] : null; }
            set { setupdate("pcid", value);}
        }
	
        public String pcname {
            get { return hasData("pcname") ? (String) datarow["pcname"] : null; }
            set { setupdate("pcname", value);}
        }
	
        public String ipaddress {
            get { return hasData("ipaddress") ? (String) datarow["ipaddress"] : null; }
            set { setupdate("ipaddress", value);}
        }
	
        public String winusername {
            get { return hasData("winusername") ? (String) datarow["winusername"] : null; }
            set { setupdate("winusername", value);}
        }
	
        /// <summary>
        /// ping is unboxed to DateTime?, so the column must hold a DateTime. The setter stores
        /// whatever value it is given, with no check against the previous one.
        /// </summary>
        public DateTime? ping {
            get { return hasData("ping") ? (DateTime?) datarow["ping"] : null; }
            set { setupdate("ping", value);}
        }
	
        /// <summary>
        /// query unboxes a stored bool, so a column holding a number rather than a bool throws
        /// InvalidCastException on read.
        /// </summary>
        public Boolean? query {
            get { return hasData("query") ? (Boolean?) datarow["query"] : null; }
            set { setupdate("query", value);}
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
	} //cLogon

} //ClinicOffice
#pragma warning restore 1591
