using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using WIALib;
using PSExc;

namespace TELVIBEX
{
	public partial class cWIA : IDisposable
	{

		private bool m_Initialized = false;

		WIALib.WiaClass m_wiaManager = null;		// WIA.DLL
		WIALib.CollectionClass m_wiaDevices = null; // WIA.DLL
		WIALib.ItemClass m_wiaSelDevice = null;     // WIA.DLL
		WiaDevType m_selDeviceType = WiaDevType.Default ;
		private bool m_transferComplete = false;
		private string m_selDeviceID = "";
		private string m_selDeviceName = "";
		private string m_selDeviceImageFolder = "";
		private List<string> m_Files = new List<string>();

		public event System.EventHandler OnTransferStart ;
		public event System.EventHandler OnTransferFinish ;

		#region "Public methods and properties"

		public bool IsDeviceSelected
		{
			get { return !(m_wiaSelDevice == null ) ; }
		}

		public string SelectedDeviceDesc
		{
			get
			{
				if (!IsDeviceSelected)
				{
					return "<no device selected>" ;
				}
				return m_selDeviceName + " [" + GetDevTypeName(m_selDeviceType) + "]" ;
			}
		}

		public List<string> Files
		{
			get { return m_Files ; }
		}

		/// <summary>
		/// COM objects are released before files are deleted, and every field is nulled, so calling
		/// Dispose twice is harmless.
		/// </summary>
		public void Dispose()
		{
			// Make sure to dispose of any dependent COM objects first
			this.CleanupCOM() ;
			this.CleanupFiles() ;
		}

		private void CleanupCOM()
		{
			if ( m_wiaSelDevice != null )
			{
				System.Runtime.InteropServices.Marshal.ReleaseComObject( m_wiaSelDevice ) ;
				m_wiaSelDevice = null ;
			}

			if (m_wiaDevices != null)
			{
				System.Runtime.InteropServices.Marshal.ReleaseComObject(m_wiaDevices);
				m_wiaDevices = null;
			}

			if (m_wiaManager != null)
			{
				// only a COM object is released: where COM classes cannot be created (Mono) the manager is a plain object
				if (System.Runtime.InteropServices.Marshal.IsComObject(m_wiaManager))
					System.Runtime.InteropServices.Marshal.ReleaseComObject(m_wiaManager);
				m_wiaManager = null;
			}
		}

		/// <summary>
		/// Files that no longer exist or cannot be deleted are skipped, yet the list is still
		/// emptied.
		/// </summary>
		public void CleanupFiles()
		{
			// Delete any bitmap files we're holding onto
			foreach (string sFile in m_Files)
			{
				if (File.Exists(sFile))
				{
					try
					{
						File.Delete(sFile);
					}
					catch (Exception)
					{
						// Ignore and get the next one
						; 
					}
				}
			}
			m_Files.Clear() ;
		}

		public bool SelectDevice()
		{

			if ( !m_Initialized )
			{
				// Initialize by brute force
				Init() ;
			}

			bool bQuickSelect = false ;

			// always release any prior device
			if ( m_wiaSelDevice != null )
			{
				System.Runtime.InteropServices.Marshal.ReleaseComObject( m_wiaSelDevice ) ;
				m_wiaSelDevice = null ;
			}

			// Time it
			int iStart = Environment.TickCount ;

			m_selDeviceID = "";
			m_selDeviceName = "";
			m_selDeviceType = WiaDevType.Default;
			m_selDeviceImageFolder = "" ;

			// Allow the user to pick the device and wait for the device
			object oBlank = System.Reflection.Missing.Value ;
			// Create with a missing argument lets the user choose the device; a null result means
			// no device was available.
			m_wiaSelDevice = (WIALib.ItemClass)m_wiaManager.Create(ref oBlank);
			if (!IsDeviceSelected)
			{
				throw new ErrorException("No Windows Image Aquisition (WIA) devices were detected");
			}

			m_selDeviceID = (string)m_wiaSelDevice.GetPropById(WiaItemPropertyId.DeviceId);
			m_selDeviceName = (string)m_wiaSelDevice.GetPropById(WiaItemPropertyId.DeviceName);
			m_selDeviceType = (WiaDevType)m_wiaSelDevice.GetPropById(WiaItemPropertyId.DeviceType);
			m_selDeviceImageFolder = (string)m_wiaSelDevice.GetPropById(WiaItemPropertyId.ImagesSaveDirectory);

			// 306 ticks is fast
			// but takes longer time for slower machines
			// as reasonably fast as 1000?
			if ( Environment.TickCount - iStart < 1000 )
			{
				bQuickSelect = true ;
			}

			return !bQuickSelect;

		}

