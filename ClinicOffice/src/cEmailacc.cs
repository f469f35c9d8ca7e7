/*
 * Maps one email account row onto typed properties for name, server addresses, port, login, SSL
 * and authentication settings, delivery and checking targets, deletion settings and audit fields.
 * Every property passes straight through to a column of the DataRow _Row inherited from
 * cDBBaseRec: a read gives null for DBNull and an unboxed value otherwise, and a write stores
 * DBNull.Value for null. No property validates or converts values, so ranges and meaning are left
 * to callers and the database schema.
 */
using System;
using System.Data;
using System.Data.Common;

namespace ClinicOffice
{
	public class cEmailacc : cDBBaseRec
	{
		#region Constructors
		/// <summary>
		/// PopulateRowDefaults is called only here, for a fresh record; the id and DataRow
		/// constructors leave the row's values untouched.
		/// </summary>
		public cEmailacc() : base() { this.PopulateRowDefaults(); }
		public cEmailacc(long id) : base(id) { }
		public cEmailacc(DataRow Row) : base(Row) { }
        #endregion

        #region Methods
        /// <summary>
        /// No defaults are assigned, so every column of a new account stays unset until a caller
        /// assigns it.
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
        public string email
        {
            get { return _Row["email"] is DBNull ? null : (string)_Row["email"]; } 
            set
            {
                _Row["email"] = value == null ? DBNull.Value : (object)value;
            }
        }
        public string displayname
        {
            get { return _Row["displayname"] is DBNull ? null : (string)_Row["displayname"]; } 
            set
            {
                _Row["displayname"] = value == null ? DBNull.Value : (object)value;
            }
        }
        public string pop_server
        {
            get { return _Row["pop_server"] is DBNull ? null : (string)_Row["pop_server"]; } 
            set
            {
                _Row["pop_server"] = value == null ? DBNull.Value : (object)value;
            }
        }
        public string imap_server
        {
            get { return _Row["imap_server"] is DBNull ? null : (string)_Row["imap_server"]; } 
            set
            {
                _Row["imap_server"] = value == null ? DBNull.Value : (object)value;
            }
        }
        /// <summary>
        /// Port is read with an unboxing cast to int?, so the column must store a 32-bit integer; a
        /// long or short value throws InvalidCastException rather than being converted.
        /// </summary>
        public int? port
        {
            get { return _Row["port"] is DBNull ? null : (int?)_Row["port"]; } 
            set
            {
                _Row["port"] = value == null ? DBNull.Value : (object)value;
            }
        }
        public string username
        {
            // The column is addressed as "UserName", capitalized differently from the property;
            // keep this string as written when editing, since the lookup goes by the column's name
            // in the table.
            get { return _Row["UserName"] is DBNull ? null : (string)_Row["UserName"]; } 
            set
            {
                _Row["UserName"] = value == null ? DBNull.Value : (object)value;
            }
        }
        public string password
        {
            // As with username, the column string "Password" differs in case from the property
            // name. The value is read and written as plain text, with no change made here.
            get { return _Row["Password"] is DBNull ? null : (string)_Row["Password"]; } 
            set
            {
                _Row["Password"] = value == null ? DBNull.Value : (object)value;
            }
        }
        public bool? usessl
        {
            get { return _Row["usessl"] is DBNull ? null : (bool?)_Row["usessl"]; } 
            set
            {
                _Row["usessl"] = value == null ? DBNull.Value : (object)value;
            }
        }
        /// <summary>
        /// authmethods and authoptions, like deletemode and deleteafter below, are stored as short;
        /// the numbers pass through unchanged, and this class gives them no meaning.
        /// </summary>
        public short? authmethods
        {
            get { return _Row["authmethods"] is DBNull ? null : (short?)_Row["authmethods"]; } 
            set
            {
                _Row["authmethods"] = value == null ? DBNull.Value : (object)value;
            }
        }
        public short? authoptions
        {
            get { return _Row["authoptions"] is DBNull ? null : (short?)_Row["authoptions"]; } 
            set
            {
                _Row["authoptions"] = value == null ? DBNull.Value : (object)value;
            }
        }
        public long? deliverto_staff_id
        {
            get { return _Row["deliverto_staff_id"] is DBNull ? null : (long?)_Row["deliverto_staff_id"]; } 
            set
            {
                _Row["deliverto_staff_id"] = value == null ? DBNull.Value : (object)value;
            }
        }
        public string checkcomputer
        {
            get { return _Row["checkcomputer"] is DBNull ? null : (string)_Row["checkcomputer"]; } 
            set
            {
                _Row["checkcomputer"] = value == null ? DBNull.Value : (object)value;
            }
        }
        /// <summary>
        /// Held as one string rather than a list of ids; this class does not split or parse it.
        /// </summary>
        public string checkstaff_ids
        {
            get { return _Row["checkstaff_ids"] is DBNull ? null : (string)_Row["checkstaff_ids"]; } 
            set
            {
                _Row["checkstaff_ids"] = value == null ? DBNull.Value : (object)value;
            }
        }
        public short? deletemode
        {
            get { return _Row["deletemode"] is DBNull ? null : (short?)_Row["deletemode"]; } 
            set
            {
                _Row["deletemode"] = value == null ? DBNull.Value : (object)value;
            }
        }
        public short? deleteafter
        {
            get { return _Row["deleteafter"] is DBNull ? null : (short?)_Row["deleteafter"]; } 
            set
            {
                _Row["deleteafter"] = value == null ? DBNull.Value : (object)value;
            }
        }
        public bool? disabled
        {
            get { return _Row["disabled"] is DBNull ? null : (bool?)_Row["disabled"]; } 
            set
            {
                _Row["disabled"] = value == null ? DBNull.Value : (object)value;
            }
        }
        /// <summary>
        /// The id columns here and below are long?, so they must hold 64-bit integers for the
        /// unboxing casts to succeed.
        /// </summary>
        public long? emailsmtp_id
        {
            get { return _Row["emailsmtp_id"] is DBNull ? null : (long?)_Row["emailsmtp_id"]; } 
            set
            {
                _Row["emailsmtp_id"] = value == null ? DBNull.Value : (object)value;
            }
        }
        public long? emailsig_id
        {
            get { return _Row["emailsig_id"] is DBNull ? null : (long?)_Row["emailsig_id"]; } 
            set
            {
                _Row["emailsig_id"] = value == null ? DBNull.Value : (object)value;
            }
        }
        /// <summary>
        /// Audit fields for who last changed and who created the record, and when. Nothing here
        /// fills them in; they change only when assigned.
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
