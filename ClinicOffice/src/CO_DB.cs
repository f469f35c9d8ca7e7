using System;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;

namespace ClinicOffice
{
    /// <summary>
    /// Each property reads or writes one column of the "custom_staff_fields" row. The column name
    /// string, not the property name, decides which column is used.
    /// </summary>
    public class cCustom_staff_fields : cDBBaseRec
    {
        /// <summary>
        /// NoInlining keeps the JIT from inlining each constructor and accessor. Every one of them
        /// therefore keeps its own frame in stack traces.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
public cCustom_staff_fields()
            : base("custom_staff_fields")
        {

        }
        /// <summary>
        /// The id overload passes the table name and id to the base class. The table name must
        /// match the one used by the other two constructors.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
public cCustom_staff_fields(long id)
            : base("custom_staff_fields", id)
        {
        }
        /// <summary>
        /// The DataRow overload hands an existing row to the base class. Its columns must carry the
        /// names used by the properties below.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
public cCustom_staff_fields(DataRow Row)
            : base("custom_staff_fields", Row)
        {

        }

        /// <summary>
        /// The override adds nothing beyond the base defaults. Per-table defaults belong after the
        /// base call, so the base values are in place first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
protected override void PopulateRowDefaults()
        {
            base.PopulateRowDefaults();
            return;
        }
        /// <summary>
        /// staff_id is nullable. Nothing here requires a staff row to exist for it.
        /// </summary>
        public long? staff_id
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
get
            {
                return GetColumnAsLng("staff_id");
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
set
            {
                SetColumnValue("staff_id", value);
            }
        }
        /// <summary>
        /// The setters store only what they are given. This class sets none of the updated or
        /// created columns itself, so callers fill them on each save.
        /// </summary>
        public long? updatedby_staff_id
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
get
            {
                return GetColumnAsLng("updatedby_staff_id");
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
set
            {
                SetColumnValue("updatedby_staff_id", value);
            }
        }
        public DateTime? updatedon
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
get
            {
                // This getter does not convert the stored value back to local time. A caller that
                // wrote 09:00 local reads back whatever GetColumnAsDT makes of the stored UTC
                // value.
                return GetColumnAsDT("updatedon");
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
set
            {

                // ToUniversalTime treats a DateTime of Kind Local or Unspecified as local time and
                // leaves Kind Utc unchanged. On a machine at UTC+2, 09:00 local is stored as
                // 07:00. A value that is already UTC but marked Unspecified is shifted a second
                // time. Null skips the conversion and is passed on as null.
                SetColumnValue("updatedon", value?.ToUniversalTime());
            }
        }
        public long? createdby_staff_id
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
get
            {
                return GetColumnAsLng("createdby_staff_id");
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
set
            {
                SetColumnValue("createdby_staff_id", value);
            }
        }
        public DateTime? createdon
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
get
            {
                return GetColumnAsDT("createdon");
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
set
            {

                SetColumnValue("createdon", value?.ToUniversalTime());
            }
        }
    }
    /// <summary>
    /// This class holds one field's layout entry on a form. Each property maps to one column of
    /// "custom_staff_fields_design".
    /// </summary>
    public class cCustom_staff_fields_design : cDBBaseRec
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
public cCustom_staff_fields_design()
            : base("custom_staff_fields_design")
        {

        }
        [MethodImpl(MethodImplOptions.NoInlining)]
public cCustom_staff_fields_design(long id)
            : base("custom_staff_fields_design", id)
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
public cCustom_staff_fields_design(DataRow Row)
            : base("custom_staff_fields_design", Row)
        {

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
protected override void PopulateRowDefaults()
        {
            base.PopulateRowDefaults();
            return;
        }
        public string fieldname
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
get
            {
                return GetColumnAsStr("fieldname");
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
set
            {
                SetColumnValue("fieldname", value);
            }
        }
        public string displayname
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
get
            {
                return GetColumnAsStr("displayname");
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
set
            {
                SetColumnValue("displayname", value);
            }
        }
        /// <summary>
        /// rowindex and colindex are both nullable. Nothing here stops two design rows on the same
        /// formlist_id from sharing one cell.
        /// </summary>
        public int? rowindex
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
get
            {
                return GetColumnAsInt("rowindex");
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
set
            {
                SetColumnValue("rowindex", value);
            }
        }
        public int? colindex
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
get
            {
                return GetColumnAsInt("colindex");
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
set
            {
                SetColumnValue("colindex", value);
            }
        }
        public long? formlist_id
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
get
            {
                return GetColumnAsLng("formlist_id");
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
set
            {
                SetColumnValue("formlist_id", value);
            }
        }
        public string notes
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
get
            {
                return GetColumnAsStr("notes");
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
set
            {
                SetColumnValue("notes", value);
            }
        }
        public short? options
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
get
            {
                return GetColumnAsSht("options");
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
set
            {
                SetColumnValue("options", value);
            }
        }
        public long? updatedby_staff_id
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
get
            {
                return GetColumnAsLng("updatedby_staff_id");
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
set
            {
                SetColumnValue("updatedby_staff_id", value);
            }
        }
        public DateTime? updatedon
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
get
            {
                return GetColumnAsDT("updatedon");
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
set
            {

                SetColumnValue("updatedon", value?.ToUniversalTime());
            }
        }
        public long? createdby_staff_id
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
get
            {
                return GetColumnAsLng("createdby_staff_id");
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
set
            {
                SetColumnValue("createdby_staff_id", value);
            }
        }
        public DateTime? createdon
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
get
            {
                return GetColumnAsDT("createdon");
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
set
            {

                SetColumnValue("createdon", value?.ToUniversalTime());
            }
        }
    }
    /// <summary>
    /// Each property maps to one column of "doc". Two properties use names that differ from their
    /// columns: Name and PersonId.
    /// </summary>
    public class cDoc : cDBBaseRec
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
public cDoc()
            : base("doc")
        {

        }
        [MethodImpl(MethodImplOptions.NoInlining)]
public cDoc(long id)
            : base("doc", id)
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
public cDoc(DataRow Row)
            : base("doc", Row)
        {

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
protected override void PopulateRowDefaults()
        {
            base.PopulateRowDefaults();
            return;
        }
        public string Name
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
get
            {
                // Name is backed by the lower-case column "name".
                return GetColumnAsStr("name");
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
set
            {
                SetColumnValue("name", value);
            }
        }
        public string extension
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
get
            {
                return GetColumnAsStr("extension");
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
set
            {
                SetColumnValue("extension", value);
            }
        }
        public long? PersonId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
get
            {
                // PersonId is backed by column "per_id". Queries and DataRows built elsewhere must
                // use the column name, not the property name.
                return GetColumnAsLng("per_id");
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
set
            {
                SetColumnValue("per_id", value);
            }
        }
        public long? filesize
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
get
            {
                return GetColumnAsLng("filesize");
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
set
            {
                SetColumnValue("filesize", value);
            }
        }
        public long? filesizec
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
get
            {
                return GetColumnAsLng("filesizec");
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
set
            {
                SetColumnValue("filesizec", value);
            }
        }
        public object Data
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
get
            {
                // Data is untyped like RawMessage on cEmail. It returns the raw object in column
                // "data" and accepts any object on write.
                return GetColumnValue("data");
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
set
            {
                SetColumnValue("data", value);
            }
        }
        public long? folder_id
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
get
            {
                return GetColumnAsLng("folder_id");
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
set
            {
                SetColumnValue("folder_id", value);
            }
        }
        public long? updatedby_staff_id
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
get
            {
                return GetColumnAsLng("updatedby_staff_id");
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
set
            {
                SetColumnValue("updatedby_staff_id", value);
            }
        }
        public DateTime? updatedon
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
get
            {
                return GetColumnAsDT("updatedon");
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
set
            {

                SetColumnValue("updatedon", value?.ToUniversalTime());
            }
        }
        public long? createdby_staff_id
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
get
            {
                return GetColumnAsLng("createdby_staff_id");
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
set
            {
                SetColumnValue("createdby_staff_id", value);
            }
        }
        public DateTime? createdon
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
get
            {
                return GetColumnAsDT("createdon");
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
set
            {

                SetColumnValue("createdon", value?.ToUniversalTime());
            }
        }
    }
    /// <summary>
    /// Each property maps to one column of "email". IsRead, Size and RawMessage use names that
    /// differ from their columns: "read", "size" and "eml".
    /// </summary>
    public class cEmail : cDBBaseRec
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
public cEmail()
            : base("email")
        {

        }
        [MethodImpl(MethodImplOptions.NoInlining)]
public cEmail(long id)
            : base("email", id)
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
public cEmail(DataRow Row)
            : base("email", Row)
        {

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
protected override void PopulateRowDefaults()
        {
            base.PopulateRowDefaults();
            return;
        }
        /// <summary>
        /// composeddt, receiveddt and sentdt are each converted to UTC on their own. No order
        /// between them is enforced here.
        /// </summary>
        public DateTime? composeddt
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
get
            {
                return GetColumnAsDT("composeddt");
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
set
            {

                SetColumnValue("composeddt", value?.ToUniversalTime());
            }
        }
        public DateTime? receiveddt
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
get
            {
                return GetColumnAsDT("receiveddt");
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
set
            {

                SetColumnValue("receiveddt", value?.ToUniversalTime());
            }
        }
        public DateTime? sentdt
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
get
            {
                return GetColumnAsDT("sentdt");
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
set
            {

                SetColumnValue("sentdt", value?.ToUniversalTime());
            }
        }
        public string from_name
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
get
            {
                return GetColumnAsStr("from_name");
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
set
            {
                SetColumnValue("from_name", value);
            }
        }
        public string from_addr
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
get
            {
                return GetColumnAsStr("from_addr");
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
set
            {
                SetColumnValue("from_addr", value);
            }
        }
        public string to_name
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
get
            {
                return GetColumnAsStr("to_name");
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
set
            {
                SetColumnValue("to_name", value);
            }
        }
        public string to_addr
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
get
            {
                return GetColumnAsStr("to_addr");
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
set
            {
                SetColumnValue("to_addr", value);
            }
        }
        public string cc_name
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
get
            {
                return GetColumnAsStr("cc_name");
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
set
            {
                SetColumnValue("cc_name", value);
            }
        }
        public string cc_addr
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
get
            {
                return GetColumnAsStr("cc_addr");
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
set
            {
                SetColumnValue("cc_addr", value);
            }
        }
        public string bcc_name
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
get
            {
                return GetColumnAsStr("bcc_name");
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
set
            {
                SetColumnValue("bcc_name", value);
            }
        }
        public string bcc_addr
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
get
            {
                return GetColumnAsStr("bcc_addr");
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
set
            {
                SetColumnValue("bcc_addr", value);
            }
        }
        public string subject
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
get
            {
                return GetColumnAsStr("subject");
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
set
            {
                SetColumnValue("subject", value);
            }
        }
        public short? importance
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
get
            {
                // importance is a short, so values outside -32,768 to 32,767 cannot be set through
                // this property.
                return GetColumnAsSht("importance");
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
set
            {
                SetColumnValue("importance", value);
            }
        }
        public bool? IsRead
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
get
            {
                // The property is IsRead but the column is "read". Renaming the property leaves
                // the column string unchanged, and that string is what reaches the row.
                return GetColumnAsBln("read");
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
set
            {
                SetColumnValue("read", value);
            }
        }
        public bool? replied
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
get
            {
                return GetColumnAsBln("replied");
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
set
            {
                SetColumnValue("replied", value);
            }
        }
        public bool? forwarded
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
get
            {
                return GetColumnAsBln("forwarded");
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
set
            {
                SetColumnValue("forwarded", value);
            }
        }
        public bool? has_attachments
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
get
            {
                // has_attachments is stored as given. Nothing here derives it from eml or checks
                // it against the raw message.
                return GetColumnAsBln("has_attachments");
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
set
            {
                SetColumnValue("has_attachments", value);
            }
        }
        public int? Size
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
get
            {
                // Size is an int while cDoc.filesize is a long, so the largest value it can carry
                // is 2,147,483,647.
                return GetColumnAsInt("size");
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
set
            {
                SetColumnValue("size", value);
            }
        }
        public string plainbody
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
get
            {
                return GetColumnAsStr("plainbody");
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
set
            {
                SetColumnValue("plainbody", value);
            }
        }
        public object RawMessage
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
get
            {
                // RawMessage reads column "eml" untyped through GetColumnValue, so callers get
                // whatever object the row holds and must cast it themselves. The setter takes any
                // object with no type check here.
                return GetColumnValue("eml");
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
set
            {
                SetColumnValue("eml", value);
            }
        }
        public short? spam_score
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
get
            {
                // spam_score is a short with the same range as importance. Nothing here ties it to
                // isspam; each is stored as given.
                return GetColumnAsSht("spam_score");
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
set
            {
                SetColumnValue("spam_score", value);
            }
        }
        public bool? isspam
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
get
            {
                return GetColumnAsBln("isspam");
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
set
            {
                SetColumnValue("isspam", value);
            }
        }
        public bool? needs_training
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
get
            {
                return GetColumnAsBln("needs_training");
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
set
            {
                SetColumnValue("needs_training", value);
            }
        }
        /// <summary>
        /// followupflagdt goes through the same UTC conversion as the other timestamps. Null is
        /// passed on unconverted.
        /// </summary>
        public DateTime? followupflagdt
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
get
            {
                return GetColumnAsDT("followupflagdt");
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
set
            {

                SetColumnValue("followupflagdt", value?.ToUniversalTime());
            }
        }
        public long? emailacc_id
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
get
            {
                return GetColumnAsLng("emailacc_id");
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
set
            {
                SetColumnValue("emailacc_id", value);
            }
        }
        /// <summary>
        /// Nothing here checks that emailfolder_id belongs to the account in emailacc_id.
        /// </summary>
        public long? emailfolder_id
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
get
            {
                return GetColumnAsLng("emailfolder_id");
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
set
            {
                SetColumnValue("emailfolder_id", value);
            }
        }
        public long? updatedby_staff_id
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
get
            {
                return GetColumnAsLng("updatedby_staff_id");
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
set
            {
                SetColumnValue("updatedby_staff_id", value);
            }
        }
        public DateTime? updatedon
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
get
            {
                return GetColumnAsDT("updatedon");
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
set
            {

                SetColumnValue("updatedon", value?.ToUniversalTime());
            }
        }
        public long? createdby_staff_id
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
get
            {
                return GetColumnAsLng("createdby_staff_id");
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
set
            {
                SetColumnValue("createdby_staff_id", value);
            }
        }
        public DateTime? createdon
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
get
            {
                return GetColumnAsDT("createdon");
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
set
            {

                SetColumnValue("createdon", value?.ToUniversalTime());
            }
        }
    }
}
