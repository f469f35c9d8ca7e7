/*
 * Drives cAlertManager through real DevExpress alert forms without a mouse. NewManager gives the
 * manager blank 16- and 32-pixel image lists, OpenAlert finds the last AlertForm among the
 * application's open forms, and Click raises mouse clicks on it by reflection. The tests cover the
 * stacked form that pages through several messages, deferred display between BeginUpdate and
 * EndUpdate, and closing messages one by one or all at once. They also cover a standalone alert
 * with its own place, size and buttons.
 */
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars.Alerter;
using DraraTix;
using Xunit;
using T = DraraTix.cAlertManager.eMsgType;

namespace Tests.DraraTixTests
{
	[Collection( "WinForms" )]
	public class AlertTests
	{
		static ImageList Images( int size )
		{
			// One blank bitmap for each index up to GoBackRight, so every image index the manager
			// asks for exists.
			ImageList il = new ImageList { ImageSize = new Size( size, size ) };
			for ( int i = 0; i <= (int)cImageManager.ImageIndex.GoBackRight; i++ )
				il.Images.Add( new Bitmap( size, size ) );
			return il;
		}

		static cAlertManager NewManager()
		{
			return new cAlertManager { images16 = Images( 16 ), images32 = Images( 32 ), SuppressTransparency = true };
		}

		static AlertForm OpenAlert()
		{
			AlertForm last = null;
			foreach ( Form f in Application.OpenForms )
				if ( f is AlertForm )
					last = (AlertForm)f;
			return last;
		}

		static AlertButton Btn( AlertForm f, string name )
		{
			return f.Buttons.Find( b => b.Name == name );
		}

		static void Click( AlertForm f, Point p )
		{
			// Calls the protected Control.OnMouseClick so the form handles a left click at p as if
			// the user had clicked.
			typeof( Control ).GetMethod( "OnMouseClick", BindingFlags.Instance | BindingFlags.NonPublic ).Invoke( f, new object[] { new MouseEventArgs( MouseButtons.Left, 1, p.X, p.Y, 0 ) } );
		}

		static void Click( AlertForm f, string button )
		{
			Rectangle r = Btn( f, button ).Bounds;
			// Clicks 2 pixels inside the top-left corner of the named button's bounds.
			Click( f, new Point( r.X + 2, r.Y + 2 ) );
		}

		[Fact]
		public void Stacked_alerts_share_one_form_page_and_report_clicks()
		{
			cAlertManager mgr = NewManager();
			string button = null;
			long buttonId = 0, clickedId = 0;
			mgr.OnMessageButtonClicked += ( s, name, info ) => { button = name; buttonId = info.ID; };
			mgr.OnMessageClicked += ( s, info ) => clickedId = info.ID;

			mgr.DisplayStackedMsg( T.Message, 1, "Call back\n\n   \nbefore noon", true );
			mgr.DisplayStackedMsg( T.Receipt, 2, "Read by Dr Jones", false );
			AlertForm form = OpenAlert();
			Assert.Equal( "New Message(s)", form.AlertInfo.Caption );
			// Blank and whitespace-only lines are dropped, so the two text lines are joined by one
			// newline under the gray header "Message 1 of 2".
			Assert.Equal( "<color=gray>Message 1 of 2</color>\nCall back\nbefore noon", form.AlertInfo.Text );
			Assert.Equal( new long[] { 1, 2 }, mgr.GetDisplayedMsgIDs( new[] { T.Message, T.Receipt } ).ToArray() );
			// The form is 250 wide and 200 high, with its right edge on the right of the primary
			// working area.
			Assert.Equal( new Rectangle( Screen.GetWorkingArea( Rectangle.Empty ).Right - 250, form.Top, 250, 200 ), form.Bounds );

			Click( form, "Convert_To_Task" );
			Assert.Equal( "Convert_To_Task", button );
			// Button clicks report the message on the current page, here id 1.
			Assert.Equal( 1, buttonId );

			Click( form, "Next" );
			Assert.StartsWith( "<color=gray>Message 2 of 2", form.AlertInfo.Text );
			// Receipts offer only Acknowledge and paging.
			Assert.False( Btn( form, "Reply" ).Visible );
			Assert.False( Btn( form, "Links" ).Visible );
			Assert.True( Btn( form, "Acknowledge" ).Visible );
			// A click in the body, away from any button, raises OnMessageClicked for the message
			// shown, now id 2.
			Click( form, new Point( 100, 60 ) );
			Assert.Equal( 2, clickedId );

			mgr.CloseAllMessages();
			Assert.True( form.IsDisposed );
			Assert.Empty( mgr.GetDisplayedMsgIDs( new[] { T.Message, T.Receipt } ) );
		}

