// Stand-in for Elevate.ElevateDB.Data.EDBConnection: opens the PostgreSQL database named by the EDB
// DatabaseName (see EDBServer.cs), answers GetSchema with ElevateDB's collections and column names, and
// keeps the database catalogue (GetDatabases, CreateDatabase, DropDatabase).
using System;
using System.Data;
using System.Data.Common;
using Npgsql;

namespace Elevate.ElevateDB.Data
{
	public class EDBConnection : DbConnection
	{
		private string m_conStr = "";
		internal NpgsqlConnection Pg;

		public override string ConnectionString { get { return m_conStr; } set { m_conStr = value; } }
		public override string Database { get { return EDBServer.Get(EDBServer.Parse(m_conStr), "DatabaseName"); } }
		public override string DataSource { get { return Pg == null ? "" : Pg.DataSource; } }
		public override string ServerVersion { get { return Pg == null ? "" : Pg.ServerVersion; } }
		public override ConnectionState State { get { return Pg == null ? ConnectionState.Closed : Pg.State; } }

		public override void Open()
		{
			Pg = EDBServer.Open(EDBServer.PgDatabase(Database));
		}

		public override void Close()
		{
			if (Pg != null)
				Pg.Dispose();
			Pg = null;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				Close();
			base.Dispose(disposing);
		}

		public override void ChangeDatabase(string databaseName)
		{
			throw new NotSupportedException();
		}

		protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
		{
			return Pg.BeginTransaction(isolationLevel);
		}

		protected override DbCommand CreateDbCommand()
		{
			EDBCommand cmd = new EDBCommand();
			cmd.Connection = this;
			return cmd;
		}

		internal DataTable Query(string SQL, string Table)
		{
			DataTable tbl = new DataTable();
			using (NpgsqlCommand cmd = new NpgsqlCommand(SQL, Pg))
			{
				cmd.Parameters.AddWithValue("t", Table ?? "");
				using (NpgsqlDataReader rdr = cmd.ExecuteReader())
					tbl.Load(rdr);
			}
			return tbl;
		}

		public override DataTable GetSchema(string collectionName)
		{
			return GetSchema(collectionName, null);
		}

		// Restrictions are { catalog, schema, table }; only the table name is used.
		public override DataTable GetSchema(string collectionName, string[] restrictionValues)
		{
			string table = restrictionValues != null && restrictionValues.Length > 2 ? restrictionValues[2] : "";
			switch (collectionName.ToUpperInvariant())
			{
				case "TABLES":
					return Query("select table_name as \"TABLE_NAME\" from information_schema.tables where table_schema='public' and table_type='BASE TABLE' and (@t='' or table_name=lower(@t)) order by 1", table);
				case "VIEWS":
					DataTable views = Query("select table_name as \"VIEW_NAME\", view_definition as \"VIEW_DEFINITION\" from information_schema.views where table_schema='public' and (@t='' or table_name=lower(@t)) order by 1", table);
					views.PrimaryKey = new DataColumn[] { views.Columns["VIEW_NAME"] };
					return views;
				case "COLUMNS":
					return Columns(Query("select table_name, column_name, upper(data_type) as data_type, character_maximum_length, numeric_precision, is_nullable from information_schema.columns where table_schema='public' and (@t='' or table_name=lower(@t)) order by table_name, ordinal_position", table));
				case "INDEXES":
					return Query("select t.relname as \"TABLE_NAME\", ic.relname as \"INDEX_NAME\", a.attname as \"COLUMN_NAME\", i.indisunique as \"IS_UNIQUE\" from pg_index i join pg_class ic on ic.oid=i.indexrelid join pg_class t on t.oid=i.indrelid join pg_namespace n on n.oid=t.relnamespace join pg_attribute a on a.attrelid=t.oid and a.attnum=any(i.indkey) where n.nspname='public' and (@t='' or t.relname=lower(@t)) order by 1, 2, a.attnum", table);
				case "CONSTRAINTS":
					return Query("select c.conname as \"CONSTRAINT_NAME\", pt.relname as \"PRIMARY_TABLE_NAME\", pa.attname as \"PRIMARY_COLUMN_NAME\", ft.relname as \"FOREIGN_TABLE_NAME\", fa.attname as \"FOREIGN_COLUMN_NAME\", case c.confdeltype when 'c' then 'Cascade' when 'n' then 'Set Null' when 'd' then 'Set Default' when 'r' then 'Restrict' else 'No Action' end as \"DELETE_ACTION\" from pg_constraint c join pg_class ft on ft.oid=c.conrelid join pg_class pt on pt.oid=c.confrelid join pg_namespace n on n.oid=ft.relnamespace join pg_attribute fa on fa.attrelid=c.conrelid and fa.attnum=c.conkey[1] join pg_attribute pa on pa.attrelid=c.confrelid and pa.attnum=c.confkey[1] where c.contype='f' and n.nspname='public' and (@t='' or ft.relname=lower(@t)) order by 1", table);
			}
			throw new ArgumentException("ElevateDB Error #700 Unknown schema collection " + collectionName);
		}

