using System;

using System.Data;
using System.Data.Common;

namespace ClinicOffice
{
    /// <summary>Record of the pin table</summary>
    public class cPin : cDBBaseRec
    {
        /// <summary>Default constructor</summary>
        public cPin()
        {
        }

        /// <summary>Constructor by id</summary>
        /// <remarks>
        /// The optional parameter can be passed to immidiatly load a record. 
        /// Keep in mind that this Load method will not throw an exception if
        /// the record was not found. It will exist quietly with a False return indicator.
        /// </remarks>
        /// <param name="id">Record id to load after initialization</param>
        public  cPin(long id)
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
        public  cPin(DataRow Row)
        {
            // -- Using the special constructor can also avoid the 
            // -- overhead of the PopulateRowDefaults method.
            if(Row == null) {
                // A null row is refused here, so an instance built this way always has a row to
                // index. The plain Exception type means callers can only catch it as
                // System.Exception.
                throw new Exception("cPin(Row) null row parameter");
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
        public Int64? staff_id {
            get {
                // The column is looked up by its string name on every access. Renaming the column
                // breaks this property at run time, not at compile time.
                return DBValueTo<Int64?>(Row["staff_id"]);
            } 
            set {
                Row["staff_id"] = ToDBValue<Int64?>(value);
            }
        }
        /// <summary>
        /// Int16? holds -32768 to 32767. Assigning an int needs an explicit cast, and (short)40000
        /// wraps to -25536 in an unchecked context.
        /// </summary>
        public Int16? recordtype {
            get {
                return DBValueTo<Int16?>(Row["recordtype"]);
            } 
            set {
                Row["recordtype"] = ToDBValue<Int16?>(value);
            }
        }
        /// <summary>
        /// recordtype and record_id are separate columns; setting one never changes the other.
        /// </summary>
        public Int64? record_id {
            get {
                return DBValueTo<Int64?>(Row["record_id"]);
            } 
            set {
                Row["record_id"] = ToDBValue<Int64?>(value);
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
        /// DateTime? can be null. Read .Value only after checking HasValue, or an
        /// InvalidOperationException is thrown.
        /// </summary>
        public DateTime? datetime {
            get {
                return DBValueTo<DateTime?>(Row["datetime"]);
            } 
            set {
                Row["datetime"] = ToDBValue<DateTime?>(value);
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
