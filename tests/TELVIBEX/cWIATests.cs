/*
 * Tests cWIA image acquisition against the "Virtual Scanner" device. Acquire writes each image to
 * a bitmap file listed in Files. CleanupFiles, a later Acquire, and Dispose all delete the files
 * they replace or hold. The last test reaches the private GetDevTypeName by reflection.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using TELVIBEX;
using Xunit;

namespace Tests.TELVIBEXTests
{
	public class cWIATests
	{
		[Fact]
		public void Selects_the_scanner_acquires_bitmaps_and_cleans_them_up()
		{
			using ( cWIA wia = new cWIA() )
			{
				int started = 0, finished = 0;
				wia.OnTransferStart += ( s, e ) => started++;
				wia.OnTransferFinish += ( s, e ) => finished++;
				wia.SelectDevice();
				// Selecting twice still leaves the same scanner selected.
				wia.SelectDevice();
				Assert.Equal( "Virtual Scanner [Scanner]", wia.SelectedDeviceDesc );
				// This acquisition yields two bitmap files but only one start and one finish
				// event.
				Assert.True( wia.Acquire( false, true ) );
				Assert.Equal( 2, wia.Files.Count );
				Assert.Equal( 1, started );
				Assert.Equal( 1, finished );
				string[] files = wia.Files.ToArray();
				foreach ( string file in files )
				{
					using ( Image img = Image.FromFile( file ) )
						Assert.Equal( ImageFormat.Bmp.Guid, img.RawFormat.Guid );
				}
				wia.CleanupFiles();
				Assert.Empty( wia.Files );
				// Cleanup empties Files and deletes both files from disk.
				Assert.False( File.Exists( files[0] ) || File.Exists( files[1] ) );
			}
		}

		[Fact]
		public void Acquire_selects_a_device_when_none_is_and_replaces_the_earlier_files()
		{
			cWIA wia = new cWIA();
			Assert.False( wia.IsDeviceSelected );
			Assert.Equal( "<no device selected>", wia.SelectedDeviceDesc );
			// With no device selected, Acquire selects one itself.
			Assert.True( wia.Acquire( true, false ) );
			Assert.True( wia.IsDeviceSelected );
			string first = Assert.Single( wia.Files );
			Assert.True( wia.Acquire( true, false ) );
			// A second acquisition replaces the list and deletes the earlier file.
			Assert.NotEqual( first, Assert.Single( wia.Files ) );
			Assert.False( File.Exists( first ) );
			string second = wia.Files[0];
			wia.Dispose();
			Assert.False( File.Exists( second ) );
			// The second Dispose must not throw once the files are already gone.
			wia.Dispose();
		}

		[Theory]
		[InlineData( 0x10001, "Scanner" )]
		[InlineData( 0x20003, "Camera" )]
		[InlineData( 0x30000, "Video" )]
		[InlineData( 0x00002, "Device" )]
		public void Device_type_names_come_from_the_masked_type( int Type, string Name )
		{
			// GetDevTypeName is a private instance method, so it is looked up with these binding
			// flags and called on a new cWIA.
			MethodInfo m = typeof( cWIA ).GetMethod( "GetDevTypeName", BindingFlags.NonPublic | BindingFlags.Instance );
			Assert.Equal( Name, m.Invoke( new cWIA(), new object[] { (WiaDevType)Type } ) );
		}
	}
}
