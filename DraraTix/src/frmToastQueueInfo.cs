/*
 * A small toast form whose label states how many popups are off-screen; MessageCount is write-only
 * and picks singular or plural wording.
 */
using System.Windows.Forms;

namespace DraraTix
{
	public class frmToastQueueInfo : frmToastBase
	{
		
		public int MessageCount {
			set {
				if (value == 1) {
					lb.Text = "There is 1 popup off-screen";
				} else {
					lb.Text = "There are " + value.ToString() + " popups off-screen";
				}
			}
		}
		
		private Label lb = new Label();
		
		public frmToastQueueInfo()
		{
			this.Text = "Queued Messages";
			this.Height = 50;
			
			this.ControlBox = false;
			this.FormClosing += frmToastQueue_FormClosing;
			
			this.Controls.Add(lb);
			
			lb.Top = 2;
			lb.Left = 2;
			lb.AutoSize = true;
		}
		
		private void frmToastQueue_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Only closes started by the user are cancelled, so code can still close the form.
			if (e.CloseReason == CloseReason.UserClosing) {
				e.Cancel = true;
			}
		}
	}
}
