/*
 * Wraps one row of the tickettype table: a named type with a colour value, a deleted flag, and
 * created and updated audit columns. Reads go through getColumnValue with the current row version,
 * and writes go through setColumnValue.
 */
using System;
using System.Data;

namespace ClinicOffice
{
    public class cTickettype : cDBBaseRec
    {
        public cTickettype()
            : base("tickettype")
        {
        }

        public cTickettype(long id)
            : base("tickettype", id)
        {
        }

        public cTickettype(DataRow Row)
            : base(Row)
        {
        }

        /// <summary>
        /// Sets no defaults, so every column of a new type stays as the base class leaves it.
        /// </summary>
        protected override void PopulateRowDefaults() { }

        public string Name
        {
            get { return this.getColumnValue<string>("name", DataRowVersion.Current, false); }
            set { setColumnValue("name", value); }
        }

        /// <summary>
        /// Kept as a plain nullable int with no conversion to a colour type here.
        /// </summary>
        public System.Nullable<int> color
        {
            get { return this.getColumnValue<int>("color", DataRowVersion.Current, false); }
            set { setColumnValue("color", value); }
        }

        /// <summary>
        /// Setting this only writes the flag; the row itself is not removed.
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
