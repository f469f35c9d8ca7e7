/*
 * Wraps rows of six tables as typed records: each class derives from cDBBaseRec and exposes one
 * property per column, reading through _GetDBColumn and writing through _SetDBColumn with the
 * column name as a string key. The property getters convert whatever object comes back with the C#
 * as operator, so a DBNull or a boxed value of another type reads as null rather than throwing.
 * Each class overrides PopulateRowDefaults, which writes starting values into the shared mRow
 * after checking that mTable has each column, so a table with fewer columns is still accepted.
 * Text columns start as empty strings, and all other columns start as DBNull.
 */
using System;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;

namespace ClinicOffice
{
    #region "classapptypegrp"

    /// <summary>
    /// Record wrapper for a table with a name column plus the four created/updated audit columns
    /// that every class here carries.
    /// </summary>
    public class cApptypegrp : cDBBaseRec
    {
        /// <summary>
        /// The getter uses as string, so a DBNull in the column reads as null. A row seeded by
        /// PopulateRowDefaults reads as an empty string instead, because that method stores ""
        /// here.
        /// </summary>
        public string name { get { return _GetDBColumn("name") as string; } set { _SetDBColumn("name", value); } }
        /// <summary>
        /// The as long? conversion only succeeds when the stored object is a boxed Int64. For
        /// example, a boxed Int32 holding 7 reads as null, not 7, so the table column type must
        /// match.
        /// </summary>
        public long? updatedby_staff_id { get { return _GetDBColumn("updatedby_staff_id") as long?; } set { _SetDBColumn("updatedby_staff_id", value); } }
        public DateTime? updatedon { get { return _GetDBColumn("updatedon") as DateTime?; } set { _SetDBColumn("updatedon", value); } }
        public long? createdby_staff_id { get { return _GetDBColumn("createdby_staff_id") as long?; } set { _SetDBColumn("createdby_staff_id", value); } }
        public DateTime? createdon { get { return _GetDBColumn("createdon") as DateTime?; } set { _SetDBColumn("createdon", value); } }

        #region "constructors"

        /// <summary>
        /// Builds the object with no id or row. Any setup comes from cDBBaseRec's parameterless
        /// constructor.
        /// </summary>
        public cApptypegrp()
        {
        }

        /// <summary>
        /// Hands the id to cDBBaseRec. This class adds nothing of its own to how a record is found
        /// by id.
        /// </summary>
        public cApptypegrp(long id)
            : base(id)
        {
        }

        /// <summary>
        /// Wraps a DataRow the caller already holds, for example one taken from a query result, by
        /// passing it to cDBBaseRec.
        /// </summary>
        public cApptypegrp(DataRow Row)
            : base(Row)
        {
        }

        #endregion "constructors"

        /// <summary>
        /// Seeds mRow column by column. Each Contains check guards the DataRow indexer, which
        /// throws ArgumentException for a column name the table lacks.
        /// </summary>
        protected override void PopulateRowDefaults()
        {
            // The one text column gets "" while the other four get DBNull, so the getters return
            // "" for name and null for the nullable properties.
            if (mTable.Columns.Contains("name")) { mRow["name"] = ""; }
            if (mTable.Columns.Contains("updatedby_staff_id")) { mRow["updatedby_staff_id"] = DBNull.Value; }
            if (mTable.Columns.Contains("updatedon")) { mRow["updatedon"] = DBNull.Value; }
            if (mTable.Columns.Contains("createdby_staff_id")) { mRow["createdby_staff_id"] = DBNull.Value; }
            if (mTable.Columns.Contains("createdon")) { mRow["createdon"] = DBNull.Value; }
        }
    }
    #endregion "classapptypegrp"

    #region "classapptypestaff"

