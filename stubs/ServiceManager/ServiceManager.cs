// Stand-in for two hosts that cannot be had here: the Windows service control manager as the program sees it
// through System.ServiceProcess.ServiceController (Mono's throws NotImplementedException), and the ElevateDB
// server program (edbsrvr.exe), which registers itself as a service with "/install NAME" and removes itself with
// "/uninstall NAME". It is a plain stand-in, not those programs: each installed service is a file
// "<NAME>.service" (its exe path and its state) in the folder of the setting SERVICES_DIR (environment; default
// <temp>/servicemanager), so install, start and stop change what Status answers, in every process.
// Starting a service runs nothing.
using System;
using System.Collections.Generic;
using System.IO;

namespace System.ServiceProcess
{
	public enum ServiceControllerStatus
	{
		Stopped = 1,
		Running = 4
	}

	public class ServiceController
	{
		public ServiceController( string name )
		{
			ServiceName = name;
		}

		public string ServiceName { get; private set; }

		static string Folder
		{
			get
			{
				string dir = Environment.GetEnvironmentVariable( "SERVICES_DIR" );
				if ( string.IsNullOrEmpty( dir ) )
					dir = Path.Combine( Path.GetTempPath(), "servicemanager" );
				Directory.CreateDirectory( dir );
				return dir;
			}
		}

		string FileName
		{
			get { return Path.Combine( Folder, ServiceName + ".service" ); }
		}

		public ServiceControllerStatus Status
		{
			get { return (ServiceControllerStatus)Enum.Parse( typeof( ServiceControllerStatus ), Read()[1] ); }
		}

		string[] Read()
		{
			if ( !File.Exists( FileName ) )
				throw new InvalidOperationException( "Service " + ServiceName + " was not found on computer '.'." );
			return File.ReadAllLines( FileName );
		}

		void SetStatus( ServiceControllerStatus status )
		{
			File.WriteAllLines( FileName, new string[] { Read()[0], status.ToString() } );
		}

		public void Start()
		{
			if ( Status == ServiceControllerStatus.Running )
				throw new InvalidOperationException( "An instance of the service is already running." );
			SetStatus( ServiceControllerStatus.Running );
		}

		public void Stop()
		{
			if ( Status == ServiceControllerStatus.Stopped )
				throw new InvalidOperationException( "The service has not been started." );
			SetStatus( ServiceControllerStatus.Stopped );
		}

		public static ServiceController[] GetServices()
		{
			List<ServiceController> res = new List<ServiceController>();
			foreach ( string f in Directory.GetFiles( Folder, "*.service" ) )
				res.Add( new ServiceController( Path.GetFileNameWithoutExtension( f ) ) );
			return res.ToArray();
		}

		// edbsrvr.exe /install NAME | /uninstall NAME
		public static int Main( string[] args )
		{
			ServiceController sc = new ServiceController( args[1] );
			if ( args[0] == "/install" )
			{
				if ( File.Exists( sc.FileName ) )
					return 1;
				File.WriteAllLines( sc.FileName, new string[] { typeof( ServiceController ).Assembly.Location, ServiceControllerStatus.Stopped.ToString() } );
				return 0;
			}
			if ( args[0] == "/uninstall" && File.Exists( sc.FileName ) && sc.Status == ServiceControllerStatus.Stopped )
			{
				File.Delete( sc.FileName );
				return 0;
			}
			return 1;
		}
	}
}
