/*
 * Holds a room's name, clinic_id, color, deleted flag and audit fields; the constructors forward
 * an id or DataRow to cDBBaseRec unchanged.
 */
using System.Data;
using System;

namespace ClinicOffice
{
    public class cRoom : cDBBaseRec
    {
        public cRoom() { }
        public cRoom(long id) : base(id) { }
        public cRoom(DataRow Row) : base(Row) { }
        /// <summary>
        /// Empty override, so no row defaults are set here.
        /// </summary>
        protected override void PopulateRowDefaults() { }

        public string name { get; set; }
        public long? clinic_id { get; set; }
        public int? color { get; set; }
        public bool? deleted { get; set; }
        public long? updatedby_staff_id { get; set; }
        public DateTime? updatedon { get; set; }
        public long? createdby_staff_id { get; set; }
        public DateTime? createdon { get; set; }
    }
}
