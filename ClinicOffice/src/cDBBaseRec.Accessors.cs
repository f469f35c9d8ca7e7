/*
 * Gives cDBBaseRec many alternative names for the same few operations on the record's current
 * DataRow (m_row), so record classes written to different accessor conventions share one base.
 * Reads mostly go through DataItem or the GetXxxCol helpers, which turn DBNull into null. Writes
 * go through SetCol, which turns null into DBNull. ToType and ToDB are the shared conversions
 * behind the typed getters, the generic forms and Utils. cDBColumn and the __name properties give
 * each listed column a read/write Value object, made anew on every access.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace ClinicOffice
{
    // The column accessors of the multi-class record files and of the other record files, each
    // reading and writing Row (through DataItem / SetCol where one of those serves).
    public partial class cDBBaseRec
    {
        // a database value as the given type: DBNull reads as null
        internal static object ToType(object Value, Type ValueType)
        {
            // Both null and DBNull give null, so floatVal on a DBNull column gives a null double?.
            if (Value == null || Convert.IsDBNull(Value))
                return null;

            // Convert.ChangeType cannot target a Nullable type, so int? is reduced to int here.
            // The boxed int then casts back to int? at the caller.
            ValueType = Nullable.GetUnderlyingType(ValueType) ?? ValueType;

            // A value already of the wanted type, or any value when object is asked for, is
            // returned without conversion.
            if (ValueType == typeof(object) || ValueType.IsInstanceOfType(Value))
                return Value;

            // Example: a boxed long 5 asked for as double becomes 5.0. A value that cannot convert
            // makes Convert throw.
            return Convert.ChangeType(Value, ValueType);
        }

        // a value for the row: null is written as DBNull
        internal static object ToDB(object Value)
        {
            return Value ?? DBNull.Value;
        }

        // CustomStaffFields.cs
        protected long? GetColumnAsLng(string ColumnName) { return GetLongCol(ColumnName); }
        /// <summary>
        /// The getters differ. The Str, DT and Bln forms cast, so they need a column already of
        /// that type. The Lng, Int and Sht forms convert through Convert.
        /// </summary>
        protected string GetColumnAsStr(string ColumnName) { return GetStringCol(ColumnName); }
        protected DateTime? GetColumnAsDT(string ColumnName) { return GetDateCol(ColumnName); }
        protected int? GetColumnAsInt(string ColumnName) { return m_row[ColumnName].GetIntN(); }
        protected short? GetColumnAsSht(string ColumnName) { return GetShortCol(ColumnName); }
        protected bool? GetColumnAsBln(string ColumnName) { return GetBooleanCol(ColumnName); }
        protected object GetColumnValue(string ColumnName) { return DataItem(ColumnName); }
        protected void SetColumnValue(string ColumnName, object Value) { SetCol(ColumnName, Value); }

        // Objects.cs: Init(-1) is a new record, another id loads that record
        protected void Init(long id)
        {
            // Any negative id starts a new record through Initialize, and 0 or above loads that
            // id.
            if (id < 0)
                Initialize();
            else
                Load(id);
        }

        protected void Init(DataRow Row) { LoadFromRow(Row); }

        /// <summary>
        /// Each access wraps the same row in a new cRowColumns, so writes through it reach m_row.
        /// </summary>
        protected cRowColumns thisRow { get { return _row; } }
        protected string textValue(string ColumnName) { return GetStringCol(ColumnName); }
        protected short? shortVal(string ColumnName) { return GetShortCol(ColumnName); }
        protected int? intVal(string ColumnName) { return GetColumnAsInt(ColumnName); }
        protected long? longVal(string ColumnName) { return GetLongCol(ColumnName); }
        protected bool? boolVal(string ColumnName) { return GetBooleanCol(ColumnName); }
        /// <summary>
        /// Converts through ToType, so a decimal 2.5 gives the double 2.5.
        /// </summary>
        protected double? floatVal(string ColumnName) { return (double?)ToType(m_row[ColumnName], typeof(double)); }
        protected DateTime? dateVal(string ColumnName) { return GetDateCol(ColumnName); }
        protected object objVal(string ColumnName) { return DataItem(ColumnName); }

        // ContcatCreditCustomFields.cs
        protected DataRow row { get { return Row; } set { Row = value; } }

        protected object GetValue(string ColumnName, bool NullForDBNull)
        {
            // With NullForDBNull false, a database null comes back as DBNull.Value rather than
            // null.
            return NullForDBNull ? DataItem(ColumnName) : m_row[ColumnName];
        }

        protected void SetValueString(string ColumnName, string Value) { SetCol(ColumnName, Value); }
        protected void SetValueBoolean(string ColumnName, bool? Value) { SetCol(ColumnName, Value); }
        protected void SetValueInteger(string ColumnName, int? Value) { SetCol(ColumnName, Value); }
        protected void SetValueSmallInteger(string ColumnName, short? Value) { SetCol(ColumnName, Value); }
        protected void SetValueDecimal(string ColumnName, decimal? Value) { SetCol(ColumnName, Value); }
        protected void SetValueDouble(string ColumnName, double? Value) { SetCol(ColumnName, Value); }
        protected void SetValueDateTime(string ColumnName, DateTime? Value) { SetCol(ColumnName, Value); }

        // an id of another table: it must name a record of the target table ("" checks nothing)
        protected void SetValueReference(string ColumnName, long? Value, string TargetTable)
        {
            // Each check runs a query on the current database. A null Value skips it and writes
            // DBNull, and a failed check writes nothing.
            if (Value != null && TargetTable != "" && !gDBW.CheckDBID(TargetTable, Value.Value))
                throw new Exception("No " + TargetTable + " record with id " + Value + " for " + TableName + "." + ColumnName);

            SetCol(ColumnName, Value);
        }

        // ApptypeAppwaitAuxperCardsave.cs
        protected object _GetDBColumn(string ColumnName) { return DataItem(ColumnName); }
        protected void _SetDBColumn(string ColumnName, object Value) { SetCol(ColumnName, Value); }
        protected DataTable mTable { get { return m_row.Table; } }
        protected DataRow mRow { get { return m_row; } }

        // cInvline.cs, cItem.cs, cItemcat.cs, cLayout.cs
        protected DataRow DataRow { get { return Row; } set { Row = value; } }
        /// <summary>
        /// A new cRecTable is built by name on each access, so comparing a DataTable with it
        /// compares only table names.
        /// </summary>
        protected cRecTable Table { get { return new cRecTable(TableName); } }
        protected void Find(long id) { Load(id); }

        // the columns a new row still leaves empty get their column's default
        protected void DefaultRow()
        {
            // Only columns still DBNull and not ReadOnly are filled. A column with no default set
            // keeps DBNull, because that is DataColumn's default DefaultValue.
            foreach (DataColumn col in m_row.Table.Columns)
                if (Convert.IsDBNull(m_row[col]) && !col.ReadOnly)
                    m_row[col] = col.DefaultValue;
        }

        protected object LongToDBValue(long? Value) { return ToDB(Value); }
        protected object ShortToDBValue(short? Value) { return ToDB(Value); }
        protected object DecimalToDBValue(decimal? Value) { return ToDB(Value); }
        protected object DoubleToDBValue(double? Value) { return ToDB(Value); }
        protected object BoolToDBValue(bool? Value) { return ToDB(Value); }
        /// <summary>
        /// These extension forms test only for DBNull. A C# null passed in reaches Convert, which
        /// gives 0, "", false or DateTime.MinValue rather than null.
        /// </summary>
        protected long? DBValueToLong(object Value) { return Value.GetLongN(); }
        protected short? DBValueToShort(object Value) { return Value.GetShortN(); }
        protected string DBValueToString(object Value) { return Value.GetStr(); }
        /// <summary>
        /// Goes through ToType, so both null and DBNull give null here.
        /// </summary>
        protected decimal? DBValueToDecimal(object Value) { return (decimal?)ToType(Value, typeof(decimal)); }
        protected double? DBValueToDouble(object Value) { return (double?)ToType(Value, typeof(double)); }
        protected bool? DBValueToBool(object Value) { return Value.GetBool(); }
        protected DateTime? DBValueToNullableDateTime(object Value) { return Value.GetDateTime(); }

        // cLink.cs, cLogon.cs, cMaritalstatus.cs, cMru.cs, cMsg.cs
        protected DataRow datarow { get { return m_row; } }
        /// <summary>
        /// A column missing from the row's table gives false instead of throwing.
        /// </summary>
        protected bool hasData(string ColumnName) { return m_row.Table.Columns.Contains(ColumnName) && !Convert.IsDBNull(m_row[ColumnName]); }
        protected void setupdate(string ColumnName, object Value) { SetCol(ColumnName, Value); }

        // PurchaseOrder.cs, cPin.cs, cPoline.cs, cRecall.cs, cReferredcat.cs, cRefund.cs
        protected T DBValueTo<T>(object Value) { return (T)ToType(Value, typeof(T)); }
        /// <summary>
        /// For a non-nullable value type T the boxed value is never null, so DBNull is written only
        /// for reference or nullable T.
        /// </summary>
        protected object ToDBValue<T>(T Value) { return ToDB(Value); }

        // false when no record has the id: the record then stays as it was
        protected bool LoadById(long id)
        {
            Load(id, true);
            // The result is read from the row after Load. It is false when there is no row, when
            // the row is still in the Added state, or when its id differs from the one asked for.
            return m_row != null && m_row.RowState != DataRowState.Added && this.id == id;
        }

        /// <summary>
        /// Does nothing unless a record class overrides it.
        /// </summary>
        protected virtual void afterPopulateRowDefaults() { }

        // cStaff.cs, cStaffcat.cs, cStock.cs, cTask*.cs, cTeam*.cs
        protected object GetValue(string ColumnName, Type ValueType) { return ToType(m_row[ColumnName], ValueType); }
        /// <summary>
        /// Converts before writing, so typeof(int) with 3L writes the int 3, and null writes
        /// DBNull.
        /// </summary>
        protected void SetValue(string ColumnName, Type ValueType, object Value) { SetCol(ColumnName, ToType(Value, ValueType)); }

        // cTicket*.cs, cVisnote*.cs: the value as T (T? for a value type), null for DBNull unless DefaultIfNull
        protected dynamic getColumnValue<T>(string ColumnName, DataRowVersion Version, bool DefaultIfNull)
        {
            // The chosen row version is read. Asking for Original on a newly added row makes
            // DataRow throw.
            object v = ToType(m_row[ColumnName, Version], typeof(T));
            // Example: for T int and a DBNull column, DefaultIfNull true gives 0 and false gives
            // null. The result is dynamic, so the caller's target decides the final cast.
            return v == null && DefaultIfNull ? default(T) : v;
        }

        protected void setColumnValue(string ColumnName, object Value) { SetCol(ColumnName, Value); }

        // GridsrcHiddenformHoursImgInv.cs: pTableName names the record's table, PopulateRowDefaults copies it to __table
        protected string pTableName;
        protected string __table;
        protected Dictionary<string, object> __custom_fields;
        /// <summary>
        /// Of these callbacks only __afterload is invoked in this file, after either _Populate.
        /// </summary>
        protected Action __afterload, __afterupdate, __afterdelete;

        protected void _Populate(long id)
        {
            // PopulateRowDefaults must run first, so __table is filled before it becomes
            // m_tableName. Load then reads from that table.
            PopulateRowDefaults();
            m_tableName = __table;
            Load(id);
            if (__afterload != null)
                __afterload();
        }

        protected void _Populate(DataRow Row)
        {
            // Here no table name is copied, and the record takes the row passed in.
            PopulateRowDefaults();
            LoadFromRow(Row);
            if (__afterload != null)
                __afterload();
        }

        // one column of the row, read and written through Value
        protected class cDBColumn
        {
            /// <summary>
            /// Holds the record and a column name, not a value, so every read sees the row as it is
            /// now.
            /// </summary>
            private cDBBaseRec m_rec;
            private string m_name;

            public cDBColumn(cDBBaseRec Rec, string ColumnName) { m_rec = Rec; m_name = ColumnName; }

            /// <summary>
            /// A DBNull column reads as null, and writing null stores DBNull. The dynamic type lets
            /// the caller assign Value to a typed variable.
            /// </summary>
            public dynamic Value { get { return m_rec.DataItem(m_name); } set { m_rec.SetCol(m_name, (object)value); } }
        }

        private cDBColumn Col(string ColumnName) { return new cDBColumn(this, ColumnName); }

        /// <summary>
        /// Each of these names one column. Reading or writing Value on a row whose table lacks that
        /// column makes the DataRow indexer throw.
        /// </summary>
        protected cDBColumn __address { get { return Col("address"); } }
        protected cDBColumn __app_id { get { return Col("app_id"); } }
        protected cDBColumn __apptype_id { get { return Col("apptype_id"); } }
        protected cDBColumn __cas_id { get { return Col("cas_id"); } }
        protected cDBColumn __classname { get { return Col("classname"); } }
        protected cDBColumn __clinic_id { get { return Col("clinic_id"); } }
        protected cDBColumn __createdby_staff_id { get { return Col("createdby_staff_id"); } }
        protected cDBColumn __createdon { get { return Col("createdon"); } }
        protected cDBColumn __customerref { get { return Col("customerref"); } }
        protected cDBColumn __datetime { get { return Col("datetime"); } }
        protected cDBColumn __discamount { get { return Col("discamount"); } }
        protected cDBColumn __discpercent { get { return Col("discpercent"); } }
        protected cDBColumn __duedate { get { return Col("duedate"); } }
        protected cDBColumn __filesize { get { return Col("filesize"); } }
        protected cDBColumn __filesizec { get { return Col("filesizec"); } }
        protected cDBColumn __finish1 { get { return Col("finish1"); } }
        protected cDBColumn __finish2 { get { return Col("finish2"); } }
        protected cDBColumn __finish3 { get { return Col("finish3"); } }
        protected cDBColumn __img { get { return Col("img"); } }
        protected cDBColumn __invoicenum { get { return Col("invoicenum"); } }
        protected cDBColumn __isworking { get { return Col("isworking"); } }
        protected cDBColumn __name { get { return Col("name"); } }
        protected cDBColumn __nettotal { get { return Col("nettotal"); } }
        protected cDBColumn __notes { get { return Col("notes"); } }
        protected cDBColumn __patient_per_id { get { return Col("patient_per_id"); } }
        protected cDBColumn __per_id { get { return Col("per_id"); } }
        protected cDBColumn __printed { get { return Col("printed"); } }
        protected cDBColumn __room1_id { get { return Col("room1_id"); } }
        protected cDBColumn __room2_id { get { return Col("room2_id"); } }
        protected cDBColumn __room3_id { get { return Col("room3_id"); } }
        protected cDBColumn __room_id { get { return Col("room_id"); } }
        protected cDBColumn __sess_id { get { return Col("sess_id"); } }
        protected cDBColumn __sqlsource { get { return Col("sqlsource"); } }
        protected cDBColumn __staff_id { get { return Col("staff_id"); } }
        protected cDBColumn __start1 { get { return Col("start1"); } }
        protected cDBColumn __start2 { get { return Col("start2"); } }
        protected cDBColumn __start3 { get { return Col("start3"); } }
        protected cDBColumn __tablename { get { return Col("tablename"); } }
        protected cDBColumn __taxtotal { get { return Col("taxtotal"); } }
        protected cDBColumn __total { get { return Col("total"); } }
        protected cDBColumn __updatedby_staff_id { get { return Col("updatedby_staff_id"); } }
        protected cDBColumn __updatedon { get { return Col("updatedon"); } }
        protected cDBColumn __xdate { get { return Col("xdate"); } }
    }
}
