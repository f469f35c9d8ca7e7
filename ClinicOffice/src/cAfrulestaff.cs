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
    /// Links an afrule_id to a staff_id or a team_id. No check here requires any id to be set, so
    /// all three may be null together.
    /// </summary>
    public class cAfrulestaff:cDBBaseRec
    {
        // This is a nullable FOREIGNKEYID (long) - maps to the afrule_id field.
        public long? afrule_id {get; set;}
        // This is a nullable FOREIGNKEYID (long) - maps to the staff_id field.
        public long? staff_id {get; set;}
        // This is a nullable FOREIGNKEYID (long) - maps to the team_id field.
        public long? team_id {get; set;}
        // This is a nullable FOREIGNKEYID (long) - maps to the updatedby_staff_id field.
        public long? updatedby_staff_id {get; set;}
        // This is a nullable DATETIME (DateTime) - maps to the updatedon field.
        public DateTime? updatedon {get; set;}
        // This is a nullable FOREIGNKEYID (long) - maps to the createdby_staff_id field.
        public long? createdby_staff_id {get; set;}
        // This is a nullable DATETIME (DateTime) - maps to the createdon field.
        public DateTime? createdon {get; set;}

        public cAfrulestaff() : base() 
        {
        }

        public cAfrulestaff(long id) : base(id) 
        {
        }
        public cAfrulestaff(DataRow Row) : base(Row)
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
            afrule_id = null;
            staff_id = null;
            team_id = null;
            // The audit stamps are reset like the ids. This class never fills them in, so a new
            // row keeps null creator, updater and times until they are assigned.
            updatedby_staff_id = null;
            updatedon = null;
            createdby_staff_id = null;
            createdon = null;

        }
    }
}
