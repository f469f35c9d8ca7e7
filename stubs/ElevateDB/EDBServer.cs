// Stand-in for the ElevateDB server behind Elevate.ElevateDB.Data: every EDB database is a PostgreSQL
// database of the same name (lower case) on the server named by the settings EDB_PG_HOST, EDB_PG_PORT,
// EDB_PG_USER and EDB_PG_PASSWORD (environment; default 127.0.0.1:5432, postgres/postgres). The EDB
// catalogue (database name and path) is kept as the PostgreSQL database's comment "EDB|name|path".
using System;
using System.Data.Common;
using System.Text.RegularExpressions;
using Npgsql;

namespace Elevate.ElevateDB.Data
{
	internal static class EDBServer
	{
		static string Setting(string Name, string Default)
		{
			string v = Environment.GetEnvironmentVariable(Name);
			return string.IsNullOrEmpty(v) ? Default : v;
		}

		internal static DbConnectionStringBuilder Parse(string EDBConStr)
		{
			DbConnectionStringBuilder b = new DbConnectionStringBuilder();
			b.ConnectionString = EDBConStr ?? "";
			// A client/server string names the ElevateDB server; one without a valid port is refused as EDB would.
			if (b.ContainsKey("Host"))
			{
				int port;
				if (!b.ContainsKey("Port") || !int.TryParse(b["Port"].ToString(), out port) || port <= 0 || port > 65535)
					throw new Exception("ElevateDB Error #1100 Cannot connect to the ElevateDB server at " + b["Host"] + ":" + (b.ContainsKey("Port") ? b["Port"] : ""));
			}
			return b;
		}

		internal static string Get(DbConnectionStringBuilder b, string Key)
		{
			object v;
			return b.TryGetValue(Key, out v) ? v.ToString() : "";
		}

		internal static string PgDatabase(string EDBName)
		{
			if (EDBName == "")
				throw new Exception("ElevateDB Error #100 No database name given");
			return EDBName.ToLowerInvariant();
		}

		internal static NpgsqlConnection Open(string PgDatabase)
		{
			NpgsqlConnectionStringBuilder b = new NpgsqlConnectionStringBuilder();
			b.Host = Setting("EDB_PG_HOST", "127.0.0.1");
			b.Port = int.Parse(Setting("EDB_PG_PORT", "5432"));
			b.Username = Setting("EDB_PG_USER", "postgres");
			b.Password = Setting("EDB_PG_PASSWORD", "postgres");
			b.Database = PgDatabase;
			b.Pooling = false;
			NpgsqlConnection con = new NpgsqlConnection(b.ConnectionString);
			con.Open();
			return con;
		}

		internal static string QuoteName(string Name)
		{
			return "\"" + Name.Replace("\"", "\"\"") + "\"";
		}

		// The ElevateDB statements PostgreSQL does not take, put in its words.
		internal static string Translate(string SQL)
		{
			SQL = Regex.Replace(SQL, @"^\s*rename\s+table\s+(\S+)\s+to\s+(\S+)", "ALTER TABLE $1 RENAME TO $2", RegexOptions.IgnoreCase);
			SQL = Regex.Replace(SQL, @"\bCLOB\b", "TEXT", RegexOptions.IgnoreCase);
			SQL = Regex.Replace(SQL, @"\bBLOB\b", "BYTEA", RegexOptions.IgnoreCase);
			SQL = Regex.Replace(SQL, @"\bLASTIDENTITY\s*\(([^)]*)\)", "currval(pg_get_serial_sequence($1))", RegexOptions.IgnoreCase);
			return Regex.Replace(SQL, @"(START\s+WITH\s+-?\d+)\s*,\s*(INCREMENT\s+BY)", "$1 $2", RegexOptions.IgnoreCase);
		}
	}
}