    /// <summary>
    /// Record wrapper linking three id columns (apptype_id, team_id, staff_id), each of which may
    /// stay DBNull, plus the audit columns.
    /// </summary>
    public class cApptypestaff : cDBBaseRec
    {
        /// <summary>
        /// All three links are long? and start as DBNull, so a fresh row reads null for each until
        /// a caller sets them.
        /// </summary>
        public long? apptype_id { get { return _GetDBColumn("apptype_id") as long?; } set { _SetDBColumn("apptype_id", value); } }
        public long? team_id { get { return _GetDBColumn("team_id") as long?; } set { _SetDBColumn("team_id", value); } }
        public long? staff_id { get { return _GetDBColumn("staff_id") as long?; } set { _SetDBColumn("staff_id", value); } }
        public long? updatedby_staff_id { get { return _GetDBColumn("updatedby_staff_id") as long?; } set { _SetDBColumn("updatedby_staff_id", value); } }
        public DateTime? updatedon { get { return _GetDBColumn("updatedon") as DateTime?; } set { _SetDBColumn("updatedon", value); } }
        public long? createdby_staff_id { get { return _GetDBColumn("createdby_staff_id") as long?; } set { _SetDBColumn("createdby_staff_id", value); } }
        public DateTime? createdon { get { return _GetDBColumn("createdon") as DateTime?; } set { _SetDBColumn("createdon", value); } }

        #region "constructors"

        public cApptypestaff()
        {
        }

        public cApptypestaff(long id)
            : base(id)
        {
        }

        public cApptypestaff(DataRow Row)
            : base(Row)
        {
        }

        #endregion "constructors"

        /// <summary>
        /// Only id and audit columns here, so every column is seeded with DBNull and none with "".
        /// </summary>
        protected override void PopulateRowDefaults()
        {
            if (mTable.Columns.Contains("apptype_id")) { mRow["apptype_id"] = DBNull.Value; }
            if (mTable.Columns.Contains("team_id")) { mRow["team_id"] = DBNull.Value; }
            if (mTable.Columns.Contains("staff_id")) { mRow["staff_id"] = DBNull.Value; }
            if (mTable.Columns.Contains("updatedby_staff_id")) { mRow["updatedby_staff_id"] = DBNull.Value; }
            if (mTable.Columns.Contains("updatedon")) { mRow["updatedon"] = DBNull.Value; }
            if (mTable.Columns.Contains("createdby_staff_id")) { mRow["createdby_staff_id"] = DBNull.Value; }
            if (mTable.Columns.Contains("createdon")) { mRow["createdon"] = DBNull.Value; }
        }
    }
    #endregion "classapptypestaff"

    #region "classappwait"

    /// <summary>
    /// Record wrapper whose columns mix numeric ids, numbers of three widths (long, int, short),
    /// and free-text lists and notes.
    /// </summary>
    public class cAppwait : cDBBaseRec
    {
        public long? per_id { get { return _GetDBColumn("per_id") as long?; } set { _SetDBColumn("per_id", value); } }
        public long? apptype_id { get { return _GetDBColumn("apptype_id") as long?; } set { _SetDBColumn("apptype_id", value); } }
        public long? clinic_id { get { return _GetDBColumn("clinic_id") as long?; } set { _SetDBColumn("clinic_id", value); } }
        /// <summary>
        /// Read with as int?, so the column must hold a boxed Int32. A boxed Int64 of 30 would read
        /// as null.
        /// </summary>
        public int? duration { get { return _GetDBColumn("duration") as int?; } set { _SetDBColumn("duration", value); } }
        /// <summary>
        /// Read with as short?. A boxed Int32 of 3 reads as null here, so the stored type must be
        /// Int16 for the value to come through.
        /// </summary>
        public short? priority { get { return _GetDBColumn("priority") as short?; } set { _SetDBColumn("priority", value); } }
        /// <summary>
        /// staff_ids and room_ids are plain strings and are not parsed anywhere in these classes.
        /// Their default is "", not null.
        /// </summary>
        public string staff_ids { get { return _GetDBColumn("staff_ids") as string; } set { _SetDBColumn("staff_ids", value); } }
        public string room_ids { get { return _GetDBColumn("room_ids") as string; } set { _SetDBColumn("room_ids", value); } }
        public string notes { get { return _GetDBColumn("notes") as string; } set { _SetDBColumn("notes", value); } }
        public long? updatedby_staff_id { get { return _GetDBColumn("updatedby_staff_id") as long?; } set { _SetDBColumn("updatedby_staff_id", value); } }
        public DateTime? updatedon { get { return _GetDBColumn("updatedon") as DateTime?; } set { _SetDBColumn("updatedon", value); } }
        public long? createdby_staff_id { get { return _GetDBColumn("createdby_staff_id") as long?; } set { _SetDBColumn("createdby_staff_id", value); } }
        public DateTime? createdon { get { return _GetDBColumn("createdon") as DateTime?; } set { _SetDBColumn("createdon", value); } }

