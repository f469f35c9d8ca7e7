namespace DraraTix {
	partial class frmMessageBox {
		private System.ComponentModel.IContainer components = null;

		public DevExpress.XtraEditors.CheckEdit cbDontShowAgain;

		protected override void Dispose( bool disposing ) {
			if ( disposing && ( components != null ) ) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent() {
			this.cbDontShowAgain = new DevExpress.XtraEditors.CheckEdit();
			( (System.ComponentModel.ISupportInitialize)( this.cbDontShowAgain.Properties ) ).BeginInit();
			this.SuspendLayout();
			// 
			// cbDontShowAgain
			// 
			this.cbDontShowAgain.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) ) );
			this.cbDontShowAgain.Location = new System.Drawing.Point( 5, 116 );
			this.cbDontShowAgain.Name = "cbDontShowAgain";
			this.cbDontShowAgain.Properties.Caption = "Don't show me this message again";
			this.cbDontShowAgain.Size = new System.Drawing.Size( 192, 19 );
			this.cbDontShowAgain.TabIndex = 0;
			// 
			// frmMessageBox
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size( 415, 140 );
			this.Controls.Add( this.cbDontShowAgain );
			this.Name = "frmMessageBox";
			this.Text = "frmMessageBox";
			( (System.ComponentModel.ISupportInitialize)( this.cbDontShowAgain.Properties ) ).EndInit();
			this.ResumeLayout( false );
		}
	}
}
