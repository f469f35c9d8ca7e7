using System;

using System.Data;
using System.Data.Common;

namespace ClinicOffice
{
    /// <summary>Record of the refund table</summary>
    public class cRefund : cDBBaseRec
    {
        /// <summary>Default constructor</summary>
        public cRefund()
        {
        }

        /// <summary>Constructor by id</summary>
        /// <remarks>
        /// The optional parameter can be passed to immidiatly load a record. 
        /// Keep in mind that this Load method will not throw an exception if
        /// the record was not found. It will exist quietly with a False return indicator.
        /// </remarks>
        /// <param name="id">Record id to load after initialization</param>
        public  cRefund(long id)
        {
            // -- Using the special constructor can also avoid the 
            // -- overhead of the PopulateRowDefaults method.
            LoadById(id);
        }

        /// <summary>Constructor from default DB Row </summary>
        /// <remarks>
        /// The optional parameter can be used to initialize this object from an existing table Row
        /// instead of polling the database. It is important that the source for this dynamic binding
        /// be the exact version as the internal Row this class is programmed for. A cast exception 
        /// will result otherwise.
        /// </remarks>
        /// <param name="Row">DataRow from the same table layout</param>
        public  cRefund(DataRow Row)
        {
            // -- Using the special constructor can also avoid the 
            // -- overhead of the PopulateRowDefaults method.
            if(Row == null) {
                // A null row is refused here, so an instance built this way always has a row to
                // index. The plain Exception type means callers can only catch it as
                // System.Exception.
                throw new Exception("cRefund(Row) null row parameter");
            }
            // The row's columns are not checked here. A row from another layout fails only when a
            // property first reads or writes a column it lacks or holds as another type.
            this.Row = Row;
        }


        /// <summary>Populate default values</summary>
        /// <remarks>This method is only called by the default constructor</remarks>
        protected override void PopulateRowDefaults()
        {
            // -- This method is only called when creating a brand
            // -- new instance from the default constructor.
            afterPopulateRowDefaults();
        }

        // -- Column wrapper properties
        public Int32? refundnum {
            get {
                // refundnum is Int32?, so values above 2147483647 do not fit. The column is looked
                // up by its string name, so renaming it breaks this at run time.
                return DBValueTo<Int32?>(Row["refundnum"]);
            } 
            set {
                Row["refundnum"] = ToDBValue<Int32?>(value);
            }
        }
        public DateTime? datetime {
            get {
                return DBValueTo<DateTime?>(Row["datetime"]);
            } 
            set {
                Row["datetime"] = ToDBValue<DateTime?>(value);
            }
        }
        /// <summary>
        /// The id columns are Int64?, matching the long taken by the id constructors. Check
        /// HasValue before passing .Value on.
        /// </summary>
        public Int64? per_id {
            get {
                return DBValueTo<Int64?>(Row["per_id"]);
            } 
            set {
                Row["per_id"] = ToDBValue<Int64?>(value);
            }
        }
        public Int64? paymethod_id {
            get {
                return DBValueTo<Int64?>(Row["paymethod_id"]);
            } 
            set {
                Row["paymethod_id"] = ToDBValue<Int64?>(value);
            }
        }
        public Int64? clinic_id {
            get {
                return DBValueTo<Int64?>(Row["clinic_id"]);
            } 
            set {
                Row["clinic_id"] = ToDBValue<Int64?>(value);
            }
        }
        /// <summary>
        /// amount is decimal, so 0.10m + 0.20m is exactly 0.30m. Nothing in this class limits its
        /// sign or scale.
        /// </summary>
        public decimal? amount {
            get {
                return DBValueTo<decimal?>(Row["amount"]);
            } 
            set {
                Row["amount"] = ToDBValue<decimal?>(value);
            }
        }
        /// <summary>
        /// notes can be null as well as empty; string.IsNullOrEmpty covers both.
        /// </summary>
        public string notes {
            get {
                return DBValueTo<string>(Row["notes"]);
            } 
            set {
                Row["notes"] = ToDBValue<string>(value);
            }
        }
        /// <summary>
        /// No accessor here fills the audit columns as a side effect of another; each holds only
        /// what was loaded or assigned to it.
        /// </summary>
        public Int64? updatedby_staff_id {
            get {
                return DBValueTo<Int64?>(Row["updatedby_staff_id"]);
            } 
            set {
                Row["updatedby_staff_id"] = ToDBValue<Int64?>(value);
            }
        }
        public DateTime? updatedon {
            get {
                return DBValueTo<DateTime?>(Row["updatedon"]);
            } 
            set {
                Row["updatedon"] = ToDBValue<DateTime?>(value);
            }
        }
        public Int64? createdby_staff_id {
            get {
                return DBValueTo<Int64?>(Row["createdby_staff_id"]);
            } 
            set {
                Row["createdby_staff_id"] = ToDBValue<Int64?>(value);
            }
        }
        public DateTime? createdon {
            get {
                return DBValueTo<DateTime?>(Row["createdon"]);
            } 
            set {
                Row["createdon"] = ToDBValue<DateTime?>(value);
            }
        }
    }
}
