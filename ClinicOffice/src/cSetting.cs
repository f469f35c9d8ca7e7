/*
 * Holds a section, name and value string triple that can be tied to a staff_id or clinic_id, plus
 * audit fields; the constructors forward to cDBBaseRec.
 */
using System.Data;
using System;

namespace ClinicOffice
{
    public class cSetting : cDBBaseRec
    {
        public cSetting() { }
        public cSetting(long id) : base(id) { }
        public cSetting(DataRow Row) : base(Row) { }
        protected override void PopulateRowDefaults() { }

        public string section { get; set; }
        public string name { get; set; }
        /// <summary>
        /// Kept as a plain string whatever the setting holds, so any number or flag has to be
        /// converted by whoever reads it.
        /// </summary>
        public string value { get; set; }
        public long? staff_id { get; set; }
        public long? clinic_id { get; set; }
        public long? updatedby_staff_id { get; set; }
        public DateTime? updatedon { get; set; }
        public long? createdby_staff_id { get; set; }
        public DateTime? createdon { get; set; }
    }
}
