/*
 * Builds and caches a description of the current database's tables: one DataTable per table, one
 * row per column with its name, whether it is required and its precision. The cache is reused
 * until either the database object or its name changes.
 */
using System;
using System.Data;

namespace ClinicOffice.AppCode
{
	public static class CViewManager
	{
		private static DataSet m_schema;
		private static DatabaseBase m_schemaDB;
		private static string m_schemaDBName;

		// The tables of the current database, each holding one row a column: name, required, size.
		// Read once for each database.
		public static DataSet CurrentAppSchema
		{
			get
			{
				DatabaseBase db = DatabaseBase.CurrentDB;

				if (db == null)
					return null;

				// Both the object and its name are compared, so the same object pointed at another
				// database also rebuilds the set.
				if (m_schema != null && m_schemaDB == db && m_schemaDBName == db.DatabaseName)
					return m_schema;

				DataSet set = new DataSet();

				foreach (string TableName in db.GetTableList())
				{
					DataTable t = set.Tables.Add(TableName);
					t.Columns.Add("name", typeof(string));
					t.Columns.Add("required", typeof(bool));
					t.Columns.Add("size", typeof(int));

					// A nullable column gives required false, and a column whose precision is
					// DBNull gets size 0.
					foreach (DataRow col in db.GetTableSchema(TableName).Rows)
						t.Rows.Add(col["COLUMN_NAME"], !Convert.ToBoolean(col["IS_NULLABLE"]), Convert.IsDBNull(col["COLUMN_PRECISION"]) ? 0 : Convert.ToInt32(col["COLUMN_PRECISION"]));
				}

				m_schema = set;
				m_schemaDB = db;
				m_schemaDBName = db.DatabaseName;
				return set;
			}
		}
	}
}
