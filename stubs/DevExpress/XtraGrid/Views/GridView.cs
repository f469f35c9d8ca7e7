// Stand-in for DevExpress.XtraGrid.Views (Base.BaseView, Base.BaseViewPainter, Grid.GridView with its options and
// custom-draw event args, Grid.Drawing.GridPainter, Grid.ViewInfo cell and group-row infos): the view keeps the
// columns and summaries and lays them out on its GridControl's DataGridView. Row handles are DataGridView row
// indexes (this stand-in does not group, so it has no group rows). Cells of columns with an editor are drawn by the
// view's painter through the editor's painter; footer cells show the column summaries (Sum, Count) over all rows.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.Drawing;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Base
{
	public class BaseView : Component
	{
		BaseViewPainter painter;

		public GridControl GridControl { get; private set; }

		protected internal void SetGridControl(GridControl gridControl) { GridControl = gridControl; }

		protected virtual string ViewName { get { return "GridView"; } }

		internal BaseViewPainter Painter { get { return painter ?? (painter = GridControl.AvailableViews.Find(i => i.ViewName == ViewName).CreatePainter(this)); } }

		public virtual void PostEditor() { }
	}

	public class BaseViewPainter
	{
		public BaseViewPainter(BaseView view) { View = view; }
		public BaseView View { get; }
	}

	public delegate void RowObjectCustomDrawEventHandler(object sender, RowObjectCustomDrawEventArgs e);

	public class RowObjectCustomDrawEventArgs : EventArgs
	{
		public object Info { get; set; }
	}
}

namespace DevExpress.XtraGrid.Views.Grid
{
	public class GridView : BaseView
	{
		int updateCount;

		public GridView() { Columns = new GridColumnCollection(this); OptionsView = new GridOptionsView(this); }
		public GridView(GridControl gridControl) : this() { SetGridControl(gridControl); }

		const int InvalidRowHandle = int.MinValue;

		public GridColumnCollection Columns { get; }
		public List<GridColumn> VisibleColumns { get { List<GridColumn> l = new List<GridColumn>(Columns); l.RemoveAll(c => !c.Visible); return l; } }
		public GridGroupSummaryItemCollection GroupSummary { get; } = new GridGroupSummaryItemCollection();
		public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
		public GridOptionsNavigation OptionsNavigation { get; } = new GridOptionsNavigation();
		public GridOptionsView OptionsView { get; }

		/// <summary>
		/// No group rows exist here, so CustomDrawGroupRow and CustomDrawRowFooterCell are never
		/// raised; DevExpress raises them while painting group rows and group footers.
		/// </summary>
		public event RowObjectCustomDrawEventHandler CustomDrawGroupRow;
		public event FooterCellCustomDrawEventHandler CustomDrawFooterCell;
		public event FooterCellCustomDrawEventHandler CustomDrawRowFooterCell;

		DataGridView Grid { get { return GridControl?.Grid; } }

		public int FocusedRowHandle
		{
			get { return Grid?.CurrentCell != null ? Grid.CurrentCell.RowIndex : InvalidRowHandle; }
			set { Grid.CurrentCell = Grid.Rows[value].Cells[0]; }
		}
		public int SelectedRowsCount { get { return Grid.SelectedRows.Count; } }
		public void SelectRow(int rowHandle) { Grid.Rows[rowHandle].Selected = true; }
		public bool IsGroupRow(int rowHandle) { return rowHandle < 0 && rowHandle != InvalidRowHandle; }

		public void BeginUpdate() { updateCount++; }
		public void EndUpdate() { if (--updateCount == 0) LayoutChanged(); }
		public void BeginSummaryUpdate() { updateCount++; }
		public void EndSummaryUpdate() { EndUpdate(); }

		public void PopulateColumns(DataTable table)
		{
			BeginUpdate();
			Columns.Clear();
			foreach (DataColumn dc in table.Columns)
				Columns.AddField(dc.ColumnName).Visible = true;
			EndUpdate();
		}

