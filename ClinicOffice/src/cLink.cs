/*
 * Exposes one database row as a link record: the nullable id columns msg_id, task_id and flag_id,
 * a run of ref_* id columns, one form name string, and created/updated audit columns. The class
 * keeps no fields of its own. Every property reads the datarow held by cDBBaseRec after checking
 * hasData, and writes through setupdate. Construction is left to the base class, and
 * PopulateRowDefaults overrides a base hook to fill the creation columns.
 */
using System;
using System.Data;
using System.Data.Common;
#pragma warning disable 1591
namespace ClinicOffice
{
    /// <summary>
    /// Nothing in the class ties the columns together: any number of the ref_* properties may be
    /// set on the same row, and none of them is required.
    /// </summary>
    public class cLink : cDBBaseRec
    {
		/// <summary>
		/// All three constructors pass straight to the matching cDBBaseRec constructor (no
		/// argument, an Int64 id, or an existing DataRow) and do no work of their own here.
		/// </summary>
		public cLink() : base() {}
		public cLink(Int64 id) : base(id) {}
		public cLink(DataRow Row) : base(Row) {}
	
		/// <summary>
		/// Fills only the creation audit columns: createdon gets the local DateTime.Now and
		/// createdby_staff_id gets the staff_id from the Employee utility. The updatedon and
		/// updatedby_staff_id columns are left for other code to set.
		/// </summary>
		protected override void PopulateRowDefaults() {
            // Each default is guarded by Columns.Contains, so a table built without that column is
            // skipped instead of setupdate being asked to write a column that is not there.
            if (datarow.Table.Columns.Contains("createdon")) createdon = DateTime.Now;
            if (datarow.Table.Columns.Contains("createdby_staff_id")) createdby_staff_id = YourCompany.Utility.Employee.staff_id;
		}
	
        /// <summary>
        /// Every accessor follows this pattern. The getter returns null when hasData reports no
        /// data for the column; otherwise it unboxes datarow[column] to Int64?, which needs the
        /// stored value to be a boxed Int64, so 42L comes back as 42 but a 42 stored as Int32
        /// throws InvalidCastException. The setter passes the value, null included, to setupdate.
        /// </summary>
        public Int64? msg_id {
            get { return hasData("msg_id") ? (Int64?) datarow["msg_id"] : null; }
            set { setupdate("msg_id", value);}
        }
	
        public Int64? task_id {
            get { return hasData("task_id") ? (Int64?) datarow["task_id"] : null; }
            set { setupdate("task_id", value);}
        }
	
        public Int64? flag_id {
            get { return hasData("flag_id") ? (Int64?) datarow["flag_id"] : null; }
            set { setupdate("flag_id", value);}
        }
	
        public Int64? ref_per_id {
            get { return hasData("ref_per_id") ? (Int64?) datarow["ref_per_id"] : null; }
            set { setupdate("ref_per_id", value);}
        }
	
        public Int64? ref_staff_id {
            get { return hasData("ref_staff_id") ? (Int64?) datarow["ref_staff_id"] : null; }
            set { setupdate("ref_staff_id", value);}
        }
	
        public Int64? ref_app_id {
            get { return hasData("ref_app_id") ? (Int64?) datarow["ref_app_id"] : null; }
            set { setupdate("ref_app_id", value);}
        }
	
        public Int64? ref_inv_id {
            get { return hasData("ref_inv_id") ? (Int64?) datarow["ref_inv_id"] : null; }
            set { setupdate("ref_inv_id", value);}
        }
	
        public Int64? ref_pay_id {
            get { return hasData("ref_pay_id") ? (Int64?) datarow["ref_pay_id"] : null; }
            set { setupdate("ref_pay_id", value);}
        }
	
        public Int64? ref_credit_id {
            get { return hasData("ref_credit_id") ? (Int64?) datarow["ref_credit_id"] : null; }
            set { setupdate("ref_credit_id", value);}
        }
	
        public Int64? ref_refund_id {
            get { return hasData("ref_refund_id") ? (Int64?) datarow["ref_refund_id"] : null; }
            set { setupdate("ref_refund_id", value);}
        }
	
        public Int64? ref_po_id {
            get { return hasData("ref_po_id") ? (Int64?) datarow["ref_po_id"] : null; }
            set { setupdate("ref_po_id", value);}
        }
	
        public Int64? ref_sess_id {
            get { return hasData("ref_sess_id") ? (Int64?) datarow["ref_sess_id"] : null; }
            set { setupdate("ref_sess_id", value);}
        }
	
        public Int64? ref_cas_id {
            get { return hasData("ref_cas_id") ? (Int64?) datarow["ref_cas_id"] : null; }
            set { setupdate("ref_cas_id", value);}
        }
	
        public Int64? ref_task_id {
            get { return hasData("ref_task_id") ? (Int64?) datarow["ref_task_id"] : null; }
            set { setupdate("ref_task_id", value);}
        }
	
        public Int64? ref_item_id {
            get { return hasData("ref_item_id") ? (Int64?) datarow["ref_item_id"] : null; }
            set { setupdate("ref_item_id", value);}
        }
	
        public Int64? ref_cn_per_id {
            get { return hasData("ref_cn_per_id") ? (Int64?) datarow["ref_cn_per_id"] : null; }
            set { setupdate("ref_cn_per_id", value);}
        }
	
        public Int64? ref_visnote_id {
            get { return hasData("ref_visnote_id") ? (Int64?) datarow["ref_visnote_id"] : null; }
            set { setupdate("ref_visnote_id", value);}
        }
	
        public Int64? ref_img_id {
            get { return hasData("ref_img_id") ? (Int64?) datarow["ref_img_id"] : null; }
            set { setupdate("ref_img_id", value);}
        }
	
        public Int64? ref_fileatt_id {
            get { return hasData("ref_fileatt_id") ? (Int64?) datarow["ref_fileatt_id"] : null; }
            set { setupdate("ref_fileatt_id", value);}
        }
	
        public Int64? ref_ticket_id {
            get { return hasData("ref_ticket_id") ? (Int64?) datarow["ref_ticket_id"] : null; }
            set { setupdate("ref_ticket_id", value);}
        }
	
        public Int64? ref_company_id {
            get { return hasData("ref_company_id") ? (Int64?) datarow["ref_company_id"] : null; }
            set { setupdate("ref_company_id", value);}
        }
	
        public Int64? ref_email_id {
            get { return hasData("ref_email_id") ? (Int64?) datarow["ref_email_id"] : null; }
            set { setupdate("ref_email_id", value);}
        }
	
        public Int64? ref_form_id {
            get { return hasData("ref_form_id") ? (Int64?) datarow["ref_form_id"] : null; }
            set { setupdate("ref_form_id", value);}
        }
	
        /// <summary>
        /// ref_form_name is the only string column here. Its getter casts with (String), so a
        /// non-string value in the column throws InvalidCastException rather than being converted.
        /// </summary>
        public String ref_form_name {
            get { return hasData("ref_form_name") ? (String) datarow["ref_form_name"] : null; }
            set { setupdate("ref_form_name", value);}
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
	
        /// <summary>
        /// createdon reads back the local time set by PopulateRowDefaults unless it is later
        /// overwritten through this setter.
        /// </summary>
        public DateTime? createdon {
            get { return hasData("createdon") ? (DateTime?) datarow["createdon"] : null; }
            set { setupdate("createdon", value);}
        }
	} //cLink

} //ClinicOffice
#pragma warning restore 1591
