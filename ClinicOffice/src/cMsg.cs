/*
 * Exposes one database row as a message record. Its columns are a datetime, sender and recipient
 * staff ids, a recipients string, notes, read, receipt, urgent and deleted flags, a reminder time
 * and the audit columns. Each property reads the datarow held by cDBBaseRec, returning null when
 * hasData finds no data, and writes through setupdate, so the class keeps no state of its own.
 * PopulateRowDefaults stamps createdon and createdby_staff_id, but datetime is not defaulted and
 * stays empty until assigned.
 */
using System;
using System.Data;
using System.Data.Common;
#pragma warning disable 1591
namespace ClinicOffice
{
    public class cMsg : cDBBaseRec
    {
		public cMsg() : base() {}
		public cMsg(Int64 id) : base(id) {}
		public cMsg(DataRow Row) : base(Row) {}
	
		protected override void PopulateRowDefaults() {
            if (datarow.Table.Columns.Contains("createdon")) createdon = DateTime.Now;
            if (datarow.Table.Columns.Contains("createdby_staff_id")) createdby_staff_id = YourCompany.Utility.Employee.staff_id;
		}
	
        public DateTime? datetime {
            get { return hasData("datetime") ? (DateTime?) datarow["datetime"] : null; }
            set { setupdate("datetime", value);}
        }
	
        public Int64? from_staff_id {
            get { return hasData("from_staff_id") ? (Int64?) datarow["from_staff_id"] : null; }
            set { setupdate("from_staff_id", value);}
        }
	
        /// <summary>
        /// to_staff_id holds one id while recipients is a separate string, and neither setter
        /// updates the other.
        /// </summary>
        public Int64? to_staff_id {
            get { return hasData("to_staff_id") ? (Int64?) datarow["to_staff_id"] : null; }
            set { setupdate("to_staff_id", value);}
        }
	
        public String recipients {
            get { return hasData("recipients") ? (String) datarow["recipients"] : null; }
            set { setupdate("recipients", value);}
        }
	
        public String notes {
            get { return hasData("notes") ? (String) datarow["notes"] : null; }
            set { setupdate("notes", value);}
        }
	
        /// <summary>
        /// The Boolean? flags read, isreceipt, isurgent and deleted return null rather than false
        /// when hasData finds no data. Callers comparing with == true therefore treat a missing
        /// value as false.
        /// </summary>
        public Boolean? read {
            get { return hasData("read") ? (Boolean?) datarow["read"] : null; }
            set { setupdate("read", value);}
        }
	
        /// <summary>
        /// receipt_msg_id and isreceipt are separate columns, and setting one leaves the other as
        /// it was.
        /// </summary>
        public Int64? receipt_msg_id {
            get { return hasData("receipt_msg_id") ? (Int64?) datarow["receipt_msg_id"] : null; }
            set { setupdate("receipt_msg_id", value);}
        }
	
        /// <summary>
        /// reminder is only stored; nothing in this class compares it with the current time.
        /// </summary>
        public DateTime? reminder {
            get { return hasData("reminder") ? (DateTime?) datarow["reminder"] : null; }
            set { setupdate("reminder", value);}
        }
	
        public Boolean? isreceipt {
            get { return hasData("isreceipt") ? (Boolean?) datarow["isreceipt"] : null; }
            set { setupdate("isreceipt", value);}
        }
	
        public Boolean? isurgent {
            get { return hasData("isurgent") ? (Boolean?) datarow["isurgent"] : null; }
            set { setupdate("isurgent", value);}
        }
	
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
	} //cMsg

} //ClinicOffice
#pragma warning restore 1591