		public override void PostEditor() { Grid?.EndEdit(); }

		internal void LayoutChanged()
		{
			DataGridView g = Grid;
			if (updateCount > 0 || g == null) return;
			g.Columns.Clear();
			foreach (GridColumn c in VisibleColumns)
			{
				RepositoryItemCheckEdit check = c.ColumnEdit as RepositoryItemCheckEdit;
				DataGridViewColumn dc = check != null ? new DataGridViewCheckBoxColumn { ThreeState = check.AllowGrayed } : (DataGridViewColumn)new DataGridViewTextBoxColumn();
				dc.DataPropertyName = c.FieldName;
				dc.HeaderText = c.Caption == "" ? c.FieldName : c.Caption;
				dc.Width = c.Width;
				dc.Tag = c;
				dc.DefaultCellStyle.Format = c.DisplayFormat.FormatString;
				dc.DefaultCellStyle.Alignment = Align(c.AppearanceCell.TextOptions.HAlignment);
				dc.HeaderCell.Style.Alignment = Align(c.AppearanceHeader.TextOptions.HAlignment);
				g.Columns.Add(dc);
			}
			GridControl.Footer.Visible = OptionsView.ShowFooter;
			GridControl.Footer.Invalidate();
		}

		static DataGridViewContentAlignment Align(HorzAlignment a)
		{
			return a == HorzAlignment.Near ? DataGridViewContentAlignment.MiddleLeft : a == HorzAlignment.Center ? DataGridViewContentAlignment.MiddleCenter : a == HorzAlignment.Far ? DataGridViewContentAlignment.MiddleRight : DataGridViewContentAlignment.NotSet;
		}

		internal void PaintCell(DataGridViewCellPaintingEventArgs e)
		{
			if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
			GridColumn c = Grid.Columns[e.ColumnIndex].Tag as GridColumn;
			if (c == null || c.ColumnEdit == null || c.ColumnEdit is RepositoryItemCheckEdit) return;
			bool selected = (e.State & DataGridViewElementStates.Selected) != 0;
			e.PaintBackground(e.ClipBounds, selected);
			GridCellInfo cell = new GridCellInfo { Column = c, RowHandle = e.RowIndex, CellValue = e.Value, Editor = c.ColumnEdit, Bounds = e.CellBounds };
			((GridPainter)Painter).PaintCell(new GridViewDrawArgs(new GraphicsCache(e.Graphics)), c.ColumnEdit.CreateViewInfo(), cell, new AppearanceObject(), selected);
			e.Handled = true;
		}

		// Footer cells default to right alignment; CustomDrawFooterCell handlers may change the appearance.
		internal void PaintFooter(Graphics g, Control footer)
		{
			foreach (DataGridViewColumn dc in Grid.Columns)
			{
				GridColumn c = (GridColumn)dc.Tag;
				Rectangle r = Grid.GetColumnDisplayRectangle(dc.Index, false);
				if (c.SummaryItem.SummaryType == SummaryItemType.None || r.Width == 0) continue;
				r = new Rectangle(r.X, 0, r.Width, footer.Height);
				FooterCellCustomDrawEventArgs e = new FooterCellCustomDrawEventArgs(new FooterCellInfoArgs { Column = c, SummaryItem = c.SummaryItem }, new AppearanceObject());
				e.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
				CustomDrawFooterCell?.Invoke(this, e);
				TextFormatFlags flags = e.Appearance.TextOptions.HAlignment == HorzAlignment.Near ? TextFormatFlags.Left : e.Appearance.TextOptions.HAlignment == HorzAlignment.Center ? TextFormatFlags.HorizontalCenter : TextFormatFlags.Right;
				string format = c.SummaryItem.DisplayFormat == "" ? "{0}" : c.SummaryItem.DisplayFormat;
				TextRenderer.DrawText(g, string.Format(format, GetSummaryValue(c)), footer.Font, r, footer.ForeColor, flags | TextFormatFlags.VerticalCenter);
			}
		}

