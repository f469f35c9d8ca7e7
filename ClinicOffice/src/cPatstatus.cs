/*
 * Record class for the patstatus table on cDBBaseRec. The three constructors pass the table name,
 * optionally with an id or a DataRow, to the base, and nullable auto-properties hold the values.
 */
using System;
using System.Data;
using System.Data.Common;

namespace ClinicOffice
{
    public class cPatstatus : cDBBaseRec
    {
        #region constructors
        public cPatstatus() :base("patstatus")
        {
        }

        public cPatstatus(long id) : base("patstatus", id)
        {
        }

        public cPatstatus(DataRow Row) : base("patstatus", Row)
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
        public int? color { get; set; }
        /// <summary>
        /// This is kept separate from deleted, so a row can be inactive without being deleted, or
        /// the other way round, and either one may be null.
        /// </summary>
        public bool? inactive { get; set; }
        public bool? deleted { get; set; }
        public long? updatedby_staff_id { get; set; }
        public DateTime? updatedon { get; set; }
        public long? createdby_staff_id { get; set; }
        public DateTime? createdon { get; set; }

        #endregion
    }
}
