using System;
using System.Windows.Forms;
using DraraTix;
using Xunit;

namespace Tests.DraraTixTests
{
	[Collection( "WinForms" )]
	public class MessageBoxTests
	{
		// Answers the next message box from inside it: ticks "don't show again" when asked, then presses the
		// button with the given result; returns whether the check box was offered.
		static bool? Answer( DialogResult button, bool tick, Action show )
		{
			bool? offered = null;
			EventHandler h = delegate
			{
				frmMessageBox box = null;
				foreach ( Form f in Application.OpenForms )
					if ( f is frmMessageBox )
						box = (frmMessageBox)f;
				offered = box.cbDontShowAgain.Visible;
				box.cbDontShowAgain.Checked = tick;
				foreach ( Control c in box.Controls )
					if ( c is Button && ( (Button)c ).DialogResult == button )
						( (Button)c ).PerformClick();
			};
			cMessages.OnMsgShown += h;
			try { show(); }
			finally { cMessages.OnMsgShown -= h; }
			return offered;
		}

		[Fact]
		public void QuestionBox_returns_the_button_pressed_and_keeps_dont_show_again()
		{
			bool answer = false;
			Assert.True( Answer( DialogResult.Yes, true, () => answer = cMessages.QuestionBox( "Save?", "Question", true ) ) );
			Assert.True( answer );
			Assert.True( cMessages.DontShowAgain );

			Assert.True( Answer( DialogResult.No, false, () => answer = cMessages.QuestionBox( "Save?", "Question", true ) ) );
			Assert.False( answer );
			Assert.False( cMessages.DontShowAgain );
		}

		[Fact]
		public void Only_ShowOptional_calls_offer_and_store_the_choice_and_the_allow_flag_hides_it()
		{
			DialogResult r = DialogResult.None;
			Answer( DialogResult.OK, true, () => cMessages.InformationBox( "Saved", "Info", true ) );
			Assert.True( cMessages.DontShowAgain );
			// An error box never offers the check box and leaves the stored answer alone.
			Assert.False( Answer( DialogResult.OK, false, () => cMessages.ErrorBox( "Failed" ) ) );
			Assert.True( cMessages.DontShowAgain );
			Assert.False( Answer( DialogResult.Cancel, false, () => r = cMessages.YesNoCancelBox( "Save?" ) ) );
			Assert.Equal( DialogResult.Cancel, r );
			Assert.True( cMessages.DontShowAgain );

			cMessages.AllowDontShowAgainOption = false;
			try
			{
				bool ok = false;
				Assert.False( Answer( DialogResult.OK, true, () => ok = cMessages.ConfirmationBox( "Go?", "Confirm", true ) ) );
				Assert.True( ok );
				Assert.False( cMessages.DontShowAgain );
			}
			finally { cMessages.AllowDontShowAgainOption = true; }
			// The hidden box was still read, and allowing the option again brings its answer back.
			Assert.True( cMessages.DontShowAgain );
		}
	}
}
