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
    /// Links an afrule_id to an item_id or an itemcat_id. Every field is nullable and this class
    /// checks none of them, so a row with all three ids null is accepted here.
    /// </summary>
    public class cAfruleitem:cDBBaseRec
    {
        // This is a nullable FOREIGNKEYID (long) - maps to the afrule_id field.
        public long? afrule_id {get; set;}
        // This is a nullable FOREIGNKEYID (long) - maps to the item_id field.
        public long? item_id {get; set;}
        // This is a nullable FOREIGNKEYID (long) - maps to the itemcat_id field.
        public long? itemcat_id {get; set;}
        // This is a nullable FOREIGNKEYID (long) - maps to the updatedby_staff_id field.
        public long? updatedby_staff_id {get; set;}
        // This is a nullable DATETIME (DateTime) - maps to the updatedon field.
        public DateTime? updatedon {get; set;}
        // This is a nullable FOREIGNKEYID (long) - maps to the createdby_staff_id field.
        public long? createdby_staff_id {get; set;}
        // This is a nullable DATETIME (DateTime) - maps to the createdon field.
        public DateTime? createdon {get; set;}

        public cAfruleitem() : base() 
        {
        }

        public cAfruleitem(long id) : base(id) 
        {
        }
        public cAfruleitem(DataRow Row) : base(Row)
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
            item_id = null;
            itemcat_id = null;
            // The audit stamps are cleared along with the keys. Nothing in this class fills them,
            // so a new row carries null stamps until they are assigned.
            updatedby_staff_id = null;
            updatedon = null;
            createdby_staff_id = null;
            createdon = null;

        }
    }
}
