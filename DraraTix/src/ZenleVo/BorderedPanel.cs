using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZenleVo
{
	/// <summary>
	/// A Panel that draws a one-pixel border in BorderColor around its client area.
	/// </summary>
	public class BorderedPanel : Panel
	{
		private Color borderColor = SystemColors.ControlDark;

		public BorderedPanel()
		{
			SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
		}

		[Browsable(true)]
		public Color BorderColor {
			get { return borderColor; }
			set {
				borderColor = value;
				Invalidate();
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			ControlPaint.DrawBorder(e.Graphics, ClientRectangle, borderColor, ButtonBorderStyle.Solid);
		}
	}
}
