/*
 * Tests CustomIconTextEdit and the icon grid. Icons builds two solid 16x16 images, red at index 0
 * and blue at index 1, so a single pixel shows which icon was painted. MouseDown raises the
 * protected OnMouseDown through reflection, so clicks can be simulated without real input. The
 * tests check icon clicks, the per-paint icon query, and the per-cell icon choice made by the grid
 * view.
 */
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DraraTix;
using Xunit;

namespace Tests.DraraTixTests
{
	[Collection( "WinForms" )]
	public class IconEditTests
	{
		static ImageList Icons()
		{
			ImageList il = new ImageList { ImageSize = new Size( 16, 16 ) };
			foreach ( Color c in new[] { Color.Red, Color.Blue } )
			{
				Bitmap b = new Bitmap( 16, 16 );
				using ( Graphics g = Graphics.FromImage( b ) )
					g.Clear( c );
				il.Images.Add( b );
			}
			return il;
		}

		static void MouseDown( Control c, int x, int y )
		{
			// OnMouseDown is protected, so it is found on Control by reflection. Invoke dispatches
			// virtually, so the editor's own override handles the event.
			typeof( Control ).GetMethod( "OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic ).Invoke( c, new object[] { new MouseEventArgs( MouseButtons.Left, 1, x, y, 0 ) } );
		}

		[Fact]
		public void A_click_on_the_icon_raises_IconClick_with_icon_relative_coordinates_and_a_text_click_does_not()
		{
			CustomIconTextEdit edit = new CustomIconTextEdit { Size = new Size( 150, 24 ) };
			List<Point> clicks = new List<Point>();
			object sender = null;
			edit.IconClick += ( s, e ) => { sender = s; clicks.Add( e.Location ); };
			// IconRect is in control coordinates and is used to aim both clicks.
			Rectangle icon = ( (CustomIconTextEditViewInfo)edit.ViewInfo ).IconRect;

			// The first click is 5 right of and 3 below the icon's corner, so IconClick should
			// report (5, 3). The second click lands 40 pixels past the icon, in the text area.
			MouseDown( edit, icon.Left + 5, icon.Top + 3 );
			MouseDown( edit, icon.Right + 40, icon.Top + 3 );

			// Only the icon click is recorded, with the coordinates relative to the icon.
			Assert.Equal( new[] { new Point( 5, 3 ) }, clicks );
			Assert.Same( edit, sender );
		}

		[Fact]
		public void The_icon_is_asked_for_on_each_paint_and_an_empty_answer_paints_white()
		{
			CustomIconTextEdit edit = new CustomIconTextEdit { Size = new Size( 150, 24 ) };
			edit.Properties.ImageList = Icons();
			edit.Properties.ImageIndex = 0;
			// A point 4 pixels inside the icon's corner is sampled on each paint.
			Point p = ( (CustomIconTextEditViewInfo)edit.ViewInfo ).IconRect.Location + new Size( 4, 4 );
			int asked = 0;
			// Each DrawToBitmap raises the query once. The first answer is left at index 0 (red),
			// the second sets 1 (blue), and the third sets -1, which is expected to paint white.
			edit.Properties.OnIconSelection += ( s, e ) => { asked++; if ( asked == 2 ) e.ImageIndex = 1; if ( asked == 3 ) e.ImageIndex = -1; };

			Color[] colors = new Color[3];
			for ( int i = 0; i < 3; i++ )
				using ( Bitmap b = new Bitmap( 150, 24 ) )
				{
					edit.DrawToBitmap( b, new Rectangle( 0, 0, 150, 24 ) );
					colors[i] = b.GetPixel( p.X, p.Y );
				}

			Assert.Equal( new[] { Color.Red.ToArgb(), Color.Blue.ToArgb(), Color.White.ToArgb() }, System.Array.ConvertAll( colors, c => c.ToArgb() ) );
		}

		[Fact]
		public void The_icon_grid_lets_its_view_pick_the_icon_of_each_cell()
		{
			DataTable t = new DataTable();
			t.Columns.Add( "name", typeof( string ) );
			t.Rows.Add( "first" );
			t.Rows.Add( "second" );
			CustomGridControl grid = new CustomGridControl { DataSource = t, Dock = DockStyle.Fill };
			CustomGridView view = (CustomGridView)grid.MainView;
			view.Columns["name"].ColumnEdit = new RepositoryItemCustomIconTextEdit { ImageList = Icons(), ImageIndex = 0 };
			view.Columns["name"].Width = 120;
			Dictionary<int, Rectangle> cells = new Dictionary<int, Rectangle>();
			// The view's handler records each cell's bounds by row handle and picks blue for the
			// "second" row and red for the others.
			view.OnSmartIconSelection += ( s, e ) => { cells[e.CellInfo.RowHandle] = e.CellInfo.Bounds; e.ImageIndex = (string)e.CellInfo.CellValue == "second" ? 1 : 0; };

			using ( Form f = new Form { Size = new Size( 300, 200 ) } )
			{
				f.Controls.Add( grid );
				f.Show();
				Application.DoEvents();
				// Mono draws no child controls into a bitmap, so the grid's table is drawn on its own.
				Control table = grid.Controls[0];
				using ( Bitmap b = new Bitmap( table.Width, table.Height ) )
				{
					table.DrawToBitmap( b, new Rectangle( Point.Empty, table.Size ) );
					// Sampling 6 pixels into each recorded cell shows row 0 drawn with the red
					// icon and row 1 with the blue one.
					Assert.Equal( Color.Red.ToArgb(), b.GetPixel( cells[0].X + 6, cells[0].Y + 6 ).ToArgb() );
					Assert.Equal( Color.Blue.ToArgb(), b.GetPixel( cells[1].X + 6, cells[1].Y + 6 ).ToArgb() );
				}
			}
		}
	}
}
