/*
 * Wraps one row of the visnote table: a named note linked to a person, a case and a session,
 * holding an image in img, free-text notes and two size columns, plus audit fields. Reads go
 * through getColumnValue with the current row version, and writes go through setColumnValue, under
 * the column name in each string.
 */
using System;
using System.Data;

namespace ClinicOffice
{
    public class cVisnote : cDBBaseRec
    {
        public cVisnote()
            : base("visnote")
        {
        }

        public cVisnote(long id)
            : base("visnote", id)
        {
        }

        public cVisnote(DataRow Row)
            : base(Row)
        {
        }

        /// <summary>
        /// Sets no defaults, so the links, sizes and image start as the base class leaves them.
        /// </summary>
        protected override void PopulateRowDefaults() { }

        public string Name
        {
            get { return this.getColumnValue<string>("name", DataRowVersion.Current, false); }
            set { setColumnValue("name", value); }
        }

        /// <summary>
        /// PersonId maps to per_id and CaseId to cas_id, so property and column names differ.
        /// </summary>
        public System.Nullable<long> PersonId
        {
            get { return this.getColumnValue<long>("per_id", DataRowVersion.Current, false); }
            set { setColumnValue("per_id", value); }
        }

        public System.Nullable<long> CaseId
        {
            get { return this.getColumnValue<long>("cas_id", DataRowVersion.Current, false); }
            set { setColumnValue("cas_id", value); }
        }

        public System.Nullable<long> sess_id
        {
            get { return this.getColumnValue<long>("sess_id", DataRowVersion.Current, false); }
            set { setColumnValue("sess_id", value); }
        }

        /// <summary>
        /// filesize and filesizec are separate columns, and nothing here derives either from Image,
        /// so whoever sets the image sets these too.
        /// </summary>
        public System.Nullable<long> filesize
        {
            get { return this.getColumnValue<long>("filesize", DataRowVersion.Current, false); }
            set { setColumnValue("filesize", value); }
        }

        public System.Nullable<long> filesizec
        {
            get { return this.getColumnValue<long>("filesizec", DataRowVersion.Current, false); }
            set { setColumnValue("filesizec", value); }
        }

        /// <summary>
        /// Typed as object, so the img value comes back uncast, and callers cast it to the type
        /// they store.
        /// </summary>
        public object Image
        {
            get { return this.getColumnValue<object>("img", DataRowVersion.Current, false); }
            set { setColumnValue("img", value); }
        }

        /// <summary>
        /// Free text kept in its own column, apart from the image.
        /// </summary>
        public string notes
        {
            get { return this.getColumnValue<string>("notes", DataRowVersion.Current, false); }
            set { setColumnValue("notes", value); }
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
