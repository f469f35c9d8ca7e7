// Example for DraraTix, second window: a ribbon with a button added by cBarHelper, a CustomIconTextEdit, an
// icon grid (CustomGridControl) and a grid set up by cGrid.SetupView from a DataTable with a sum footer; a
// right-click on the grid opens a popup built with cBarHelper, which is freed again when it closes.
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DraraTix;

namespace DraraTixDemo
{
	/// <summary>
	/// Builds the second window in code: an invoice grid, a task grid with an icon per row, a
	/// search box and a ribbon, plus a right-click popup that is rebuilt on each click.
	/// </summary>
	public static class GridsAndBars
	{
		/// <summary>
		/// Takes one ImageList for both the icon column and the search box; the returned form is
		/// already shown.
		/// </summary>
		public static Form Show(ImageList icons)
		{
			Form form = new Form { Text = "DraraTix grids and bars", StartPosition = FormStartPosition.Manual, Location = new Point(680, 20), Size = new Size(640, 520) };
			RibbonControl ribbon = new RibbonControl();
			RibbonPage page = new RibbonPage("Home");
			RibbonPageGroup group = new RibbonPageGroup("Invoices");
			ribbon.Pages.Add(page);
			page.Groups.Add(group);

			DataTable invoices = new DataTable("invoices");
			invoices.Columns.Add("invoiceid", typeof(long));
			invoices.Columns.Add("patient", typeof(string));
			invoices.Columns.Add("invoicedate", typeof(DateTime));
			invoices.Columns.Add("netamount", typeof(decimal));
			invoices.Columns.Add("visits", typeof(int));
			invoices.Columns.Add("paid", typeof(bool));
			invoices.Rows.Add(1L, "Mrs Smith", new DateTime(2026, 12, 1), 45.50m, 1, true);
			invoices.Rows.Add(2L, "Mr Brown", new DateTime(2026, 12, 3), 120.00m, 3, false);
			// The third row leaves paid as DBNull, so the bool column holds true, false and no
			// value.
			invoices.Rows.Add(3L, "Ms Green", new DateTime(2026, 12, 9), 30.25m, 1, DBNull.Value);

			GridControl grid = new GridControl { Dock = DockStyle.Fill, DataSource = invoices };
			GridView view = (GridView)grid.MainView;
			// The lambda makes a caption by upper-casing the first letter of the field name, for
			// example invoicedate becomes Invoicedate.
			cGrid.SetupView(view, name => char.ToUpper(name[0]) + name.Substring(1));
			// The footer is switched on here so any summary SetupView gave the columns is
			// displayed.
			view.OptionsView.ShowFooter = true;

			DataTable tasks = new DataTable("tasks");
			tasks.Columns.Add("task", typeof(string));
			tasks.Columns.Add("done", typeof(bool));
			tasks.Rows.Add("Call Mrs Smith", false);
			tasks.Rows.Add("Send results to Mr Brown", true);
			CustomGridControl iconGrid = new CustomGridControl { Dock = DockStyle.Top, Height = 110, DataSource = tasks };
			CustomGridView iconView = (CustomGridView)iconGrid.MainView;
			iconView.Columns["task"].Width = 220;
			iconView.Columns["task"].ColumnEdit = new RepositoryItemCustomIconTextEdit { ImageList = icons };
			// Picks each task's icon from its done flag, Flag_Green when true and Alarm otherwise;
			// it indexes tasks.Rows by the grid row handle, so it relies on the grid showing rows
			// in table order with no sorting or filtering.
			iconView.OnSmartIconSelection += (s, e) => e.ImageIndex = (bool)tasks.Rows[e.CellInfo.RowHandle]["done"] ? (int)cImageManager.ImageIndex.Flag_Green : (int)cImageManager.ImageIndex.Alarm;

			CustomIconTextEdit search = new CustomIconTextEdit { Dock = DockStyle.Top, Text = "Search patients" };
			search.Properties.ImageList = icons;
			// The index comes from the enum, so icons must hold an image at Link_Message.
			search.Properties.ImageIndex = (int)cImageManager.ImageIndex.Link_Message;
			search.IconClick += (s, e) => Console.WriteLine("Icon clicked at " + e.Location + ", text: " + search.Text);

			// The Fill control is added first and the top-docked ones after it; WinForms docks the
			// last-added control outermost, so the ribbon sits at the top, then the search box,
			// then the icon grid, and the invoice grid fills the rest.
			form.Controls.Add(grid);
			form.Controls.Add(iconGrid);
			form.Controls.Add(search);
			form.Controls.Add(ribbon);

			// Adds the Refresh button to the Invoices group with -1 as image index; its handler
			// prints the clicked item's caption.
			cBarHelper.AddBBI(group, "Refresh", "Reload the invoices", -1, (s, e) => Console.WriteLine("Ribbon: " + e.Item.Caption));

			// Kept outside the handler so each right-click can free the popup built by the one
			// before.
			PopupMenu popup = null;
			// Listens on grid.Controls[0], not on the grid; the popup position below is converted
			// from this control's coordinates.
			grid.Controls[0].MouseUp += (s, e) =>
			{
				if (e.Button != MouseButtons.Right) return;
				// Frees the previous popup before building a new one; on the first right-click
				// popup is still null.
				cBarHelper.FreePopup(popup);
				popup = cBarHelper.CreatePopup(form);
				// One handler serves every popup item and prints the item's caption and Tag.
				ItemClickEventHandler click = (o, a) => Console.WriteLine("Popup: " + a.Item.Caption + " (" + a.Item.Tag + ")");
				cBarHelper.AddBBI(popup, "Open invoice", "Open the selected invoice", -1, click, false, -1, "open");
				cBarHelper.AddBCI(popup, "Show paid", "Only paid invoices", -1, click);
				// Export is a sub-menu, and To PDF is added to it rather than to the popup.
				BarSubItem export = cBarHelper.AddBSI(popup, "Export", -1, true);
				cBarHelper.AddBBI(export, "To PDF", "", -1, click);
				// e.Location is relative to the sender, so it is converted to screen coordinates
				// for ShowPopup.
				popup.ShowPopup(((Control)s).PointToScreen(e.Location));
			};

			// Waits for Shown so the columns and ribbon links exist on screen before their
			// settings and coordinates are printed.
			form.Shown += delegate
			{
				foreach (DevExpress.XtraGrid.Columns.GridColumn c in view.Columns)
					Console.WriteLine("Column " + c.FieldName + ": caption '" + c.Caption + "', visible " + c.Visible + ", format '" + c.DisplayFormat.FormatString + "', footer " + c.SummaryItem.SummaryType);
				// ItemLinks[0] is the Refresh button added above, the only item in the group.
				Rectangle r = cBarHelper.GetItemCoordinates(ribbon, group.ItemLinks[0]);
				Console.WriteLine("Ribbon button at " + r + ", Home tab at " + cBarHelper.GetTabHeaderCoordinates(page));
			};
			form.Show();
			return form;
		}
	}
}
