// Stand-in for DevExpress.XtraEditors.ViewInfo.BaseEditViewInfo: the layout of an editor (bounds and
// content rectangle) worked out before painting.
using System.Drawing;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.ViewInfo
{
	public class BaseEditViewInfo
	{
		public BaseEditViewInfo(RepositoryItem item) { Item = item; }

		public RepositoryItem Item { get; }
		public Rectangle Bounds { get; set; }
		public Rectangle ContentRect { get; protected set; }
		public string DisplayText { get; set; } = "";

		public virtual void CalcViewInfo(Graphics g)
		{
			ContentRect = Rectangle.Inflate(Bounds, -2, -2);
		}
	}
}
