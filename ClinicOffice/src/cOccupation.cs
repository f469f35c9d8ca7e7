/*
 * Record class for the occupation table, derived from cDBBaseRec. Its three constructors differ
 * only in whether they also give the base an id or an existing DataRow, and its properties are
 * plain nullable auto-properties.
 */
using System;
using System.Data;
using System.Data.Common;

namespace ClinicOffice
{
    public class cOccupation : cDBBaseRec
    {
        #region constructors
        /// <summary>
        /// The table name string is repeated in all three constructors, so renaming it means
        /// changing every one of them.
        /// </summary>
        public cOccupation() :base("occupation")
        {
        }

        public cOccupation(long id) : base("occupation", id)
        {
        }

        public cOccupation(DataRow Row) : base("occupation", Row)
        {
        }
        #endregion

        #region Overrideable Members
        protected override void PopulateRowDefaults()
        {
        }
        #endregion

        #region Accessor Methods

        public string name { get; set; }
        public bool? deleted { get; set; }
        public long? updatedby_staff_id { get; set; }
        public DateTime? updatedon { get; set; }
        public long? createdby_staff_id { get; set; }
        public DateTime? createdon { get; set; }

        #endregion
    }
}
