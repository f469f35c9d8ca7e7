/*
 * Wraps one row of the account table, a name formed by lowercasing the class name because no table
 * field is declared. Each column is exposed as a nullable typed property over the base record's
 * Row: reads turn DBNull into null, and writes turn null into DBNull. These properties have
 * bodies, so they go straight to the row rather than through the base class's auto-property
 * copying.
 */
using System;
using System.Data;

namespace ClinicOffice
{
    public class Account : cDBBaseRec
    {
        /// <summary>
        /// Queries the table for id 0 to get its columns, adds an empty row and runs
        /// PopulateRowDefaults. The id stays 0, so Save inserts the record.
        /// </summary>
        public Account() : base() { }

        public Account(long id) : base(id) { }

        /// <summary>
        /// Wraps an existing row as it is, with no database access and no defaults applied.
        /// </summary>
        public Account(DataRow Row) : base(Row) { }

        protected override void PopulateRowDefaults()
        {
            // staff_id is not set here, so a new Account keeps whatever value the new DataRow
            // starts with for it.
            this.accgrp_id = 0;
            this.resource = 0;
            this.clinic_id = 0;
            this.report_id = 0;
            this.value = 0;
            this.updatedon = System.DateTime.Now;
            this.createdon = System.DateTime.Now;
        }

        public long? staff_id { get { return Convert.IsDBNull(Row["staff_id"]) ? (long?)null : Convert.ToInt64(Row["staff_id"]); } set { Row["staff_id"] = (object)value ?? DBNull.Value; } }
        public long? accgrp_id { get { return Convert.IsDBNull(Row["accgrp_id"]) ? (long?)null : Convert.ToInt64(Row["accgrp_id"]); } set { Row["accgrp_id"] = (object)value ?? DBNull.Value; } }
        public int? resource { get { return Convert.IsDBNull(Row["resource"]) ? (int?)null : Convert.ToInt32(Row["resource"]); } set { Row["resource"] = (object)value ?? DBNull.Value; } }
        public long? clinic_id { get { return Convert.IsDBNull(Row["clinic_id"]) ? (long?)null : Convert.ToInt64(Row["clinic_id"]); } set { Row["clinic_id"] = (object)value ?? DBNull.Value; } }
        public long? report_id { get { return Convert.IsDBNull(Row["report_id"]) ? (long?)null : Convert.ToInt64(Row["report_id"]); } set { Row["report_id"] = (object)value ?? DBNull.Value; } }
        /// <summary>
        /// Convert.ToInt16 throws OverflowException if the stored number is outside -32768..32767.
        /// </summary>
        public short? value { get { return Convert.IsDBNull(Row["value"]) ? (short?)null : Convert.ToInt16(Row["value"]); } set { Row["value"] = (object)value ?? DBNull.Value; } }
        public long? updatedby_staff_id { get { return Convert.IsDBNull(Row["updatedby_staff_id"]) ? (long?)null : Convert.ToInt64(Row["updatedby_staff_id"]); } set { Row["updatedby_staff_id"] = (object)value ?? DBNull.Value; } }
        public DateTime? updatedon { get { return Convert.IsDBNull(Row["updatedon"]) ? (DateTime?)null : Convert.ToDateTime(Row["updatedon"]); } set { Row["updatedon"] = (object)value ?? DBNull.Value; } }
        public long? createdby_staff_id { get { return Convert.IsDBNull(Row["createdby_staff_id"]) ? (long?)null : Convert.ToInt64(Row["createdby_staff_id"]); } set { Row["createdby_staff_id"] = (object)value ?? DBNull.Value; } }
        public DateTime? createdon { get { return Convert.IsDBNull(Row["createdon"]) ? (DateTime?)null : Convert.ToDateTime(Row["createdon"]); } set { Row["createdon"] = (object)value ?? DBNull.Value; } }


    }

}
