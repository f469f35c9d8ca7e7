// Stand-in for DevExpress.XtraBars.PopupMenu: a component holding item links, shown as a ContextMenuStrip
// (sub-items as sub-menus, BeginGroup as separators, check items checked); a menu click raises ItemClick.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.XtraBars
{
	public class PopupMenu : Component
	{
		public PopupMenu() { ItemLinks = new BarItemLinkCollection(this); }
		public BarItemLinkCollection ItemLinks { get; }
		/// <summary>
		/// This stub only stores Ribbon, MenuDrawMode and AllowRibbonQATMenu and nothing here reads
		/// them, while DevExpress uses them when showing the menu.
		/// </summary>
		public RibbonControl Ribbon { get; set; }
		public MenuDrawMode MenuDrawMode { get; set; }
		public bool AllowRibbonQATMenu { get; set; } = true;
		internal ContextMenuStrip Menu { get; private set; }

		public void ShowPopup(Point p)
		{
			Menu?.Dispose();
			Menu = new ContextMenuStrip();
			Fill(Menu.Items, ItemLinks);
			Menu.Show(p);
		}

		static void Fill(ToolStripItemCollection items, BarItemLinkCollection links)
		{
			foreach (BarItemLink link in links)
			{
				if (link.BeginGroup && items.Count > 0)
					items.Add(new ToolStripSeparator());
				ToolStripMenuItem mi = new ToolStripMenuItem(link.Item.Caption) { ToolTipText = link.Item.Hint };
				if (link.Item is BarSubItem sub)
					Fill(mi.DropDownItems, sub.ItemLinks);
				else
				{
					mi.Checked = (link.Item as BarCheckItem)?.Checked == true;
					BarItemLink l = link;
					mi.Click += delegate { l.Item.OnClick(l); };
				}
				items.Add(mi);
			}
		}
	}
}
