// Runs on the example database: EDB server helpers (with the service manager stand-in),
// schema compare against the local config database, referential integrity rules and record locks.
using System;
using System.Collections.Generic;
using System.IO;
using ClinicOffice;
using DBCompare;

namespace ClinicOfficeExample
{
	static class ServerSchemaAndLocks
	{
		public static void Run(EdbDatabase db, string folder)
		{
			// the local configuration (ini and config database), a registered database, the server service.
			string cfg = Path.Combine(folder, "config");
			cEDBHelper.InitEDBLocalConfig(cfg, true);
			cEDBHelper.InitEDBServer("localhost:" + EdbDatabase.GetLocalEDBServerPort());
			Console.WriteLine("EDB config at " + cfg + ": " + File.ReadAllText(Path.Combine(cfg, "ElevateDB.ini")).Replace(Environment.NewLine, " "));
			string con = cEDBHelper.GetRemoteConString("localhost", EdbDatabase.GetLocalEDBServerPort(), "", "", "");
			cEDBHelper.RegisterDatabase(con, cEDBHelper.GenerateDBNameFromPath(Path.Combine(folder, "Demo Clinic")), Path.Combine(folder, "Demo Clinic"));
			Console.WriteLine("Registered Demo_Clinic at " + cEDBHelper.GetDatabasePath(con, "Demo_Clinic"));
			foreach (KeyValuePair<string, string> kv in cEDBHelper.GetDatabasesAndPaths(con))
				Console.WriteLine("  database " + kv.Key + " path " + kv.Value);
			Elevate.ElevateDB.Data.EDBConnection.DropDatabase(con + ";DatabaseName=Demo_Clinic");
			string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "edbsrvr.exe");
			if (cEDBHelper.EDBServiceState == cEDBHelper.eServiceState.Not_Installed)
				cEDBHelper.InstallService(exe);
			cEDBHelper.StartService();
			Console.WriteLine("Service: " + cEDBHelper.EDBServiceState);
			cEDBHelper.StopService();
			cEDBHelper.UnInstallService(exe);
			Console.WriteLine("Service: " + cEDBHelper.EDBServiceState);

			// the example database against the config database made from the same script.
			EdbDatabase configDB = new EdbDatabase();
			configDB.DatabaseName = EdbDatabase.EDB_LOCAL_DBNAME;
			cDatabase source = new cDatabase(), other = new cDatabase();
			source.BuildFromDatabase(configDB);
			other.BuildFromDatabase(db);
			List<string> diff = new List<string>();
			source.BuildDifferenceList(other, diff, false);
			Console.WriteLine("Differences to the config database:");
			foreach (string d in diff)
				Console.WriteLine("  " + d);

			// the shipped rules: what deleting staff member 1 would run.
			db.ExecSQL("insert into staff (id, knownas) values (1, 'Ann'), (2, 'Bob')", false);
			Console.WriteLine("RefInt rules: " + cDB_RefInt.RefInt.Items.Count + "; deleting staff 1:");
			foreach (string SQL in cDB_RefInt.RefInt.GetDeleteSQLWhereID("staff", 1))
				Console.WriteLine("  " + SQL);
			db.ExecSQL("insert into app (staff_id) values (1)", false);
			try
			{
				cDB_RefInt.RefInt.GetDeleteSQLWhereID("staff", 1);
			}
			catch (PSExc.ErrorException e)
			{
				Console.WriteLine("With an appointment of staff 1: " + e.Message);
			}

			// a lock taken by Ann is refused to Bob until Ann releases it.
			bool ok;
			cStaff.CurrentSTAFF = new cStaff(1);
			cRecLock anns = cRecLock.Acquire("patient", 1, out ok);
			Console.WriteLine("Ann locks patient 1: " + ok);
			cStaff.CurrentSTAFF = new cStaff(2);
			cRecLock held = cRecLock.Acquire("patient", 1, out ok);
			Console.WriteLine("Bob locks patient 1: " + ok + " (held by staff " + held.StaffID + " on " + held.PCName + " since " + held.LockDateTime + ")");
			cStaff.CurrentSTAFF = new cStaff(1);
			anns.Release();
			Console.WriteLine("Released; locked: " + cRecLock.IsLocked("patient", 1));
		}
	}
}