        #region "constructors"

        /// <summary>
        /// Parameterless constructor with no body of its own.
        /// </summary>
        public cAppwait()
        {
        }

        /// <summary>
        /// Forwards the id to cDBBaseRec unchanged.
        /// </summary>
        public cAppwait(long id)
            : base(id)
        {
        }

        /// <summary>
        /// Forwards an existing DataRow to cDBBaseRec unchanged.
        /// </summary>
        public cAppwait(DataRow Row)
            : base(Row)
        {
        }

        #endregion "constructors"

        /// <summary>
        /// Seeds ids, duration and priority with DBNull, and the three text columns with "".
        /// </summary>
        protected override void PopulateRowDefaults()
        {
            if (mTable.Columns.Contains("per_id")) { mRow["per_id"] = DBNull.Value; }
            if (mTable.Columns.Contains("apptype_id")) { mRow["apptype_id"] = DBNull.Value; }
            if (mTable.Columns.Contains("clinic_id")) { mRow["clinic_id"] = DBNull.Value; }
            if (mTable.Columns.Contains("duration")) { mRow["duration"] = DBNull.Value; }
            if (mTable.Columns.Contains("priority")) { mRow["priority"] = DBNull.Value; }
            // staff_ids, room_ids and notes start as empty strings, so code reading a fresh row
            // sees "" rather than null for these three.
            if (mTable.Columns.Contains("staff_ids")) { mRow["staff_ids"] = ""; }
            if (mTable.Columns.Contains("room_ids")) { mRow["room_ids"] = ""; }
            if (mTable.Columns.Contains("notes")) { mRow["notes"] = ""; }
            if (mTable.Columns.Contains("updatedby_staff_id")) { mRow["updatedby_staff_id"] = DBNull.Value; }
            if (mTable.Columns.Contains("updatedon")) { mRow["updatedon"] = DBNull.Value; }
            if (mTable.Columns.Contains("createdby_staff_id")) { mRow["createdby_staff_id"] = DBNull.Value; }
            if (mTable.Columns.Contains("createdon")) { mRow["createdon"] = DBNull.Value; }
        }
    }
    #endregion "classappwait"

    #region "classauxper"

    /// <summary>
    /// Record wrapper with name parts, contact text columns, a numeric code and two id links, plus
    /// the audit columns.
    /// </summary>
    public class cAuxper : cDBBaseRec
    {
        public string title { get { return _GetDBColumn("title") as string; } set { _SetDBColumn("title", value); } }
        public string firstname { get { return _GetDBColumn("firstname") as string; } set { _SetDBColumn("firstname", value); } }
        public string middlename { get { return _GetDBColumn("middlename") as string; } set { _SetDBColumn("middlename", value); } }
        public string lastname { get { return _GetDBColumn("lastname") as string; } set { _SetDBColumn("lastname", value); } }
        public string knownas { get { return _GetDBColumn("knownas") as string; } set { _SetDBColumn("knownas", value); } }
        /// <summary>
        /// code is int?, unlike the long? ids around it. A boxed Int64 stored here would read as
        /// null.
        /// </summary>
        public int? code { get { return _GetDBColumn("code") as int?; } set { _SetDBColumn("code", value); } }
        public string company { get { return _GetDBColumn("company") as string; } set { _SetDBColumn("company", value); } }
        public long? occupation_id { get { return _GetDBColumn("occupation_id") as long?; } set { _SetDBColumn("occupation_id", value); } }
        public string telephone { get { return _GetDBColumn("telephone") as string; } set { _SetDBColumn("telephone", value); } }
        public string mobile { get { return _GetDBColumn("mobile") as string; } set { _SetDBColumn("mobile", value); } }
        public string fax { get { return _GetDBColumn("fax") as string; } set { _SetDBColumn("fax", value); } }
        public string email { get { return _GetDBColumn("email") as string; } set { _SetDBColumn("email", value); } }
        public string notes { get { return _GetDBColumn("notes") as string; } set { _SetDBColumn("notes", value); } }
        /// <summary>
        /// master_per_id is a nullable long link that starts as DBNull, so an unset link reads
        /// null.
        /// </summary>
        public long? master_per_id { get { return _GetDBColumn("master_per_id") as long?; } set { _SetDBColumn("master_per_id", value); } }
        public long? updatedby_staff_id { get { return _GetDBColumn("updatedby_staff_id") as long?; } set { _SetDBColumn("updatedby_staff_id", value); } }
        public DateTime? updatedon { get { return _GetDBColumn("updatedon") as DateTime?; } set { _SetDBColumn("updatedon", value); } }
        public long? createdby_staff_id { get { return _GetDBColumn("createdby_staff_id") as long?; } set { _SetDBColumn("createdby_staff_id", value); } }
        public DateTime? createdon { get { return _GetDBColumn("createdon") as DateTime?; } set { _SetDBColumn("createdon", value); } }

