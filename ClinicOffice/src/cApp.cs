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
    /// Appointment row. It holds the patient both as per_id and as the patientname text, and
    /// nothing in this class keeps the two in step.
    /// </summary>
    public class cApp : cDBBaseRec
    {
        // This is a nullable YESNO (Boolean) - maps to the allday field.
        public bool? allday {get; set;}
        // This is a nullable DATETIME (DateTime) - maps to the start field.
        public DateTime? start {get; set;}
        // This is a nullable DATETIME (DateTime) - maps to the finish field.
        public DateTime? finish {get; set;}
        // This is a nullable textblock (string) - maps to the description field.
        public string description {get; set;}
        // This is a nullable SHORTTEXT (string) - maps to the x_recurrenceinfo field.
        public string x_recurrenceinfo {get; set;}
        // This is a nullable SHORTTEXT (string) - maps to the x_reminderinfo field.
        public string x_reminderinfo {get; set;}
        // This is a nullable INTEGER (Integer) - maps to the x_type field.
        public int? x_type {get; set;}
        // This is a nullable YESNO (Boolean) - maps to the autodescription field.
        public bool? autodescription {get; set;}
        // This is a nullable VARCHAR2 (string) - maps to the patientname field.
        public string patientname {get; set;}
        // This is a nullable FOREIGNKEYID (long) - maps to the per_id field.
        public long? per_id {get; set;}
        // This is a nullable FOREIGNKEYID (long) - maps to the staff_id field.
        public long? staff_id {get; set;}
        // This is a nullable FOREIGNKEYID (long) - maps to the apptype_id field.
        public long? apptype_id {get; set;}
        // This is a nullable FOREIGNKEYID (long) - maps to the appstatus_id field.
        public long? appstatus_id {get; set;}
        // This is a nullable FOREIGNKEYID (long) - maps to the clinic_id field.
        public long? clinic_id {get; set;}
        // This is a nullable FOREIGNKEYID (long) - maps to the room_id field.
        public long? room_id {get; set;}
        // This is a nullable FOREIGNKEYID (long) - maps to the sess_id field.
        public long? sess_id {get; set;}
        // This is a nullable textblock (string) - maps to the notes field.
        public string notes {get; set;}
        // This is a nullable YESNO (Boolean) - maps to the ignoreclashes field.
        public bool? ignoreclashes {get; set;}
        // This is a nullable DATETIME (DateTime) - maps to the remindersent field.
        public DateTime? remindersent {get; set;}
        // This is a nullable SMALLINTEGER (Int16) - maps to the remindertype field.
        public short? remindertype {get; set;}
        // This is a nullable YESNO (Boolean) - maps to the invisible field.
        public bool? invisible {get; set;}
        // This is a nullable VARCHAR2 (string) - maps to the outlook_entry_id field.
        public string outlook_entry_id {get; set;}
        // This is a nullable VARCHAR2 (string) - maps to the google_entry_id field.
        public string google_entry_id {get; set;}
        // This is a nullable SMALLINTEGER (Int16) - maps to the onlinestatus field.
        public short? onlinestatus {get; set;}
        // This is a nullable FOREIGNKEYID (long) - maps to the updatedby_staff_id field.
        public long? updatedby_staff_id {get; set;}
        // This is a nullable DATETIME (DateTime) - maps to the updatedon field.
        public DateTime? updatedon {get; set;}
        // This is a nullable FOREIGNKEYID (long) - maps to the createdby_staff_id field.
        public long? createdby_staff_id {get; set;}
        // This is a nullable DATETIME (DateTime) - maps to the createdon field.
        public DateTime? createdon {get; set;}

        public cApp() : base() 
        {
        }

        public cApp(long id) : base(id) 
        {
        }
        public cApp(DataRow Row) : base(Row)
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
            allday = null;
            // Only value-typed fields are reset in this method. String fields such as description,
            // notes, patientname, x_recurrenceinfo and the outlook and google entry ids keep the
            // values they already hold.
            x_type = null;
            autodescription = null;
            per_id = null;
            staff_id = null;
            apptype_id = null;
            appstatus_id = null;
            clinic_id = null;
            room_id = null;
            sess_id = null;
            // ignoreclashes and invisible become null rather than false. Code testing them must
            // treat null explicitly; for example, ignoreclashes == true is false when the value is
            // null.
            ignoreclashes = null;
            // remindersent is cleared with the other values, so a new appointment starts with no
            // reminder time recorded.
            remindersent = null;
            remindertype = null;
            invisible = null;
            onlinestatus = null;
            // The audit stamps are reset like the other values. Nothing in this class fills them.
            updatedby_staff_id = null;
            updatedon = null;
            createdby_staff_id = null;
            createdon = null;

        }
    }
}
