using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using System.ServiceProcess;

using EDB = Elevate.ElevateDB;
using Elevate.ElevateDB.Data;





namespace ClinicOffice
{
    /// <summary>
    /// Appointment type row. duration is kept as a string, not a TimeSpan, so this class does no
    /// parsing or range check on it.
    /// </summary>
    public class cApptype : cDBBaseRec
    {
        // This is a nullable shorttext (string) - maps to the name field.
        public string name {get; set;}
        // This is a nullable INTEGER (Integer) - maps to the color field.
        public int? color {get; set;}
        // This is a nullable timeonly (string) - maps to the duration field.
        public string duration {get; set;}
        // This is a nullable YESNO (Boolean) - maps to the bookableonline field.
        public bool? bookableonline {get; set;}
        // This is a nullable FOREIGNKEYID (long) - maps to the item_id field.
        public long? item_id {get; set;}
        // This is a nullable YESNO (Boolean) - maps to the deleted field.
        public bool? deleted {get; set;}
        // This is a nullable FOREIGNKEYID (long) - maps to the apptypegrp_id field.
        public long? apptypegrp_id {get; set;}
        // This is a nullable FOREIGNKEYID (long) - maps to the updatedby_staff_id field.
        public long? updatedby_staff_id {get; set;}
        // This is a nullable DATETIME (DateTime) - maps to the updatedon field.
        public DateTime? updatedon {get; set;}
        // This is a nullable FOREIGNKEYID (long) - maps to the createdby_staff_id field.
        public long? createdby_staff_id {get; set;}
        // This is a nullable DATETIME (DateTime) - maps to the createdon field.
        public DateTime? createdon {get; set;}

        public cApptype() : base() 
        {
        }

        public cApptype(long id) : base(id) 
        {
        }
        public cApptype(DataRow Row) : base(Row)
        {
        }
        /// <summary>
        /// This method allows for a new row to be initialised with default value
        /// and is used by the PopulateCurrentRow ensuring a new row, but no a 
        /// history row has default values.
        /// </summary>
        protected override void PopulateRowDefaults()
        {
            // Set nullable numeric values
            color = null;
            // name and duration are strings and keep their values here. Only the value-typed
            // fields are set to null, and bookableonline and deleted become null rather than
            // false.
            bookableonline = null;
            item_id = null;
            deleted = null;
            apptypegrp_id = null;
            // The audit stamps are cleared too. Nothing in this class fills them.
            updatedby_staff_id = null;
            updatedon = null;
            createdby_staff_id = null;
            createdon = null;

        }
    }
}
