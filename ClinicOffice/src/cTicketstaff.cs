/*
 * Wraps one row of the ticketstaff table, which pairs a ticket_id with a staff_id and carries
 * created and updated audit columns. Each property reads through getColumnValue with the current
 * row version and writes through setColumnValue.
 */
using System;
using System.Data;

namespace ClinicOffice
{
    public class cTicketstaff : cDBBaseRec
    {
        public cTicketstaff()
            : base("ticketstaff")
        {
        }

        public cTicketstaff(long id)
            : base("ticketstaff", id)
        {
        }

        /// <summary>
        /// Wraps an existing row, which needs the ticketstaff columns, because the properties read
        /// it by column name.
        /// </summary>
        public cTicketstaff(DataRow Row)
            : base(Row)
        {
        }

        /// <summary>
        /// No defaults are set here, so both ids stay unset on a new row until they are assigned.
        /// </summary>
        protected override void PopulateRowDefaults() { }

        /// <summary>
        /// Only an id is stored; this class neither loads nor checks the referenced ticket or staff
        /// row.
        /// </summary>
        public System.Nullable<long> ticket_id
        {
            get { return this.getColumnValue<long>("ticket_id", DataRowVersion.Current, false); }
            set { setColumnValue("ticket_id", value); }
        }

        public System.Nullable<long> staff_id
        {
            get { return this.getColumnValue<long>("staff_id", DataRowVersion.Current, false); }
            set { setColumnValue("staff_id", value); }
        }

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