		[Fact]
		public void Paging_stays_in_range_and_closing_messages_shrinks_the_stack()
		{
			cAlertManager mgr = NewManager();
			mgr.BeginUpdate();
			mgr.DisplayStackedMsg( T.Task, 1, "a", false );
			mgr.DisplayStackedMsg( T.Task, 2, "b", false );
			// Nothing is shown between BeginUpdate and EndUpdate; EndUpdate opens the form.
			Assert.Null( OpenAlert() );
			mgr.EndUpdate();
			AlertForm form = OpenAlert();

			// Paging is clamped: Previous on page 1 stays on page 1, and a second Next on page 2
			// stays on page 2.
			Click( form, "Previous" );
			Assert.StartsWith( "<color=gray>Message 1 of 2", form.AlertInfo.Text );
			// Next sits at the right edge with Previous just left of it.
			Assert.Equal( form.Width - 3, Btn( form, "Next" ).Bounds.Right );
			Assert.Equal( Btn( form, "Next" ).Bounds.Left, Btn( form, "Previous" ).Bounds.Right );
			Click( form, "Next" );
			Click( form, "Next" );
			Assert.StartsWith( "<color=gray>Message 2 of 2", form.AlertInfo.Text );

			mgr.CloseMessage( T.Task, 2 );
			// Closing one message renumbers the rest and hides paging once a single message is
			// left; closing the last one disposes the form.
			Assert.Equal( "<color=gray>Message 1 of 1</color>\na", form.AlertInfo.Text );
			Assert.False( Btn( form, "Next" ).Visible );
			Assert.False( Btn( form, "Previous" ).Visible );
			Assert.True( mgr.ContainsMessage( T.Task, 1 ) );

			mgr.CloseMessage( T.Task, 1 );
			Assert.True( form.IsDisposed );
			Assert.False( mgr.ContainsMessage( T.Task, 1 ) );

			// Emptied and filled again inside one update: the open form shows the new message.
			mgr.DisplayStackedMsg( T.Task, 3, "c", false );
			form = OpenAlert();
			mgr.BeginUpdate();
			mgr.CloseMessage( T.Task, 3 );
			mgr.DisplayStackedMsg( T.Task, 4, "d", false );
			mgr.EndUpdate();
			// The form shown before the update displays message 4, though message 3 was closed
			// inside the update.
			Assert.Equal( "<color=gray>Message 1 of 1</color>\nd", form.AlertInfo.Text );
			mgr.CloseAllMessages();
		}

		[Fact]
		public void A_standalone_alert_takes_its_place_and_height_and_closes_by_id()
		{
			cAlertManager mgr = NewManager();
			string button = null;
			mgr.OnMessageButtonClicked += ( s, name, info ) => button = name + info.ID;
			mgr.DisplayStandaloneMsg( T.RuleReminder, 7, "Reminder", "Recall due", cImageManager.ImageIndex.Alarm, Color.Black, Color.Navy,
				AlertFormLocation.TopLeft, 120, new[] { "Open_Rule" }, new[] { cImageManager.ImageIndex.Reply } );
			AlertForm form = OpenAlert();
			Rectangle work = Screen.GetWorkingArea( Rectangle.Empty );
			// TopLeft places the form at the working area's top-left corner, with the height
			// passed in, 120.
			Assert.Equal( new Rectangle( work.Left, work.Top, 250, 120 ), form.Bounds );
			// The hint is the button name with its underscore shown as a space. The handler
			// receives the name and the message id, which together give Open_Rule7.
			Assert.Equal( "Open Rule", Btn( form, "Open_Rule" ).Hint );
			Click( form, "Open_Rule" );
			Assert.Equal( "Open_Rule7", button );

			Assert.Equal( new long[] { 7 }, mgr.GetDisplayedMsgIDs( new[] { T.RuleReminder } ).ToArray() );
			Assert.Empty( mgr.GetDisplayedMsgIDs( new[] { T.Message } ) );
			mgr.CloseMessage( T.RuleReminder, 7 );
			Assert.False( mgr.ContainsMessage( T.RuleReminder, 7 ) );
		}
	}
}
