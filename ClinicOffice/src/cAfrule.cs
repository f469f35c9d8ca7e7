/*
 * Wraps one row of the afrule table, exposing its columns as nullable typed properties that read
 * and write Row directly, with DBNull mapped to null. A new rule starts fully populated with empty
 * strings, zero amounts and every flag false, so none of these read back as null until a caller
 * clears them. Loaded or wrapped rows skip these defaults.
 */
using System;
using System.Data;

namespace ClinicOffice
{
    public class cAfrule : cDBBaseRec
    {
        public cAfrule() : base() { }

        public cAfrule(long id) : base(id) { }

        /// <summary>
        /// Wraps the given row and its table without copying, so edits through this object change
        /// that same row.
        /// </summary>
        public cAfrule(DataRow Row) : base(Row) { }

        protected override void PopulateRowDefaults()
        {
            this.name = "";
            // If the fixedamt and percentage columns are Decimal or Double, GetModifiedFields
            // ignores differences below 1e-12. Changing 0 to 0.0000000000001 is therefore not
            // listed.
            this.fixedamt = 0;
            this.percentage = 0;
            this.applywhenpaid = false;
            // name, conditions and notes start as "" rather than null; GetModifiedFields counts a
            // later switch between "" and null as no change.
            this.conditions = "";
            this.andconditions = false;
            this.disabled = false;
            this.notes = "";
            this.all_staff = false;
            this.all_items = false;
            this.updatedon = System.DateTime.Now;
            this.createdon = System.DateTime.Now;
        }

        public string name { get { return Convert.IsDBNull(Row["name"]) ? null : Convert.ToString(Row["name"]); } set { Row["name"] = (object)value ?? DBNull.Value; } }
        public decimal? fixedamt { get { return Convert.IsDBNull(Row["fixedamt"]) ? (decimal?)null : Convert.ToDecimal(Row["fixedamt"]); } set { Row["fixedamt"] = (object)value ?? DBNull.Value; } }
        public double? percentage { get { return Convert.IsDBNull(Row["percentage"]) ? (double?)null : Convert.ToDouble(Row["percentage"]); } set { Row["percentage"] = (object)value ?? DBNull.Value; } }
        public bool? applywhenpaid { get { return Convert.IsDBNull(Row["applywhenpaid"]) ? (bool?)null : Convert.ToBoolean(Row["applywhenpaid"]); } set { Row["applywhenpaid"] = (object)value ?? DBNull.Value; } }
        public string conditions { get { return Convert.IsDBNull(Row["conditions"]) ? null : Convert.ToString(Row["conditions"]); } set { Row["conditions"] = (object)value ?? DBNull.Value; } }
        public bool? andconditions { get { return Convert.IsDBNull(Row["andconditions"]) ? (bool?)null : Convert.ToBoolean(Row["andconditions"]); } set { Row["andconditions"] = (object)value ?? DBNull.Value; } }
        /// <summary>
        /// The base Delete does not read this flag; it travels with the row like any other column.
        /// </summary>
        public bool? disabled { get { return Convert.IsDBNull(Row["disabled"]) ? (bool?)null : Convert.ToBoolean(Row["disabled"]); } set { Row["disabled"] = (object)value ?? DBNull.Value; } }
        public string notes { get { return Convert.IsDBNull(Row["notes"]) ? null : Convert.ToString(Row["notes"]); } set { Row["notes"] = (object)value ?? DBNull.Value; } }
        public bool? all_staff { get { return Convert.IsDBNull(Row["all_staff"]) ? (bool?)null : Convert.ToBoolean(Row["all_staff"]); } set { Row["all_staff"] = (object)value ?? DBNull.Value; } }
        public bool? all_items { get { return Convert.IsDBNull(Row["all_items"]) ? (bool?)null : Convert.ToBoolean(Row["all_items"]); } set { Row["all_items"] = (object)value ?? DBNull.Value; } }
        public long? updatedby_staff_id { get { return Convert.IsDBNull(Row["updatedby_staff_id"]) ? (long?)null : Convert.ToInt64(Row["updatedby_staff_id"]); } set { Row["updatedby_staff_id"] = (object)value ?? DBNull.Value; } }
        public DateTime? updatedon { get { return Convert.IsDBNull(Row["updatedon"]) ? (DateTime?)null : Convert.ToDateTime(Row["updatedon"]); } set { Row["updatedon"] = (object)value ?? DBNull.Value; } }
        public long? createdby_staff_id { get { return Convert.IsDBNull(Row["createdby_staff_id"]) ? (long?)null : Convert.ToInt64(Row["createdby_staff_id"]); } set { Row["createdby_staff_id"] = (object)value ?? DBNull.Value; } }
        public DateTime? createdon { get { return Convert.IsDBNull(Row["createdon"]) ? (DateTime?)null : Convert.ToDateTime(Row["createdon"]); } set { Row["createdon"] = (object)value ?? DBNull.Value; } }
    }
}
