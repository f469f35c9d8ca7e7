/*
 * Static helpers that show modal message dialogs through frmMessageBox. In each family of
 * overloads, the shorter forms fill in a default caption and pass ShowOptional as false. The full
 * overload then asks OnGetActiveForm for an owner form, shows the dialog with a fixed button set
 * and system icon, and records the "don't show again" checkbox when ShowOptional is set. Finally
 * it disposes the form. That recorded checkbox state is static and shared by every box, and
 * DontShowAgain exposes it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PSLib;
using DevExpress.XtraEditors;

namespace DraraTix
{
	public static class cMessages
	{
		/// <summary>
		/// Needs both flags. If the user ticks the box and AllowDontShowAgainOption is later set to
		/// false, this returns false. The stored tick is kept, though, so setting the option back
		/// to true makes it return true again.
		/// </summary>
		public static bool DontShowAgain { get { return m_dontShowAgain && m_allowDontShowAgainOption; } }

		public static bool AllowDontShowAgainOption { get { return m_allowDontShowAgainOption; } set { m_allowDontShowAgainOption = value; } }

		/// <summary>
		/// Overwritten after every dialog shown with ShowOptional true, and left unchanged by
		/// dialogs shown without it. When ShowOptional is true but the option is disallowed, the
		/// hidden checkbox is still read. DontShowAgain masks that value because it also checks the
		/// allow flag.
		/// </summary>
		private static bool m_dontShowAgain = false;
		private static bool m_allowDontShowAgainOption = true;

		/// <summary>
		/// Supplies the form that owns each dialog.
		/// </summary>
		public delegate Form del_GetActiveForm();

		public static event EventHandler OnMsgShown;
		/// <summary>
		/// The sender is null because the class is static and has no instance to pass.
		/// </summary>
		public static void TriggerOnMsgShown() { if (OnMsgShown != null) { OnMsgShown(null, EventArgs.Empty); } } 
		public static event EventHandler OnMsgClosed;
		public static void TriggerOnMsgClosed() { if (OnMsgClosed != null) { OnMsgClosed(null, EventArgs.Empty); } }

		/// <summary>
		/// While this is null, every dialog is built with a null owner form.
		/// </summary>
		public static del_GetActiveForm OnGetActiveForm = null;

		public static void InformationBox( string Msg )
		{
			InformationBox(Msg, "Information", false);
		}
		public static void InformationBox( string Msg, string Caption )
		{
			InformationBox(Msg, Caption, false);
		}
		public static void InformationBox( string Msg, string Caption, bool ShowOptional)
		{
			Form ActiveForm = null;
			if (OnGetActiveForm != null) { ActiveForm = OnGetActiveForm(); }

			// The checkbox is offered only when the caller asks for it and the global option
			// allows it.
			frmMessageBox frmMessage = new frmMessageBox(ShowOptional && m_allowDontShowAgainOption);
			frmMessage.ShowMessageBoxDialog(new DevExpress.XtraEditors.XtraMessageBoxArgs(ActiveForm, Msg, Caption, new DialogResult[] { DialogResult.OK }, SystemIcons.Information, 0));

			// Read before Dispose, because the checkbox belongs to the form being disposed.
			if (ShowOptional) { m_dontShowAgain = frmMessage.cbDontShowAgain.Checked; }
			frmMessage.Dispose();
		}

		/// <summary>
		/// Same as the informationbox, only a mono spaced font is used
		/// </summary>
		/// <param name="Msg"></param>
		public static void CourierBox( string Msg )
		{
			CourierBox(Msg, "Information", false);
		}
		public static void CourierBox( string Msg, string Caption )
		{
			CourierBox(Msg, Caption, false);
		}
		public static void CourierBox( string Msg, string Caption, bool ShowOptional )
		{

			Form ActiveForm = null;
			if (OnGetActiveForm != null) { ActiveForm = OnGetActiveForm(); }

			frmMessageBox frmMessage = new frmMessageBox(ShowOptional && m_allowDontShowAgainOption);
			// The font is set on the form before it is shown, as 8 point Courier New.
			frmMessage.Font = new Font("Courier New", 8);
			frmMessage.ShowMessageBoxDialog(new DevExpress.XtraEditors.XtraMessageBoxArgs(ActiveForm, Msg, Caption, new DialogResult[] { DialogResult.OK }, SystemIcons.Information, 0));

			if (ShowOptional) { m_dontShowAgain = frmMessage.cbDontShowAgain.Checked; }
			frmMessage.Dispose();
		}

		/// <summary>
		/// Ask a Questionbox, returns true or false
		/// </summary>
		/// <param name="Msg"></param>
		/// <returns></returns>
		public static bool QuestionBox( string Msg )
		{
			// Defaults are the caption "Question" and no checkbox option.
			return QuestionBox(Msg, "Question", false);
		}
		public static bool QuestionBox( string Msg, string Caption )
		{
			return QuestionBox(Msg, Caption, false);
		}
		public static bool QuestionBox( string Msg, string Caption, bool ShowOptional)
		{
			Form ActiveForm = null;
			if (OnGetActiveForm != null) { ActiveForm = OnGetActiveForm(); }

			frmMessageBox frmMessage = new frmMessageBox(ShowOptional && m_allowDontShowAgainOption);
			// Only Yes counts as true. Any other result from the dialog gives false.
			bool Answer = frmMessage.ShowMessageBoxDialog(new DevExpress.XtraEditors.XtraMessageBoxArgs(ActiveForm, Msg, Caption, new DialogResult[] { DialogResult.Yes, DialogResult.No }, SystemIcons.Question, 0)) == DialogResult.Yes;

			if (ShowOptional) { m_dontShowAgain = frmMessage.cbDontShowAgain.Checked; }
			frmMessage.Dispose();

			return Answer;
		}

		/// <summary>
		/// Ask a Questionbox, returns true or false
		/// </summary>
		/// <param name="Msg"></param>
		/// <returns></returns>
		public static bool WarningQuestionBox( string Msg )
		{
			// Besides the "Question" caption and no checkbox, the default button index is 0, the
			// first button in the array.
			return WarningQuestionBox(Msg, "Question", false, 0);
		}
		public static bool WarningQuestionBox( string Msg, string Caption )
		{
			return WarningQuestionBox(Msg, Caption, false, 0);
		}
		public static bool WarningQuestionBox( string Msg, string Caption, bool ShowOptional)
		{
			return WarningQuestionBox(Msg, Caption, ShowOptional, 0);
		}
		/// <summary>
		/// Ask a Questionbox, returns true or false
		/// </summary>
		/// <param name="Msg"></param>
		/// <returns></returns>
		public static bool WarningQuestionBox( string Msg, string Caption, bool ShowOptional, int DefaultButtonIdx)
		{
			Form ActiveForm = null;
			if (OnGetActiveForm != null) { ActiveForm = OnGetActiveForm(); }

			frmMessageBox frmMessage = new frmMessageBox(ShowOptional && m_allowDontShowAgainOption);
			// DefaultButtonIdx indexes the button array passed here: 0 selects Yes and 1 selects
			// No. The other overloads always pass 0.
			bool Answer = frmMessage.ShowMessageBoxDialog(new DevExpress.XtraEditors.XtraMessageBoxArgs(ActiveForm, Msg, Caption, new DialogResult[] { DialogResult.Yes, DialogResult.No }, SystemIcons.Warning, DefaultButtonIdx)) == DialogResult.Yes;

			if (ShowOptional) { m_dontShowAgain = frmMessage.cbDontShowAgain.Checked; }
			frmMessage.Dispose();

			return Answer;
		}


		/// <summary>
		/// Ask a Confirmationbox, returns true or false
		/// </summary>
		/// <param name="Msg"></param>
		/// <returns></returns>
		public static bool ConfirmationBox( string Msg )
		{
			return ConfirmationBox(Msg, "Confirmation", false);
		}
		public static bool ConfirmationBox( string Msg, string Caption )
		{
			return ConfirmationBox(Msg, Caption, false);
		}
		public static bool ConfirmationBox( string Msg, string Caption, bool ShowOptional)
		{
			Form ActiveForm = null;
			if (OnGetActiveForm != null) { ActiveForm = OnGetActiveForm(); }

			frmMessageBox frmMessage = new frmMessageBox(ShowOptional && m_allowDontShowAgainOption);
			// Only OK gives true. Cancel or any other result gives false.
			bool Answer = frmMessage.ShowMessageBoxDialog(new DevExpress.XtraEditors.XtraMessageBoxArgs(ActiveForm, Msg, Caption, new DialogResult[] { DialogResult.OK, DialogResult.Cancel }, SystemIcons.Question, 0)) == DialogResult.OK;

			if (ShowOptional) { m_dontShowAgain = frmMessage.cbDontShowAgain.Checked; }
			frmMessage.Dispose();

			return Answer;
		}

		/// <summary>
		/// Ask a Questionbox, for yes, no and cancel
		/// </summary>
		/// <param name="Msg"></param>
		/// <returns></returns>
		public static System.Windows.Forms.DialogResult YesNoCancelBox( string Msg )
		{
			return YesNoCancelBox(Msg, "Question", false);
		}
		public static System.Windows.Forms.DialogResult YesNoCancelBox( string Msg, string Caption )
		{
			return YesNoCancelBox(Msg, Caption, false);
		}
		public static System.Windows.Forms.DialogResult YesNoCancelBox( string Msg, string Caption, bool ShowOptional)
		{
			Form ActiveForm = null;
			if (OnGetActiveForm != null) { ActiveForm = OnGetActiveForm(); }

			frmMessageBox frmMessage = new frmMessageBox(ShowOptional && m_allowDontShowAgainOption);
			// Returns the raw DialogResult so the caller can tell Yes, No and Cancel apart.
			System.Windows.Forms.DialogResult Answer = frmMessage.ShowMessageBoxDialog(new DevExpress.XtraEditors.XtraMessageBoxArgs(ActiveForm, Msg, Caption, new DialogResult[] {DialogResult.Yes, DialogResult.No, DialogResult.Cancel}, SystemIcons.Question, 0));

			if (ShowOptional) { m_dontShowAgain = frmMessage.cbDontShowAgain.Checked; }
			frmMessage.Dispose();

			return Answer;
		}

		/// <summary>
		/// Defaults are the caption "Warning" and no checkbox option.
		/// </summary>
		public static void WarningBox( string Msg )
		{
			WarningBox(Msg, "Warning", false);
		}
		public static void WarningBox( string Msg, string Caption )
		{
			WarningBox(Msg, Caption, false);
		}
		public static void WarningBox( string Msg, string Caption, bool ShowOptional)
		{
			Form ActiveForm = null;
			if (OnGetActiveForm != null) { ActiveForm = OnGetActiveForm(); }

			frmMessageBox frmMessage = new frmMessageBox(ShowOptional && m_allowDontShowAgainOption);
			frmMessage.ShowMessageBoxDialog(new DevExpress.XtraEditors.XtraMessageBoxArgs(ActiveForm, Msg, Caption, new DialogResult[] { DialogResult.OK }, SystemIcons.Warning, 0));

			if (ShowOptional) { m_dontShowAgain = frmMessage.cbDontShowAgain.Checked; }
			frmMessage.Dispose();
		}

		public static void ErrorBox( string Msg )
		{
			// ErrorBox has no ShowOptional overload.
			ErrorBox(Msg, "Error");
		}
		public static void ErrorBox( string Msg, string Caption )
		{
			Form ActiveForm = null;
			if (OnGetActiveForm != null) { ActiveForm = OnGetActiveForm(); }

			// Built with the parameterless constructor. This path never reads the checkbox, so it
			// leaves the stored state untouched.
			frmMessageBox frmMessage = new frmMessageBox();
			frmMessage.ShowMessageBoxDialog(new DevExpress.XtraEditors.XtraMessageBoxArgs(ActiveForm, Msg, Caption, new DialogResult[] { DialogResult.OK }, SystemIcons.Error, 0));
			frmMessage.Dispose();
		}
	}
}
