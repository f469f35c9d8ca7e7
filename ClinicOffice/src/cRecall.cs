using System;

using System.Data;
using System.Data.Common;

namespace ClinicOffice
{
    /// <summary>Record of the recall table</summary>
    public class cRecall : cDBBaseRec
    {
        /// <summary>Default constructor</summary>
        public cRecall()
        {
        }

        /// <summary>Constructor by id</summary>
        /// <remarks>
        /// The optional parameter can be passed to immidiatly load a record. 
        /// Keep in mind that this Load method will not throw an exception if
        /// the record was not found. It will exist quietly with a False return indicator.
        /// </remarks>
        /// <param name="id">Record id to load after initialization</param>
        public  cRecall(long id)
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
        public  cRecall(DataRow Row)
        {
            // -- Using the special constructor can also avoid the 
            // -- overhead of the PopulateRowDefaults method.
            if(Row == null) {
                // A null row is refused here, so an instance built this way always has a row to
                // index. The plain Exception type means callers can only catch it as
                // System.Exception.
                throw new Exception("cRecall(Row) null row parameter");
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
        public Int64? clinic_id {
            get {
                // The column is looked up by its string name on every access. Renaming the column
                // breaks this property at run time, not at compile time.
                return DBValueTo<Int64?>(Row["clinic_id"]);
            } 
            set {
                Row["clinic_id"] = ToDBValue<Int64?>(value);
            }
        }
        public Int64? per_id {
            get {
                return DBValueTo<Int64?>(Row["per_id"]);
            } 
            set {
                Row["per_id"] = ToDBValue<Int64?>(value);
            }
        }
        /// <summary>
        /// Each id column is Int64?, matching the long taken by the id constructors. Check HasValue
        /// before passing .Value on.
        /// </summary>
        public Int64? staff_id {
            get {
                return DBValueTo<Int64?>(Row["staff_id"]);
            } 
            set {
                Row["staff_id"] = ToDBValue<Int64?>(value);
            }
        }
        public Int64? apptype_id {
            get {
                return DBValueTo<Int64?>(Row["apptype_id"]);
            } 
            set {
                Row["apptype_id"] = ToDBValue<Int64?>(value);
            }
        }
        /// <summary>
        /// When either recalldate or remindersent is null, comparing them with &lt; or &gt; gives
        /// false, not an exception. Check HasValue first if null must be told apart from "not
        /// earlier".
        /// </summary>
        public DateTime? recalldate {
            get {
                return DBValueTo<DateTime?>(Row["recalldate"]);
            } 
            set {
                Row["recalldate"] = ToDBValue<DateTime?>(value);
            }
        }
        /// <summary>
        /// duration is Int32? while remindertype is Int16?. Each setter takes exactly its own
        /// nullable type, so an int passed to remindertype needs a cast.
        /// </summary>
        public Int32? duration {
            get {
                return DBValueTo<Int32?>(Row["duration"]);
            } 
            set {
                Row["duration"] = ToDBValue<Int32?>(value);
            }
        }
        public DateTime? remindersent {
            get {
                return DBValueTo<DateTime?>(Row["remindersent"]);
            } 
            set {
                Row["remindersent"] = ToDBValue<DateTime?>(value);
            }
        }
        /// <summary>
        /// Int16? holds -32768 to 32767; (short)40000 wraps to -25536 in an unchecked context.
        /// </summary>
        public Int16? remindertype {
            get {
                return DBValueTo<Int16?>(Row["remindertype"]);
            } 
            set {
                Row["remindertype"] = ToDBValue<Int16?>(value);
            }
        }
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
