// Stand-in for DevExpress.XtraBars.Ribbon (RibbonControl, RibbonPage, RibbonPageGroup) and its view info
// (RibbonViewInfo with the page header, kept in the ribbon's non-public field "viewInfo"): a control docked at the
// top that lays out and paints page tabs and the selected page's groups with their item links as buttons;
// clicking a tab selects the page, clicking a link raises the item's ItemClick.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon.ViewInfo;
using DevExpress.XtraBars.ViewInfo;

namespace DevExpress.XtraBars.Ribbon
{
	public class RibbonControl : Control
	{
		RibbonViewInfo viewInfo;
		RibbonPage selectedPage;

		public RibbonControl()
		{
			viewInfo = new RibbonViewInfo(this);
			Pages = new RibbonPageCollection(this);
			Dock = DockStyle.Top;
			Height = 96;
			DoubleBuffered = true;
		}

		public List<BarItem> Items { get; } = new List<BarItem>();
		public RibbonPageCollection Pages { get; }
		internal RibbonPage SelectedPage
		{
			get { return selectedPage ?? (Pages.Count > 0 ? Pages[0] : null); }
			set { selectedPage = value; LayoutChanged(); }
		}

		internal void LayoutChanged() { viewInfo.IsReady = false; Invalidate(); }

		internal BarLinkViewInfo GetLinkViewInfo(BarItemLink link)
		{
			viewInfo.CalcViewInfo();
			viewInfo.Links.TryGetValue(link, out BarLinkViewInfo li);
			return li;
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			viewInfo.CalcViewInfo();
			Graphics g = e.Graphics;
			foreach (KeyValuePair<RibbonPage, RibbonPageViewInfo> p in viewInfo.Header.Pages)
			{
				if (p.Key == SelectedPage)
					g.FillRectangle(SystemBrushes.ControlLightLight, p.Value.Bounds);
				TextRenderer.DrawText(g, p.Key.Text, Font, p.Value.Bounds, ForeColor);
			}
			foreach (KeyValuePair<RibbonPageGroup, Rectangle> grp in viewInfo.Groups)
			{
				g.DrawRectangle(SystemPens.ControlDark, grp.Value);
				TextRenderer.DrawText(g, grp.Key.Text, Font, new Rectangle(grp.Value.X, grp.Value.Bottom - 18, grp.Value.Width, 18), SystemColors.GrayText);
			}
			foreach (KeyValuePair<BarItemLink, BarLinkViewInfo> l in viewInfo.Links)
			{
				if ((l.Key.Item as BarCheckItem)?.Checked == true)
					g.FillRectangle(SystemBrushes.Highlight, l.Value.Bounds);
				ControlPaint.DrawBorder(g, l.Value.Bounds, SystemColors.ControlDark, ButtonBorderStyle.Solid);
				TextRenderer.DrawText(g, l.Key.Item.Caption, Font, l.Value.Bounds, ForeColor);
			}
		}

		protected override void OnMouseClick(MouseEventArgs e)
		{
			base.OnMouseClick(e);
			viewInfo.CalcViewInfo();
			foreach (KeyValuePair<RibbonPage, RibbonPageViewInfo> p in viewInfo.Header.Pages)
				if (p.Value.Bounds.Contains(e.Location)) { SelectedPage = p.Key; return; }
			foreach (KeyValuePair<BarItemLink, BarLinkViewInfo> l in viewInfo.Links)
				if (l.Value.Bounds.Contains(e.Location)) { l.Key.Item.OnClick(l.Key); Invalidate(); return; }
		}
	}

	public class RibbonPage
	{
		public RibbonPage() { Groups = new RibbonPageGroupCollection(this); }
		public RibbonPage(string text) : this() { Text = text; }
		public string Text { get; set; } = "";
		public RibbonControl Ribbon { get; internal set; }
		public RibbonPageGroupCollection Groups { get; }
	}

	public class RibbonPageGroup
	{
		public RibbonPageGroup()
		{
			ItemLinks = new BarItemLinkCollection(this);
			ItemLinks.Changed += delegate { Page?.Ribbon?.LayoutChanged(); };
		}
		public RibbonPageGroup(string text) : this() { Text = text; }
		public string Text { get; set; } = "";
		public RibbonPage Page { get; internal set; }
		public BarItemLinkCollection ItemLinks { get; }
	}

	public class RibbonPageCollection : Collection<RibbonPage>
	{
		readonly RibbonControl ribbon;
		internal RibbonPageCollection(RibbonControl ribbon) { this.ribbon = ribbon; }
		protected override void InsertItem(int index, RibbonPage item)
		{
			base.InsertItem(index, item);
			item.Ribbon = ribbon;
			ribbon.LayoutChanged();
		}
	}

	public class RibbonPageGroupCollection : Collection<RibbonPageGroup>
	{
		readonly RibbonPage page;
		internal RibbonPageGroupCollection(RibbonPage page) { this.page = page; }
		protected override void InsertItem(int index, RibbonPageGroup item)
		{
			base.InsertItem(index, item);
			item.Page = page;
			page.Ribbon?.LayoutChanged();
		}
	}
}

namespace DevExpress.XtraBars.Ribbon.ViewInfo
{
	// Tabs along the top (24 high, text width + 20 wide); below them the selected page's groups side by side, each
	// holding its links as buttons (40 high, caption width + 16 wide) above the group caption.
	public class RibbonViewInfo
	{
		readonly RibbonControl ribbon;
		internal RibbonViewInfo(RibbonControl ribbon) { this.ribbon = ribbon; }
		internal bool IsReady;
		public RibbonPageHeaderViewInfo Header { get; } = new RibbonPageHeaderViewInfo();
		internal Dictionary<RibbonPageGroup, Rectangle> Groups = new Dictionary<RibbonPageGroup, Rectangle>();
		internal Dictionary<BarItemLink, BarLinkViewInfo> Links = new Dictionary<BarItemLink, BarLinkViewInfo>();

		internal void CalcViewInfo()
		{
			if (IsReady) return;
			Header.Pages.Clear(); Groups.Clear(); Links.Clear();
			int x = 4;
			foreach (RibbonPage page in ribbon.Pages)
			{
				int w = TextRenderer.MeasureText(page.Text, ribbon.Font).Width + 20;
				Header.Pages[page] = new RibbonPageViewInfo { Bounds = new Rectangle(x, 0, w, 24) };
				x += w;
			}
			x = 4;
			if (ribbon.SelectedPage != null)
				foreach (RibbonPageGroup group in ribbon.SelectedPage.Groups)
				{
					int lx = x + 4;
					foreach (BarItemLink link in group.ItemLinks)
					{
						int w = TextRenderer.MeasureText(link.Item.Caption, ribbon.Font).Width + 16;
						Links[link] = new BarLinkViewInfo { Bounds = new Rectangle(lx, 30, w, 40) };
						lx += w + 4;
					}
					int gw = System.Math.Max(lx - x, TextRenderer.MeasureText(group.Text, ribbon.Font).Width + 8);
					Groups[group] = new Rectangle(x, 26, gw, 66);
					x += gw + 4;
				}
			IsReady = true;
		}
	}

	public class RibbonPageHeaderViewInfo
	{
		public Dictionary<RibbonPage, RibbonPageViewInfo> Pages { get; } = new Dictionary<RibbonPage, RibbonPageViewInfo>();
	}

	public class RibbonPageViewInfo
	{
		public Rectangle Bounds { get; set; }
	}
}
