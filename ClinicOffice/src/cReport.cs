/*
 * Holds one report's fields as public auto-properties; each constructor forwards nothing, an id or
 * a DataRow to cDBBaseRec.
 */
using System.Data;
using System;

namespace ClinicOffice
{
    public class cReport : cDBBaseRec
    {
        public cReport() { }
        public cReport(long id) : base(id) { }
        public cReport(DataRow Row) : base(Row) { }
        /// <summary>
        /// Overridden with an empty body, so this class adds no default values of its own.
        /// </summary>
        protected override void PopulateRowDefaults() { }

        public string name { get; set; }
        public string description { get; set; }
        public short? reporttype { get; set; }
        public long? reportcat_id { get; set; }
        /// <summary>
        /// Typed as object, so any value or null fits here, and a reader has to cast it back to
        /// whatever type was stored.
        /// </summary>
        public object data { get; set; }
        public string printlayout { get; set; }
        public string sqlsource { get; set; }
        public string sqlsource2 { get; set; }
        public string masterdetail { get; set; }
        public string options { get; set; }
        public int? color { get; set; }
        public long? updatedby_staff_id { get; set; }
        public DateTime? updatedon { get; set; }
        public long? createdby_staff_id { get; set; }
        public DateTime? createdon { get; set; }
    }
}
