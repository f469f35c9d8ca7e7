using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.ServiceProcess;
using System.Windows.Forms;
using edbsrvr_cfgwiz;
using System.Runtime.CompilerServices;

namespace ClinicOffice
{
	public static class cEDBHelper
	{
        /// <summary>
        /// Windows allows only one service per name on a machine, so changing this value stops it
        /// from matching a service already installed under the old name.
        /// </summary>
        private const string SERVICE_NAME = "ClinicOffice EDB Server";

        #region eServiceState enum

        /// <summary>
        /// Members take the values 0, 1 and 2 in the order listed, so Not_Installed is also the
        /// default value of a field of this type.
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
        /// Win32 call that writes one key into an INI file and creates the file or section if it
        /// does not exist. A null value deletes the key, and a null key deletes the whole section.
        /// It returns zero on failure, and SetLastError lets the caller read the reason through
        /// Marshal.GetLastWin32Error. A file name without a path is looked up in the Windows
        /// directory.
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

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetLocalConString(string AConfigPath, string DBName, string User, string Passwd)
		{
            return null;
        }

        #endregion

        #region GetRemoteConString

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetRemoteConString(string Server, int Port, string DBName, string User, string Passwd)
		{
            return null;
        }

        /// <summary>
        /// Same as the overload above, with an added Timeout value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetRemoteConString(string Server, int Port, string DBName, string User, string Passwd, int Timeout)
		{
            return null;
        }

        #endregion

        #endregion

        #region EDB Configuration

        #region InitEDBLocalConfig

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void InitEDBLocalConfig(string ConfigPath, bool ForceRecreate)
		{
        }

        #endregion

        #region InitEDBServer

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void InitEDBServer(string Server)
		{
        }

        #endregion

        #region InitEDBConfig1

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void InitEDBConfig1(string ConnectionString)
		{
        }

        #endregion

        #region InitEDBConfig2

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void InitEDBConfig2(string ConnectionString)
		{
        }

        #endregion

        #region SetupEDBServerINI

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetupEDBServerINI(string ConfigPath)
		{
        }

        #endregion

        #endregion

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void RegisterDatabase(string ConnectionStr, string DBName, string DBPath)
		{
        }
        /// <summary>
        /// Overload for callers that need to know whether the name was already registered.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void RegisterDatabase(string ConnectionStr, string DBName, string DBPath, out bool AlreadyExists)
		{
            // An out parameter must be assigned on every return path, so it is set before anything
            // else.
            AlreadyExists = false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<string> GetDatabases(string ConnectionStr)
		{
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Dictionary<string, string> GetDatabasesAndPaths(string ConnectionStr)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetDatabasePath(string ConnectionStr, string DBName)
		{
            return null;
        }

        #region GenerateDBNameFromPath

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GenerateDBNameFromPath(string Path)
		{
            return null;
        }

        #endregion

        #region Service

        public static eServiceState EDBServiceState
		{
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
		    {
		        return eServiceState.Not_Installed;
		    }
        }

        #region InstallService

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void InstallService(string edbsrvr_exe)
		{
        }

        #endregion

        #region UnInstallService

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void UnInstallService(string edbsrvr_exe)
		{
        }

        #endregion

        #region StartService

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void StartService()
		{
        }

        #endregion

        #region StopService

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void StopService()
		{
        }

        #endregion

        #endregion

    }
}
