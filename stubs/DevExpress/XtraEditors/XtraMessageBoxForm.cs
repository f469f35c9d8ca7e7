// Stand-in for DevExpress.XtraEditors.XtraMessageBoxForm and XtraMessageBoxArgs: a modal form with the icon,
// the message and one button per DialogResult, the default button focused; it returns the button pressed.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
	public class XtraMessageBoxArgs
	{
		public XtraMessageBoxArgs(IWin32Window owner, string text, string caption, DialogResult[] buttons, Icon icon, int defaultButtonIndex)
		{
			Owner = owner; Text = text; Caption = caption; Buttons = buttons; Icon = icon; DefaultButtonIndex = defaultButtonIndex;
		}

		public IWin32Window Owner { get; }
		public string Text { get; }
		public string Caption { get; }
		public DialogResult[] Buttons { get; }
		public Icon Icon { get; }
		public int DefaultButtonIndex { get; }
	}

	public class XtraMessageBoxForm : XtraForm
	{
		public XtraMessageBoxForm()
		{
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
		}

		public DialogResult ShowMessageBoxDialog(XtraMessageBoxArgs args)
		{
			const int margin = 12, btnW = 75, btnH = 23;
			Text = args.Caption;
			PictureBox pic = new PictureBox { Image = args.Icon.ToBitmap(), Location = new Point(margin, margin), Size = new Size(32, 32) };
			Size textSize = TextRenderer.MeasureText(args.Text, Font, new Size(600, 0), TextFormatFlags.WordBreak);
			Label lbl = new Label { Text = args.Text, Location = new Point(margin * 2 + 32, margin), Size = textSize };
			int buttonsW = args.Buttons.Length * (btnW + 6) - 6;
			int w = Math.Max(lbl.Right + margin, buttonsW + 2 * margin);
			int h = Math.Max(lbl.Bottom, pic.Bottom) + margin * 2 + btnH;
			ClientSize = new Size(Math.Max(w, ClientSize.Width), h);
			Controls.Add(pic);
			Controls.Add(lbl);
			for (int i = 0; i < args.Buttons.Length; i++)
			{
				Button b = new Button { Text = args.Buttons[i].ToString(), DialogResult = args.Buttons[i], Size = new Size(btnW, btnH) };
				b.Location = new Point(ClientSize.Width - margin - buttonsW + i * (btnW + 6), h - margin - btnH);
				b.Anchor = AnchorStyles.Top | AnchorStyles.Right;
				Controls.Add(b);
				if (i == args.DefaultButtonIndex) { AcceptButton = b; ActiveControl = b; }
				if (args.Buttons[i] == DialogResult.Cancel || args.Buttons.Length == 1) CancelButton = b;
			}
			return ShowDialog(args.Owner);
		}
	}
}
