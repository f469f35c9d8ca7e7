/*
 * Sets up and manages ElevateDB for ClinicOffice. It builds connection strings, writes the server
 * ini, creates the configuration database and loads its schema from a script, registers and lists
 * databases, and installs and controls the Windows service that runs the server. Both
 * InitEDBLocalConfig and InitEDBServer call CreateConfigDatabase before CreateConfigTables,
 * because the tables can only be added once the database exists. The only shared state is
 * SERVICE_NAME, which appears in the ini, in the install arguments and in every service lookup, so
 * all of them refer to the same service.
 */
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.ServiceProcess;
using System.Windows.Forms;
using Elevate.ElevateDB.Data;

namespace ClinicOffice
{
	public static class cEDBHelper
	{
        /// <summary>
        /// Compared case-sensitively with ServiceName in EDBServiceState, so the ini, the install
        /// call and the lookups must all use this exact text.
        /// </summary>
        private const string SERVICE_NAME = "ClinicOffice EDB Server";

        #region eServiceState enum

        /// <summary>
        /// The three answers EDBServiceState can give.
        /// </summary>
        public enum eServiceState
        {
            Not_Installed,
            Stopped,
            Started
        }

        #endregion

        #region WritePrivateProfileString

        /// <summary>
        /// Creates the ini file and the section when they are missing, and overwrites the key when
        /// it exists.
        /// </summary>
        [DllImport("kernel32", SetLastError = true)]
        private static extern int WritePrivateProfileString(
            string section,
            string key,
            string value,
            string fileName);

        #endregion

        #region Connection Strings

        #region GetLocalConString

        /// <summary>
        /// Values are inserted as given, with no quoting. For example, ("C:\Cfg", "Main", "u", "p")
        /// gives "Version=1.0;ConfigPath=C:\Cfg;DatabaseName=Main;UserID=u;Password=p".
        /// </summary>
        public static string GetLocalConString(string AConfigPath, string DBName, string User, string Passwd)
		{
            return "Version=1.0;ConfigPath=" + AConfigPath + ";DatabaseName=" + DBName + ";UserID=" + User + ";Password=" + Passwd;
        }

        #endregion

        #region GetRemoteConString

        public static string GetRemoteConString(string Server, int Port, string DBName, string User, string Passwd)
		{
            return "Version=1.0;Host=" + Server + ";Port=" + Port + ";DatabaseName=" + DBName + ";UserID=" + User + ";Password=" + Passwd + ";CryptKey=;Compress=false;AllowCleanup=true";
        }

        /// <summary>
        /// Same as the overload above, with ";Timeout=" and the number appended to the end.
        /// </summary>
        public static string GetRemoteConString(string Server, int Port, string DBName, string User, string Passwd, int Timeout)
		{
            return GetRemoteConString(Server, Port, DBName, User, Passwd) + ";Timeout=" + Timeout;
        }

        #endregion

        #endregion

        #region EDB Configuration

        #region InitEDBLocalConfig

        public static void InitEDBLocalConfig(string ConfigPath, bool ForceRecreate)
		{
            // The local configuration is the server ini and the config database in ConfigPath.
            if (File.Exists(Path.Combine(ConfigPath, "ElevateDB.ini")) && !ForceRecreate)
                return;
            // Does nothing when the folder already exists.
            Directory.CreateDirectory(ConfigPath);
            SetupEDBServerINI(ConfigPath);
            string ConStr = GetLocalConString(ConfigPath, EdbDatabase.EDB_LOCAL_DBNAME, "", "");
            // With ForceRecreate, an existing config database is dropped, so CreateConfigDatabase
            // below builds a new, empty one and the script runs again.
            if (ForceRecreate && GetDatabases(ConStr).Contains(EdbDatabase.EDB_LOCAL_DBNAME))
                EDBConnection.DropDatabase(ConStr);
            CreateConfigDatabase(ConStr);
            CreateConfigTables(ConStr);
        }

