using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DraraTix {
	public partial class frmMessageBox : DevExpress.XtraEditors.XtraMessageBoxForm {

		public frmMessageBox() : this( false ) { }

		public frmMessageBox( bool ShowOptionalCheckBox ) {
			InitializeComponent();
			cbDontShowAgain.Visible = ShowOptionalCheckBox;
		}

		protected override void OnShown( EventArgs e ) {
			base.OnShown( e );

			// Make room for the optional checkbox
			if ( cbDontShowAgain.Visible )
				Height += cbDontShowAgain.Height + 4;

			// Raised after the height adjustment above, so anything reacting to it sees the form
			// at its final size.
			cMessages.TriggerOnMsgShown(); // Notify others that I've been shown
		}

		protected override void OnClosed( EventArgs e ) {
			base.OnClosed( e );
			cMessages.TriggerOnMsgClosed(); // Notify others that I've been closed
		}

	}
}
