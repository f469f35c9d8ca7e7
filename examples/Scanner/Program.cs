// Selects the scanner (the WIA stand-in's virtual scanner), acquires its pages, prints the files, cleans up.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using TELVIBEX;

namespace Scanner
{
	/// <summary>
	/// Drives one cWIA through device selection and two acquisitions, one for each SingleImage
	/// value, then calls CleanupFiles and checks whether the first file is still on disk.
	/// </summary>
	static class Program
	{
		static void Main()
		{
			// The using block disposes the cWIA when the run ends.
			using ( cWIA wia = new cWIA() )
			{
				wia.OnTransferStart += ( s, e ) => Console.WriteLine( "Transfer started" );
				wia.OnTransferFinish += ( s, e ) => Console.WriteLine( "Transfer finished" );
				wia.SelectDevice();
				Console.WriteLine( "Selected: " + wia.SelectedDeviceDesc );
				// false runs first, then true; each pass lists wia.Files right after its Acquire
				// call.
				foreach ( bool single in new[] { false, true } )
				{
					Console.WriteLine( "Acquire(SingleImage=" + single + "): " + wia.Acquire( single, true ) );
					foreach ( string file in wia.Files )
					{
						using ( Image img = Image.FromFile( file ) )
							Console.WriteLine( "  " + file + ": " + new FileInfo( file ).Length + " bytes, " + img.Width + "x" + img.Height + ( img.RawFormat.Guid == ImageFormat.Bmp.Guid ? " bitmap" : " other" ) );
					}
				}
				// The first path is kept before CleanupFiles so it can be checked on disk
				// afterwards.
				string first = wia.Files[0];
				wia.CleanupFiles();
				Console.WriteLine( "After CleanupFiles: " + wia.Files.Count + " files, " + first + " exists: " + File.Exists( first ) );
			}
		}
	}
}
