using System;

namespace ClinicOffice
{
	public static class cpath
	{
		// The system drive ("C:" on Windows), from the SystemDrive setting (environment).
		public static string systemdrive
		{
			get { return Environment.GetEnvironmentVariable("SystemDrive") ?? ""; }
		}
	}
}
