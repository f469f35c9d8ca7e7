// Stand-in for DevExpress.XtraBars bar items (BarItem, BarButtonItem, BarCheckItem, BarSubItem), their links
// and link collections: plain components; a link ties an item to one container.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraBars.ViewInfo;

namespace DevExpress.XtraBars
{
	public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

	public class ItemClickEventArgs : EventArgs
	{
		public ItemClickEventArgs(BarItem item) { Item = item; }
		public BarItem Item { get; }
	}

	public enum MenuDrawMode { Default }

	public class BarItem : Component
	{
		public string Caption { get; set; } = "";
		public string Description { get; set; } = "";
		public string Hint { get; set; } = "";
		public int ImageIndex { get; set; } = -1;
		public int LargeImageIndex { get; set; } = -1;
		public object Tag { get; set; }
		public BarItemLinkCollection Links { get; } = new BarItemLinkCollection(null);
		public event ItemClickEventHandler ItemClick;

		internal virtual void OnClick(BarItemLink link) { ItemClick?.Invoke(this, new ItemClickEventArgs(this)); }
	}

	public class BarButtonItem : BarItem { }

	// Items with the same non-zero GroupIndex in one container act as radio items: checking one clears the
	// others; the checked one clears itself only when AllowAllUp is set.
	public class BarCheckItem : BarItem
	{
		public bool Checked { get; set; }
		public bool AllowAllUp { get; set; }
		public int GroupIndex { get; set; }

		internal override void OnClick(BarItemLink link)
		{
			if (!Checked || GroupIndex == 0 || AllowAllUp)
				Checked = !Checked;
			if (Checked && GroupIndex != 0 && link != null)
				foreach (BarItemLink other in link.Owner)
					if (other.Item != this && other.Item is BarCheckItem bci && bci.GroupIndex == GroupIndex)
						bci.Checked = false;
			base.OnClick(link);
		}
	}

	public class BarSubItem : BarItem
	{
		public BarSubItem() { ItemLinks = new BarItemLinkCollection(this); }
		public BarItemLinkCollection ItemLinks { get; }
	}

	public class BarItemLink
	{
		internal BarItemLink(BarItem item, BarItemLinkCollection owner) { Item = item; Owner = owner; }
		public BarItem Item { get; }
		public bool BeginGroup { get; set; }
		internal BarItemLinkCollection Owner { get; }

		// Set while the link is laid out on a ribbon; null elsewhere.
		internal BarLinkViewInfo LinkViewInfo { get { return Owner.Container is Ribbon.RibbonPageGroup g ? g.Page?.Ribbon?.GetLinkViewInfo(this) : null; } }
	}

	// The links of a container (popup, sub-menu, page group), or for an item (Container null) the links that
	// show it.
	public class BarItemLinkCollection : IEnumerable
	{
		readonly List<BarItemLink> list = new List<BarItemLink>();
		internal BarItemLinkCollection(object container) { Container = container; }
		internal object Container { get; }
		internal event EventHandler Changed;

		public int Count { get { return list.Count; } }
		public BarItemLink this[int index] { get { return list[index]; } }
		public IEnumerator GetEnumerator() { return list.ToArray().GetEnumerator(); }

		public BarItemLink Add(BarItem item) { return Insert(list.Count, item); }

		public BarItemLink Insert(int index, BarItem item)
		{
			BarItemLink link = new BarItemLink(item, this);
			list.Insert(index, link);
			item.Links.list.Add(link);
			Changed?.Invoke(this, EventArgs.Empty);
			return link;
		}

		public void RemoveAt(int index) { Unlink(list[index]); }

		public void Clear()
		{
			while (list.Count > 0)
				Unlink(list[0]);
		}

		static void Unlink(BarItemLink link)
		{
			link.Owner.list.Remove(link);
			link.Item.Links.list.Remove(link);
			link.Owner.Changed?.Invoke(link.Owner, EventArgs.Empty);
		}
	}
}

namespace DevExpress.XtraBars.ViewInfo
{
	public class BarLinkViewInfo
	{
		public System.Drawing.Rectangle Bounds { get; set; }
	}
}