        #region "constructors"

        /// <summary>
        /// Parameterless constructor with no body of its own.
        /// </summary>
        public cAuxper()
        {
        }

        /// <summary>
        /// Forwards the id to cDBBaseRec.
        /// </summary>
        public cAuxper(long id)
            : base(id)
        {
        }

        /// <summary>
        /// Forwards the DataRow to cDBBaseRec.
        /// </summary>
        public cAuxper(DataRow Row)
            : base(Row)
        {
        }

        #endregion "constructors"

        /// <summary>
        /// Ten text columns get "", and code, occupation_id, master_per_id and the audit columns
        /// get DBNull.
        /// </summary>
        protected override void PopulateRowDefaults()
        {
            if (mTable.Columns.Contains("title")) { mRow["title"] = ""; }
            if (mTable.Columns.Contains("firstname")) { mRow["firstname"] = ""; }
            if (mTable.Columns.Contains("middlename")) { mRow["middlename"] = ""; }
            if (mTable.Columns.Contains("lastname")) { mRow["lastname"] = ""; }
            if (mTable.Columns.Contains("knownas")) { mRow["knownas"] = ""; }
            // code is the only numeric column among the name fields, so it alone in that group is
            // seeded with DBNull rather than "".
            if (mTable.Columns.Contains("code")) { mRow["code"] = DBNull.Value; }
            if (mTable.Columns.Contains("company")) { mRow["company"] = ""; }
            if (mTable.Columns.Contains("occupation_id")) { mRow["occupation_id"] = DBNull.Value; }
            if (mTable.Columns.Contains("telephone")) { mRow["telephone"] = ""; }
            if (mTable.Columns.Contains("mobile")) { mRow["mobile"] = ""; }
            if (mTable.Columns.Contains("fax")) { mRow["fax"] = ""; }
            if (mTable.Columns.Contains("email")) { mRow["email"] = ""; }
            if (mTable.Columns.Contains("notes")) { mRow["notes"] = ""; }
            if (mTable.Columns.Contains("master_per_id")) { mRow["master_per_id"] = DBNull.Value; }
            if (mTable.Columns.Contains("updatedby_staff_id")) { mRow["updatedby_staff_id"] = DBNull.Value; }
            if (mTable.Columns.Contains("updatedon")) { mRow["updatedon"] = DBNull.Value; }
            if (mTable.Columns.Contains("createdby_staff_id")) { mRow["createdby_staff_id"] = DBNull.Value; }
            if (mTable.Columns.Contains("createdon")) { mRow["createdon"] = DBNull.Value; }
        }
    }
    #endregion "classauxper"

    #region "classbase_table"

    /// <summary>
    /// Record wrapper carrying only the four audit columns, with no columns of its own.
    /// </summary>
    public class cBase_table : cDBBaseRec
    {
        public long? updatedby_staff_id { get { return _GetDBColumn("updatedby_staff_id") as long?; } set { _SetDBColumn("updatedby_staff_id", value); } }
        public DateTime? updatedon { get { return _GetDBColumn("updatedon") as DateTime?; } set { _SetDBColumn("updatedon", value); } }
        public long? createdby_staff_id { get { return _GetDBColumn("createdby_staff_id") as long?; } set { _SetDBColumn("createdby_staff_id", value); } }
        public DateTime? createdon { get { return _GetDBColumn("createdon") as DateTime?; } set { _SetDBColumn("createdon", value); } }