		public bool Acquire( bool SingleImage, bool UseCommonUI )
		{

			if (!m_Initialized)
			{
				// Initialize by brute force
				Init();
			}

			if (!this.IsDeviceSelected)
			{
				// Boot the user
				this.SelectDevice();
			}

			if (!this.IsDeviceSelected)
			{
				// Nothing selected
				return false;
			}

			WIALib.CollectionClass results = null ;
			WIALib.ItemClass oItem = null ;
			try
			{

				// Delete any bitmap files we're holding onto
				this.CleanupFiles() ;

				// Offer to clear out temporary files left in the device folder
				string dirSave = this.m_selDeviceImageFolder ;
				// The device folder is scanned only at the top level, and each delete is tried on
				// its own, so one locked file does not stop the rest.
				if (dirSave != "" && Directory.Exists(dirSave))
				{
					// count files
					string [] sFiles = Directory.GetFiles( dirSave, "*.*", System.IO.SearchOption.TopDirectoryOnly ) ;
					if ( sFiles.Length > 0 )
					{
						var mbres = MessageBox.Show("Windows has saved temporary files for this device." +
							Environment.NewLine + "Do you want to delete them now?", "Clear Temporary Files?", System.Windows.Forms.MessageBoxButtons.YesNo);
						if (mbres == DialogResult.Yes)
						{
							// Clear 'em out
							foreach (string sFile in sFiles)
							{
								try
								{
									File.Delete(sFile);
								}
								catch (Exception)
								{
									// Ignore and get the next one
									;
								}
							}
						}
					}
				}
				WiaFlag enumFlags = 0 ;
				if (SingleImage)
				{
					enumFlags |= WiaFlag.SingleImage;
				}
				if (UseCommonUI)
				{
					enumFlags |= WiaFlag.UseCommonUI;
				}

				// Perform the operation
				results = m_wiaSelDevice.GetItemsFromUI(enumFlags, WiaIntent.ImageTypeColor) as WIALib.CollectionClass;

				// Did the user cancel?
				if (results == null)
				{
					return false;
				}

				// Fire the 'started' event
				if (OnTransferStart != null)
				{
					OnTransferStart(null, null);
				}

				// Enumerate the collection of acquired image(s)
				foreach (object curItem in results)
				{

					// The previous item's wrapper is released before the next is taken
					if (oItem != null)
					{
						System.Runtime.InteropServices.Marshal.ReleaseComObject(oItem);
					}
					// Get a reference to the item, force typing to ItemClass
					oItem = System.Runtime.InteropServices.Marshal.CreateWrapperOfType(curItem, typeof(WIALib.ItemClass)) as WIALib.ItemClass;

					// Create a target file, we need to know the exact path for our included file
					string sTempFile = Path.ChangeExtension(Path.GetTempFileName(), ".bmp");
					// GetTempFileName created an empty .tmp file of the same name; only the .bmp is kept
					File.Delete(Path.ChangeExtension(sTempFile, ".tmp"));

					// Transfer the item, wait for the events
					Cursor.Current = Cursors.WaitCursor;
					// Reset before each Transfer so the wait below blocks on this item's
					// completion rather than a previous one.
					m_transferComplete = false;
					oItem.Transfer(sTempFile, true); // Boolean can indicate if you want to show the progress UI

					// Wait for the transfer complete event
					while (!m_transferComplete)
					{
						Application.DoEvents();
					}

					// The path is recorded only after the wait loop finishes, so Files lists
					// transferred images.
					m_Files.Add(sTempFile);
					System.Runtime.InteropServices.Marshal.ReleaseComObject(curItem);
				}

				// Fire the 'finished' event
				if (OnTransferFinish != null)
				{
					OnTransferFinish(null, null);
				}

				// Return the results
				return m_Files.Count > 0;

			}

			finally
			{
				// clean up what we created on this and prior calls
				if (oItem != null)
				{
					System.Runtime.InteropServices.Marshal.ReleaseComObject(oItem);
				}
				if (results != null)
				{
					System.Runtime.InteropServices.Marshal.ReleaseComObject(results);
				}
			}
		}

		#endregion "Public methods"

		#region "Private methods"

		private void m_wiaManager_OnTransferComplete(WIALib.Item Item, string Path)
		{
			// Notice the Application.DoEvents() call above? This is what we're waiting for
			m_transferComplete = true;
		}

		private string GetDevTypeName(WiaDevType value)
		{
			switch (value & WiaDevType.Mask)
			{
				case WiaDevType.Scanner:
				{
					return "Scanner" ;
				}
				case WiaDevType.DigiCam:
				{
					return "Camera" ;
				}
				case WiaDevType.Video:
				{
					return "Video" ;
				}
				default: // Default
				{
					return "Device";
				}
			}
		}

		#endregion "Private methods"
	}

	/// <summary>
	/// Device type values sit in the bits covered by Mask; Video equals Scanner | DigiCam
	/// numerically, so test with equality, not HasFlag.
	/// </summary>
	[Flags()]
	public enum WiaDevType
	{
		Default = 0x0,
		Scanner = 0x10000,
		DigiCam = 0x20000,
		Video = 0x30000,
		Mask = 0xf0000

	}

}
