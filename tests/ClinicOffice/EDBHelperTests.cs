/*
 * Exercises cEDBHelper against a database server reached through ConStr and against the local
 * machine. It covers registering and listing databases with their folders, building connection
 * strings and deriving a database name from a path. It also covers the service's install, start,
 * stop and uninstall cycle and writing the server ini. The registration test undoes its
 * registrations in finally, so a later run starts from the same state.
 */
using System;
using System.IO;
using ClinicOffice;
using Elevate.ElevateDB.Data;
using Xunit;

namespace Tests.ClinicOffice
{
	public class EDBHelperTests
	{
		private const string ConStr = "Password=;Host=localhost;Port=10181";

		[Fact]
		public void ARegisteredDatabaseIsListedWithItsPath()
		{
			string path = Path.Combine(Path.GetTempPath(), "h_registered");
			string cfg = Path.Combine(Path.GetTempPath(), "h_config_" + Guid.NewGuid().ToString("N"));
			// A registration left by an earlier run is dropped first, so the first
			// RegisterDatabase reports exists as false.
			if (cEDBHelper.GetDatabases(ConStr).Contains("h_registered"))
				EDBConnection.DropDatabase(ConStr + ";DatabaseName=h_registered");
			bool exists;
			cEDBHelper.RegisterDatabase(ConStr, "h_registered", path, out exists);
			try
			{
				Assert.False(exists);
				Assert.Contains("h_registered", cEDBHelper.GetDatabases(ConStr));
				Assert.Equal(path, cEDBHelper.GetDatabasesAndPaths(ConStr)["h_registered"]);
				Assert.Equal(path, cEDBHelper.GetDatabasePath(ConStr, "h_registered"));
				// Registering a name that is already there only reports it as existing: the path
				// stays the first one, not elsewhere. An unknown name gives an empty path.
				cEDBHelper.RegisterDatabase(ConStr, "h_registered", "elsewhere", out exists);
				Assert.True(exists);
				Assert.Equal(path, cEDBHelper.GetDatabasePath(ConStr, "h_registered"));
				Assert.Equal("", cEDBHelper.GetDatabasePath(ConStr, "h_not_there"));
				// the config database is listed with the folder it was made in
				cEDBHelper.InitEDBLocalConfig(cfg, true);
				// The config database is listed under EDB_LOCAL_DBNAME with the folder given,
				// which is unique per run through its GUID suffix.
				Assert.Equal(cfg, cEDBHelper.GetDatabasesAndPaths(ConStr)[EdbDatabase.EDB_LOCAL_DBNAME]);
			}
			finally
			{
				EDBConnection.DropDatabase(ConStr + ";DatabaseName=h_registered");
				if (cEDBHelper.GetDatabases(ConStr).Contains(EdbDatabase.EDB_LOCAL_DBNAME))
					EDBConnection.DropDatabase(ConStr + ";DatabaseName=" + EdbDatabase.EDB_LOCAL_DBNAME);
			}
		}

		[Fact]
		public void ConnectionStringsNameTheServerAndDatabase()
		{
			string remote = cEDBHelper.GetRemoteConString("localhost", 10181, "db1", "u", "p", 30);
			Assert.Contains("Host=localhost;Port=10181;DatabaseName=db1;UserID=u;Password=p;", remote);
			// The timeout comes after the credentials, as the last part of the string.
			Assert.EndsWith(";Timeout=30", remote);
			Assert.Contains("ConfigPath=/tmp/cfg;DatabaseName=db1;UserID=u;Password=p", cEDBHelper.GetLocalConString("/tmp/cfg", "db1", "u", "p"));
		}

		[Fact]
		public void GeneratesADatabaseNameFromTheLastFolderOfAPath()
		{
			// Only the last folder counts, and a trailing separator is skipped. Spaces and hyphens
			// become underscores, so My Clinic-2 gives My_Clinic_2; forward slashes work as well.
			Assert.Equal("My_Clinic_2", cEDBHelper.GenerateDBNameFromPath(@"C:\data\My Clinic-2\"));
			Assert.Equal("clinic", cEDBHelper.GenerateDBNameFromPath("/srv/edb/clinic"));
		}

		[Fact]
		public void TheServiceIsInstalledStartedStoppedAndRemoved()
		{
			// SERVICES_DIR is set to a folder name unique to this run before the first state
			// check, which expects no service installed.
			Environment.SetEnvironmentVariable("SERVICES_DIR", Path.Combine(Path.GetTempPath(), "h_services_" + Guid.NewGuid().ToString("N")));
			string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "edbsrvr.exe");
			Assert.Equal(cEDBHelper.eServiceState.Not_Installed, cEDBHelper.EDBServiceState);
			cEDBHelper.InstallService(exe);
			Assert.Equal(cEDBHelper.eServiceState.Stopped, cEDBHelper.EDBServiceState);
			// The order matters: installing twice throws, and so does uninstalling a started
			// service, so the service is stopped before it is removed.
			Assert.ThrowsAny<Exception>(() => cEDBHelper.InstallService(exe));
			cEDBHelper.StartService();
			Assert.Equal(cEDBHelper.eServiceState.Started, cEDBHelper.EDBServiceState);
			Assert.ThrowsAny<Exception>(() => cEDBHelper.UnInstallService(exe));
			cEDBHelper.StopService();
			Assert.Equal(cEDBHelper.eServiceState.Stopped, cEDBHelper.EDBServiceState);
			cEDBHelper.UnInstallService(exe);
			Assert.Equal(cEDBHelper.eServiceState.Not_Installed, cEDBHelper.EDBServiceState);
		}

		[Fact]
		public void TheServerIniGetsTheServiceNameAndPort()
		{
			string dir = Path.Combine(Path.GetTempPath(), "h_edbcfg_" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			cEDBHelper.SetupEDBServerINI(dir);
			string ini = File.ReadAllText(Path.Combine(dir, "ElevateDB.ini"));
			Assert.Contains("Name=ClinicOffice EDB Server", ini);
			// The port written to the ini is whatever GetLocalEDBServerPort returns at this point,
			// so the test does not fix its value.
			Assert.Contains("Port=" + EdbDatabase.GetLocalEDBServerPort(), ini);
		}
	}
}
