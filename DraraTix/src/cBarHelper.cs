/*
 * Builds and tears down DevExpress ribbon menus at runtime. Popups are bound to the RibbonControl
 * found directly on a form. Button, check and sub-menu items are created with a caption, a
 * description that doubles as the hint, and an image index, then linked into a popup, sub-menu or
 * ribbon page group, either at the end or at a given position. The Free methods reverse this: they
 * unlink each item, remove it from the ribbon's Items collection, strip its event handlers through
 * PSLib.cEventHelper and dispose it. Two methods read private DevExpress view info by reflection
 * to locate a link or a page tab, so they depend on the internal names "viewInfo" and
 * "LinkViewInfo".
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.ViewInfo;
using System.Reflection;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraBars.ViewInfo;

namespace DraraTix {
	public static class cBarHelper {
		/// <summary>
		/// Scans only the form's direct child controls, not nested containers, and returns the
		/// first RibbonControl it finds; a ribbon placed inside a panel is not found and the call
		/// throws.
		/// </summary>
		public static RibbonControl FindRibbon( Form ParentForm ) {
			foreach ( Control c in ParentForm.Controls )
				if ( c is RibbonControl )
					return ( c as RibbonControl );

			throw new Exception( "cBarHelper.FindRibbon failed : Unable to find RibbonControl on parent form" );
		}

		public static PopupMenu CreatePopup( Form ParentForm ) {
			return CreatePopup( FindRibbon( ParentForm ), MenuDrawMode.Default );
		}

		public static PopupMenu CreatePopup( Form ParentForm, MenuDrawMode Style ) {
			return CreatePopup( FindRibbon( ParentForm ), Style );
		}

		public static PopupMenu CreatePopup( RibbonControl Ribbon ) {
			return CreatePopup( Ribbon, MenuDrawMode.Default );
		}

		/// <summary>
		/// Every overload ends here. Turning off AllowRibbonQATMenu stops the popup from offering
		/// the ribbon's quick access toolbar context menu. FreePopupItems later relies on the
		/// Ribbon set here.
		/// </summary>
		public static PopupMenu CreatePopup( RibbonControl Ribbon, MenuDrawMode Style ) {
			PopupMenu p = new PopupMenu();
			p.Ribbon = Ribbon;
			p.MenuDrawMode = Style;
			p.AllowRibbonQATMenu = false;
			return p;
		}

		/// <summary>
		/// A null popup is ignored. Items are freed before the popup's own handlers are removed,
		/// and the popup itself is not disposed.
		/// </summary>
		public static void FreePopup( PopupMenu Popup ) {
			if ( Popup == null ) return;
			FreePopupItems( Popup );
			PSLib.cEventHelper.RemoveAllEventHandlers( Popup );
		}

		public static void FreeBSIItems( Form ParentForm, BarSubItem bsi ) {
			FreeBSIItems( FindRibbon( ParentForm ), bsi, new BarItem[0] );
		}

		public static void FreeBSIItems( Form ParentForm, BarSubItem bsi, BarItem[] exclude ) {
			FreeBSIItems( FindRibbon( ParentForm ), bsi, exclude );
		}

		public static void FreeBSIItems( RibbonControl Ribbon, BarSubItem bsi ) {
			FreeBSIItems( Ribbon, bsi, new BarItem[0] );
		}

		/// <summary>
		/// Links are visited from last to first, so RemoveAt(i) never shifts a link that is still
		/// to be visited. Sub-menus are freed recursively with the same exclude list, so an
		/// excluded item nested deeper also survives. For example, with links [A, B, C] and exclude
		/// [B]: i=2 unlinks C, i=1 keeps B, and i=0 unlinks A. DelList is then [C, A], both are
		/// removed from Ribbon.Items and disposed, and bsi keeps only B.
		/// </summary>
		public static void FreeBSIItems( RibbonControl Ribbon, BarSubItem bsi, BarItem[] exclude ) {
			if ( bsi == null ) return;
			List<BarItem> ExcludeList = new List<BarItem>( exclude );
			List<BarItem> DelList = new List<BarItem>();
			for ( int i = bsi.ItemLinks.Count - 1; i >= 0; i-- ) {
				// Excluded items are matched with List.Contains on the item behind the link. A
				// kept item stays linked and is left undisposed.
				if ( !ExcludeList.Contains( bsi.ItemLinks[i].Item ) ) {
					if ( bsi.ItemLinks[i].Item is BarSubItem )
						FreeBSIItems( Ribbon, (BarSubItem)bsi.ItemLinks[i].Item, exclude );
					DelList.Add( bsi.ItemLinks[i].Item );
					bsi.ItemLinks.RemoveAt( i );
				}
			}
			// Disposal runs only after the link loop, so no item is disposed while its link is
			// still being read. Each item is taken out of Ribbon.Items before its handlers are
			// stripped and it is disposed.
			while ( DelList.Count > 0 ) {
				Ribbon.Items.Remove( DelList[0] );
				PSLib.cEventHelper.RemoveAllEventHandlers( DelList[0] );
				DelList[0].Dispose();
				DelList.RemoveAt( 0 );
			}
		}

		public static void FreePopupItems( PopupMenu Popup ) {
			FreePopupItems( Popup, new BarItem[0] );
		}

		/// <summary>
		/// Works like FreeBSIItems but does not recurse. A BarSubItem on the popup is unlinked and
		/// disposed here, but its own child items are not freed first. Popup.Ribbon must be set, as
		/// CreatePopup does, because deletion goes through its Items collection.
		/// </summary>
		public static void FreePopupItems( PopupMenu Popup, BarItem[] exclude ) {
			if ( Popup == null ) return;
			List<BarItem> ExcludeList = new List<BarItem>( exclude );
			List<BarItem> DelList = new List<BarItem>();
			for ( int i = Popup.ItemLinks.Count - 1; i >= 0; i-- ) {
				if ( !ExcludeList.Contains( Popup.ItemLinks[i].Item ) ) {
					DelList.Add( Popup.ItemLinks[i].Item );
					Popup.ItemLinks.RemoveAt( i );
				}
			}
			while ( DelList.Count > 0 ) {
				Popup.Ribbon.Items.Remove( DelList[0] );
				PSLib.cEventHelper.RemoveAllEventHandlers( DelList[0] );
				DelList[0].Dispose();
				DelList.RemoveAt( 0 );
			}
		}

		/// <summary>
		/// Clears every link of the item, wherever it sits, then strips handlers and disposes it.
		/// Unlike the other Free methods, it does not remove the item from any ribbon's Items
		/// collection.
		/// </summary>
		public static void FreePopupItem( BarItem Item ) {
			Item.Links.Clear();
			PSLib.cEventHelper.RemoveAllEventHandlers( Item );
			Item.Dispose();
		}

		/// <summary>
		/// Description is written to both Description and Hint. A negative ImgIdx leaves both image
		/// indexes at their defaults, so -1 means no image. Tag is stored so the click handler can
		/// tell items apart.
		/// </summary>
		public static BarButtonItem CreateBBI( string Caption, string Description, int ImgIdx, ItemClickEventHandler OnClick, Object Tag ) {
			BarButtonItem result = new BarButtonItem();
			result.Caption = Caption;
			result.Description = Description;
			result.Hint = Description;
			if ( ImgIdx >= 0 ) {
				result.ImageIndex = ImgIdx;
				result.LargeImageIndex = ImgIdx;
			}
			result.Tag = Tag;
			result.ItemClick += OnClick;
			return result;
		}

		public static BarButtonItem AddBBI( PopupMenu Popup, string Caption, string Description, int ImgIdx, ItemClickEventHandler OnClick ) {
			return AddBBI( Popup, Caption, Description, ImgIdx, OnClick, false, -1, null );
		}

		public static BarButtonItem AddBBI( PopupMenu Popup, string Caption, string Description, int ImgIdx, ItemClickEventHandler OnClick, bool BeginGroup ) {
			return AddBBI( Popup, Caption, Description, ImgIdx, OnClick, BeginGroup, -1, null );
		}

		public static BarButtonItem AddBBI( PopupMenu Popup, string Caption, string Description, int ImgIdx, ItemClickEventHandler OnClick, bool BeginGroup, int InsertPos ) {
			return AddBBI( Popup, Caption, Description, ImgIdx, OnClick, BeginGroup, InsertPos, null );
		}

		/// <summary>
		/// An InsertPos of -1 appends, and any other value is passed to Insert as an index.
		/// BeginGroup is set on the link rather than the item, so the separator belongs to this
		/// placement only. The item is returned, not the link.
		/// </summary>
		public static BarButtonItem AddBBI( PopupMenu Popup, string Caption, string Description, int ImgIdx, ItemClickEventHandler OnClick, bool BeginGroup, int InsertPos, Object Tag ) {
			BarButtonItem item = CreateBBI( Caption, Description, ImgIdx, OnClick, Tag );
			BarItemLink link;
			if ( InsertPos == -1 )
				link = Popup.ItemLinks.Add( item );
			else
				link = Popup.ItemLinks.Insert( InsertPos, item );
			link.BeginGroup = BeginGroup;
			return item;
		}

		public static BarButtonItem AddBBI( BarSubItem SubMenu, string Caption, string Description, int ImgIdx, ItemClickEventHandler OnClick ) {
			return AddBBI( SubMenu, Caption, Description, ImgIdx, OnClick, false, -1 );
		}

		public static BarButtonItem AddBBI( BarSubItem SubMenu, string Caption, string Description, int ImgIdx, ItemClickEventHandler OnClick, bool BeginGroup ) {
			return AddBBI( SubMenu, Caption, Description, ImgIdx, OnClick, BeginGroup, -1 );
		}

		public static BarButtonItem AddBBI( BarSubItem SubMenu, string Caption, string Description, int ImgIdx, ItemClickEventHandler OnClick, bool BeginGroup, int InsertPos ) {
			return AddBBI( SubMenu, Caption, Description, ImgIdx, OnClick, BeginGroup, InsertPos, null );
		}

		/// <summary>
		/// Same as the popup overload, but the button is placed in a sub-menu's link list.
		/// </summary>
		public static BarButtonItem AddBBI( BarSubItem SubMenu, string Caption, string Description, int ImgIdx, ItemClickEventHandler OnClick, bool BeginGroup, int InsertPos, Object Tag ) {
			BarButtonItem item = CreateBBI( Caption, Description, ImgIdx, OnClick, Tag );
			BarItemLink link;
			if ( InsertPos == -1 )
				link = SubMenu.ItemLinks.Add( item );
			else
				link = SubMenu.ItemLinks.Insert( InsertPos, item );
			link.BeginGroup = BeginGroup;
			return item;
		}

		public static BarButtonItem AddBBI( RibbonPageGroup RibbonPgGrp, string Caption, string Description, int ImgIdx, ItemClickEventHandler OnClick ) {
			return AddBBI( RibbonPgGrp, Caption, Description, ImgIdx, OnClick, false, -1 );
		}

		public static BarButtonItem AddBBI( RibbonPageGroup RibbonPgGrp, string Caption, string Description, int ImgIdx, ItemClickEventHandler OnClick, bool BeginGroup ) {
			return AddBBI( RibbonPgGrp, Caption, Description, ImgIdx, OnClick, BeginGroup, -1 );
		}

		public static BarButtonItem AddBBI( RibbonPageGroup RibbonPgGrp, string Caption, string Description, int ImgIdx, ItemClickEventHandler OnClick, bool BeginGroup, int InsertPos ) {
			return AddBBI( RibbonPgGrp, Caption, Description, ImgIdx, OnClick, BeginGroup, InsertPos, null );
		}

		/// <summary>
		/// Same placement rules, applied to a ribbon page group.
		/// </summary>
		public static BarButtonItem AddBBI( RibbonPageGroup RibbonPgGrp, string Caption, string Description, int ImgIdx, ItemClickEventHandler OnClick, bool BeginGroup, int InsertPos, Object Tag ) {
			BarButtonItem item = CreateBBI( Caption, Description, ImgIdx, OnClick, Tag );
			BarItemLink link;
			if ( InsertPos == -1 )
				link = RibbonPgGrp.ItemLinks.Add( item );
			else
				link = RibbonPgGrp.ItemLinks.Insert( InsertPos, item );
			link.BeginGroup = BeginGroup;
			return item;
		}

		/// <summary>
		/// Every check item made here gets GroupIndex 1 with AllowAllUp. As a result, all of them
		/// share one group where at most one is checked at a time and all may be unchecked
		/// together, even across different menus.
		/// </summary>
		private static BarCheckItem CreateBCI( string Caption, string Description, int ImgIdx, ItemClickEventHandler OnClick, Object Tag ) {
			BarCheckItem result = new BarCheckItem();
			result.Caption = Caption;
			result.Description = Description;
			result.Hint = Description;
			result.AllowAllUp = true;
			result.GroupIndex = 1;
			if ( ImgIdx >= 0 ) {
				result.ImageIndex = ImgIdx;
				result.LargeImageIndex = ImgIdx;
			}
			result.Tag = Tag;
			result.ItemClick += OnClick;
			return result;
		}

		public static BarCheckItem AddBCI( PopupMenu Popup, string Caption, string Description, int ImgIdx, ItemClickEventHandler OnClick ) {
			return AddBCI( Popup, Caption, Description, ImgIdx, OnClick, false, -1, null );
		}

		public static BarCheckItem AddBCI( PopupMenu Popup, string Caption, string Description, int ImgIdx, ItemClickEventHandler OnClick, bool BeginGroup ) {
			return AddBCI( Popup, Caption, Description, ImgIdx, OnClick, BeginGroup, -1, null );
		}

		public static BarCheckItem AddBCI( PopupMenu Popup, string Caption, string Description, int ImgIdx, ItemClickEventHandler OnClick, bool BeginGroup, int InsertPos ) {
			return AddBCI( Popup, Caption, Description, ImgIdx, OnClick, BeginGroup, InsertPos, null );
		}

		/// <summary>
		/// Places the check item with the same rules as AddBBI: -1 appends, any other position
		/// inserts, and BeginGroup goes on the link.
		/// </summary>
		public static BarCheckItem AddBCI( PopupMenu Popup, string Caption, string Description, int ImgIdx, ItemClickEventHandler OnClick, bool BeginGroup, int InsertPos, Object Tag ) {
			BarCheckItem item = CreateBCI( Caption, Description, ImgIdx, OnClick, Tag );
			BarItemLink link;
			if ( InsertPos == -1 )
				link = Popup.ItemLinks.Add( item );
			else
				link = Popup.ItemLinks.Insert( InsertPos, item );
			link.BeginGroup = BeginGroup;
			return item;
		}

		public static BarCheckItem AddBCI( BarSubItem SubMenu, string Caption, string Description, int ImgIdx, ItemClickEventHandler OnClick ) {
			return AddBCI( SubMenu, Caption, Description, ImgIdx, OnClick, false, -1 );
		}

		public static BarCheckItem AddBCI( BarSubItem SubMenu, string Caption, string Description, int ImgIdx, ItemClickEventHandler OnClick, bool BeginGroup ) {
			return AddBCI( SubMenu, Caption, Description, ImgIdx, OnClick, BeginGroup, -1 );
		}

		public static BarCheckItem AddBCI( BarSubItem SubMenu, string Caption, string Description, int ImgIdx, ItemClickEventHandler OnClick, bool BeginGroup, int InsertPos ) {
			return AddBCI( SubMenu, Caption, Description, ImgIdx, OnClick, BeginGroup, InsertPos, null );
		}

		public static BarCheckItem AddBCI( BarSubItem SubMenu, string Caption, string Description, int ImgIdx, ItemClickEventHandler OnClick, bool BeginGroup, int InsertPos, Object Tag ) {
			BarCheckItem item = CreateBCI( Caption, Description, ImgIdx, OnClick, Tag );
			BarItemLink link;
			if ( InsertPos == -1 )
				link = SubMenu.ItemLinks.Add( item );
			else
				link = SubMenu.ItemLinks.Insert( InsertPos, item );
			link.BeginGroup = BeginGroup;
			return item;
		}

		/// <summary>
		/// Unlike CreateBBI, the image indexes are assigned without checking, so an ImgIdx of -1 is
		/// written straight through.
		/// </summary>
		public static BarSubItem CreateBarSubItem( String Caption, String Description, int ImgIdx ) {
			BarSubItem item = new BarSubItem();
			item.Caption = Caption;
			item.Description = Description;
			item.Hint = Description;
			item.ImageIndex = ImgIdx;
			item.LargeImageIndex = ImgIdx;
			return item;
		}

		/// <summary>
		/// The shorter overloads pass an empty description, which also leaves the hint empty, and
		/// -1 to append.
		/// </summary>
		public static BarSubItem AddBSI( BarSubItem SubItem, String Caption, int ImgIdx ) {
			return AddBSI( SubItem, Caption, "", ImgIdx, false, -1 );
		}

		public static BarSubItem AddBSI( BarSubItem SubItem, String Caption, int ImgIdx, bool BeginGroup ) {
			return AddBSI( SubItem, Caption, "", ImgIdx, BeginGroup, -1 );
		}

		public static BarSubItem AddBSI( BarSubItem SubItem, String Caption, int ImgIdx, bool BeginGroup, int InsertPos ) {
			return AddBSI( SubItem, Caption, "", ImgIdx, BeginGroup, InsertPos );
		}

		public static BarSubItem AddBSI( BarSubItem SubItem, String Caption, String Description, int ImgIdx, bool BeginGroup, int InsertPos ) {
			BarSubItem item = CreateBarSubItem( Caption, Description, ImgIdx );
			BarItemLink link;
			if ( InsertPos == -1 )
				link = SubItem.ItemLinks.Add( item );
			else
				link = SubItem.ItemLinks.Insert( InsertPos, item );
			link.BeginGroup = BeginGroup;
			return item;
		}

		public static BarSubItem AddBSI( PopupMenu Popup, String Caption, int ImgIdx ) {
			return AddBSI( Popup, Caption, "", ImgIdx, false, -1 );
		}

		public static BarSubItem AddBSI( PopupMenu Popup, String Caption, int ImgIdx, bool BeginGroup ) {
			return AddBSI( Popup, Caption, "", ImgIdx, BeginGroup, -1 );
		}

		public static BarSubItem AddBSI( PopupMenu Popup, String Caption, int ImgIdx, bool BeginGroup, int InsertPos ) {
			return AddBSI( Popup, Caption, "", ImgIdx, BeginGroup, InsertPos );
		}

		/// <summary>
		/// Adding a sub-menu to a popup registers it with nothing but the link. Freeing it later
		/// through FreePopupItems will not reach its children.
		/// </summary>
		public static BarSubItem AddBSI( PopupMenu Popup, String Caption, String Description, int ImgIdx, bool BeginGroup, int InsertPos ) {
			BarSubItem item = CreateBarSubItem( Caption, Description, ImgIdx );
			BarItemLink link;
			if ( InsertPos == -1 )
				link = Popup.ItemLinks.Add( item );
			else
				link = Popup.ItemLinks.Insert( InsertPos, item );
			link.BeginGroup = BeginGroup;
			return item;
		}

		/// <summary>
		/// Reads RibbonControl's private "viewInfo" field. If GetField finds no such field it
		/// returns null, and fi.GetValue then throws.
		/// </summary>
		private static RibbonViewInfo GetViewInfo( RibbonControl ribbon ) {
			FieldInfo fi = typeof( RibbonControl ).GetField( "viewInfo", BindingFlags.Instance | BindingFlags.NonPublic );
			return fi.GetValue( ribbon ) as RibbonViewInfo;
		}

		/// <summary>
		/// Gets the link's bounds from its non-public LinkViewInfo property. It then walks up from
		/// the ribbon's parent to the nearest Form and offsets the bounds by that form's Location.
		/// For example, bounds at (10,20) on a form at (100,50) give (110,70). It returns
		/// Rectangle.Empty when the property is absent or holds no BarLinkViewInfo.
		/// </summary>
		public static Rectangle GetItemCoordinates( RibbonControl ribbon, BarItemLink link ) {
			PropertyInfo pi = link.GetType().GetProperty( "LinkViewInfo", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic );
			if ( pi != null ) {
				BarLinkViewInfo viewInfo = pi.GetValue( link, null ) as BarLinkViewInfo;
				if ( viewInfo != null ) {
					Control ctrl = ribbon.Parent;
					while ( !( ctrl is Form ) && ctrl != null )
						ctrl = ctrl.Parent;
					Rectangle result = viewInfo.Bounds;
					result.Offset( ctrl.Location );
					return result;
				}
			}
			return Rectangle.Empty;
		}

		/// <summary>
		/// Looks up the tab header bounds by page in the ribbon header's view info, then converts
		/// them to screen coordinates with PointToScreen. The page must belong to a ribbon, because
		/// page.Ribbon is dereferenced.
		/// </summary>
		public static Rectangle GetTabHeaderCoordinates( RibbonPage page ) {
			RibbonViewInfo viewInfo = GetViewInfo( page.Ribbon );
			Rectangle r = viewInfo.Header.Pages[page].Bounds;
			r.Location = page.Ribbon.PointToScreen( r.Location );
			return r;
		}
	}
}
