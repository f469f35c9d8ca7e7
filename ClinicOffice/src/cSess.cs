/*
 * Holds one cSess entry: a datetime, nullable id links such as per_id, staff_id and room_id, four
 * notes strings, a locked flag and audit fields. The constructors forward an id or DataRow to
 * cDBBaseRec.
 */
using System.Data;
using System;

namespace ClinicOffice
{
    public class cSess : cDBBaseRec
    {
        public cSess() { }
        public cSess(long id) : base(id) { }
        public cSess(DataRow Row) : base(Row) { }
        protected override void PopulateRowDefaults() { }

        /// <summary>
        /// Named datetime but typed as a nullable DateTime, so it stays null until a value is
        /// assigned.
        /// </summary>
        public DateTime? datetime { get; set; }
        public long? per_id { get; set; }
        public long? staff_id { get; set; }
        public long? apptype_id { get; set; }
        public long? outcome_id { get; set; }
        public long? clinic_id { get; set; }
        public long? room_id { get; set; }
        public long? cas_id { get; set; }
        public string notes1 { get; set; }
        public string notes2 { get; set; }
        public string notes3 { get; set; }
        public string notes4 { get; set; }
        public bool? locked { get; set; }
        public long? updatedby_staff_id { get; set; }
        public DateTime? updatedon { get; set; }
        public long? createdby_staff_id { get; set; }
        public DateTime? createdon { get; set; }
    }
}
