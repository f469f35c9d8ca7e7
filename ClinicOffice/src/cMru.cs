/*
 * Exposes one database row holding a staff_id, a recordtype and record_id pair, a description, a
 * lastaccess time and audit columns. Properties read the cDBBaseRec datarow through hasData,
 * returning null when there is no data, and write through setupdate. PopulateRowDefaults fills
 * only those creation columns the table actually has.
 */
using System;
using System.Data;
using System.Data.Common;
#pragma warning disable 1591
namespace ClinicOffice
{
    public class cMru : cDBBaseRec
    {
		public cMru() : base() {}
		public cMru(Int64 id) : base(id) {}
		public cMru(DataRow Row) : base(Row) {}
	
		protected override void PopulateRowDefaults() {
            if (datarow.Table.Columns.Contains("createdon")) createdon = DateTime.Now;
            if (datarow.Table.Columns.Contains("createdby_staff_id")) createdby_staff_id = YourCompany.Utility.Employee.staff_id;
		}
	
        public Int64? staff_id {
            get { return hasData("staff_id") ? (Int64?) datarow["staff_id"] : null; }
            set { setupdate("staff_id", value);}
        }
	
        /// <summary>
        /// recordtype unboxes to Int16?, so the column value must be a boxed Int16. A stored 3 held
        /// as Int16 reads back as 3, while the same 3 held as Int32 throws InvalidCastException.
        /// </summary>
        public Int16? recordtype {
            get { return hasData("recordtype") ? (Int16?) datarow["recordtype"] : null; }
            set { setupdate("recordtype", value);}
        }
	
        /// <summary>
        /// record_id is kept apart from recordtype, and nothing here checks that the pair matches
        /// an existing record.
        /// </summary>
        public Int64? record_id {
            get { return hasData("record_id") ? (Int64?) datarow["record_id"] : null; }
            set { setupdate("record_id", value);}
        }
	
        public String description {
            get { return hasData("description") ? (String) datarow["description"] : null; }
            set { setupdate("description", value);}
        }
	
        /// <summary>
        /// lastaccess changes only when code assigns it; reading the row never updates it.
        /// </summary>
        public DateTime? lastaccess {
            get { return hasData("lastaccess") ? (DateTime?) datarow["lastaccess"] : null; }
            set { setupdate("lastaccess", value);}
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
	} //cMru

} //ClinicOffice
#pragma warning restore 1591
