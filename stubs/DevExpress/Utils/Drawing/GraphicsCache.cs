// Stand-in for DevExpress.Utils.Drawing.GraphicsCache: a Graphics with cached solid brushes and an
// image painter that draws one image of an ImageList (or ImageCollection-like IList of images).
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.Drawing
{
	public class GraphicsCache
	{
		readonly Dictionary<Color, SolidBrush> brushes = new Dictionary<Color, SolidBrush>();

		public GraphicsCache(Graphics g) { Graphics = g; Paint = new GraphicsPaint(); }

		public Graphics Graphics { get; }
		public GraphicsPaint Paint { get; }

		public Brush GetSolidBrush(Color color)
		{
			SolidBrush b;
			if (!brushes.TryGetValue(color, out b)) brushes[color] = b = new SolidBrush(color);
			return b;
		}
	}

	public class GraphicsPaint
	{
		public void DrawImage(GraphicsCache cache, object images, int index, Rectangle bounds, bool enabled)
		{
			Image img = null;
			if (images is ImageList) img = ((ImageList)images).Images[index];
			else if (images is IList) img = ((IList)images)[index] as Image;
			if (img == null) return;
			if (enabled) cache.Graphics.DrawImage(img, bounds);
			else ControlPaint.DrawImageDisabled(cache.Graphics, img, bounds.X, bounds.Y, Color.Transparent);
		}
	}
}
