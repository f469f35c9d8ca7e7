/*
 * Tests the panel and label controls. Invoke calls a protected event method by reflection,
 * choosing the overload by the exact type of the argument passed. The tests cover InfoPanel sizing
 * and link clicks, the shared 32-pixel caption style, HeaderPanel gradient colours, and how the
 * transparent labels take their font.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DraraTix;
using Xunit;

namespace Tests.DraraTixTests
{
	[Collection( "WinForms" )]
	public class PanelTests
	{
		static void Invoke( Control c, string method, EventArgs e )
		{
			// Matching the parameter type picks the overload that takes this argument class.
			typeof( Control ).GetMethod( method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null ).Invoke( c, new object[] { e } );
		}

		[Fact]
		public void InfoPanel_fits_its_text_and_passes_on_link_clicks()
		{
			using ( Form f = new Form() )
			{
				// Border sizes of 2 and 6 are set so they show up in the fitted height.
				InfoPanel info = new InfoPanel { BorderSizeTop = 2, BorderSizeBottom = 6 };
				f.Controls.Add( info );
				string link = null;
				int plain = 0;
				info.OnLinkClicked += delegate { plain++; };
				info.OnLinkClicked2 += ( s, text ) => link = text;
				info.InfoText = "<href=reminders>Open reminders</href>";
				int line = (int)Graphics.FromHwnd( info.Handle ).MeasureString( "x", info.Font ).Height;
				// With one line of text the height is the measured line plus 10 and 8; the 8
				// matches the two border sizes. For example, a 15-pixel line gives 33.
				Assert.Equal( line + 10 + 8, info.Height );

				Control label = info.Controls[0].Controls[0];
				// The inner label keeps the markup text as given, and the link is resolved only
				// when the label is clicked.
				Assert.Equal( "<href=reminders>Open reminders</href>", label.Text );
				label.DrawToBitmap( new Bitmap( label.Width, label.Height ), label.ClientRectangle );
				// The label is painted once before the clicks, and the click at (3, 3) falls on
				// the start of the link.
				Invoke( label, "OnMouseClick", new MouseEventArgs( MouseButtons.Left, 1, 3, 3, 0 ) );
				Assert.Equal( "Open reminders", link );
				// One click raises both events once: the plain event, and the second event
				// carrying the link's visible text rather than its href.
				Assert.Equal( 1, plain );
				// Outside the link nothing is raised.
				Invoke( label, "OnMouseClick", new MouseEventArgs( MouseButtons.Left, 1, label.Width - 2, 3, 0 ) );
				Assert.Equal( 1, plain );
			}
		}

		[Fact]
		public void CaptionBar_GroupPanel_and_CaptionLabel_use_a_32_pixel_caption_and_themed_14_point_text()
		{
			CaptionBar bar = new CaptionBar { Text = "Visits & Reminders", GrayText = true };
			// A single ampersand is doubled so it is shown literally. Assigning the doubled text
			// back leaves it doubled only once.
			Assert.Equal( "Visits && Reminders", bar.Text );
			bar.Text = bar.Text;
			Assert.Equal( "Visits && Reminders", bar.Text );
			Assert.Equal( 32, bar.Height );
			Assert.Equal( 14, bar.AppearanceCaption.Font.Size );
			Assert.Equal( SystemColors.GrayText, bar.AppearanceCaption.ForeColor );
			// The bar is all caption: no client area is left.
			Assert.Equal( 0, bar.DisplayRectangle.Height );

			GroupPanel group = new GroupPanel { Size = new Size( 200, 120 ) };
			Assert.Equal( SystemColors.ControlText, group.AppearanceCaption.ForeColor );
			// The content of a GroupPanel starts 36 pixels down, and switching to the UltraFlat
			// style does not move it.
			Assert.Equal( 36, group.DisplayRectangle.Top );
			group.LookAndFeel.UseDefaultLookAndFeel = false;
			group.LookAndFeel.Style = LookAndFeelStyle.UltraFlat;
			Assert.Equal( 36, group.DisplayRectangle.Top );

			CaptionLabel label = new CaptionLabel { GrayText = true };
			Assert.Equal( 14, label.Font.Size );
			Assert.Equal( SystemColors.GrayText, label.ForeColor );
		}

		[Fact]
		public void HeaderPanel_lightens_the_skin_colour_into_its_gradient_unless_overridden()
		{
			HeaderPanel header = new HeaderPanel();
			header.OverrideBackColor2 = null;
			// Without an override, the second gradient colour is a lightened skin colour, at least
			// 0.75 bright, over a white first colour.
			Assert.True( header.Appearance.BackColor2.GetBrightness() >= 0.75 );
			Assert.Equal( Color.White, header.Appearance.BackColor );
			Assert.Equal( LookAndFeelStyle.UltraFlat, header.LookAndFeel.Style );

			header.OverrideBackColor2 = Color.Khaki;
			// An override replaces the derived colour as it is.
			Assert.Equal( Color.Khaki, header.Appearance.BackColor2 );
		}

		[Fact]
		public void TransLabel_follows_the_parent_font_until_a_font_is_set()
		{
			Panel p = new Panel { Font = new Font( FontFamily.GenericSerif, 11 ) };
			TransLabel plain = new TransLabel();
			TransLinkLabel link = new TransLinkLabel();
			TransLabel fixedFont = new TransLabel { Font = new Font( FontFamily.GenericMonospace, 7 ) };
			p.Controls.AddRange( new Control[] { plain, link, fixedFont } );
			// The plain label takes the panel's font, and the link label takes the same size,
			// underlined. The label given its own font keeps 7 points.
			Assert.Equal( p.Font, plain.Font );
			Assert.True( link.Font.Underline );
			Assert.Equal( 11, link.Font.Size );
			Assert.Equal( 7, fixedFont.Font.Size );
		}
	}
}
