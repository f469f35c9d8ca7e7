/*
 * Record class for the paymethod table on cDBBaseRec. It is built empty, from an id or from a
 * DataRow, and exposes unchecked nullable auto-properties.
 */
using System;
using System.Data;
using System.Data.Common;

namespace ClinicOffice
{
    public class cPaymethod : cDBBaseRec
    {
        #region constructors
        public cPaymethod() :base("paymethod")
        {
        }

        public cPaymethod(long id) : base("paymethod", id)
        {
        }

        public cPaymethod(DataRow Row) : base("paymethod", Row)
        {
        }
        #endregion

        #region Overrideable Members
        /// <summary>
        /// Because this override is empty, the class adds no default values for its row.
        /// </summary>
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
