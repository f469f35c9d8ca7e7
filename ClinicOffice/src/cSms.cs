/*
 * Holds a name, a smstype and notes, plus audit fields; each constructor forwards an id or DataRow
 * to cDBBaseRec.
 */
using System.Data;
using System;

namespace ClinicOffice
{
    public class cSms : cDBBaseRec
    {
        public cSms() { }
        public cSms(long id) : base(id) { }
        public cSms(DataRow Row) : base(Row) { }
        protected override void PopulateRowDefaults() { }

        public string name { get; set; }
        /// <summary>
        /// A nullable short, so null stays distinct from zero.
        /// </summary>
        public short? smstype { get; set; }
        public string notes { get; set; }
        public long? updatedby_staff_id { get; set; }
        public DateTime? updatedon { get; set; }
        public long? createdby_staff_id { get; set; }
        public DateTime? createdon { get; set; }
    }
}