        #region "constructors"

        /// <summary>
        /// Parameterless constructor with no body of its own.
        /// </summary>
        public cBase_table()
        {
        }

        /// <summary>
        /// Forwards the id to cDBBaseRec.
        /// </summary>
        public cBase_table(long id)
            : base(id)
        {
        }

        /// <summary>
        /// Forwards the DataRow to cDBBaseRec.
        /// </summary>
        public cBase_table(DataRow Row)
            : base(Row)
        {
        }

        #endregion "constructors"

        /// <summary>
        /// Seeds just the four audit columns, each with DBNull, and skips any the table lacks.
        /// </summary>
        protected override void PopulateRowDefaults()
        {
            if (mTable.Columns.Contains("updatedby_staff_id")) { mRow["updatedby_staff_id"] = DBNull.Value; }
            if (mTable.Columns.Contains("updatedon")) { mRow["updatedon"] = DBNull.Value; }
            if (mTable.Columns.Contains("createdby_staff_id")) { mRow["createdby_staff_id"] = DBNull.Value; }
            if (mTable.Columns.Contains("createdon")) { mRow["createdon"] = DBNull.Value; }
        }
    }
    #endregion "classbase_table"

    #region "classcardsave"

    /// <summary>
    /// Record wrapper with two id links, month/year pairs, several text fields, an amount, a result
    /// flag and result text, plus the audit columns.
    /// </summary>
    public class cCardsave : cDBBaseRec
    {
        /// <summary>
        /// per_id and pay_id both read as long? and start as DBNull.
        /// </summary>
        public long? per_id { get { return _GetDBColumn("per_id") as long?; } set { _SetDBColumn("per_id", value); } }
        public long? pay_id { get { return _GetDBColumn("pay_id") as long?; } set { _SetDBColumn("pay_id", value); } }
        public string cardnumber { get { return _GetDBColumn("cardnumber") as string; } set { _SetDBColumn("cardnumber", value); } }
        /// <summary>
        /// Month and year values are short?, so the column must hold boxed Int16 values. A boxed
        /// Int32 month of 4 would read as null.
        /// </summary>
        public short? startmonth { get { return _GetDBColumn("startmonth") as short?; } set { _SetDBColumn("startmonth", value); } }
        public short? startyear { get { return _GetDBColumn("startyear") as short?; } set { _SetDBColumn("startyear", value); } }
        public short? expirymonth { get { return _GetDBColumn("expirymonth") as short?; } set { _SetDBColumn("expirymonth", value); } }
        public short? expiryyear { get { return _GetDBColumn("expiryyear") as short?; } set { _SetDBColumn("expiryyear", value); } }
        public short? issuenum { get { return _GetDBColumn("issuenum") as short?; } set { _SetDBColumn("issuenum", value); } }
        /// <summary>
        /// cv2 is kept as a string, not a number, and defaults to "".
        /// </summary>
        public string cv2 { get { return _GetDBColumn("cv2") as string; } set { _SetDBColumn("cv2", value); } }
        public string cardholder { get { return _GetDBColumn("cardholder") as string; } set { _SetDBColumn("cardholder", value); } }
        public string postcode { get { return _GetDBColumn("postcode") as string; } set { _SetDBColumn("postcode", value); } }
        public short? transactiontype { get { return _GetDBColumn("transactiontype") as short?; } set { _SetDBColumn("transactiontype", value); } }
        /// <summary>
        /// amount reads as decimal?, so only a boxed Decimal comes through. A boxed Double such as
        /// 12.5 reads as null.
        /// </summary>
        public decimal? amount { get { return _GetDBColumn("amount") as decimal?; } set { _SetDBColumn("amount", value); } }
        /// <summary>
        /// successful has three states: null while the column is DBNull, then true or false once
        /// set.
        /// </summary>
        public bool? successful { get { return _GetDBColumn("successful") as bool?; } set { _SetDBColumn("successful", value); } }
        /// <summary>
        /// crossref, authcode and resultlog are plain text columns that start as "".
        /// </summary>
        public string crossref { get { return _GetDBColumn("crossref") as string; } set { _SetDBColumn("crossref", value); } }
        public string authcode { get { return _GetDBColumn("authcode") as string; } set { _SetDBColumn("authcode", value); } }
        public string resultlog { get { return _GetDBColumn("resultlog") as string; } set { _SetDBColumn("resultlog", value); } }
        public long? updatedby_staff_id { get { return _GetDBColumn("updatedby_staff_id") as long?; } set { _SetDBColumn("updatedby_staff_id", value); } }
        public DateTime? updatedon { get { return _GetDBColumn("updatedon") as DateTime?; } set { _SetDBColumn("updatedon", value); } }
        public long? createdby_staff_id { get { return _GetDBColumn("createdby_staff_id") as long?; } set { _SetDBColumn("createdby_staff_id", value); } }
        public DateTime? createdon { get { return _GetDBColumn("createdon") as DateTime?; } set { _SetDBColumn("createdon", value); } }

