using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace ClinicOffice.PSAddin
{
	public static class cPSGlobal
	{
		// When not empty, only SQL containing one of these is logged.
		public static List<string> SQLLogInclusionList = new List<string>();
		public static bool LogSQLForEDB = false;

		// Writes the statement to the trace listeners (category "SQL").
		public static void LogSQL(string SQL)
		{
			Trace.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff ") + SQL, "SQL");
		}
	}
}
