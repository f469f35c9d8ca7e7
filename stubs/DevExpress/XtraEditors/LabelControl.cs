// Stand-in for DevExpress.XtraEditors.LabelControl and LabelAutoSizeMode: a Label with a look-and-feel;
// with AllowHtmlString its tags (<b>, <color=..>, <href=..>...) are left out of the drawn text.
using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.LookAndFeel;

namespace DevExpress.XtraEditors
{
	public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

	public class LabelControl : Label
	{
		LabelAutoSizeMode autoSizeMode;
		bool allowHtmlString;

		public LabelControl()
		{
			LookAndFeel = new UserLookAndFeel();
			LookAndFeel.StyleChanged += OnLookAndFeelChanged;
			AutoSize = true;
			BackColor = Color.Transparent;
		}

		public UserLookAndFeel LookAndFeel { get; }

		public bool AllowHtmlString { get { return allowHtmlString; } set { allowHtmlString = value; Invalidate(); } }

		public LabelAutoSizeMode AutoSizeMode
		{
			get { return autoSizeMode; }
			set { autoSizeMode = value; AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal; }
		}

		public static string StripHtml(string text)
		{
			return Regex.Replace(text ?? "", @"</?(b|i|u|s|color|size|href|backcolor)(=[^>]*)?>", "");
		}

		protected virtual void OnLookAndFeelChanged(object sender, EventArgs e)
		{
			Invalidate();
		}

		public override Size GetPreferredSize(Size proposedSize)
		{
			if (!allowHtmlString) return base.GetPreferredSize(proposedSize);
			return TextRenderer.MeasureText(StripHtml(Text), Font) + Padding.Size;
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			if (!allowHtmlString) { base.OnPaint(e); return; }
			TextRenderer.DrawText(e.Graphics, StripHtml(Text), Font, ClientRectangle, ForeColor, TextFormatFlags.WordBreak);
		}
	}
}
