/*
 * Record class for the patcat table on cDBBaseRec. It can be constructed empty, from an id or from
 * a DataRow, and its properties store column values without any validation.
 */
using System;
using System.Data;
using System.Data.Common;

namespace ClinicOffice
{
    public class cPatcat : cDBBaseRec
    {
        #region constructors
        public cPatcat() :base("patcat")
        {
        }

        public cPatcat(long id) : base("patcat", id)
        {
        }

        public cPatcat(DataRow Row) : base("patcat", Row)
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
        /// <summary>
        /// This is a nullable int, so a row with no color holds null rather than 0.
        /// </summary>
        public int? color { get; set; }
        public bool? deleted { get; set; }
        public long? updatedby_staff_id { get; set; }
        public DateTime? updatedon { get; set; }
        public long? createdby_staff_id { get; set; }
        public DateTime? createdon { get; set; }

        #endregion
    }
}