        #endregion

        #region InitEDBServer

        public static void InitEDBServer(string Server)
		{
            // Server is "host" or "host:port"; without a port the local server's port is used.
            int Port;
            // SplitHostAndPort strips any port from Server and returns it in Port. A Port of 0
            // means none was given.
            EdbDatabase.SplitHostAndPort(ref Server, out Port);
            if (Port == 0)
                Port = EdbDatabase.GetLocalEDBServerPort();
            string ConStr = GetRemoteConString(Server, Port, EdbDatabase.EDB_LOCAL_DBNAME, "", "");
            CreateConfigDatabase(ConStr);
            CreateConfigTables(ConStr);
        }

        #endregion

        #region CreateConfigDatabase

        private static void CreateConfigDatabase(string ConnectionString)
		{
            // Step 1: the config database exists (it is created when missing)
            if (!GetDatabases(ConnectionString).Contains(EdbDatabase.EDB_LOCAL_DBNAME))
                EDBConnection.CreateDatabase(ConnectionString);
        }

        #endregion

        #region CreateConfigTables

        private static void CreateConfigTables(string ConnectionString)
		{
            // Step 2: the config database gets the ClinicOffice schema, unless it has its tables already
            EDBConnection con = new EDBConnection();
            con.ConnectionString = ConnectionString;
            con.Open();
            try
            {
                // If the database holds any table at all, nothing is run, so the script only ever
                // runs against an empty database.
                if (con.GetSchema("Tables").Rows.Count > 0)
                    return;
                // The script's statements are separated by blank lines
                EDBCommand cmd = new EDBCommand();
                cmd.Connection = con;
                // The script is read from the folder the assembly was loaded from, not from the
                // working directory.
                foreach (string SQL in Regex.Split(File.ReadAllText(Path.Combine(Path.GetDirectoryName(typeof(cEDBHelper).Assembly.Location), "CO_EDB_CONFIG.SQL")), @"\r?\n\s*\r?\n"))
                {
                    // Skips whitespace-only pieces, such as those produced by several blank lines
                    // in a row or by a trailing blank line.
                    if (SQL.Trim().Length == 0)
                        continue;
                    cmd.CommandText = SQL;
                    cmd.ExecuteNonQuery();
                }
            }
            finally
            {
                // Closes the connection on every path, including the early return and a failed
                // statement.
                con.Close();
            }
        }

        #endregion

        #region SetupEDBServerINI

        /// <summary>
        /// Rewrites all three keys on each call and leaves any other keys in the file as they are.
        /// </summary>
        public static void SetupEDBServerINI(string ConfigPath)
		{
            string IniFile = Path.Combine(ConfigPath, "ElevateDB.ini");
            WritePrivateProfileString("Server", "Name", SERVICE_NAME, IniFile);
            WritePrivateProfileString("Configuration", "Path", ConfigPath, IniFile);
            // Uses the same port that InitEDBServer falls back to when no port is given.
            WritePrivateProfileString("TCP/IP", "Port", EdbDatabase.GetLocalEDBServerPort().ToString(), IniFile);
        }

        #endregion

        #endregion

        /// <summary>
        /// Use this overload when the caller does not need to know whether the database was already
        /// there.
        /// </summary>
        public static void RegisterDatabase(string ConnectionStr, string DBName, string DBPath)
		{
            bool AlreadyExists;
            RegisterDatabase(ConnectionStr, DBName, DBPath, out AlreadyExists);
        }
        public static void RegisterDatabase(string ConnectionStr, string DBName, string DBPath, out bool AlreadyExists)
		{
            AlreadyExists = false;
            // A name already in the server's list is left alone and reported through
            // AlreadyExists, so calling this again does not create a second database.
            AlreadyExists = GetDatabases(ConnectionStr).Contains(DBName);
            if (!AlreadyExists)
                EDBConnection.CreateDatabase(ConnectionStr + ";DatabaseName=" + DBName + ";DataPath=" + DBPath);
        }