		// PostgreSQL's column types in ElevateDB's names: PRECISION_TYPE is the type as written in SQL,
		// COLUMN_DATA_TYPE the same except INTEGER, which is INT there.
		private static DataTable Columns(DataTable pg)
		{
			DataTable tbl = new DataTable("Columns");
			foreach (string c in new string[] { "TABLE_NAME", "COLUMN_NAME", "COLUMN_DATA_TYPE", "PRECISION_TYPE", "COLUMN_PRECISION", "IS_NULLABLE" })
				tbl.Columns.Add(c, c == "COLUMN_PRECISION" ? typeof(int) : typeof(string));
			foreach (DataRow r in pg.Rows)
			{
				string type = r["data_type"].ToString();
				switch (type)
				{
					case "CHARACTER VARYING": type = "VARCHAR"; break;
					case "CHARACTER": type = "CHAR"; break;
					case "TIMESTAMP WITHOUT TIME ZONE": type = "TIMESTAMP"; break;
					case "TIME WITHOUT TIME ZONE": type = "TIME"; break;
					case "NUMERIC": type = "DECIMAL"; break;
					case "DOUBLE PRECISION": type = "FLOAT"; break;
					case "BYTEA": type = "BLOB"; break;
				}
				object precision = r["character_maximum_length"] != DBNull.Value ? r["character_maximum_length"] : r["numeric_precision"];
				tbl.Rows.Add(r["table_name"], r["column_name"], type == "INTEGER" ? "INT" : type, type, precision, (r["is_nullable"].ToString() == "YES").ToString());
			}
			return tbl;
		}

		private static T OnServer<T>(string ConStr, Func<NpgsqlConnection, DbConnectionStringBuilder, T> Action)
		{
			DbConnectionStringBuilder b = EDBServer.Parse(ConStr);
			using (NpgsqlConnection con = EDBServer.Open("postgres"))
				return Action(con, b);
		}

		// One row per database: DatabaseName and Path.
		public static DataTable GetDatabases(string ConStr)
		{
			return OnServer(ConStr, (con, b) =>
			{
				DataTable tbl = new DataTable("Databases");
				tbl.Columns.Add("DatabaseName");
				tbl.Columns.Add("Path");
				using (NpgsqlCommand cmd = new NpgsqlCommand("select shobj_description(oid, 'pg_database') from pg_database where shobj_description(oid, 'pg_database') like 'EDB|%' order by datname", con))
				using (NpgsqlDataReader rdr = cmd.ExecuteReader())
					while (rdr.Read())
						tbl.Rows.Add(rdr.GetString(0).Split(new char[] { '|' }, 3)[1], rdr.GetString(0).Split(new char[] { '|' }, 3)[2]);
				return tbl;
			});
		}

		// Creates the database named in the string (its path is DataPath, else ConfigPath) unless it exists already.
		public static void CreateDatabase(string ConStr)
		{
			OnServer(ConStr, (con, b) =>
			{
				string name = EDBServer.Get(b, "DatabaseName");
				string pgName = EDBServer.PgDatabase(name);
				using (NpgsqlCommand cmd = new NpgsqlCommand("select count(*) from pg_database where datname=@n", con))
				{
					cmd.Parameters.AddWithValue("n", pgName);
					if (Convert.ToInt32(cmd.ExecuteScalar()) > 0)
						return 0;
				}
				using (NpgsqlCommand cmd = new NpgsqlCommand("create database " + EDBServer.QuoteName(pgName), con))
					cmd.ExecuteNonQuery();
				string comment = "EDB|" + name + "|" + (b.ContainsKey("DataPath") ? EDBServer.Get(b, "DataPath") : EDBServer.Get(b, "ConfigPath"));
				using (NpgsqlCommand cmd = new NpgsqlCommand("comment on database " + EDBServer.QuoteName(pgName) + " is '" + comment.Replace("'", "''") + "'", con))
					cmd.ExecuteNonQuery();
				return 0;
			});
		}

		public static void DropDatabase(string ConStr)
		{
			OnServer(ConStr, (con, b) =>
			{
				using (NpgsqlCommand cmd = new NpgsqlCommand("drop database " + EDBServer.QuoteName(EDBServer.PgDatabase(EDBServer.Get(b, "DatabaseName"))), con))
					cmd.ExecuteNonQuery();
				return 0;
			});
		}
	}
}
