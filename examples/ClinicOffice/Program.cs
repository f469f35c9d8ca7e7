// Runs EdbDatabase on the ElevateDB stand-in (PostgreSQL from EDB_PG_HOST/PORT/USER/PASSWORD):
// create a database, run a statement and a script, read the schema, copy and rename a form table, drop it.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using ClinicOffice;

namespace ClinicOfficeExample
{
	/// <summary>
	/// Walks one EdbDatabase through its whole life in order: create it, fill it with a statement
	/// and a script, build and copy a form table, hand the same database to the record and server
	/// examples, then drop it.
	/// </summary>
	class Program
	{
		static void Main(string[] args)
		{
			// The first argument names the database; without one the run uses codemo.
			string dbName = args.Length > 0 ? args[0] : "codemo";
			// The local internal path: a folder holding the local database file.
			string folder = Path.Combine(Path.GetTempPath(), "ClinicOfficeExample", "data");
			Directory.CreateDirectory(folder);
			// Writes an empty file named after EDB_LOCAL_DBNAME into the folder, overwriting it on
			// every run, so that name exists on disk before the database object is set up.
			File.WriteAllText(folder + @"\" + EdbDatabase.EDB_LOCAL_DBNAME, "");

			EdbDatabase db = new EdbDatabase();
			db.EDBMode = EdbDatabase.eEDBMode.FileShare;
			db.DatabaseFolder = folder;
			db.DatabaseName = dbName;
			// Records.Run below takes no database argument, so this assignment has to come before
			// it.
			DatabaseBase.CurrentDB = db;
			// Drops a database of the same name left in the folder, so CreateDatabase starts from
			// nothing.
			if (db.GetLocalCSDatabases().Contains(dbName))
				db.DropDatabase(dbName, false);
			Console.WriteLine("CreateDatabase: " + db.CreateDatabase(dbName, folder));
			Console.WriteLine("Databases: " + String.Join(", ", db.GetLocalCSDatabases()));

			db.ExecSQL("create table patient (id integer, name varchar(40))");
			Console.WriteLine("Inserted: " + db.ExecSQL("insert into patient values (1, 'Ann'), (2, 'Bob')"));
			List<string> errors = new List<string>();
			// Runs example.sql from the program folder; the two flags are passed as they stand and
			// errors is read afterwards only for its count.
			db.ExecSQLFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "example.sql"), true, false, errors);
			// GetMultiQuery takes an array of queries; [0] reads the result for the single query
			// passed.
			Console.WriteLine("Script errors: " + errors.Count + ", fee of visit 2: " + db.GetMultiQuery(new string[] { "select fee from visit where id = 2" })[0]);

			db.CreateFormTable("form1");
			db.AddDecimalColumn("form1", "amount");
			// The column list shows the fields the form table carries next to the added amount:
			// hash, formhash, dateadd and remarks.
			db.ExecSQL("insert into form1 (hash, formhash, dateadd, remarks, amount) values (1, 7, DATE '2024-05-01', 'first', 12)");
			db.CopyFormTable("form1", "form1copy");
			db.RenameTable("form1copy", "form1old");
			Console.WriteLine("Tables: " + String.Join(", ", db.GetTableList()));
			// Prints COLUMN_NAME and PRECISION_TYPE of each schema row, so the renamed copy can be
			// checked column by column against form1.
			foreach (DataRow row in db.GetTableSchema("form1old").Rows)
				Console.WriteLine("  form1old." + row["COLUMN_NAME"] + " " + row["PRECISION_TYPE"]);
			DataTable tbl = new DataTable("form1old");
			db.FillTable(tbl, "select * from form1old", false);
			// Reads row 0, so this line needs form1old to hold at least one row.
			Console.WriteLine("Rows in form1old: " + tbl.Rows.Count + ", remarks: " + tbl.Rows[0]["remarks"]);

			Records.Run();

			ServerSchemaAndLocks.Run(db, folder);

			// Dropped only after ServerSchemaAndLocks has finished with the same db object.
			db.DropDatabase(dbName, false);
			Console.WriteLine("Dropped; databases: " + String.Join(", ", db.GetLocalCSDatabases()));
		}
	}
}
