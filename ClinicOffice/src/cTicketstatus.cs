/*
 * Wraps one row of the ticketstatus table: a named status with a colour value, flags marking it
 * closed or deleted, and audit columns. Each property reads through getColumnValue with the
 * current row version and writes through setColumnValue, under the column name in its string.
 */
using System;
using System.Data;

namespace ClinicOffice
{
    public class cTicketstatus : cDBBaseRec
    {
        public cTicketstatus()
            : base("ticketstatus")
        {
        }

        public cTicketstatus(long id)
            : base("ticketstatus", id)
        {
        }

        public cTicketstatus(DataRow Row)
            : base(Row)
        {
        }

        /// <summary>
        /// Sets no defaults, so name, color and both flags are left as the base class sets them on
        /// a new row.
        /// </summary>
        protected override void PopulateRowDefaults() { }

        public string Name
        {
            get { return this.getColumnValue<string>("name", DataRowVersion.Current, false); }
            set { setColumnValue("name", value); }
        }

        /// <summary>
        /// Kept as a plain nullable int; this class does not convert it to any colour type.
        /// </summary>
        public System.Nullable<int> color
        {
            get { return this.getColumnValue<int>("color", DataRowVersion.Current, false); }
            set { setColumnValue("color", value); }
        }

        public System.Nullable<Boolean> isclosed
        {
            get { return this.getColumnValue<Boolean>("isclosed", DataRowVersion.Current, false); }
            set { setColumnValue("isclosed", value); }
        }

        /// <summary>
        /// Only a flag column: setting it changes the stored value and does not remove the row.
        /// </summary>
        public System.Nullable<Boolean> deleted
        {
            get { return this.getColumnValue<Boolean>("deleted", DataRowVersion.Current, false); }
            set { setColumnValue("deleted", value); }
        }

        /// <summary>
        /// Audit columns are plain properties that nothing in this class fills in.
        /// </summary>
        public System.Nullable<long> updatedby_staff_id
        {
            get { return this.getColumnValue<long>("updatedby_staff_id", DataRowVersion.Current, false); }
            set { setColumnValue("updatedby_staff_id", value); }
        }

        public System.Nullable<DateTime> updatedon
        {
            get { return this.getColumnValue<DateTime>("updatedon", DataRowVersion.Current, false); }
            set { setColumnValue("updatedon", value); }
        }

        public System.Nullable<long> createdby_staff_id
        {
            get { return this.getColumnValue<long>("createdby_staff_id", DataRowVersion.Current, false); }
            set { setColumnValue("createdby_staff_id", value); }
        }

        public System.Nullable<DateTime> createdon
        {
            get { return this.getColumnValue<DateTime>("createdon", DataRowVersion.Current, false); }
            set { setColumnValue("createdon", value); }
        }
    }
}
