using System;
using System.Data;
using ClinicOffice.AppCode;

namespace ClinicOffice
{
    // The column accessors the single-class record files call, each reading and writing Row.
    public partial class cDBBaseRec
    {
        // DataItem: a database null reads as null, and null is written as DBNull
        protected object DataItem(string ColumnName)
        {
            return Convert.IsDBNull(m_row[ColumnName]) ? null : m_row[ColumnName];
        }

        protected void DataItem(string ColumnName, object Value)
        {
            m_row[ColumnName] = Value ?? DBNull.Value;
        }

        protected DataRow _Row { get { return m_row; } }

        protected cRowColumns _row { get { return new cRowColumns(m_row); } }

        protected string GetStringCol(string ColumnName) { return (string)DataItem(ColumnName); }
        protected long? GetLongCol(string ColumnName) { return m_row[ColumnName].GetLongN(); }
        protected DateTime? GetDateCol(string ColumnName) { return (DateTime?)DataItem(ColumnName); }
        protected short? GetShortCol(string ColumnName) { return m_row[ColumnName].GetShortN(); }
        protected bool? GetBooleanCol(string ColumnName) { return (bool?)DataItem(ColumnName); }
        protected object GetBinaryCol(string ColumnName) { return DataItem(ColumnName); }
        protected void SetCol(string ColumnName, object Value) { DataItem(ColumnName, Value); }
    }

    // the row as the "_row" classes use it: a null written becomes DBNull
    public class cRowColumns
    {
        private DataRow m_row;

        public cRowColumns(DataRow Row) { m_row = Row; }

        public object this[string ColumnName]
        {
            get { return m_row[ColumnName]; }
            set { m_row[ColumnName] = value ?? DBNull.Value; }
        }
    }

    public static class cRowColumnsExt
    {
        public static string GetStr(this object Value) { return Convert.IsDBNull(Value) ? null : Convert.ToString(Value); }
        public static bool? GetBool(this object Value) { return Convert.IsDBNull(Value) ? (bool?)null : Convert.ToBoolean(Value); }
        public static long? GetLongN(this object Value) { return Convert.IsDBNull(Value) ? (long?)null : Convert.ToInt64(Value); }
        public static int? GetIntN(this object Value) { return Convert.IsDBNull(Value) ? (int?)null : Convert.ToInt32(Value); }
        public static short? GetShortN(this object Value) { return Convert.IsDBNull(Value) ? (short?)null : Convert.ToInt16(Value); }
        public static DateTime? GetDateTime(this object Value) { return Convert.IsDBNull(Value) ? (DateTime?)null : Convert.ToDateTime(Value); }
    }

    // the tables of the records, by name: the schema of the current database
    public static class SharedCreator
    {
        public static DataSet vTablebases { get { return CViewManager.CurrentAppSchema; } }
    }
}
