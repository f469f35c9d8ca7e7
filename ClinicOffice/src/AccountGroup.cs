/*
 * Wraps one row of the accgrp table, named by the static table field, with nullable properties
 * that read and write the row directly. A new group gets only its two timestamps as defaults.
 */
using System;
using System.Data;

using ClinicOffice.AppCode;

namespace ClinicOffice
{
    public class AccountGroup : cDBBaseRec
    {
        /// <summary>
        /// CalcTableName reads this by reflection each time a record is constructed, so reassigning
        /// it changes the table for later instances. Because the field exists, passing a table name
        /// override to a base constructor throws.
        /// </summary>
        public static string table = "accgrp";
        public AccountGroup() : base(  ) { }
        public AccountGroup(long id) : base(id) { }
        public AccountGroup(DataRow Row) : base(Row) { }

        protected override void PopulateRowDefaults()
        {
            this.updatedon = System.DateTime.Now;
            this.createdon = System.DateTime.Now;
        }

        public string name { get { return Convert.IsDBNull(Row["name"]) ? null : Convert.ToString(Row["name"]); } set { Row["name"] = (object)value ?? DBNull.Value; } }
        public long? updatedby_staff_id { get { return Convert.IsDBNull(Row["updatedby_staff_id"]) ? (long?)null : Convert.ToInt64(Row["updatedby_staff_id"]); } set { Row["updatedby_staff_id"] = (object)value ?? DBNull.Value; } }
        public DateTime? updatedon { get { return Convert.IsDBNull(Row["updatedon"]) ? (DateTime?)null : Convert.ToDateTime(Row["updatedon"]); } set { Row["updatedon"] = (object)value ?? DBNull.Value; } }
        public long? createdby_staff_id { get { return Convert.IsDBNull(Row["createdby_staff_id"]) ? (long?)null : Convert.ToInt64(Row["createdby_staff_id"]); } set { Row["createdby_staff_id"] = (object)value ?? DBNull.Value; } }
        public DateTime? createdon { get { return Convert.IsDBNull(Row["createdon"]) ? (DateTime?)null : Convert.ToDateTime(Row["createdon"]); } set { Row["createdon"] = (object)value ?? DBNull.Value; } }
    }
	
}
