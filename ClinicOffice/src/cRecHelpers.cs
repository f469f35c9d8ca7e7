using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace ClinicOffice
{
    // The small helpers the record files name. The current staff member is cStaff.CurrentSTAFF
    // wherever they ask for it.

    // record queries on the current database
    public static class gDBW
    {
        private static DataTable QueryRecord(string TableName, long id)
        {
            DatabaseBase db = DatabaseBase.CurrentDB;
            DataTable t = new DataTable(TableName);

            using (DbDataAdapter adap = db.GetDataAdapter("SELECT * FROM " + TableName + " WHERE id = " + db.GetSQLParameter("id"), false))
            {
                adap.SelectCommand.Parameters.Add(db.GetParameter("id", id));
                adap.Fill(t);
            }

            return t;
        }

        public static bool CheckDBID(string TableName, long id)
        {
            return QueryRecord(TableName, id).Rows.Count == 1;
        }

        // copies the record's values into Row, which then holds them as unchanged
        public static bool QuerySingleRecord(string TableName, long id, DataRow Row)
        {
            DataTable t = QueryRecord(TableName, id);

            if (t.Rows.Count != 1)
                return false;

            foreach (DataColumn col in t.Columns)
                Row[col.ColumnName] = t.Rows[0][col];

            Row.AcceptChanges();
            return true;
        }
    }

    public static class g
    {
        public static DateTime CurrentDate() { return PSTerm.mRepo.GetServerTimeLocal(); }
        public static object CurrentStaffID { get { return cDBBaseRec.ToDB(YourCompany.Utility.Employee.staff_id); } }
    }

    public class PSTerm
    {
        public static PSTerm mRepo = new PSTerm();

        public long? staff_id { get { return YourCompany.Utility.Employee.staff_id; } }

        // the database server's clock, in local time
        public DateTime GetServerTimeLocal()
        {
            DateTime dt = Convert.ToDateTime(DatabaseBase.CurrentDB.GetMultiQuery(new string[] { "SELECT CURRENT_TIMESTAMP" })[0]);
            return dt.Kind == DateTimeKind.Utc ? dt.ToLocalTime() : dt;
        }
    }

    public class InvalidStringValueException : Exception
    {
        public InvalidStringValueException(string Message) : base(Message) { }
    }

    public class DifferentSourceTableException : Exception
    {
        public DifferentSourceTableException(string TableName, string RowTableName)
            : base("A row of table " + RowTableName + " cannot be used for a record of table " + TableName) { }
    }

    // a record's table, to which a row belongs when its table has the same name
    public class cRecTable
    {
        public readonly string TableName;

        public cRecTable(string TableName) { this.TableName = TableName; }

        public static bool operator ==(DataTable Table, cRecTable RecTable) { return Table != null && Table.TableName == RecTable.TableName; }
        public static bool operator !=(DataTable Table, cRecTable RecTable) { return !(Table == RecTable); }

        public override bool Equals(object obj) { return obj is cRecTable && ((cRecTable)obj).TableName == TableName; }
        public override int GetHashCode() { return TableName.GetHashCode(); }
    }

    // the empty-field defaults of the grid source records
    public static class modDataBase
    {
        public const byte cDbEmptyFieldByte = 0;
    }

    public static class modRecGlb
    {
        // a new, empty set of custom fields
        public static Dictionary<string, object> NewCustomFields() { return new Dictionary<string, object>(); }
    }

    public static class Utils
    {
        public static string pGetGridSrcTableName { get { return "gridsrc"; } }
        public static string pGetHiddenformTableName { get { return "hiddenform"; } }
        public static string pGetHoursTableName { get { return "hours"; } }
        public static string pGetImgTableName { get { return "img"; } }
        public static string pGetInvTableName { get { return "inv"; } }

        // the value as the type; the empty-field marker (or DBNull) gives the type's empty value
        private static object Val(object Value, Type ValueType)
        {
            if (Value is byte && (byte)Value == modDataBase.cDbEmptyFieldByte)
                return null;

            return cDBBaseRec.ToType(Value, ValueType);
        }

        public static string cRS(object Value, Type ValueType) { return (string)Val(Value, ValueType) ?? ""; }
        public static dynamic cRI(object Value, Type ValueType) { return Val(Value, ValueType); }
        public static DateTime? cRTN(object Value, Type ValueType) { return (DateTime?)Val(Value, ValueType); }
        public static bool? cRB(object Value, Type ValueType) { return (bool?)Val(Value, ValueType); }
        public static dynamic cRD(object Value) { return Val(Value, typeof(object)); }
        public static object cRO(object Value) { return Val(Value, typeof(object)); }
    }
}

namespace YourCompany.Utility
{
    public static class Employee
    {
        // the id of the current staff member, null when none is set
        public static long? staff_id { get { return ClinicOffice.cStaff.CurrentSTAFF == null ? (long?)null : ClinicOffice.cStaff.CurrentSTAFF.id; } }
    }
}
