/*
 * Abstract base for a server-specific database. Every instance adds itself to a static list when
 * built, so Close can reach all objects holding connections to one database name. Each instance
 * also keeps its own variables by name: GetCommonVar makes them on demand, while FindCommonVar
 * only looks them up, and cAdjustSQL uses that lookup to substitute values. GetSQLDOWSet turns a
 * day-of-week flag set into a SQL list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace ClinicOffice
{
	// The data layer's database, whatever the server. The record classes reach it through CurrentDB.
	public abstract class DatabaseBase
	{
		/// <summary>
		/// Each type fragment starts with a space, so it can be appended straight after a column
		/// name.
		/// </summary>
		public const string SQLTYPE_INTEGER = " INTEGER";
		public const string SQLTYPE_DATE = " DATE";
		public const string SQLTYPE_MEMO = " TEXT";
		public const string SQLTYPE_VARCHAR_100 = " VARCHAR(100)";

		/// <summary>
		/// Nothing here removes an entry, so the list holds every database object made.
		/// </summary>
		private static List<DatabaseBase> m_databases = new List<DatabaseBase>();
		private Dictionary<string, cCommonVar> m_commonVars = new Dictionary<string, cCommonVar>(StringComparer.OrdinalIgnoreCase);

		// The database the program works on.
		public static DatabaseBase CurrentDB = null;

		protected DatabaseBase()
		{
			// The same lock guards the loop in Close, so the list cannot change while Close walks
			// it.
			lock (m_databases)
				m_databases.Add(this);
		}

		// Frees the connections every database object holds to the named database.
		public static void Close(string DBName)
		{
			lock (m_databases)
			{
				foreach (DatabaseBase db in m_databases)
				{
					// The name matches ignoring case. What CleanUp frees is up to each subclass.
					if (String.Equals(db.DatabaseName, DBName, StringComparison.OrdinalIgnoreCase))
						db.CleanUp();
				}
			}
		}

		// A named variable of this database (set e.g. by "set @v = expr" in a SQL file), made on first use.
		public cCommonVar GetCommonVar(string Name)
		{
			cCommonVar v;
			// A first lookup makes the variable with a null Value, so it then exists for
			// FindCommonVar and AdjustSQL writes NULL for it.
			if (!m_commonVars.TryGetValue(Name, out v))
			{
				v = new cCommonVar();
				m_commonVars.Add(Name, v);
			}
			return v;
		}

		/// <summary>
		/// Looks up only and makes nothing, so a name never set stays unsubstituted in adjusted
		/// SQL.
		/// </summary>
		internal bool FindCommonVar(string Name, out cCommonVar Var)
		{
			return m_commonVars.TryGetValue(Name, out Var);
		}

		public abstract string DatabaseName { get; set; }
		public abstract cAdjustSQL AdjustSQLManager { get; }
		public abstract void TestConnection();
		public abstract void CleanUp();

		public int ExecSQL(string SQL)
		{
			return ExecSQL(SQL, true);
		}

		public abstract int ExecSQL(string SQL, bool CanAdjustSQL);
		public abstract void ExecSQLFile(string SQLFile, bool CanAdjustSQL, bool ThrowExceptions, List<string> Errors);
		public abstract DbDataAdapter GetDataAdapter(string SQL, bool CanAdjustSQL);
		public abstract object[] GetMultiQuery(string[] SQLs);
		public abstract DbParameter GetParameter(string ParameterName, object Value);
		public abstract string GetSQLParameter(string ParameterName);
		public abstract void FillTable(DataTable Table, string SQL, bool CanAdjustSQL);
		public abstract void FillTableStruct(DataTable Table, string SQL);
		public abstract bool IsDBException(Exception E);
		public abstract bool IsDuplicateRecordException(Exception E);
		public abstract string HandleDBException(Exception E);
		public abstract List<string> GetTableList();
		public abstract List<string> GetViewList();
		public abstract string GetViewDefinition(string ViewName);
		public abstract Dictionary<string, string> GetAllViewDefinitions();
		public abstract void CreateView(string ViewName, string SQLDefinition);
		public abstract DataTable GetTableSchema(string TableName);
		public abstract DataTable GetIndexSchema(string TableName);
		public abstract DataTable GetConstraintSchema(string TableName);
		public abstract void AddDecimalColumn(string TableName, string ColumnName);
		public abstract void AddMemoColumn(string TableName, string ColumnName);
		public abstract void RenameColumn(string TableName, string OldColumnName, string NewColumnName);
		public abstract void CreateFormTable(string TableName);
		public abstract void CreateFormDesignTable(string TableName);
		public abstract void DropTable(string TableName);
		public abstract void RenameTable(string OldTableName, string NewTableName);
		public abstract void CopyFormTable(string SrcTable, string NewTableName);
		public abstract void BackupTable(string SrcTableName, string BackupTableName, string SrcFilter = "");

		// The chosen days as a SQL set of day numbers (Sunday 0 .. Saturday 6), e.g. "(1,3)".
		public virtual string GetSQLDOWSet(cDateTime.eDaysOfWeek DOWs)
		{
			List<string> days = new List<string>();
			// Example: Monday | Wednesday is 2 | 8 = 10, so bits 1 and 3 are set; None gives "()".
			for (int day = 0; day < 7; day++)
			{
				if (((int)DOWs & (1 << day)) != 0)
					days.Add(day.ToString());
			}
			return "(" + String.Join(",", days) + ")";
		}
	}

	/// <summary>
	/// Holds one variable's value. Value is public, so writing it directly and calling SetValue
	/// have the same effect.
	/// </summary>
	public class cCommonVar
	{
		public object Value = null;

		public void SetValue(object Value)
		{
			this.Value = Value;
		}
	}
}