        public static List<string> GetDatabases(string ConnectionStr)
		{
            List<string> res = new List<string>();
            foreach (DataRow row in EDBConnection.GetDatabases(ConnectionStr).Rows)
                res.Add(row["DatabaseName"].ToString());
            return res;
        }

        /// <summary>
        /// Keyed by database name; Dictionary.Add throws ArgumentException if a name appears twice
        /// in the list.
        /// </summary>
        public static Dictionary<string, string> GetDatabasesAndPaths(string ConnectionStr)
        {
            Dictionary<string, string> res = new Dictionary<string, string>();
            foreach (DataRow row in EDBConnection.GetDatabases(ConnectionStr).Rows)
                res.Add(row["DatabaseName"].ToString(), row["Path"].ToString());
            return res;
        }

        public static string GetDatabasePath(string ConnectionStr, string DBName)
		{
            Dictionary<string, string> dbs = GetDatabasesAndPaths(ConnectionStr);
            // Returns an empty string when no database has that name.
            return dbs.ContainsKey(DBName) ? dbs[DBName] : "";
        }

        #region GenerateDBNameFromPath

        public static string GenerateDBNameFromPath(string Path)
		{
            // The last folder of the path, with every character that is not a letter or digit made "_"
            string[] parts = Path.TrimEnd('\\', '/').Split('\\', '/');
            char[] res = parts[parts.Length - 1].ToCharArray();
            for (int i = 0; i < res.Length; i++)
            {
                if (!char.IsLetterOrDigit(res[i]))
                    res[i] = '_';
            }
            return new string(res);
        }

        #endregion

        #region Service

        public static eServiceState EDBServiceState
		{
            get
		    {
                // Scans every installed service instead of constructing a ServiceController by
                // name, so a missing service gives Not_Installed rather than an exception.
                foreach (ServiceController sc in ServiceController.GetServices())
                {
                    if (sc.ServiceName.Equals(SERVICE_NAME))
                        return sc.Status == ServiceControllerStatus.Running ? eServiceState.Started : eServiceState.Stopped;
                }
		        return eServiceState.Not_Installed;
		    }
        }

        #region InstallService

        public static void InstallService(string edbsrvr_exe)
		{
            // The server program installs itself as the service
            Process p = Process.Start(edbsrvr_exe, "/install \"" + SERVICE_NAME + "\"");
            // Blocks until the server program exits, because its exit code decides whether the
            // install succeeded.
            p.WaitForExit();
            if (p.ExitCode != 0)
                throw new System.Exception("The service '" + SERVICE_NAME + "' could not be installed.");
        }

        #endregion

        #region UnInstallService

        public static void UnInstallService(string edbsrvr_exe)
		{
            // Same pattern as InstallService: the server program removes its own service, and a
            // nonzero exit code is thrown as an error.
            Process p = Process.Start(edbsrvr_exe, "/uninstall \"" + SERVICE_NAME + "\"");
            p.WaitForExit();
            if (p.ExitCode != 0)
                throw new System.Exception("The service '" + SERVICE_NAME + "' could not be uninstalled.");
        }

        #endregion

        #region StartService

        public static void StartService()
		{
            ServiceController sc = new ServiceController(SERVICE_NAME);
            // Only requests the start and does not wait for Running. Reading Status throws
            // InvalidOperationException if the service is not installed.
            if (sc.Status != ServiceControllerStatus.Running)
                sc.Start();
        }

        #endregion

        #region StopService

        public static void StopService()
		{
            ServiceController sc = new ServiceController(SERVICE_NAME);
            // Only requests the stop and does not wait for Stopped. A service that is already
            // stopping gets another stop request.
            if (sc.Status != ServiceControllerStatus.Stopped)
                sc.Stop();
        }

        #endregion

        #endregion

    }
}
