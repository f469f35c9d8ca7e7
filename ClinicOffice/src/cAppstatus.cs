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
    /// Appointment status row. cancelled and deleted are separate flags, so a status may carry
    /// either, both or neither, and a null flag is distinct from false.
    /// </summary>
    public class cAppstatus : cDBBaseRec
    {
        // This is a nullable FULLTEXT (string) - maps to the name field.
        public string name {get; set;}
        // This is a nullable INTEGER (Integer) - maps to the color field.
        public int? color {get; set;}
        // This is a nullable YESNO (Boolean) - maps to the sendmessage field.
        public bool? sendmessage {get; set;}
        // This is a nullable YESNO (Boolean) - maps to the cancelled field.
        public bool? cancelled {get; set;}
        // This is a nullable YESNO (Boolean) - maps to the deleted field.
        public bool? deleted {get; set;}
        // This is a nullable FOREIGNKEYID (long) - maps to the updatedby_staff_id field.
        public long? updatedby_staff_id {get; set;}
        // This is a nullable DATETIME (DateTime) - maps to the updatedon field.
        public DateTime? updatedon {get; set;}
        // This is a nullable FOREIGNKEYID (long) - maps to the createdby_staff_id field.
        public long? createdby_staff_id {get; set;}
        // This is a nullable DATETIME (DateTime) - maps to the createdon field.
        public DateTime? createdon {get; set;}

        public cAppstatus() : base() 
        {
        }

        public cAppstatus(long id) : base(id) 
        {
        }
        public cAppstatus(DataRow Row) : base(Row)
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
            // sendmessage, cancelled and deleted are reset to null, not false. name is a string
            // and is not touched by this method.
            sendmessage = null;
            cancelled = null;
            deleted = null;
            // The audit stamps are cleared as well. This class never assigns them.
            updatedby_staff_id = null;
            updatedon = null;
            createdby_staff_id = null;
            createdon = null;

        }
    }
}
