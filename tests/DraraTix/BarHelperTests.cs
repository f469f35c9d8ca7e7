/*
 * Checks cBarHelper, which builds and frees DevExpress popup menus and sub-menus and finds the
 * screen positions of ribbon items and tabs. Items are added with a shared Click handler that
 * counts its calls in clicks, and Press raises an item's click by reflection. RibbonForm places a
 * form at a fixed screen spot with the ribbon as a direct child, which is where CreatePopup looks
 * for it. The freeing tests check which links and ribbon items are removed and which survive.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DraraTix;
using Xunit;

namespace Tests.DraraTixTests
{
	[Collection( "WinForms" )]
	public class BarHelperTests
	{
		/// <summary>
		/// Static count of Click calls, reset to 0 before it is checked.
		/// </summary>
		static int clicks;
		static void Click( object sender, ItemClickEventArgs e ) { clicks++; }

		// Clicks the item as its menu or ribbon button does.
		static void Press( BarItem item )
		{
			// Invokes the protected BarItem.OnClick with null arguments, firing the item's click
			// handlers as a menu click would.
			typeof( BarItem ).GetMethod( "OnClick", BindingFlags.Instance | BindingFlags.NonPublic ).Invoke( item, new object[] { null } );
		}

		static Form RibbonForm( out RibbonControl ribbon )
		{
			Form f = new Form { StartPosition = FormStartPosition.Manual, Location = new Point( 100, 50 ), Size = new Size( 500, 300 ) };
			ribbon = new RibbonControl();
			f.Controls.Add( ribbon );
			return f;
		}

		[Fact]
		public void A_popup_built_with_cBarHelper_holds_its_items_in_order_and_FreePopup_empties_it()
		{
			RibbonControl ribbon;
			using ( Form f = RibbonForm( out ribbon ) )
			{
				PopupMenu popup = cBarHelper.CreatePopup( f );
				BarButtonItem open = cBarHelper.AddBBI( popup, "Open", "Open it", 2, Click );
				BarSubItem more = cBarHelper.AddBSI( popup, "More", -1, true );
				BarButtonItem first = cBarHelper.AddBBI( popup, "First", "", -1, Click, false, 0, "tag" );
				BarButtonItem inner = cBarHelper.AddBBI( more, "Inner", "", -1, Click );

				Assert.Same( ribbon, popup.Ribbon );
				Assert.False( popup.AllowRibbonQATMenu );
				// Open and More were added before First, yet First comes first: its call passes 0
				// after false, and the expected order puts it at index 0.
				Assert.Equal( new BarItem[] { first, open, more }, new[] { popup.ItemLinks[0].Item, popup.ItemLinks[1].Item, popup.ItemLinks[2].Item } );
				// More was added with true, so its link starts a new group.
				Assert.True( popup.ItemLinks[2].BeginGroup );
				Assert.Equal( "Open it", open.Hint );
				Assert.Equal( 2, open.LargeImageIndex );
				Assert.Equal( -1, first.ImageIndex );
				Assert.Equal( "tag", first.Tag );
				clicks = 0;
				Press( open );
				Assert.Equal( 1, clicks );

				cBarHelper.FreePopup( popup );

				Assert.Equal( 0, popup.ItemLinks.Count );
				Assert.Equal( 0, open.Links.Count );
				// After FreePopup, pressing Open no longer reaches the handler, so clicks stays at
				// 1.
				Press( open );
				Assert.Equal( 1, clicks );
				// Sub-menus of a popup are not emptied.
				Assert.Equal( 1, more.ItemLinks.Count );
			}
		}

		[Fact]
		public void FindRibbon_looks_only_at_the_forms_direct_children()
		{
			using ( Form f = new Form() )
			{
				Panel p = new Panel();
				p.Controls.Add( new RibbonControl() );
				f.Controls.Add( p );
				// The ribbon sits inside a panel rather than directly on the form, so CreatePopup
				// throws.
				Exception ex = Assert.Throws<Exception>( () => cBarHelper.CreatePopup( f ) );
				Assert.Contains( "Unable to find RibbonControl", ex.Message );
			}
		}

		[Fact]
		public void FreeBSIItems_empties_nested_sub_menus_and_keeps_excluded_items()
		{
			RibbonControl ribbon = new RibbonControl();
			BarSubItem root = cBarHelper.CreateBarSubItem( "Root", "", -1 );
			BarButtonItem keep = cBarHelper.AddBBI( root, "Keep", "", -1, Click );
			BarSubItem sub = cBarHelper.AddBSI( root, "Sub", -1 );
			BarButtonItem deep = cBarHelper.AddBBI( sub, "Deep", "", -1, Click );
			BarButtonItem deepKeep = cBarHelper.AddBBI( sub, "DeepKeep", "", -1, Click );
			ribbon.Items.AddRange( new BarItem[] { keep, sub, deep } );

			// keep and deepKeep are excluded. sub is unlinked from root and deep from sub, and
			// both leave the ribbon's item list, while sub keeps its link to deepKeep.
			cBarHelper.FreeBSIItems( ribbon, root, new BarItem[] { keep, deepKeep } );

			Assert.Equal( 1, root.ItemLinks.Count );
			Assert.Same( keep, root.ItemLinks[0].Item );
			Assert.Same( deepKeep, sub.ItemLinks[0].Item );
			Assert.Equal( new BarItem[] { keep }, ribbon.Items.ToArray() );
		}

		[Fact]
		public void FreePopupItem_clears_every_link_of_the_item()
		{
			PopupMenu popup = cBarHelper.CreatePopup( new RibbonControl() );
			BarSubItem sub = cBarHelper.AddBSI( popup, "Sub", -1 );
			BarButtonItem item = cBarHelper.AddBBI( popup, "Item", "", -1, Click );
			sub.ItemLinks.Add( item );

			// The item's links in both the popup and the sub-menu are removed, while the
			// sub-menu's own link in the popup stays.
			cBarHelper.FreePopupItem( item );

			Assert.Equal( 1, popup.ItemLinks.Count );
			Assert.Equal( 0, sub.ItemLinks.Count );
		}

		[Fact]
		public void Item_and_tab_coordinates_follow_the_form_and_the_screen()
		{
			RibbonControl ribbon;
			using ( Form f = RibbonForm( out ribbon ) )
			{
				RibbonPage home = new RibbonPage( "Home" ), view = new RibbonPage( "View" );
				RibbonPageGroup group = new RibbonPageGroup( "Edit" );
				ribbon.Pages.Add( home );
				ribbon.Pages.Add( view );
				home.Groups.Add( group );
				cBarHelper.AddBBI( group, "Cut", "", -1, Click );
				f.Show();
				// Lets the shown form lay out the ribbon so item bounds exist.
				Application.DoEvents();

				Rectangle item = cBarHelper.GetItemCoordinates( ribbon, group.ItemLinks[0] );
				f.Location = new Point( 130, 70 );
				Rectangle moved = cBarHelper.GetItemCoordinates( ribbon, group.ItemLinks[0] );
				Assert.False( item.IsEmpty );
				// Moving the form by 30 and 20 moves the item's rectangle by the same amount, so
				// the coordinates are in screen space.
				Assert.Equal( new Point( item.X + 30, item.Y + 20 ), moved.Location );

				Rectangle tab1 = cBarHelper.GetTabHeaderCoordinates( home ), tab2 = cBarHelper.GetTabHeaderCoordinates( view );
				// Tab headers start at the ribbon's top in screen coordinates, and the second tab
				// begins where the first ends.
				Assert.Equal( ribbon.PointToScreen( Point.Empty ).Y, tab1.Y );
				Assert.Equal( tab1.Right, tab2.Left );

				PopupMenu popup = cBarHelper.CreatePopup( ribbon );
				cBarHelper.AddBBI( popup, "Paste", "", -1, Click );
				// An item linked only in a popup has no place on the ribbon, so its rectangle is
				// empty.
				Assert.Equal( Rectangle.Empty, cBarHelper.GetItemCoordinates( ribbon, popup.ItemLinks[0] ) );
			}
		}
	}
}
