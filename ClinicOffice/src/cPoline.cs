using System;

using System.Data;
using System.Data.Common;

namespace ClinicOffice
{
    /// <summary>Record of the purchase order line table</summary>
    public class cPoline : cDBBaseRec
    {
        /// <summary>Default constructor</summary>
        public cPoline()
        {
        }

        /// <summary>Constructor by id</summary>
        /// <remarks>
        /// The optional parameter can be passed to immidiatly load a record. 
        /// Keep in mind that this Load method will not throw an exception if
        /// the record was not found. It will exist quietly with a False return indicator.
        /// </remarks>
        /// <param name="id">Record id to load after initialization</param>
        public  cPoline(long id)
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
        public  cPoline(DataRow Row)
        {
            // -- Using the special constructor can also avoid the 
            // -- overhead of the PopulateRowDefaults method.
            if(Row == null) {
                // A null row is refused here, so an instance built this way always has a row to
                // index. The plain Exception type means callers can only catch it as
                // System.Exception.
                throw new Exception("cPoline(Row) null row parameter");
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
        public Int64? po_id {
            get {
                // Int64? matches the long taken by the id constructors. The column is looked up by
                // its string name, so renaming it breaks this at run time.
                return DBValueTo<Int64?>(Row["po_id"]);
            } 
            set {
                Row["po_id"] = ToDBValue<Int64?>(value);
            }
        }
        public Int64? item_id {
            get {
                return DBValueTo<Int64?>(Row["item_id"]);
            } 
            set {
                Row["item_id"] = ToDBValue<Int64?>(value);
            }
        }
        /// <summary>
        /// linenum is Int16?, so at most 32767. Nothing in this class keeps line numbers unique or
        /// in sequence within one po_id.
        /// </summary>
        public Int16? linenum {
            get {
                return DBValueTo<Int16?>(Row["linenum"]);
            } 
            set {
                Row["linenum"] = ToDBValue<Int16?>(value);
            }
        }
        public string description {
            get {
                return DBValueTo<string>(Row["description"]);
            } 
            set {
                Row["description"] = ToDBValue<string>(value);
            }
        }
        /// <summary>
        /// quantity is Int16?, so a count held as int must be cast. (short)40000 wraps to -25536
        /// unless the code runs in a checked context.
        /// </summary>
        public Int16? quantity {
            get {
                return DBValueTo<Int16?>(Row["quantity"]);
            } 
            set {
                Row["quantity"] = ToDBValue<Int16?>(value);
            }
        }
        public decimal? unitcost {
            get {
                return DBValueTo<decimal?>(Row["unitcost"]);
            } 
            set {
                Row["unitcost"] = ToDBValue<decimal?>(value);
            }
        }
        /// <summary>
        /// taxpercent is double while net, tax and total are decimal. C# has no implicit conversion
        /// between the two, so arithmetic mixing them needs an explicit cast such as
        /// (decimal)taxpercent.Value.
        /// </summary>
        public double? taxpercent {
            get {
                return DBValueTo<double?>(Row["taxpercent"]);
            } 
            set {
                Row["taxpercent"] = ToDBValue<double?>(value);
            }
        }
        /// <summary>
        /// net, tax and total are independent columns. Setting one never recalculates another, so a
        /// caller that changes one must set the rest itself.
        /// </summary>
        public decimal? net {
            get {
                return DBValueTo<decimal?>(Row["net"]);
            } 
            set {
                Row["net"] = ToDBValue<decimal?>(value);
            }
        }
        public decimal? tax {
            get {
                return DBValueTo<decimal?>(Row["tax"]);
            } 
            set {
                Row["tax"] = ToDBValue<decimal?>(value);
            }
        }
        public decimal? total {
            get {
                return DBValueTo<decimal?>(Row["total"]);
            } 
            set {
                Row["total"] = ToDBValue<decimal?>(value);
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
