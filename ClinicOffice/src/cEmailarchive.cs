/*
 * Represents one stored email message as a record. It holds timestamps for composing, receiving
 * and sending, sender and recipient names and addresses, subject, flags, size, body text, raw
 * message data, spam information, and links to an account and a folder. Like the other record
 * classes, it keeps no state of its own; every property reads or writes one column of the
 * inherited _Row, mapping DBNull to null and back.
 */
using System;
using System.Data;
using System.Data.Common;

namespace ClinicOffice
{
	public class cEmailarchive : cDBBaseRec
	{
		#region Constructors
		/// <summary>
		/// Only a new, empty record goes through PopulateRowDefaults; loading by id or wrapping an
		/// existing DataRow skips it.
		/// </summary>
		public cEmailarchive() : base() { this.PopulateRowDefaults(); }
		public cEmailarchive(long id) : base(id) { }
		/// <summary>
		/// Wraps a DataRow the caller already has, and the properties then read and write that same
		/// row object.
		/// </summary>
		public cEmailarchive(DataRow Row) : base(Row) { }
        #endregion

        #region Methods
        /// <summary>
        /// Left empty, so no flag such as read or isspam is set to false here; each stays unset
        /// until assigned.
        /// </summary>
        protected override void PopulateRowDefaults()
        {
        }
        #endregion

        #region Properties

