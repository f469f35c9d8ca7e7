/*
 * Wraps one row of the actlogtype table with nullable properties over Row. A new type starts with
 * an empty name, a fixed color value, deleted false and current timestamps.
 */
using System;
using System.Data;

namespace ClinicOffice
{
    public class cActlogtype : cDBBaseRec
    {
        public cActlogtype() : base() { }

        public cActlogtype(long id) : base(id) { }

        public cActlogtype(DataRow Row) : base(Row) { }

        protected override void PopulateRowDefaults()
        {
            this.name = "";
            // Because this default is non-null, color reads back as a number rather than null for
            // a new type.
            this.color = 16777215;
            // This is only a column: saving with deleted true updates the row. The base Delete
            // instead removes the row and sets IsDeleted.
            this.deleted = false;
            this.updatedon = System.DateTime.Now;
            this.createdon = System.DateTime.Now;
        }

        public string name { get { return Convert.IsDBNull(Row["name"]) ? null : Convert.ToString(Row["name"]); } set { Row["name"] = (object)value ?? DBNull.Value; } }
        public int? color { get { return Convert.IsDBNull(Row["color"]) ? (int?)null : Convert.ToInt32(Row["color"]); } set { Row["color"] = (object)value ?? DBNull.Value; } }
        /// <summary>
        /// When GetModifiedFields compares a Boolean column, a stored value other than 0 or 1 makes
        /// it throw.
        /// </summary>
        public bool? deleted { get { return Convert.IsDBNull(Row["deleted"]) ? (bool?)null : Convert.ToBoolean(Row["deleted"]); } set { Row["deleted"] = (object)value ?? DBNull.Value; } }
        public long? updatedby_staff_id { get { return Convert.IsDBNull(Row["updatedby_staff_id"]) ? (long?)null : Convert.ToInt64(Row["updatedby_staff_id"]); } set { Row["updatedby_staff_id"] = (object)value ?? DBNull.Value; } }
        public DateTime? updatedon { get { return Convert.IsDBNull(Row["updatedon"]) ? (DateTime?)null : Convert.ToDateTime(Row["updatedon"]); } set { Row["updatedon"] = (object)value ?? DBNull.Value; } }
        public long? createdby_staff_id { get { return Convert.IsDBNull(Row["createdby_staff_id"]) ? (long?)null : Convert.ToInt64(Row["createdby_staff_id"]); } set { Row["createdby_staff_id"] = (object)value ?? DBNull.Value; } }
        public DateTime? createdon { get { return Convert.IsDBNull(Row["createdon"]) ? (DateTime?)null : Convert.ToDateTime(Row["createdon"]); } set { Row["createdon"] = (object)value ?? DBNull.Value; } }


    }

}
