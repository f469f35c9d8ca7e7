/*
 * Wraps one folder row, with its name, owning staff id, public flag, parent folder id and audit
 * fields; each property maps a column of the inherited _Row and shows DBNull as null. The parent
 * folder id is stored as a plain value; nothing here follows it or checks for cycles.
 */
using System;
using System.Data;
using System.Data.Common;

namespace ClinicOffice
{
	public class cEmailfolder : cDBBaseRec
	{
		#region Constructors
		/// <summary>
		/// PopulateRowDefaults runs only for a new record built with this constructor.
		/// </summary>
		public cEmailfolder() : base() { this.PopulateRowDefaults(); }
		public cEmailfolder(long id) : base(id) { }
		public cEmailfolder(DataRow Row) : base(Row) { }
        #endregion

        #region Methods
        /// <summary>
        /// Empty, so nothing here sets ispublic or any other column for a new folder.
        /// </summary>
        protected override void PopulateRowDefaults()
        {
        }
        #endregion

        #region Properties

        public string name
        {
            get { return _Row["name"] is DBNull ? null : (string)_Row["name"]; } 
            set
            {
                _Row["name"] = value == null ? DBNull.Value : (object)value;
            }
        }
        public long? staff_id
        {
            get { return _Row["staff_id"] is DBNull ? null : (long?)_Row["staff_id"]; } 
            set
            {
                _Row["staff_id"] = value == null ? DBNull.Value : (object)value;
            }
        }
        /// <summary>
        /// A nullable flag, so null, true and false are three distinct states to callers.
        /// </summary>
        public bool? ispublic
        {
            get { return _Row["ispublic"] is DBNull ? null : (bool?)_Row["ispublic"]; } 
            set
            {
                _Row["ispublic"] = value == null ? DBNull.Value : (object)value;
            }
        }
        /// <summary>
        /// Holds another folder's id as long?; the column must store a 64-bit integer for the
        /// unboxing cast, and null comes back when it holds DBNull.
        /// </summary>
        public long? parent_emailfolder_id
        {
            get { return _Row["parent_emailfolder_id"] is DBNull ? null : (long?)_Row["parent_emailfolder_id"]; } 
            set
            {
                _Row["parent_emailfolder_id"] = value == null ? DBNull.Value : (object)value;
            }
        }
        /// <summary>
        /// The audit columns change only when a caller assigns them.
        /// </summary>
        public long? updatedby_staff_id
        {
            get { return _Row["updatedby_staff_id"] is DBNull ? null : (long?)_Row["updatedby_staff_id"]; } 
            set
            {
                _Row["updatedby_staff_id"] = value == null ? DBNull.Value : (object)value;
            }
        }
        public DateTime? updatedon
        {
            get { return _Row["updatedon"] is DBNull ? null : (DateTime?)_Row["updatedon"]; } 
            set
            {
                _Row["updatedon"] = value == null ? DBNull.Value : (object)value;
            }
        }
        public long? createdby_staff_id
        {
            get { return _Row["createdby_staff_id"] is DBNull ? null : (long?)_Row["createdby_staff_id"]; } 
            set
            {
                _Row["createdby_staff_id"] = value == null ? DBNull.Value : (object)value;
            }
        }
        public DateTime? createdon
        {
            get { return _Row["createdon"] is DBNull ? null : (DateTime?)_Row["createdon"]; } 
            set
            {
                _Row["createdon"] = value == null ? DBNull.Value : (object)value;
            }
        }
        #endregion
    }

}
