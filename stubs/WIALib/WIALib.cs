// Stand-in for the WIA 1.0 scripting interop (WIALib) and for a scanner: a host that can't be had here, so one
// virtual scanner device takes its place. Only the members cWIA calls. ItemClass and CollectionClass are COM
// objects, as in WIA (wrappers over this library's own objects), so the caller's Marshal.CreateWrapperOfType and
// Marshal.ReleaseComObject work on them; the calls COM cannot carry under Mono are extension methods below.
// The device's feeder holds two pages; Transfer writes a real bitmap of the page and raises OnTransferComplete.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WIALib
{
	[Flags]
	public enum WiaFlag
	{
		SingleImage = 1,
		UseCommonUI = 2
	}

	public enum WiaIntent
	{
		ImageTypeColor = 1
	}

	public enum WiaItemPropertyId
	{
		DeviceId = 2,
		DeviceName = 7,
		DeviceType = 5,
		ImagesSaveDirectory = 4100
	}

	public delegate void _IWiaEvents_OnTransferCompleteEventHandler( Item Item, string Path );

	[ComImport, Guid( "6E0D8E3A-5B1C-4F2A-9C61-0A1B2C3D4E01" ), InterfaceType( ComInterfaceType.InterfaceIsIUnknown )]
	public interface Item
	{
		[return: MarshalAs( UnmanagedType.Struct )]
		object GetPropById( WiaItemPropertyId Id );
		void Transfer( [MarshalAs( UnmanagedType.BStr )] string Filename, bool ShowProgress );
	}

	[ComImport, Guid( "6E0D8E3A-5B1C-4F2A-9C61-0A1B2C3D4E02" ), InterfaceType( ComInterfaceType.InterfaceIsIUnknown )]
	public interface Collection
	{
	}

	[ComImport, Guid( "6E0D8E3A-5B1C-4F2A-9C61-0A1B2C3D4E03" ), ClassInterface( ClassInterfaceType.None )]
	public class ItemClass : Item
	{
		[MethodImpl( MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime )]
		[return: MarshalAs( UnmanagedType.Struct )]
		public virtual extern object GetPropById( WiaItemPropertyId Id );

		[MethodImpl( MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime )]
		public virtual extern void Transfer( [MarshalAs( UnmanagedType.BStr )] string Filename, bool ShowProgress );
	}

	[ComImport, Guid( "6E0D8E3A-5B1C-4F2A-9C61-0A1B2C3D4E04" ), ClassInterface( ClassInterfaceType.None )]
	public class CollectionClass : Collection
	{
	}

	// The WIA manager: its devices (the one virtual scanner) and the transfer event.
	public class WiaClass
	{
		readonly ScannerItem m_device;

		public event _IWiaEvents_OnTransferCompleteEventHandler OnTransferComplete;

		public WiaClass()
		{
			m_device = new ScannerItem( this, 0 );
		}

		public Collection Devices
		{
			get { return Com.Wrap<CollectionClass>( new ItemList( m_device ) ); }
		}

		// Missing lets the user choose; with one device there is nothing to choose.
		public Item Create( ref object Device )
		{
			return Com.Wrap<ItemClass>( m_device );
		}

		internal void TransferComplete( Item Item, string Path )
		{
			if ( OnTransferComplete != null )
				OnTransferComplete( Item, Path );
		}
	}

	public static class Com
	{
		const int Pages = 2;

		// The acquire "dialog": the virtual scanner takes its pages without asking; SingleImage takes the first only.
		public static Collection GetItemsFromUI( this ItemClass Device, WiaFlag Flags, WiaIntent Intent )
		{
			ScannerItem dev = Unwrap<ScannerItem>( Device );
			ItemList pages = new ItemList();
			for ( int i = 1; i <= ( ( Flags & WiaFlag.SingleImage ) != 0 ? 1 : Pages ); i++ )
				pages.Items.Add( new ScannerItem( dev.Wia, i ) );
			return Wrap<CollectionClass>( pages );
		}

		public static IEnumerator<object> GetEnumerator( this CollectionClass Items )
		{
			foreach ( ScannerItem item in Unwrap<ItemList>( Items ).Items )
				yield return Wrap<ItemClass>( item );
		}

		internal static T Wrap<T>( object Obj )
		{
			IntPtr unk = Marshal.GetIUnknownForObject( Obj );
			try { return (T)Marshal.GetTypedObjectForIUnknown( unk, typeof( T ) ); }
			finally { Marshal.Release( unk ); }
		}

		static T Unwrap<T>( object Rcw )
		{
			IntPtr unk = Marshal.GetIUnknownForObject( Rcw );
			try { return (T)Marshal.GetObjectForIUnknown( unk ); }
			finally { Marshal.Release( unk ); }
		}
	}

	[ComVisible( true ), ClassInterface( ClassInterfaceType.None )]
	public class ItemList : Collection
	{
		internal readonly List<ScannerItem> Items = new List<ScannerItem>();

		internal ItemList( params ScannerItem[] Items )
		{
			this.Items.AddRange( Items );
		}
	}

	// The device (page 0) or one page of its feeder.
	[ComVisible( true ), ClassInterface( ClassInterfaceType.None )]
	public class ScannerItem : Item
	{
		internal readonly WiaClass Wia;
		readonly int m_page;

		internal ScannerItem( WiaClass Wia, int Page )
		{
			this.Wia = Wia;
			m_page = Page;
		}

		public object GetPropById( WiaItemPropertyId Id )
		{
			switch ( Id )
			{
			case WiaItemPropertyId.DeviceId:
				return "{6E0D8E3A-5B1C-4F2A-9C61-0A1B2C3D4E00}\\0000";
			case WiaItemPropertyId.DeviceName:
				return "Virtual Scanner";
			case WiaItemPropertyId.DeviceType:
				return 0x10001;	// scanner type in the high word, flatbed subtype in the low word
			case WiaItemPropertyId.ImagesSaveDirectory:
				return Directory.CreateDirectory( Path.Combine( Path.GetTempPath(), "Virtual Scanner" ) ).FullName;
			}
			return null;
		}

		// Done before it returns; the event follows.
		public void Transfer( string Filename, bool ShowProgress )
		{
			using ( Bitmap bmp = new Bitmap( 210, 297 ) )
			{
				using ( Graphics g = Graphics.FromImage( bmp ) )
				{
					g.Clear( Color.White );
					g.DrawString( "Page " + m_page + " " + DateTime.Now.ToString( "s" ), SystemFonts.DefaultFont, Brushes.Black, 10, 10 );
				}
				bmp.Save( Filename, ImageFormat.Bmp );
			}
			Wia.TransferComplete( Com.Wrap<ItemClass>( this ), Filename );
		}
	}
}
