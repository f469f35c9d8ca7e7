// Stand-in for DevExpress.XtraGrid.Columns (GridColumn, GridColumnCollection, OptionsColumn) and the summary items
// (GridSummaryItem, GridColumnSummaryItem, GridGroupSummaryItem and their collection): plain settings read by the
// GridView stand-in when it lays out its DataGridView columns and paints the footer.
using System.Collections.Generic;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Columns
{
	public class GridColumn
	{
		string caption = "";
		bool visible;
		int width = 75;

		public BaseView View { get; internal set; }
		public string FieldName { get; set; } = "";
		public string Caption { get { return caption; } set { caption = value; Changed(); } }
		public bool Visible { get { return visible; } set { visible = value; Changed(); } }
		public int Width { get { return width; } set { width = value; Changed(); } }
		public RepositoryItem ColumnEdit { get; set; }
		public FormatInfo DisplayFormat { get; } = new FormatInfo();
		public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
		public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
		public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
		public GridColumnSummaryItem SummaryItem { get; } = new GridColumnSummaryItem();

		void Changed() { (View as GridView)?.LayoutChanged(); }
	}

	public class OptionsColumn
	{
		public bool ShowInCustomizationForm { get; set; } = true;
	}

	public class GridColumnCollection : IEnumerable<GridColumn>
	{
		readonly List<GridColumn> list = new List<GridColumn>();
		readonly GridView view;
		internal GridColumnCollection(GridView view) { this.view = view; }

		public int Count { get { return list.Count; } }
		public GridColumn this[string fieldName] { get { return list.Find(c => c.FieldName == fieldName); } }
		public IEnumerator<GridColumn> GetEnumerator() { return list.GetEnumerator(); }
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return list.GetEnumerator(); }

		// A new column is hidden until Visible is set, as PopulateColumns does.
		public GridColumn AddField(string fieldName)
		{
			GridColumn col = new GridColumn { FieldName = fieldName, View = view };
			list.Add(col);
			view.LayoutChanged();
			return col;
		}

		public void Remove(GridColumn column)
		{
			list.Remove(column);
			view.LayoutChanged();
		}

		internal void Clear()
		{
			list.Clear();
			view.LayoutChanged();
		}
	}
}

namespace DevExpress.XtraGrid
{
	public class GridSummaryItem
	{
		public SummaryItemType SummaryType { get; set; }
		public string FieldName { get; set; } = "";
		public string DisplayFormat { get; set; } = "";
	}

	public class GridColumnSummaryItem : GridSummaryItem { }

	public class GridGroupSummaryItem : GridSummaryItem
	{
		public GridColumn ShowInGroupColumnFooter { get; set; }
	}

	public class GridGroupSummaryItemCollection : List<GridGroupSummaryItem>
	{
		public GridGroupSummaryItem Add(SummaryItemType summaryType, string fieldName, GridColumn showInGroupColumnFooter)
		{
			GridGroupSummaryItem item = new GridGroupSummaryItem { SummaryType = summaryType, FieldName = fieldName, ShowInGroupColumnFooter = showInGroupColumnFooter };
			Add(item);
			return item;
		}
	}
}
