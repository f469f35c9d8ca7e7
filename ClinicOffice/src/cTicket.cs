/*
 * Wraps one row of the ticket table, whose name is given to the base class. Each property reads
 * its column through getColumnValue with the current row version and writes it through
 * setColumnValue, under the column name in its string. The columns cover a ticket number, timing,
 * priority, a global flag, links to a person, a type and a status, and created and updated audit
 * fields.
 */
using System;
using System.Data;

namespace ClinicOffice
{
    public class cTicket : cDBBaseRec
    {
        /// <summary>
        /// Starts a ticket object with no id, passing only the table name to the base class.
        /// </summary>
        public cTicket()
            : base("ticket")
        {
        }

        /// <summary>
        /// Ties the object to the ticket with the given id through the base constructor.
        /// </summary>
        public cTicket(long id)
            : base("ticket", id)
        {
        }

        /// <summary>
        /// Wraps a row fetched elsewhere; no table name is passed here, so the row needs the ticket
        /// columns, because every property below reads it by column name.
        /// </summary>
        public cTicket(DataRow Row)
            : base(Row)
        {
        }

        /// <summary>
        /// Empty override, so this class gives a new ticket no defaults; ticketnum, openeddt and
        /// the other columns start however the base class leaves them.
        /// </summary>
        protected override void PopulateRowDefaults() { }

        public System.Nullable<int> ticketnum
        {
            get { return this.getColumnValue<int>("ticketnum", DataRowVersion.Current, false); }
            set { setColumnValue("ticketnum", value); }
        }

        public System.Nullable<DateTime> openeddt
        {
            get { return this.getColumnValue<DateTime>("openeddt", DataRowVersion.Current, false); }
            set { setColumnValue("openeddt", value); }
        }

        /// <summary>
        /// The property and column names differ: PersonId is stored in per_id.
        /// </summary>
        public System.Nullable<long> PersonId
        {
            get { return this.getColumnValue<long>("per_id", DataRowVersion.Current, false); }
            set { setColumnValue("per_id", value); }
        }

        public System.Nullable<long> tickettype_id
        {
            get { return this.getColumnValue<long>("tickettype_id", DataRowVersion.Current, false); }
            set { setColumnValue("tickettype_id", value); }
        }

        public System.Nullable<long> ticketstatus_id
        {
            get { return this.getColumnValue<long>("ticketstatus_id", DataRowVersion.Current, false); }
            set { setColumnValue("ticketstatus_id", value); }
        }

        public System.Nullable<DateTime> closeddt
        {
            get { return this.getColumnValue<DateTime>("closeddt", DataRowVersion.Current, false); }
            set { setColumnValue("closeddt", value); }
        }

        public System.Nullable<DateTime> autoclosedt
        {
            get { return this.getColumnValue<DateTime>("autoclosedt", DataRowVersion.Current, false); }
            set { setColumnValue("autoclosedt", value); }
        }

        public System.Nullable<DateTime> reminderdt
        {
            get { return this.getColumnValue<DateTime>("reminderdt", DataRowVersion.Current, false); }
            set { setColumnValue("reminderdt", value); }
        }

        /// <summary>
        /// Typed as Int16, so a value outside the 16-bit range cannot be assigned through this
        /// property.
        /// </summary>
        public System.Nullable<Int16> priority
        {
            get { return this.getColumnValue<Int16>("priority", DataRowVersion.Current, false); }
            set { setColumnValue("priority", value); }
        }

        public System.Nullable<Boolean> isglobal
        {
            get { return this.getColumnValue<Boolean>("isglobal", DataRowVersion.Current, false); }
            set { setColumnValue("isglobal", value); }
        }

        /// <summary>
        /// The audit columns are plain properties, and nothing in this class fills them in on
        /// change.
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
