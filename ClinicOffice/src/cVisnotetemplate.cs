/*
 * Wraps one row of the visnotetemplate table: a name and an image in img, with created and updated
 * audit columns. Reads use getColumnValue with the current row version, and writes use
 * setColumnValue.
 */
using System;
using System.Data;

namespace ClinicOffice
{
    public class cVisnotetemplate : cDBBaseRec
    {
        public cVisnotetemplate()
            : base("visnotetemplate")
        {
        }

        public cVisnotetemplate(long id)
            : base("visnotetemplate", id)
        {
        }

        public cVisnotetemplate(DataRow Row)
            : base(Row)
        {
        }

        /// <summary>
        /// No defaults are set, so the name and image start as the base class leaves them.
        /// </summary>
        protected override void PopulateRowDefaults() { }

        public string Name
        {
            get { return this.getColumnValue<string>("name", DataRowVersion.Current, false); }
            set { setColumnValue("name", value); }
        }

        /// <summary>
        /// The column is img, not Image, and the value comes back as an uncast object for callers
        /// to convert.
        /// </summary>
        public object Image
        {
            get { return this.getColumnValue<object>("img", DataRowVersion.Current, false); }
            set { setColumnValue("img", value); }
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
