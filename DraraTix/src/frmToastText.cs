using System.Windows.Forms;

namespace DraraTix
{
	/// <summary> Used only to test non-html visual (usability) performance </summary>
	public class frmToastText : frmToastBase
	{
		public frmToastText(string Msg, string Caption)
		{
			this.Text = Caption;
			Label l = new Label();
			this.Controls.Add(l);
			// The label fills the form, and overlong text is cut with an ellipsis.
			l.AutoEllipsis = true;
			l.AutoSize = false;
			l.Dock = System.Windows.Forms.DockStyle.Fill;
			l.Text = Msg;

		}
	}
}
