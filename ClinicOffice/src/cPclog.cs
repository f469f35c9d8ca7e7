/*
 * Record class for the pclog table on cDBBaseRec, created empty, from an id or from a DataRow. Its
 * properties mix long id columns with free-text columns, and all of them are auto-properties that
 * accept any value.
 */
using System;
using System.Data;
using System.Data.Common;

namespace ClinicOffice
{
    public class cPclog : cDBBaseRec
    {
        #region constructors
        public cPclog() :base("pclog")
        {
        }

        public cPclog(long id) : base("pclog", id)
        {
        }

        public cPclog(DataRow Row) : base("pclog", Row)
        {
        }
        #endregion

        #region Overrideable Members
        protected override void PopulateRowDefaults()
        {
        }
        #endregion

        #region Accessor Methods

        public long? pcrule_id { get; set; }
        public long? app_id { get; set; }
        public long? per_id { get; set; }
        public DateTime? datetime { get; set; }
        public string description { get; set; }
        /// <summary>
        /// Nothing here ties failed to errormsg, so a row marked as failed can still have a null
        /// errormsg.
        /// </summary>
        public bool? failed { get; set; }
        public string errormsg { get; set; }
        /// <summary>
        /// The staff name and the computer name are stored as plain strings, not as ids like the
        /// other columns.
        /// </summary>
        public string staffname { get; set; }
        public string computername { get; set; }
        public long? updatedby_staff_id { get; set; }
        public DateTime? updatedon { get; set; }
        public long? createdby_staff_id { get; set; }
        public DateTime? createdon { get; set; }

        #endregion
    }
}
