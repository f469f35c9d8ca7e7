/*
 * Holds a report category's name, deleted flag and audit fields; the constructors pass an id or
 * DataRow straight to cDBBaseRec.
 */
using System.Data;
using System;

namespace ClinicOffice
{
    public class cReportcat : cDBBaseRec
    {
        public cReportcat() { }
        public cReportcat(long id) : base(id) { }
        public cReportcat(DataRow Row) : base(Row) { }
        protected override void PopulateRowDefaults() { }

        public string name { get; set; }
        /// <summary>
        /// Nullable, so null is a third state apart from true and false.
        /// </summary>
        public bool? deleted { get; set; }
        public long? updatedby_staff_id { get; set; }
        public DateTime? updatedon { get; set; }
        public long? createdby_staff_id { get; set; }
        public DateTime? createdon { get; set; }
    }
}
