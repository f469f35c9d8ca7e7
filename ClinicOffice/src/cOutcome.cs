/*
 * Record class for the outcome table on cDBBaseRec. It can be built empty, from an id or from a
 * DataRow, and its properties are auto-properties with no validation.
 */
using System;
using System.Data;
using System.Data.Common;

namespace ClinicOffice
{
    public class cOutcome : cDBBaseRec
    {
        #region constructors
        public cOutcome() :base("outcome")
        {
        }

        public cOutcome(long id) : base("outcome", id)
        {
        }

        public cOutcome(DataRow Row) : base("outcome", Row)
        {
        }
        #endregion

        #region Overrideable Members
        /// <summary>
        /// The body is empty, so this class supplies no default values of its own.
        /// </summary>
        protected override void PopulateRowDefaults()
        {
        }
        #endregion

        #region Accessor Methods

        public string name { get; set; }
        /// <summary>
        /// Nullable, so null stays distinct from an explicit false.
        /// </summary>
        public bool? deleted { get; set; }
        public long? updatedby_staff_id { get; set; }
        public DateTime? updatedon { get; set; }
        public long? createdby_staff_id { get; set; }
        public DateTime? createdon { get; set; }

        #endregion
    }
}
