/*
 * Links a folder id to a team id and a staff id in one row, with audit fields, and exposes each
 * column of the inherited _Row as a nullable long or DateTime. Getters return null for DBNull, and
 * setters write DBNull.Value for null.
 */
using System;
using System.Data;
using System.Data.Common;

namespace ClinicOffice
{
	public class cEmailfolderacc : cDBBaseRec
	{
		#region Constructors
		/// <summary>
		/// Only this constructor calls PopulateRowDefaults, and that override sets nothing.
		/// </summary>
		public cEmailfolderacc() : base() { this.PopulateRowDefaults(); }
		public cEmailfolderacc(long id) : base(id) { }
		public cEmailfolderacc(DataRow Row) : base(Row) { }
        #endregion

        #region Methods
        /// <summary>
        /// With no defaults, team_id and staff_id are not filled in for a new row.
        /// </summary>
        protected override void PopulateRowDefaults()
        {
        }
        #endregion

        #region Properties

        /// <summary>
        /// Each id is read with an unboxing cast to long?, so a column holding an Int32 would throw
        /// InvalidCastException.
        /// </summary>
        public long? emailfolder_id
        {
            get { return _Row["emailfolder_id"] is DBNull ? null : (long?)_Row["emailfolder_id"]; } 
            set
            {
                _Row["emailfolder_id"] = value == null ? DBNull.Value : (object)value;
            }
        }
        /// <summary>
        /// team_id and staff_id are separate nullable columns; nothing here requires either one to
        /// be set or stops both from being set.
        /// </summary>
        public long? team_id
        {
            get { return _Row["team_id"] is DBNull ? null : (long?)_Row["team_id"]; } 
            set
            {
                _Row["team_id"] = value == null ? DBNull.Value : (object)value;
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
        /// The audit fields are set only by callers.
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
