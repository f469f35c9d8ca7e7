/*
 * Exposes one row of an address-list table as typed, nullable properties on top of the DataRow
 * held by cDBBaseRec. Each getter reads a named column and turns DBNull into null, and each setter
 * turns null back into DBNull.Value, so callers never handle DBNull themselves.
 */
using System;
using System.Data;
using System.Data.Common;

namespace ClinicOffice
{
	public class EmailAccessList : cDBBaseRec
	{
		#region Constructors
		/// <summary>
		/// Only the parameterless constructor runs PopulateRowDefaults; a record built from an id
		/// or from an existing DataRow keeps whatever values it already carries.
		/// </summary>
		public EmailAccessList() : base() { this.PopulateRowDefaults(); }
		public EmailAccessList(long id) : base(id) { }
		public EmailAccessList(DataRow Row) : base(Row) { }
        #endregion

        #region Methods
        /// <summary>
        /// Empty, so this class sets no column values on a new record.
        /// </summary>
        protected override void PopulateRowDefaults()
        {
        }
        #endregion

        #region Properties

        public string address
        {
            get { return _Row["address"] is DBNull ? null : (string)_Row["address"]; } 
            set
            {
                _Row["address"] = value == null ? DBNull.Value : (object)value;
            }
        }
        public bool? isblack
        {
            // The unboxing cast needs the column to hold a boxed Boolean; any other stored type
            // throws InvalidCastException.
            get { return _Row["isblack"] is DBNull ? null : (bool?)_Row["isblack"]; } 
            set
            {
                _Row["isblack"] = value == null ? DBNull.Value : (object)value;
            }
        }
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
