/*
 * Holds a scriptsource string alongside classname and eventname strings, plus audit fields; each
 * constructor forwards its argument to cDBBaseRec.
 */
using System.Data;
using System;

namespace ClinicOffice
{
    public class cScript : cDBBaseRec
    {
        public cScript() { }
        public cScript(long id) : base(id) { }
        public cScript(DataRow Row) : base(Row) { }
        /// <summary>
        /// Left empty, so this class sets no defaults.
        /// </summary>
        protected override void PopulateRowDefaults() { }

        public string classname { get; set; }
        public string eventname { get; set; }
        public string scriptsource { get; set; }
        public long? updatedby_staff_id { get; set; }
        public DateTime? updatedon { get; set; }
        public long? createdby_staff_id { get; set; }
        public DateTime? createdon { get; set; }
    }
}
