/*
 * Maps four database tables to record classes that build on cDBBaseRec, each passing its table
 * name to the base constructors and exposing typed, nullable properties over named columns. Every
 * getter reads through a GetColumnAs* helper (or GetColumnValue for untyped columns), and every
 * setter writes through SetColumnValue, so column storage and change handling stay in the base
 * class. Each class has three ways in: a new record, a record selected by id, or a wrap of an
 * existing DataRow. DateTime setters convert to UTC before storing, while the getters hand back
 * what GetColumnAsDT returns with no conversion back.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Data.SqlClient;

namespace ClinicOffice
{
    /// <summary>
    /// Record for table custom_staff_fields; the only typed columns here are the staff link and the
    /// created/updated audit pair, so any other column of this table has no property in this class.
    /// </summary>
    public class cCustom_staff_fields : cDBBaseRec
    {
        /// <summary>
        /// Passes only the table name; the constructor itself sets no column, so a caller fills
        /// staff_id and the audit columns before the record is written.
        /// </summary>
        public cCustom_staff_fields()
            : base("custom_staff_fields")
        {

        }
        /// <summary>
        /// Hands the id to the base constructor together with the table name; what happens when no
        /// row has that id is decided there, not here.
        /// </summary>
        public cCustom_staff_fields(long id)
            : base("custom_staff_fields", id)
        {
        }
        /// <summary>
        /// Wraps a row the caller already holds, such as one from a DataTable query, instead of
        /// loading by id.
        /// </summary>
        public cCustom_staff_fields(DataRow Row)
            : base("custom_staff_fields", Row)
        {

        }

        /// <summary>
        /// Adds no defaults of its own; keep the base call if per-table defaults are added here, so
        /// the defaults the base sets are not lost.
        /// </summary>
        protected override void PopulateRowDefaults()
        {
            base.PopulateRowDefaults();
        }
        /// <summary>
        /// Nullable so a row with no staff link reads as null rather than as zero.
        /// </summary>
        public long? staff_id
        {
            get
            {
                return GetColumnAsLng("staff_id");
            }
            set
            {
                SetColumnValue("staff_id", value);
            }
        }
        public long? updatedby_staff_id
        {
            get
            {
                return GetColumnAsLng("updatedby_staff_id");
            }
            set
            {
                SetColumnValue("updatedby_staff_id", value);
            }
        }
        /// <summary>
        /// The getter returns the stored value as GetColumnAsDT gives it, with no conversion back
        /// to local time.
        /// </summary>
        public DateTime? updatedon
        {
            get
            {
                return GetColumnAsDT("updatedon");
            }
            set
            {

                // ToUniversalTime leaves a Utc-kind value unchanged, and shifts both Local and
                // Unspecified kinds as if they were local time: in a UTC+2 zone, 10:00 becomes
                // 08:00. A value read back and set again with Unspecified kind is shifted once
                // more, so pass Utc-kind values to store them as they are. Null skips the
                // conversion through the ?. operator and clears the column.
                SetColumnValue("updatedon", value?.ToUniversalTime());
            }
        }
        /// <summary>
        /// Same audit pair as the updated columns, set by the caller; nothing in this class fills
        /// them on save.
        /// </summary>
        public long? createdby_staff_id
        {
            get
            {
                return GetColumnAsLng("createdby_staff_id");
            }
            set
            {
                SetColumnValue("createdby_staff_id", value);
            }
        }
        public DateTime? createdon
        {
            get
            {
                return GetColumnAsDT("createdon");
            }
            set
            {

                // Same UTC rule as updatedon: a null clears the column, and any non-Utc kind is
                // shifted by the local offset before storing.
                SetColumnValue("createdon", value?.ToUniversalTime());
            }
        }
    }
    /// <summary>
    /// Record for table custom_staff_fields_design, one row per custom field definition with its
    /// name, label, grid position, link and option flags, plus the same audit columns as the other
    /// classes.
    /// </summary>
    public class cCustom_staff_fields_design : cDBBaseRec
    {
        public cCustom_staff_fields_design()
            : base("custom_staff_fields_design")
        {

        }
        public cCustom_staff_fields_design(long id)
            : base("custom_staff_fields_design", id)
        {
        }
        public cCustom_staff_fields_design(DataRow Row)
            : base("custom_staff_fields_design", Row)
        {

        }

        protected override void PopulateRowDefaults()
        {
            base.PopulateRowDefaults();
        }
        /// <summary>
        /// Name and label are kept as two separate columns; setting one leaves the other unchanged.
        /// </summary>
        public string fieldname
        {
            get
            {
                return GetColumnAsStr("fieldname");
            }
            set
            {
                SetColumnValue("fieldname", value);
            }
        }
        public string displayname
        {
            get
            {
                return GetColumnAsStr("displayname");
            }
            set
            {
                SetColumnValue("displayname", value);
            }
        }
        /// <summary>
        /// rowindex and colindex are read as int? through GetColumnAsInt; this class enforces no
        /// range and does not check that two rows hold different positions.
        /// </summary>
        public int? rowindex
        {
            get
            {
                return GetColumnAsInt("rowindex");
            }
            set
            {
                SetColumnValue("rowindex", value);
            }
        }
        public int? colindex
        {
            get
            {
                return GetColumnAsInt("colindex");
            }
            set
            {
                SetColumnValue("colindex", value);
            }
        }
        /// <summary>
        /// A nullable long link column, read and written like the staff ids.
        /// </summary>
        public long? formlist_id
        {
            get
            {
                return GetColumnAsLng("formlist_id");
            }
            set
            {
                SetColumnValue("formlist_id", value);
            }
        }
        public string notes
        {
            get
            {
                return GetColumnAsStr("notes");
            }
            set
            {
                SetColumnValue("notes", value);
            }
        }
        /// <summary>
        /// Read as short? through GetColumnAsSht; the class gives the value no meaning and
        /// validates none of its bits or range.
        /// </summary>
        public short? options
        {
            get
            {
                return GetColumnAsSht("options");
            }
            set
            {
                SetColumnValue("options", value);
            }
        }
        public long? updatedby_staff_id
        {
            get
            {
                return GetColumnAsLng("updatedby_staff_id");
            }
            set
            {
                SetColumnValue("updatedby_staff_id", value);
            }
        }
        /// <summary>
        /// Stored in UTC by the setter below; the getter does no conversion back.
        /// </summary>
        public DateTime? updatedon
        {
            get
            {
                return GetColumnAsDT("updatedon");
            }
            set
            {

                // Null passes through as null; any other value goes through ToUniversalTime, so
                // only Utc-kind input is kept as given.
                SetColumnValue("updatedon", value?.ToUniversalTime());
            }
        }
        public long? createdby_staff_id
        {
            get
            {
                return GetColumnAsLng("createdby_staff_id");
            }
            set
            {
                SetColumnValue("createdby_staff_id", value);
            }
        }
        public DateTime? createdon
        {
            get
            {
                return GetColumnAsDT("createdon");
            }
            set
            {

                // Same conversion as updatedon, so created and updated times compare on the same
                // UTC basis when both are set through these properties.
                SetColumnValue("createdon", value?.ToUniversalTime());
            }
        }
    }
    /// <summary>
    /// Record for table doc; several property names differ from their columns (Name maps to name,
    /// PersonId to per_id), so queries must use the column names shown in the calls, not the
    /// property names.
    /// </summary>
    public class cDoc : cDBBaseRec
    {
        public cDoc()
            : base("doc")
        {

        }
        public cDoc(long id)
            : base("doc", id)
        {
        }
        public cDoc(DataRow Row)
            : base("doc", Row)
        {

        }

        protected override void PopulateRowDefaults()
        {
            base.PopulateRowDefaults();
        }
        /// <summary>
        /// The file name and its extension sit in separate columns; nothing here joins or checks
        /// them.
        /// </summary>
        public string Name
        {
            get
            {
                return GetColumnAsStr("name");
            }
            set
            {
                SetColumnValue("name", value);
            }
        }
        public string extension
        {
            get
            {
                return GetColumnAsStr("extension");
            }
            set
            {
                SetColumnValue("extension", value);
            }
        }
        /// <summary>
        /// PersonId reads and writes column per_id.
        /// </summary>
        public long? PersonId
        {
            get
            {
                return GetColumnAsLng("per_id");
            }
            set
            {
                SetColumnValue("per_id", value);
            }
        }
        /// <summary>
        /// filesize and filesizec are independent long? columns: setting one never updates the
        /// other, and no relation between them is checked here.
        /// </summary>
        public long? filesize
        {
            get
            {
                return GetColumnAsLng("filesize");
            }
            set
            {
                SetColumnValue("filesize", value);
            }
        }
        public long? filesizec
        {
            get
            {
                return GetColumnAsLng("filesizec");
            }
            set
            {
                SetColumnValue("filesizec", value);
            }
        }
        /// <summary>
        /// Untyped: GetColumnValue returns the raw column object, so the caller must cast it, and a
        /// null column may come back as null or as DBNull depending on the base.
        /// </summary>
        public object Data
        {
            get
            {
                return GetColumnValue("data");
            }
            set
            {
                SetColumnValue("data", value);
            }
        }
        /// <summary>
        /// Nullable long link to a folder row; no check here that the folder exists.
        /// </summary>
        public long? folder_id
        {
            get
            {
                return GetColumnAsLng("folder_id");
            }
            set
            {
                SetColumnValue("folder_id", value);
            }
        }
        public long? updatedby_staff_id
        {
            get
            {
                return GetColumnAsLng("updatedby_staff_id");
            }
            set
            {
                SetColumnValue("updatedby_staff_id", value);
            }
        }
        public DateTime? updatedon
        {
            get
            {
                return GetColumnAsDT("updatedon");
            }
            set
            {

                // A null clears the column; a non-Utc value is shifted by the local offset before
                // storing.
                SetColumnValue("updatedon", value?.ToUniversalTime());
            }
        }
        public long? createdby_staff_id
        {
            get
            {
                return GetColumnAsLng("createdby_staff_id");
            }
            set
            {
                SetColumnValue("createdby_staff_id", value);
            }
        }
        public DateTime? createdon
        {
            get
            {
                return GetColumnAsDT("createdon");
            }
            set
            {

                // Same UTC handling as updatedon in this class.
                SetColumnValue("createdon", value?.ToUniversalTime());
            }
        }
    }
    /// <summary>
    /// Record for table email, exposing message timestamps, sender and recipient fields, status
    /// flags, spam fields, the raw message and links to an account and folder.
    /// </summary>
    public class cEmail : cDBBaseRec
    {
        public cEmail()
            : base("email")
        {

        }
        public cEmail(long id)
            : base("email", id)
        {
        }
        public cEmail(DataRow Row)
            : base("email", Row)
        {

        }

        protected override void PopulateRowDefaults()
        {
            base.PopulateRowDefaults();
        }
        /// <summary>
        /// composeddt, receiveddt and sentdt each convert to UTC on set, so a value from a local
        /// clock and one already in UTC both end up on one basis if their kinds are set correctly.
        /// </summary>
        public DateTime? composeddt
        {
            get
            {
                return GetColumnAsDT("composeddt");
            }
            set
            {

                SetColumnValue("composeddt", value?.ToUniversalTime());
            }
        }
        public DateTime? receiveddt
        {
            get
            {
                return GetColumnAsDT("receiveddt");
            }
            set
            {

                SetColumnValue("receiveddt", value?.ToUniversalTime());
            }
        }
        public DateTime? sentdt
        {
            get
            {
                return GetColumnAsDT("sentdt");
            }
            set
            {

                SetColumnValue("sentdt", value?.ToUniversalTime());
            }
        }
        /// <summary>
        /// Each party is stored as a separate name and address column; multiple recipients, if any,
        /// must fit in one string, as the class does not split or join them.
        /// </summary>
        public string from_name
        {
            get
            {
                return GetColumnAsStr("from_name");
            }
            set
            {
                SetColumnValue("from_name", value);
            }
        }
        public string from_addr
        {
            get
            {
                return GetColumnAsStr("from_addr");
            }
            set
            {
                SetColumnValue("from_addr", value);
            }
        }
        public string to_name
        {
            get
            {
                return GetColumnAsStr("to_name");
            }
            set
            {
                SetColumnValue("to_name", value);
            }
        }
        public string to_addr
        {
            get
            {
                return GetColumnAsStr("to_addr");
            }
            set
            {
                SetColumnValue("to_addr", value);
            }
        }
        public string cc_name
        {
            get
            {
                return GetColumnAsStr("cc_name");
            }
            set
            {
                SetColumnValue("cc_name", value);
            }
        }
        public string cc_addr
        {
            get
            {
                return GetColumnAsStr("cc_addr");
            }
            set
            {
                SetColumnValue("cc_addr", value);
            }
        }
        public string bcc_name
        {
            get
            {
                return GetColumnAsStr("bcc_name");
            }
            set
            {
                SetColumnValue("bcc_name", value);
            }
        }
        public string bcc_addr
        {
            get
            {
                return GetColumnAsStr("bcc_addr");
            }
            set
            {
                SetColumnValue("bcc_addr", value);
            }
        }
        public string subject
        {
            get
            {
                return GetColumnAsStr("subject");
            }
            set
            {
                SetColumnValue("subject", value);
            }
        }
        /// <summary>
        /// Read as short? through GetColumnAsSht; no range is checked here.
        /// </summary>
        public short? importance
        {
            get
            {
                return GetColumnAsSht("importance");
            }
            set
            {
                SetColumnValue("importance", value);
            }
        }
        /// <summary>
        /// IsRead maps to column read, so SQL filters must use read and not the property name.
        /// </summary>
        public bool? IsRead
        {
            get
            {
                return GetColumnAsBln("read");
            }
            set
            {
                SetColumnValue("read", value);
            }
        }
        /// <summary>
        /// The status flags are bool? values, so a row with a null flag reads as null, not false;
        /// test for true explicitly.
        /// </summary>
        public bool? replied
        {
            get
            {
                return GetColumnAsBln("replied");
            }
            set
            {
                SetColumnValue("replied", value);
            }
        }
        public bool? forwarded
        {
            get
            {
                return GetColumnAsBln("forwarded");
            }
            set
            {
                SetColumnValue("forwarded", value);
            }
        }
        public bool? has_attachments
        {
            get
            {
                return GetColumnAsBln("has_attachments");
            }
            set
            {
                SetColumnValue("has_attachments", value);
            }
        }
        /// <summary>
        /// Size maps to column size and is int?, unlike the long? filesize in cDoc, so values above
        /// int.MaxValue cannot be held through this property.
        /// </summary>
        public int? Size
        {
            get
            {
                return GetColumnAsInt("size");
            }
            set
            {
                SetColumnValue("size", value);
            }
        }
        /// <summary>
        /// Plain-text body stored apart from the raw message; setting one does not update the
        /// other.
        /// </summary>
        public string plainbody
        {
            get
            {
                return GetColumnAsStr("plainbody");
            }
            set
            {
                SetColumnValue("plainbody", value);
            }
        }
        /// <summary>
        /// RawMessage maps to column eml and is untyped; callers cast the object returned by
        /// GetColumnValue themselves.
        /// </summary>
        public object RawMessage
        {
            get
            {
                return GetColumnValue("eml");
            }
            set
            {
                SetColumnValue("eml", value);
            }
        }
        /// <summary>
        /// spam_score, isspam and needs_training are independent columns; nothing here derives
        /// isspam from the score.
        /// </summary>
        public short? spam_score
        {
            get
            {
                return GetColumnAsSht("spam_score");
            }
            set
            {
                SetColumnValue("spam_score", value);
            }
        }
        public bool? isspam
        {
            get
            {
                return GetColumnAsBln("isspam");
            }
            set
            {
                SetColumnValue("isspam", value);
            }
        }
        public bool? needs_training
        {
            get
            {
                return GetColumnAsBln("needs_training");
            }
            set
            {
                SetColumnValue("needs_training", value);
            }
        }
        /// <summary>
        /// Follow-up date, converted to UTC on set like the other timestamps; null clears it.
        /// </summary>
        public DateTime? followupflagdt
        {
            get
            {
                return GetColumnAsDT("followupflagdt");
            }
            set
            {

                SetColumnValue("followupflagdt", value?.ToUniversalTime());
            }
        }
        /// <summary>
        /// Nullable long links to an account row and a folder row; neither is checked here.
        /// </summary>
        public long? emailacc_id
        {
            get
            {
                return GetColumnAsLng("emailacc_id");
            }
            set
            {
                SetColumnValue("emailacc_id", value);
            }
        }
        public long? emailfolder_id
        {
            get
            {
                return GetColumnAsLng("emailfolder_id");
            }
            set
            {
                SetColumnValue("emailfolder_id", value);
            }
        }
        public long? updatedby_staff_id
        {
            get
            {
                return GetColumnAsLng("updatedby_staff_id");
            }
            set
            {
                SetColumnValue("updatedby_staff_id", value);
            }
        }
        public DateTime? updatedon
        {
            get
            {
                return GetColumnAsDT("updatedon");
            }
            set
            {

                // A null clears the column; other values go through ToUniversalTime first.
                SetColumnValue("updatedon", value?.ToUniversalTime());
            }
        }
        public long? createdby_staff_id
        {
            get
            {
                return GetColumnAsLng("createdby_staff_id");
            }
            set
            {
                SetColumnValue("createdby_staff_id", value);
            }
        }
        public DateTime? createdon
        {
            get
            {
                return GetColumnAsDT("createdon");
            }
            set
            {

                // Same UTC conversion as updatedon, so created and updated times stay comparable
                // when both are set through these properties.
                SetColumnValue("createdon", value?.ToUniversalTime());
            }
        }
    }
}
