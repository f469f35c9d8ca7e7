// Stand-in for DevExpress.XtraEditors.Drawing (BaseEditPainter, TextEditPainter, ControlGraphicsInfoArgs):
// painters draw an editor's border and content from its view info.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraEditors.Drawing
{
	public class ControlGraphicsInfoArgs
	{
		public ControlGraphicsInfoArgs(BaseEditViewInfo viewInfo, GraphicsCache cache)
		{
			ViewInfo = viewInfo; Cache = cache;
		}

		public BaseEditViewInfo ViewInfo { get; }
		public GraphicsCache Cache { get; }
		public Graphics Graphics { get { return Cache.Graphics; } }
	}

	public class BaseEditPainter
	{
		public virtual void Draw(ControlGraphicsInfoArgs info)
		{
			ControlPaint.DrawBorder(info.Graphics, info.ViewInfo.Bounds, SystemColors.ControlDark, ButtonBorderStyle.Solid);
			DrawContent(info);
		}

		protected virtual void DrawContent(ControlGraphicsInfoArgs info) { }
	}

	public class TextEditPainter : BaseEditPainter
	{
		protected override void DrawContent(ControlGraphicsInfoArgs info)
		{
			TextRenderer.DrawText(info.Graphics, info.ViewInfo.DisplayText, Control.DefaultFont, info.ViewInfo.ContentRect, SystemColors.WindowText, TextFormatFlags.VerticalCenter);
		}
	}
}
