/*
 * Tests cToastManager stacking, sliding, queuing and closing with frmToastText toasts. Positions
 * are checked against the screen working area: toasts stack upward from its bottom, and closing
 * one moves the others down. When more toasts arrive than MaxToasts allows, the extra ones wait
 * while an frmToastQueueInfo box counts them. FindQueueBox finds that box among the open forms.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DraraTix;
using Xunit;

namespace Tests.DraraTixTests
{
	[Collection( "WinForms" )]
	public class ToastTests
	{
		[Fact]
		public void Toasts_stack_from_the_bottom_and_close_by_id()
		{
			Rectangle work = Screen.GetWorkingArea( Rectangle.Empty );
			cToastManager mgr = new cToastManager { DisableAnimation = true };
			frmToastText a = new frmToastText( "first", "A" ) { ID = 1 };
			frmToastText b = new frmToastText( "second", "B" ) { ID = 2 };
			mgr.ShowToast( a );
			mgr.ShowToast( b );
			Assert.True( a.Visible && b.Visible );
			// Each toast sits on top of the one below it. With a working-area bottom of 1040 and
			// 100-pixel toasts, a is at 940 and b at 840.
			Assert.Equal( work.Bottom - a.Height, a.Top );
			Assert.Equal( work.Bottom - a.Height - b.Height, b.Top );

			mgr.CloseMessageID( 1 );
			Assert.False( mgr.HasMessageID( 1 ) );
			Assert.True( mgr.HasMessageID( 2 ) );
			// The remaining toast moves down into the freed slot.
			Assert.Equal( work.Bottom - b.Height, b.Top );
			mgr.CloseAllToasts();
			Assert.False( mgr.HasMessageID( 2 ) );
		}

		[Fact]
		public void An_animated_toast_slides_in_and_ends_exactly_on_its_slot()
		{
			Rectangle work = Screen.GetWorkingArea( Rectangle.Empty );
			// Animation is left on so the slide can be observed.
			cToastManager mgr = new cToastManager { ToastSlideType = cToastManager.eToastSlideType.BottomSide };
			frmToastText a = new frmToastText( "first", "A" ) { ID = 3 };
			mgr.ShowToast( a );
			Assert.True( a.Sliding );
			// The 30-second cap makes a slide that never ends fail the test instead of hanging it.
			DateTime end = DateTime.Now.AddSeconds( 30 );
			while ( a.Sliding && DateTime.Now < end )
			{
				// Pumping messages lets the slide advance on the UI thread.
				Application.DoEvents();
				System.Threading.Thread.Sleep( 1 );
			}
			Assert.False( a.Sliding );
			// The slide ends exactly in the bottom-right slot, fully opaque.
			Assert.Equal( new Point( work.Right - a.Width, work.Bottom - a.Height ), a.Location );
			Assert.Equal( 1.0, a.Opacity );
			mgr.CloseAllToasts();
		}

		[Fact]
		public void Toasts_past_MaxToasts_wait_behind_the_queue_box_until_a_slot_frees()
		{
			// With room for one toast, b waits off-screen.
			cToastManager mgr = new cToastManager { DisableAnimation = true, MaxToasts = 1, ToastSlideType = cToastManager.eToastSlideType.TopDown };
			frmToastText a = new frmToastText( "first", "A" ) { ID = 1 };
			frmToastText b = new frmToastText( "second", "B" ) { ID = 2 };
			mgr.ShowToast( a );
			mgr.ShowToast( b );
			Assert.True( a.Visible );
			Assert.False( b.Visible );
			Form queue = FindQueueBox();
			Assert.True( queue.Visible );
			Assert.Equal( "There is 1 popup off-screen", queue.Controls[0].Text );

			mgr.CloseMessageID( 1 );
			Assert.True( b.Visible );
			// Closing a frees the slot, so b is shown and the queue box is hidden because nothing
			// is waiting.
			Assert.False( queue.Visible );
			mgr.CloseAllToasts();
		}

		[Fact]
		public void The_queue_box_refuses_a_user_close_and_AutoCalcMaxToasts_needs_a_height()
		{
			// With MaxToasts at 0 even the first toast is queued, which brings up the queue box.
			cToastManager mgr = new cToastManager { DisableAnimation = true, MaxToasts = 0 };
			mgr.ShowToast( new frmToastText( "x", "X" ) { ID = 5 } );
			Form queue = FindQueueBox();
			FormClosingEventArgs e = new FormClosingEventArgs( CloseReason.UserClosing, false );
			// A user-initiated close of the queue box is refused by setting Cancel.
			typeof( Form ).GetMethod( "OnFormClosing", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic ).Invoke( queue, new object[] { e } );
			Assert.True( e.Cancel );
			mgr.CloseAllToasts();

			// A height of 0 raises DivideByZeroException rather than giving a count.
			Assert.Throws<DivideByZeroException>( () => mgr.AutoCalcMaxToasts( 0 ) );
		}

		/// <summary>
		/// Returns the first visible queue box, or null when none is shown.
		/// </summary>
		static Form FindQueueBox()
		{
			foreach ( Form f in Application.OpenForms )
				if ( f is frmToastQueueInfo && f.Visible )
					return f;
			return null;
		}
	}
}
