// Stand-in for DevExpress.XtraEditors.PanelControl and GroupControl: Panels with a look-and-feel and an
// appearance (gradient back colour, border colour); GroupControl lays out and paints its caption through the
// painter that CreatePainter returns, and keeps its children below the caption.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
	public class PanelControl : Panel
	{
		BorderStyles borderStyle = BorderStyles.Default;

		public PanelControl()
		{
			SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
			LookAndFeel = new UserLookAndFeel();
			LookAndFeel.StyleChanged += OnLookAndFeelChanged;
			Appearance.Changed += delegate { Invalidate(); };
		}

		public UserLookAndFeel LookAndFeel { get; }
		public AppearanceObject Appearance { get; } = new AppearanceObject();
		public bool UseDisabledStatePainter { get; set; } = true;

		public new BorderStyles BorderStyle { get { return borderStyle; } set { borderStyle = value; Invalidate(); } }

		protected virtual void OnLookAndFeelChanged(object sender, EventArgs e)
		{
			Invalidate();
		}

		protected override void OnPaintBackground(PaintEventArgs e)
		{
			Rectangle r = ClientRectangle;
			Color back = Appearance.Options.UseBackColor ? Appearance.BackColor : BackColor;
			if (r.Width <= 0 || r.Height <= 0) return;
			if (Appearance.BackColor2.IsEmpty)
				using (Brush b = new SolidBrush(back)) e.Graphics.FillRectangle(b, r);
			else
				using (Brush b = new LinearGradientBrush(r, back, Appearance.BackColor2, LinearGradientMode.Vertical)) e.Graphics.FillRectangle(b, r);
			if (borderStyle != BorderStyles.NoBorder)
				ControlPaint.DrawBorder(e.Graphics, r, Appearance.Options.UseBorderColor ? Appearance.BorderColor : SystemColors.ControlDark, ButtonBorderStyle.Solid);
		}
	}

	public class GroupControl : PanelControl, ISupportInitialize, IPanelControlOwner
	{
		ObjectPainter painter;

		public GroupControl()
		{
			AppearanceCaption.Changed += delegate { PerformLayout(); Invalidate(); };
		}

		public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
		public Padding CaptionImagePadding { get; set; }

		protected ObjectPainter Painter { get { return painter ?? (painter = CreatePainter()); } }

		protected virtual ObjectPainter CreatePainter()
		{
			return new SkinGroupObjectPainter(this, LookAndFeel);
		}

		protected override void OnLookAndFeelChanged(object sender, EventArgs e)
		{
			painter = null;
			PerformLayout();
			base.OnLookAndFeelChanged(sender, e);
		}

		public virtual void BeginInit() { }
		public virtual void EndInit() { }

		GroupObjectInfoArgs CalcInfo(Graphics g)
		{
			GroupObjectInfoArgs info = new GroupObjectInfoArgs { Bounds = ClientRectangle, Caption = Text, AppearanceCaption = AppearanceCaption, Cache = new GraphicsCache(g) };
			Painter.CalcObjectBounds(info);
			return info;
		}

		public override Rectangle DisplayRectangle
		{
			get { return CalcInfo(null).ControlClientBounds; }
		}

		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged(e);
			Invalidate();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			Painter.DrawObject(CalcInfo(e.Graphics));
			base.OnPaint(e);
		}
	}
}
