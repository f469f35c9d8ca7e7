/*
 * Tests EdbDatabase against one database that a class fixture creates in a temporary folder. It
 * covers connecting in file-share and client-server mode, and running statements, queries,
 * parameters and script files. It also covers SQL logging, the catalogue of local databases, path
 * checks, form-table copies, schema reads and duplicate-key errors. NewDB hands out fresh handles
 * on the same database in either mode, so the tests share its tables, each using its own names
 * with an f_ prefix. ClosingMessageBoxes lets code that shows a message box run without anyone
 * clicking it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClinicOffice;
using Elevate.ElevateDB.Data;
using Xunit;

namespace Tests.ClinicOffice
{
	// One database for the class, made by CreateDatabase in a folder holding the local database file.
	public class EdbTestDatabase : IDisposable
	{
		public const string Name = "edbtest_f";
		public readonly string Folder = Path.Combine(Path.GetTempPath(), "edbtest_f_" + Guid.NewGuid().ToString("N"));
		public readonly EdbDatabase DB;

		public EdbTestDatabase()
		{
			Directory.CreateDirectory(Folder);
			// An empty file named EDB_LOCAL_DBNAME is put in the folder before CreateDatabase. The
			// path test later accepts this folder and refuses a path that lacks the file.
			File.WriteAllText(Folder + @"\" + EdbDatabase.EDB_LOCAL_DBNAME, "");
			DB = NewDB(EdbDatabase.eEDBMode.FileShare);
			Assert.True(DB.CreateDatabase(Name, Folder));
		}

		public EdbDatabase NewDB(EdbDatabase.eEDBMode Mode)
		{
			// Each handle gets the fixture's folder and database name, differing only in mode and
			// whatever the caller sets afterwards.
			EdbDatabase db = new EdbDatabase();
			db.EDBMode = Mode;
			db.DatabaseFolder = Folder;
			db.DatabaseName = Name;
			return db;
		}

		public void Dispose()
		{
			DB.DropDatabase(Name, false);
		}
	}

	// In the collection of the other database tests: they all share the local config database.
	[Collection("CurrentDB")]
	public class EdbDatabaseTests : IClassFixture<EdbTestDatabase>
	{
		private readonly EdbTestDatabase F;
		private EdbDatabase DB { get { return F.DB; } }

		public EdbDatabaseTests(EdbTestDatabase Fixture)
		{
			F = Fixture;
		}

		// Runs Action while closing (and recording the captions of) the message boxes it shows.
		private static List<string> ClosingMessageBoxes(Action Action)
		{
			List<string> captions = new List<string>();
			// The forms already open are recorded first, so only those opened while Action runs
			// are closed and counted.
			List<Form> before = Application.OpenForms.Cast<Form>().ToList();
			// A Windows Forms timer ticks through the thread's message loop, so it fires while a
			// modal box that Action shows is pumping messages. The using stops the timer once
			// Action returns.
			using (Timer t = new Timer())
			{
				t.Interval = 100;
				t.Tick += delegate
				{
					// ToList copies the new forms first, since closing one changes
					// Application.OpenForms while it is being enumerated.
					foreach (Form f in Application.OpenForms.Cast<Form>().Except(before).ToList())
					{
						captions.Add(f.Text);
						f.Close();
					}
				};
				t.Start();
				Action();
			}
			return captions;
		}

		[Fact]
		public void ConnectsInFileShareAndClientServerModes()
		{
			EdbDatabase fs = F.NewDB(EdbDatabase.eEDBMode.FileShare);
			fs.TestConnection();
			// In file-share mode the connection string names the data folder, opens an existing
			// database and has exclusive access off.
			Assert.Equal("Version=1.0;DataPath=" + F.Folder + ";DatabaseName=edbtest_f;ConnectAction=OpenExisting;Exclusive=False;Password=", fs.ConnectionStr);
			fs.ExecSQL("create table f_conn_fs (id integer)");

			EdbDatabase cs = F.NewDB(EdbDatabase.eEDBMode.ClientServer);
			cs.Host = "127.0.0.1";
			cs.Port = 12010;
			// The insert selects no rows, so ExecSQL returns 0. Succeeding at all shows that the
			// client-server handle reaches the same database and sees f_conn_fs, made through the
			// file-share handle.
			Assert.Equal(0, cs.ExecSQL("insert into f_conn_fs select 1 where false"));
			Assert.StartsWith("Version=1.0;Host=127.0.0.1;Port=12010;DatabaseName=edbtest_f;", cs.ConnectionStr);

			// No port: the server cannot be reached.
			EdbDatabase noPort = F.NewDB(EdbDatabase.eEDBMode.ClientServer);
			noPort.Host = "127.0.0.1";
			// Without a port the statement fails with exactly Exception, as Assert.Throws
			// requires, while CreateEDBDatabase may fail with any exception type.
			Assert.Throws<Exception>(() => noPort.ExecSQL("select 1"));
			Assert.ThrowsAny<Exception>(() => noPort.CreateEDBDatabase(EdbTestDatabase.Name, F.Folder));

			// A database that is not there: opening it fails, and no unopened connection is handed out.
			EdbDatabase missing = F.NewDB(EdbDatabase.eEDBMode.FileShare);
			missing.DatabaseName = "edbtest_missing";
			Assert.ThrowsAny<Exception>(() => missing.TestConnection());
		}

		[Fact]
		public void RunsStatementsQueriesAndParameters()
		{
			DB.ExecSQL("create table f_patient (id integer, name varchar(40), born date)");
			// One statement inserts two rows, and ExecSQL returns the number of rows affected, 2.
			Assert.Equal(2, DB.ExecSQL("insert into f_patient values (1, 'Ann', DATE '1980-02-03'), (2, 'Bob', NULL)"));

			DataTable tbl = new DataTable("f_patient");
			DB.FillTable(tbl, "select * from f_patient order by id", true);
			Assert.Equal(new object[] { 1, "Ann", new DateTime(1980, 2, 3) }, tbl.Rows[0].ItemArray);

			DataTable str = new DataTable();
			// FillTableStruct gives the three columns of the query with no rows.
			DB.FillTableStruct(str, "select * from f_patient");
			Assert.Equal(0, str.Rows.Count);
			Assert.Equal(3, str.Columns.Count);

			// GetSQLParameter writes the placeholder for pid into the SQL text, and GetParameter
			// makes the matching parameter with value 2, so the adapter returns Bob's row.
			using (EDBDataAdapter adap = (EDBDataAdapter)DB.GetDataAdapter("select name from f_patient where id = " + DB.GetSQLParameter("pid"), false))
			{
				adap.SelectCommand.Parameters.Add(DB.GetParameter("pid", 2));
				DataTable one = new DataTable();
				adap.Fill(one);
				Assert.Equal("Bob", one.Rows[0]["name"]);
			}

			// GetMultiQuery returns one scalar per query, in order. count(*) comes back as the
			// long 2L, and a query with no row gives null.
			object[] res = DB.GetMultiQuery(new string[] { "select count(*) from f_patient", "select name from f_patient where id = 9" });
			Assert.Equal(2L, res[0]);
			Assert.Null(res[1]);
			// The missing table makes FillTable throw exactly Exception; the query after it must
			// still work through the same DB.
			Assert.Throws<Exception>(() => DB.FillTable(new DataTable(), "select * from nosuchtable", false));
			// The failed calls handed their connections back.
			Assert.Equal(2L, DB.GetMultiQuery(new string[] { "select count(*) from f_patient" })[0]);
		}

		[Fact]
		public void LogsOnlyIncludedSQL()
		{
			StringWriter log = new StringWriter();
			TextWriterTraceListener listener = new TextWriterTraceListener(log);
			Trace.Listeners.Add(listener);
			try
			{
				// Only statements naming an entry of SQLLogInclusionList reach Trace, so f_alpha
				// is logged and f_beta is not.
				global::ClinicOffice.PSAddin.cPSGlobal.LogSQLForEDB = true;
				global::ClinicOffice.PSAddin.cPSGlobal.SQLLogInclusionList.Add("f_alpha");
				DB.ExecSQL("create table f_alpha (id integer)");
				DB.ExecSQL("create table f_beta (id integer)");
				// The listener is flushed before the StringWriter is read, so any buffered trace
				// output is in it.
				listener.Flush();
				Assert.Contains("create table f_alpha", log.ToString());
				Assert.DoesNotContain("f_beta", log.ToString());
			}
			finally
			{
				// The global switches and the listener are reset in finally, so a failed assertion
				// does not leave SQL logging on for the other tests.
				global::ClinicOffice.PSAddin.cPSGlobal.LogSQLForEDB = false;
				global::ClinicOffice.PSAddin.cPSGlobal.SQLLogInclusionList.Clear();
				Trace.Listeners.Remove(listener);
			}
		}

		[Fact]
		public void ExecSQLFileSetsVariablesAndCollectsOrThrowsErrors()
		{
			string file = Path.Combine(F.Folder, "script.sql");
			// Blank lines separate the statements, so the insert spanning two lines runs as one.
			// set @top = 6*7 gives 42 to the insert after it, and the insert into nosuchtable
			// fails.
			File.WriteAllText(file, "create table f_script_tbl (id integer, v integer)\n\nset @top = 6*7\n\ninsert into f_script_tbl\nvalues (1, @top)\n\ninsert into nosuchtable values (1)\n\ninsert into f_script_tbl values (2, 0)\n");
			List<string> errors = new List<string>();
			// With the third argument false and a list given, the error is collected and the
			// script carries on. That gives one error, v = 42 for id 1, and both inserts done, for
			// a count of 2.
			DB.ExecSQLFile(file, true, false, errors);
			Assert.Single(errors);
			Assert.Contains("nosuchtable", errors[0]);
			Assert.Equal(new object[] { 42, 2L }, DB.GetMultiQuery(new string[] { "select v from f_script_tbl where id = 1", "select count(*) from f_script_tbl" }));

			DB.ExecSQL("drop table f_script_tbl");
			// With the third argument true the script throws at nosuchtable. The table is made
			// again and row 1 is inserted, but the last insert never runs, so the count is 1.
			Exception e = Assert.Throws<Exception>(() => DB.ExecSQLFile(file, true, true, null));
			Assert.Contains("nosuchtable", e.Message);
			Assert.Equal(1L, DB.GetMultiQuery(new string[] { "select count(*) from f_script_tbl" })[0]);
		}

		[Fact]
		public void KeepsTheDatabaseCatalogue()
		{
			// ElevateDB.ini under the SystemDrive setting gives the local server's port.
			string drive = Path.Combine(F.Folder, "drive");
			Directory.CreateDirectory(Path.Combine(drive, "edb", "engine1"));
			// Only the Port under [TCP/IP] counts, even with spaces round the equals sign; Port=1
			// under [General] is not taken.
			File.WriteAllText(Path.Combine(drive, "edb", "engine1", "ElevateDB.ini"), "[General]\nPort=1\n[TCP/IP]\nPort = 12011\n");
			Environment.SetEnvironmentVariable("SystemDrive", drive);
			// The static m_localEDBServerPort is set to 0 through reflection before the call, and
			// the call then gives 12011 from this ini.
			typeof(EdbDatabase).GetField("m_localEDBServerPort", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, 0);
			Assert.Equal(12011, EdbDatabase.GetLocalEDBServerPort());

			// The catalogue maps each database name to its folder, and the fixture's database was
			// made in F.Folder.
			Assert.Equal(F.Folder, DB.GetLocalCSDatabasesAndPaths()[EdbTestDatabase.Name]);
			Assert.True(DB.CreateDatabase("edbtest_f2", F.Folder));
			Assert.Contains("edbtest_f2", DB.GetLocalCSDatabases());
			// Creating it again starts it afresh.
			EdbDatabase db2 = F.NewDB(EdbDatabase.eEDBMode.FileShare);
			db2.DatabaseName = "edbtest_f2";
			db2.ExecSQL("create table f_old (id integer)");
			// CreateDatabase on a name that exists returns true and starts the database afresh, so
			// f_old, made through db2, is gone. The config database is not among the listed
			// databases.
			Assert.True(DB.CreateDatabase("edbtest_f2", F.Folder));
			Assert.DoesNotContain("f_old", db2.GetTableList());
			Assert.DoesNotContain(EdbDatabase.EDB_LOCAL_DBNAME, DB.GetLocalCSDatabases());
			DB.DropDatabase("edbtest_f2", false);
			Assert.DoesNotContain("edbtest_f2", DB.GetLocalCSDatabases());
		}

		[Fact]
		public void RefusesPathsThatAreNoLocalInternalPath()
		{
			EdbDatabase cs = F.NewDB(EdbDatabase.eEDBMode.ClientServer);
			bool ok = true;
			// ok starts true, so false shows the call returned false. A client-server handle
			// refuses even F.Folder and shows exactly one message box.
			Assert.Single(ClosingMessageBoxes(() => ok = cs.ValidateLocalInternalPath(F.Folder)));
			Assert.False(ok);
			// In file-share mode a path without the local database file, here a folder never made,
			// is refused with one message box, while F.Folder, which holds the file, passes.
			Assert.Single(ClosingMessageBoxes(() => ok = DB.ValidateLocalInternalPath(Path.Combine(F.Folder, "empty"))));
			Assert.False(ok);
			Assert.True(DB.ValidateLocalInternalPath(F.Folder));
		}

		[Fact]
		public void MakesCopiesRenamesAndDropsFormTables()
		{
			DB.CreateFormTable("f_form_a");
			DB.AddDecimalColumn("f_form_a", "amount");
			DB.AddMemoColumn("f_form_a", "note");
			DB.ExecSQL("alter table f_form_a add seen boolean, add at timestamp");
			// The row holds nine values for the table's columns: after amount, note, seen and at
			// are added, CreateFormTable accounts for the first five.
			DB.ExecSQL("insert into f_form_a values (1, 7, DATE '2024-05-01', 3, 'r', 12, 'n', true, TIMESTAMP '2024-05-01 10:00:00')");
			DB.CreateFormDesignTable("f_form_a_design");

			DB.CopyFormTable("f_form_a", "f_form_b");
			// The copy keeps every value, and its whole numbers come back as longs, amount's 12
			// included.
			Assert.Equal(new object[] { 1L, 7L, new DateTime(2024, 5, 1), 3L, "r", 12L, "n", true, new DateTime(2024, 5, 1, 10, 0, 0) },
				Row("select * from f_form_b"));
			Assert.Equal("VARCHAR", DB.GetTableSchema("f_form_a_design").Rows[2]["PRECISION_TYPE"]);

			DB.RenameTable("f_form_b", "f_form_c");
			// The filter hash = 2 matches no row of f_form_a, so the backup table is made but
			// holds no rows.
			DB.BackupTable("f_form_a", "f_form_a_bak", "hash = 2");
			Assert.Equal(0L, DB.GetMultiQuery(new string[] { "select count(*) from f_form_a_bak" })[0]);
			List<string> tables = DB.GetTableList();
			Assert.Contains("f_form_c", tables);
			Assert.DoesNotContain("f_form_b", tables);

			// A failed copy leaves no half-made table behind.
			Assert.ThrowsAny<Exception>(() => DB.CopyFormTable("f_no_form", "f_form_d"));
			Assert.DoesNotContain("f_form_d", DB.GetTableList());

			DB.DropTable("f_form_c");
			Assert.DoesNotContain("f_form_c", DB.GetTableList());
			// Renaming the memo column note throws exactly Exception.
			Assert.Throws<Exception>(() => DB.RenameColumn("f_form_a", "note", "note2"));
		}

		private object[] Row(string SQL)
		{
			DataTable tbl = new DataTable();
			DB.FillTable(tbl, SQL, false);
			// Rows[0] needs the query to return a row; an empty result throws.
			return tbl.Rows[0].ItemArray;
		}

		[Fact]
		public void ReadsViewsIndexesAndConstraints()
		{
			DB.ExecSQL("create table f_clinic (id integer primary key, name varchar(20) not null)");
			DB.ExecSQL("create table f_room (id integer primary key, clinic_id integer references f_clinic(id) on delete cascade)");
			DB.CreateView("f_clinic_names", "select name from f_clinic");
			Assert.Contains("f_clinic_names", DB.GetViewList());
			Assert.Contains("name", DB.GetViewDefinition("f_clinic_names"));
			Assert.Equal(DB.GetViewDefinition("f_clinic_names"), DB.GetAllViewDefinitions()["f_clinic_names"]);

			DataTable cols = DB.GetTableSchema("f_clinic");
			// IS_NULLABLE comes back as the string False, and a varchar's length is in
			// COLUMN_PRECISION, 20 for name.
			Assert.Equal(new object[] { "id", "INT", "INTEGER", "False" }, new object[] { cols.Rows[0]["COLUMN_NAME"], cols.Rows[0]["COLUMN_DATA_TYPE"], cols.Rows[0]["PRECISION_TYPE"], cols.Rows[0]["IS_NULLABLE"] });
			Assert.Equal(20, cols.Rows[1]["COLUMN_PRECISION"]);
			DataRow idx = DB.GetIndexSchema("f_clinic").Rows[0];
			// The primary key index is named after the table with _pkey appended and reads back as
			// unique.
			Assert.Equal(new object[] { "f_clinic_pkey", "id", true }, new object[] { idx["INDEX_NAME"], idx["COLUMN_NAME"], idx["IS_UNIQUE"] });
			DataRow con = DB.GetConstraintSchema("f_room").Rows[0];
			// The inline references clause gives one constraint, whose delete action reads as
			// Cascade.
			Assert.Equal(new object[] { "f_clinic", "id", "f_room", "clinic_id", "Cascade" },
				new object[] { con["PRIMARY_TABLE_NAME"], con["PRIMARY_COLUMN_NAME"], con["FOREIGN_TABLE_NAME"], con["FOREIGN_COLUMN_NAME"], con["DELETE_ACTION"] });
		}

		[Fact]
		public void ClassifiesDuplicateRecords()
		{
			DB.ExecSQL("create table f_dup (id integer primary key)");
			DB.ExecSQL("insert into f_dup values (1)");
			Exception e = Assert.Throws<Exception>(() => DB.ExecSQL("insert into f_dup values (1)"));
			// The exception message carries the failing SQL. The error is classed as both a
			// database error and a duplicate-record error, and HandleDBException returns an empty
			// string for it.
			Assert.Contains("insert into f_dup values (1)", e.Message);
			Assert.True(DB.IsDBException(e));
			Assert.True(DB.IsDuplicateRecordException(e));
			Assert.Equal("", DB.HandleDBException(e));
		}
	}
}
