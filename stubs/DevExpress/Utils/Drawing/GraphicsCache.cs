// Stand-in for DevExpress.Utils.Drawing.GraphicsCache: a Graphics with cached solid brushes and an
// image painter (DevExpress.Utils.Paint.XPaint) that draws one image of an ImageList.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Paint;

namespace DevExpress.Utils.Drawing
{
	public class GraphicsCache
	{
		readonly Dictionary<Color, SolidBrush> brushes = new Dictionary<Color, SolidBrush>();

		public GraphicsCache(Graphics g) { Graphics = g; Paint = new XPaint(); }

		public Graphics Graphics { get; }
		public XPaint Paint { get; }

		public Brush GetSolidBrush(Color color)
		{
			SolidBrush b;
			if (!brushes.TryGetValue(color, out b)) brushes[color] = b = new SolidBrush(color);
			return b;
		}
	}
}

namespace DevExpress.Utils.Paint
{
	public class XPaint
	{
		public void DrawImage(GraphicsCache cache, object images, int index, Rectangle bounds, bool enabled)
		{
			// The one caller draws enabled images only.
			cache.Graphics.DrawImage(((ImageList)images).Images[index], bounds);
		}
	}
}