		internal object GetSummaryValue(GridColumn c)
		{
			if (c.SummaryItem.SummaryType == SummaryItemType.Count) return Grid.Rows.Count;
			string field = c.SummaryItem.FieldName == "" ? c.FieldName : c.SummaryItem.FieldName;
			decimal sum = 0;
			foreach (DataGridViewRow row in Grid.Rows)
			{
				object item = row.DataBoundItem;
				object v = item == null ? null : TypeDescriptor.GetProperties(item)[field]?.GetValue(item);
				if (v != null && !(v is DBNull)) sum += Convert.ToDecimal(v);
			}
			return sum;
		}
	}

	public class GridOptionsBehavior
	{
		/// <summary>
		/// Not applied here: false leaves the cells editable, whereas DevExpress then blocks
		/// in-place editing.
		/// </summary>
		public bool Editable { get; set; } = true;
	}

	public class GridOptionsNavigation
	{
		public bool AutoMoveRowFocus { get; set; } = true;
		public bool AutoFocusNewRow { get; set; }
	}

	public class GridOptionsView
	{
		readonly GridView view;
		bool showFooter;
		internal GridOptionsView(GridView view) { this.view = view; }
		/// <summary>
		/// Ignored here; DevExpress shows or hides the group panel with it.
		/// </summary>
		public bool ShowGroupPanel { get; set; } = true;
		public bool ShowFooter { get { return showFooter; } set { showFooter = value; view.LayoutChanged(); } }
	}

	public delegate void FooterCellCustomDrawEventHandler(object sender, FooterCellCustomDrawEventArgs e);

	/// <summary>
	/// Unlike the DevExpress args, these have no Handled, Bounds or Graphics, so a handler can only
	/// change the appearance and the default text is always drawn.
	/// </summary>
	public class FooterCellCustomDrawEventArgs : EventArgs
	{
		public FooterCellCustomDrawEventArgs(FooterCellInfoArgs info, AppearanceObject appearance) { Info = info; Appearance = appearance; }
		public FooterCellInfoArgs Info { get; }
		public AppearanceObject Appearance { get; }
	}

	public class FooterCellInfoArgs
	{
		public GridColumn Column { get; set; }
		public GridSummaryItem SummaryItem { get; set; }
	}
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
	public class GridCellInfo
	{
		public GridColumn Column { get; set; }
		public int RowHandle { get; set; }
		public object CellValue { get; set; }
		public RepositoryItem Editor { get; set; }
		public Rectangle Bounds { get; set; }
	}

	public class GridGroupRowInfo
	{
		public string GroupText { get; set; }
	}
}

namespace DevExpress.XtraGrid.Views.Grid.Drawing
{
	public class GridViewDrawArgs
	{
		public GridViewDrawArgs(GraphicsCache cache) { Cache = cache; }
		public GraphicsCache Cache { get; }
	}

	public class GridPainter : BaseViewPainter
	{
		public GridPainter(GridView view) : base(view) { }

		internal void PaintCell(GridViewDrawArgs e, BaseEditViewInfo editInfo, GridCellInfo cell, AppearanceObject appearance, bool isSelectedCell)
		{
			DrawCellEdit(e, editInfo, cell, appearance, isSelectedCell);
		}

		// The cell's editor paints the cell value through its own painter.
		protected virtual void DrawCellEdit(GridViewDrawArgs e, BaseEditViewInfo editInfo, GridCellInfo cell, AppearanceObject appearance, bool isSelectedCell)
		{
			editInfo.Bounds = cell.Bounds;
			editInfo.DisplayText = cell.Column.DisplayFormat.GetDisplayText(cell.CellValue);
			editInfo.CalcViewInfo(e.Cache.Graphics);
			(cell.Editor.CreatePainter() ?? new DevExpress.XtraEditors.Drawing.TextEditPainter()).Draw(new DevExpress.XtraEditors.Drawing.ControlGraphicsInfoArgs(editInfo, e.Cache));
		}
	}
}
