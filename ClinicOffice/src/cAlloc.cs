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
    /// Allocation row tying per_id to a pay_id, inv_id, refund_id or credit_id. None of the ids is
    /// required, and nothing here stops several of them being set at once.
    /// </summary>
    public class cAlloc:cDBBaseRec
    {
        // This is a nullable FOREIGNKEYID (long) - maps to the per_id field.
        public long? per_id {get; set;}
        // This is a nullable FOREIGNKEYID (long) - maps to the pay_id field.
        public long? pay_id {get; set;}
        // This is a nullable FOREIGNKEYID (long) - maps to the inv_id field.
        public long? inv_id {get; set;}
        // This is a nullable FOREIGNKEYID (long) - maps to the refund_id field.
        public long? refund_id {get; set;}
        // This is a nullable FOREIGNKEYID (long) - maps to the credit_id field.
        public long? credit_id {get; set;}
        // This is a nullable DATETIME (DateTime) - maps to the allocdatetime field.
        public DateTime? allocdatetime {get; set;}
        // This is a nullable MONEY (Decimal) - maps to the amount field.
        public decimal? amount {get; set;}
        // This is a nullable FOREIGNKEYID (long) - maps to the updatedby_staff_id field.
        public long? updatedby_staff_id {get; set;}
        // This is a nullable DATETIME (DateTime) - maps to the updatedon field.
        public DateTime? updatedon {get; set;}
        // This is a nullable FOREIGNKEYID (long) - maps to the createdby_staff_id field.
        public long? createdby_staff_id {get; set;}
        // This is a nullable DATETIME (DateTime) - maps to the createdon field.
        public DateTime? createdon {get; set;}

        public cAlloc() : base() 
        {
        }

        public cAlloc(long id) : base(id) 
        {
        }
        public cAlloc(DataRow Row) : base(Row)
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
            per_id = null;
            pay_id = null;
            inv_id = null;
            refund_id = null;
            credit_id = null;
            // The amount becomes null, not zero, so a new allocation has no amount at all until
            // one is assigned. Readers of amount must handle the null case.
            amount = null;
            // The audit stamps are cleared too. This class never sets them.
            updatedby_staff_id = null;
            updatedon = null;
            createdby_staff_id = null;
            createdon = null;

        }
    }
}