        #region "constructors"

        /// <summary>
        /// Parameterless constructor with no body of its own.
        /// </summary>
        public cCardsave()
        {
        }

        /// <summary>
        /// Forwards the id to cDBBaseRec.
        /// </summary>
        public cCardsave(long id)
            : base(id)
        {
        }

        /// <summary>
        /// Forwards the DataRow to cDBBaseRec.
        /// </summary>
        public cCardsave(DataRow Row)
            : base(Row)
        {
        }

        #endregion "constructors"

        /// <summary>
        /// Twenty-one columns are checked one by one: the seven text columns get "", and the rest
        /// get DBNull.
        /// </summary>
        protected override void PopulateRowDefaults()
        {
            if (mTable.Columns.Contains("per_id")) { mRow["per_id"] = DBNull.Value; }
            if (mTable.Columns.Contains("pay_id")) { mRow["pay_id"] = DBNull.Value; }
            if (mTable.Columns.Contains("cardnumber")) { mRow["cardnumber"] = ""; }
            if (mTable.Columns.Contains("startmonth")) { mRow["startmonth"] = DBNull.Value; }
            if (mTable.Columns.Contains("startyear")) { mRow["startyear"] = DBNull.Value; }
            if (mTable.Columns.Contains("expirymonth")) { mRow["expirymonth"] = DBNull.Value; }
            if (mTable.Columns.Contains("expiryyear")) { mRow["expiryyear"] = DBNull.Value; }
            if (mTable.Columns.Contains("issuenum")) { mRow["issuenum"] = DBNull.Value; }
            if (mTable.Columns.Contains("cv2")) { mRow["cv2"] = ""; }
            if (mTable.Columns.Contains("cardholder")) { mRow["cardholder"] = ""; }
            if (mTable.Columns.Contains("postcode")) { mRow["postcode"] = ""; }
            if (mTable.Columns.Contains("transactiontype")) { mRow["transactiontype"] = DBNull.Value; }
            // System.DBNull.Value names the same value as the plain DBNull.Value used on the other
            // lines, since System is imported.
            if (mTable.Columns.Contains("amount")) { mRow["amount"] = System.DBNull.Value; }
            // The flag starts as DBNull, so a fresh row reports successful as null, not false.
            if (mTable.Columns.Contains("successful")) { mRow["successful"] = DBNull.Value; }
            if (mTable.Columns.Contains("crossref")) { mRow["crossref"] = ""; }
            if (mTable.Columns.Contains("authcode")) { mRow["authcode"] = ""; }
            if (mTable.Columns.Contains("resultlog")) { mRow["resultlog"] = ""; }
            if (mTable.Columns.Contains("updatedby_staff_id")) { mRow["updatedby_staff_id"] = DBNull.Value; }
            if (mTable.Columns.Contains("updatedon")) { mRow["updatedon"] = DBNull.Value; }
            if (mTable.Columns.Contains("createdby_staff_id")) { mRow["createdby_staff_id"] = DBNull.Value; }
            if (mTable.Columns.Contains("createdon")) { mRow["createdon"] = DBNull.Value; }
        }
    }
    #endregion "classcardsave"
}
