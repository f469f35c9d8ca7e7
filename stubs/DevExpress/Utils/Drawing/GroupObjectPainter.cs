// Stand-in for DevExpress.Utils.Drawing group painters (ObjectPainter, GroupObjectInfoArgs, IPanelControlOwner,
// GroupObjectPainter and its Flat, WindowsXP and Skin kinds): they lay out and draw a caption strip above a
// client area; the kinds differ only in the caption colour.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Skins;

namespace DevExpress.Utils.Drawing
{
	public interface IPanelControlOwner
	{
	}

	public class ObjectInfoArgs
	{
		public Rectangle Bounds { get; set; }
		public GraphicsCache Cache { get; set; }
	}

	public abstract class ObjectPainter
	{
		public virtual void CalcObjectBounds(ObjectInfoArgs info) { }
		public abstract void DrawObject(ObjectInfoArgs info);
	}

	public class GroupObjectInfoArgs : ObjectInfoArgs
	{
		public string Caption { get; set; } = "";
		public AppearanceObject AppearanceCaption { get; set; } = new AppearanceObject();
		public Rectangle CaptionBounds { get; set; }
		public Rectangle TextBounds { get; set; }
		public Rectangle ControlClientBounds { get; set; }
	}

	public class GroupObjectPainter : ObjectPainter
	{
		public GroupObjectPainter(IPanelControlOwner owner) { }

		protected virtual Color CaptionBackColor { get { return Color.FromArgb(221, 236, 254); } }

		protected virtual int CalcCaptionContentHeight(GroupObjectInfoArgs info)
		{
			return info.AppearanceCaption.Font.Height;
		}

		protected virtual void CalcCaptionNew(GroupObjectInfoArgs info)
		{
			Rectangle b = info.Bounds;
			info.CaptionBounds = new Rectangle(b.X, b.Y, b.Width, CalcCaptionContentHeight(info) + 4);
			CalcCaptionElements(info, info.CaptionBounds);
		}

		protected void CalcCaptionElements(GroupObjectInfoArgs info, Rectangle caption)
		{
			info.TextBounds = Rectangle.Inflate(caption, -4, 0);
		}

		public override void CalcObjectBounds(ObjectInfoArgs info)
		{
			GroupObjectInfoArgs g = (GroupObjectInfoArgs)info;
			CalcCaptionNew(g);
			Rectangle b = g.Bounds;
			int top = g.CaptionBounds.Bottom;
			g.ControlClientBounds = new Rectangle(b.X + 1, top, b.Width - 2, System.Math.Max(0, b.Bottom - 1 - top));
		}

		public override void DrawObject(ObjectInfoArgs info)
		{
			GroupObjectInfoArgs g = (GroupObjectInfoArgs)info;
			Graphics gr = g.Cache.Graphics;
			gr.FillRectangle(g.Cache.GetSolidBrush(CaptionBackColor), g.CaptionBounds);
			TextRenderer.DrawText(gr, g.Caption, g.AppearanceCaption.Font, g.TextBounds, g.AppearanceCaption.ForeColor.IsEmpty ? SystemColors.ControlText : g.AppearanceCaption.ForeColor,
				TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
			ControlPaint.DrawBorder(gr, g.Bounds, SystemColors.ControlDark, ButtonBorderStyle.Solid);
		}
	}

	public class FlatGroupObjectPainter : GroupObjectPainter
	{
		public FlatGroupObjectPainter(IPanelControlOwner owner) : base(owner) { }

		protected override Color CaptionBackColor { get { return SystemColors.Control; } }
	}

	public class WindowsXPGroupObjectPainter : GroupObjectPainter
	{
		public WindowsXPGroupObjectPainter(IPanelControlOwner owner) : base(owner) { }

		protected override Color CaptionBackColor { get { return SystemColors.GradientInactiveCaption; } }
	}

	public class SkinGroupObjectPainter : GroupObjectPainter
	{
		public SkinGroupObjectPainter(IPanelControlOwner owner, ISkinProvider provider) : base(owner) { Provider = provider; }

		public ISkinProvider Provider { get; }

		protected override Color CaptionBackColor { get { return CommonSkins.GetSkin(Provider)[CommonSkins.SkinGroupPanel].Color.BackColor; } }
	}
}
