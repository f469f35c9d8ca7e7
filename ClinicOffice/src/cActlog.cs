/*
 * Wraps one row of the actlog table as nullable typed properties over Row; the name comes from
 * cActlog with its leading c dropped, lowercased. Each getter maps DBNull to null and converts the
 * stored value, and each setter stores null as DBNull. A new entry is stamped with the current
 * time and zero ids, while loaded or wrapped rows keep their stored values.
 */
using System;
using System.Data;

namespace ClinicOffice
{
    public class cActlog : cDBBaseRec
    {
        public cActlog() : base() { }

        /// <summary>
        /// Selects the row with this id and throws if none comes back; defaults are not applied.
        /// </summary>
        public cActlog(long id) : base(id) { }

        public cActlog(DataRow Row) : base(Row) { }

        /// <summary>
        /// This runs only from New. The ids are stored as 0 rather than null, so they never read
        /// back as null, and notes starts empty rather than null.
        /// </summary>
        protected override void PopulateRowDefaults()
        {
            // Each DateTime.Now call is separate, so datetime, updatedon and createdon can differ
            // by a few ticks.
            this.datetime = System.DateTime.Now;
            this.per_id = 0;
            this.staff_id = 0;
            this.actlogtype_id = 0;
            this.ticket_id = 0;
            this.emoteidx = 0;
            this.notes = "";
            // With createdon already filled, UpdateStamps sees a non-empty CreatedOn and only sets
            // updatedon and updatedby_staff_id. It leaves createdby_staff_id to whatever the
            // caller set.
            this.updatedon = System.DateTime.Now;
            this.createdon = System.DateTime.Now;
        }

        public DateTime? datetime { get { return Convert.IsDBNull(Row["datetime"]) ? (DateTime?)null : Convert.ToDateTime(Row["datetime"]); } set { Row["datetime"] = (object)value ?? DBNull.Value; } }
        public long? per_id { get { return Convert.IsDBNull(Row["per_id"]) ? (long?)null : Convert.ToInt64(Row["per_id"]); } set { Row["per_id"] = (object)value ?? DBNull.Value; } }
        public long? staff_id { get { return Convert.IsDBNull(Row["staff_id"]) ? (long?)null : Convert.ToInt64(Row["staff_id"]); } set { Row["staff_id"] = (object)value ?? DBNull.Value; } }
        public long? actlogtype_id { get { return Convert.IsDBNull(Row["actlogtype_id"]) ? (long?)null : Convert.ToInt64(Row["actlogtype_id"]); } set { Row["actlogtype_id"] = (object)value ?? DBNull.Value; } }
        public long? ticket_id { get { return Convert.IsDBNull(Row["ticket_id"]) ? (long?)null : Convert.ToInt64(Row["ticket_id"]); } set { Row["ticket_id"] = (object)value ?? DBNull.Value; } }
        /// <summary>
        /// Read with Convert.ToInt16, so a stored value outside the short range throws on read.
        /// </summary>
        public short? emoteidx { get { return Convert.IsDBNull(Row["emoteidx"]) ? (short?)null : Convert.ToInt16(Row["emoteidx"]); } set { Row["emoteidx"] = (object)value ?? DBNull.Value; } }
        /// <summary>
        /// GetModifiedFields treats a change between "" and null as no change, so notes is not
        /// listed for it.
        /// </summary>
        public string notes { get { return Convert.IsDBNull(Row["notes"]) ? null : Convert.ToString(Row["notes"]); } set { Row["notes"] = (object)value ?? DBNull.Value; } }
        public long? updatedby_staff_id { get { return Convert.IsDBNull(Row["updatedby_staff_id"]) ? (long?)null : Convert.ToInt64(Row["updatedby_staff_id"]); } set { Row["updatedby_staff_id"] = (object)value ?? DBNull.Value; } }
        public DateTime? updatedon { get { return Convert.IsDBNull(Row["updatedon"]) ? (DateTime?)null : Convert.ToDateTime(Row["updatedon"]); } set { Row["updatedon"] = (object)value ?? DBNull.Value; } }
        public long? createdby_staff_id { get { return Convert.IsDBNull(Row["createdby_staff_id"]) ? (long?)null : Convert.ToInt64(Row["createdby_staff_id"]); } set { Row["createdby_staff_id"] = (object)value ?? DBNull.Value; } }
        public DateTime? createdon { get { return Convert.IsDBNull(Row["createdon"]) ? (DateTime?)null : Convert.ToDateTime(Row["createdon"]); } set { Row["createdon"] = (object)value ?? DBNull.Value; } }
    }

}
