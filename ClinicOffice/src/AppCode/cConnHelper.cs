using System;
using System.Data;
using System.Data.Common;

namespace ClinicOffice.AppCode
{
	// One piece of work of a record on the program's current database (DatabaseBase.CurrentDB).
	public class cConnHelper : IDisposable
	{
		private DatabaseBase m_db;
		private DbDataAdapter m_adap;
		private DbTransaction m_tran;
		private bool m_useTran;

		public void Open()
		{
			m_db = DatabaseBase.CurrentDB;
		}

		public void Close()
		{
			if (m_tran != null)
				m_tran.Rollback();
			m_tran = null;
			m_useTran = false;

			if (m_adap != null)
				m_adap.Dispose();
			m_adap = null;
		}

		public void Dispose()
		{
			Close();
		}

		// the rows of the SQL in a new DataSet, in a table of the given name
		public DataSet CreateAttachDataset(string SQL, string TableName)
		{
			DataSet ds = new DataSet();

			using (DbDataAdapter adap = m_db.GetDataAdapter(SQL, false))
				adap.Fill(ds, TableName);

			return ds;
		}

		// the next Update_Database runs in a transaction, ended by Commit
		public void BeginTransaction()
		{
			m_useTran = true;
		}

		public void Commit()
		{
			m_tran.Commit();
			m_tran = null;
			Close();
		}

		// writes the added, changed and deleted rows of the table to the table of its name; the first column is the id
		public void Update_Database(DataTable Table)
		{
			m_adap = m_db.GetDataAdapter("SELECT * FROM " + Table.TableName, false);
			DbConnection con = m_adap.SelectCommand.Connection;

			if (m_useTran)
				m_tran = con.BeginTransaction();

			string cols = "", vals = "", sets = "";
			DbCommand ins = con.CreateCommand(), upd = con.CreateCommand(), del = con.CreateCommand();

			for (int i = 1; i < Table.Columns.Count; i++)
			{
				string col = Table.Columns[i].ColumnName, par = m_db.GetSQLParameter("p" + i);

				cols += (i > 1 ? ", " : "") + col;
				vals += (i > 1 ? ", " : "") + par;
				sets += (i > 1 ? ", " : "") + col + " = " + par;
				ins.Parameters.Add(Param("p" + i, col, DataRowVersion.Current));
				upd.Parameters.Add(Param("p" + i, col, DataRowVersion.Current));
			}

			string key = Table.Columns[0].ColumnName, keypar = m_db.GetSQLParameter("p0");
			upd.Parameters.Add(Param("p0", key, DataRowVersion.Original));
			del.Parameters.Add(Param("p0", key, DataRowVersion.Original));

			ins.CommandText = "INSERT INTO " + Table.TableName + " (" + cols + ") VALUES (" + vals + ")";
			upd.CommandText = "UPDATE " + Table.TableName + " SET " + sets + " WHERE " + key + " = " + keypar;
			del.CommandText = "DELETE FROM " + Table.TableName + " WHERE " + key + " = " + keypar;

			foreach (DbCommand cmd in new DbCommand[] { ins, upd, del })
			{
				cmd.Transaction = m_tran;
				cmd.UpdatedRowSource = UpdateRowSource.None;
			}

			m_adap.InsertCommand = ins;
			m_adap.UpdateCommand = upd;
			m_adap.DeleteCommand = del;
			m_adap.Update(Table);

			// the adapter holds the thread's connection: keep it only for the transaction
			if (m_tran == null)
				Close();
		}

		private DbParameter Param(string Name, string Column, DataRowVersion Version)
		{
			DbParameter p = m_db.GetParameter(Name, null);
			p.SourceColumn = Column;
			p.SourceVersion = Version;
			return p;
		}

		// the identity value the last insert into the table on this thread's connection was given
		public long GetLastInsertId(string TableName)
		{
			DataTable t = new DataTable();
			m_db.FillTable(t, "SELECT LASTIDENTITY('" + TableName + "', 'id')", false);
			return Convert.ToInt64(t.Rows[0][0]);
		}
	}
}