        /// <summary>
        /// The three DateTime? columns are independent; nothing here keeps them in order or fills
        /// one from another.
        /// </summary>
        public DateTime? composeddt
        {
            get { return _Row["composeddt"] is DBNull ? null : (DateTime?)_Row["composeddt"]; } 
            set
            {
                _Row["composeddt"] = value == null ? DBNull.Value : (object)value;
            }
        }
        public DateTime? receiveddt
        {
            get { return _Row["receiveddt"] is DBNull ? null : (DateTime?)_Row["receiveddt"]; } 
            set
            {
                _Row["receiveddt"] = value == null ? DBNull.Value : (object)value;
            }
        }
        public DateTime? sentdt
        {
            get { return _Row["sentdt"] is DBNull ? null : (DateTime?)_Row["sentdt"]; } 
            set
            {
                _Row["sentdt"] = value == null ? DBNull.Value : (object)value;
            }
        }
        public string from_name
        {
            // The sender's name and address are separate columns, so either can be null while the
            // other is set.
            get { return _Row["from_name"] is DBNull ? null : (string)_Row["from_name"]; } 
            set
            {
                _Row["from_name"] = value == null ? DBNull.Value : (object)value;
            }
        }
        public string from_addr
        {
            get { return _Row["from_addr"] is DBNull ? null : (string)_Row["from_addr"]; } 
            set
            {
                _Row["from_addr"] = value == null ? DBNull.Value : (object)value;
            }
        }
        public string to_name
        {
            get { return _Row["to_name"] is DBNull ? null : (string)_Row["to_name"]; } 
            set
            {
                _Row["to_name"] = value == null ? DBNull.Value : (object)value;
            }
        }
        /// <summary>
        /// However many recipients there are, they share one string in each address field; nothing
        /// here splits or checks it.
        /// </summary>
        public string to_addr
        {
            get { return _Row["to_addr"] is DBNull ? null : (string)_Row["to_addr"]; } 
            set
            {
                _Row["to_addr"] = value == null ? DBNull.Value : (object)value;
            }
        }
        public string cc_name
        {
            get { return _Row["cc_name"] is DBNull ? null : (string)_Row["cc_name"]; } 
            set
            {
                _Row["cc_name"] = value == null ? DBNull.Value : (object)value;
            }
        }
        public string cc_addr
        {
            get { return _Row["cc_addr"] is DBNull ? null : (string)_Row["cc_addr"]; } 
            set
            {
                _Row["cc_addr"] = value == null ? DBNull.Value : (object)value;
            }
        }
        public string bcc_name
        {
            get { return _Row["bcc_name"] is DBNull ? null : (string)_Row["bcc_name"]; } 
            set
            {
                _Row["bcc_name"] = value == null ? DBNull.Value : (object)value;
            }
        }
        public string bcc_addr
        {
            get { return _Row["bcc_addr"] is DBNull ? null : (string)_Row["bcc_addr"]; } 
            set
            {
                _Row["bcc_addr"] = value == null ? DBNull.Value : (object)value;
            }
        }
        public string subject
        {
            get { return _Row["subject"] is DBNull ? null : (string)_Row["subject"]; } 
            set
            {
                _Row["subject"] = value == null ? DBNull.Value : (object)value;
            }
        }
        /// <summary>
        /// Importance is a short passed through as stored; this class gives its values no meaning.
        /// </summary>
        public short? importance
        {
            get { return _Row["importance"] is DBNull ? null : (short?)_Row["importance"]; } 
            set
            {
                _Row["importance"] = value == null ? DBNull.Value : (object)value;
            }
        }
        /// <summary>
        /// read, replied and forwarded are nullable, so an unset flag reads as null, which is
        /// distinct from false; callers testing them must handle all three states.
        /// </summary>
        public bool? read
        {
            get { return _Row["read"] is DBNull ? null : (bool?)_Row["read"]; } 
            set
            {
                _Row["read"] = value == null ? DBNull.Value : (object)value;
            }
        }
        public bool? replied
        {
            get { return _Row["replied"] is DBNull ? null : (bool?)_Row["replied"]; } 
            set
            {
                _Row["replied"] = value == null ? DBNull.Value : (object)value;
            }
        }
        public bool? forwarded
        {
            get { return _Row["forwarded"] is DBNull ? null : (bool?)_Row["forwarded"]; } 
            set
            {
                _Row["forwarded"] = value == null ? DBNull.Value : (object)value;
            }
        }
        public bool? has_attachments
        {
            get { return _Row["has_attachments"] is DBNull ? null : (bool?)_Row["has_attachments"]; } 
            set
            {
                _Row["has_attachments"] = value == null ? DBNull.Value : (object)value;
            }
        }
        /// <summary>
        /// Size is an int?, so the column must hold a boxed Int32; the getter does not widen or
        /// narrow other numeric types.
        /// </summary>
        public int? size
        {
            get { return _Row["size"] is DBNull ? null : (int?)_Row["size"]; } 
            set
            {
                _Row["size"] = value == null ? DBNull.Value : (object)value;
            }
        }
        public string plainbody
        {
            get { return _Row["plainbody"] is DBNull ? null : (string)_Row["plainbody"]; } 
            set
            {
                _Row["plainbody"] = value == null ? DBNull.Value : (object)value;
            }
        }
        public object eml
        {
            // Unlike the other getters, this one casts to object and so returns the stored value
            // as it is, whatever its runtime type; callers must cast it themselves.
            get { return _Row["eml"] is DBNull ? null : (object)_Row["eml"]; } 
            set
            {
                // Any non-null object is stored directly in the column, so its type has to suit
                // the column, or the DataRow assignment fails.
                _Row["eml"] = value == null ? DBNull.Value : (object)value;
            }
        }
        /// <summary>
        /// spam_score and isspam are kept separately; this class does not derive one from the
        /// other.
        /// </summary>
        public short? spam_score
        {
            get { return _Row["spam_score"] is DBNull ? null : (short?)_Row["spam_score"]; } 
            set
            {
                _Row["spam_score"] = value == null ? DBNull.Value : (object)value;
            }
        }
        public bool? isspam
        {
            get { return _Row["isspam"] is DBNull ? null : (bool?)_Row["isspam"]; } 
            set
            {
                _Row["isspam"] = value == null ? DBNull.Value : (object)value;
            }
        }
        /// <summary>
        /// emailacc_id and emailfolder_id hold the ids of related rows as long?; nothing here looks
        /// those rows up or checks that they exist.
        /// </summary>
        public long? emailacc_id
        {
            get { return _Row["emailacc_id"] is DBNull ? null : (long?)_Row["emailacc_id"]; } 
            set
            {
                _Row["emailacc_id"] = value == null ? DBNull.Value : (object)value;
            }
        }
        public long? emailfolder_id
        {
            get { return _Row["emailfolder_id"] is DBNull ? null : (long?)_Row["emailfolder_id"]; } 
            set
            {
                _Row["emailfolder_id"] = value == null ? DBNull.Value : (object)value;
            }
        }
        /// <summary>
        /// The audit fields are plain columns and change only when a caller sets them.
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
