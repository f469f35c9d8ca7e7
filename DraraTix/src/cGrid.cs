/*
 * Static helpers that configure DevExpress grid views from a DataTable and commit pending edits.
 * SetupView fills the columns from the table, and ConfigureViewColumns then sets captions,
 * formats, alignment, check editors and sum/count summaries from each field's type and name. It
 * also attaches custom-draw handlers that left-align count footers and tidy group-row text.
 * ValidateColumns syncs an existing view's columns with a changed table. PostActiveControl posts
 * the focused grid editor, or validates the focused standalone editor, of a form. All bool columns
 * share one static check editor.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraGrid.Views.Grid;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout;

namespace DraraTix
{
    public static class cGrid
    {
        
        /// <summary>
        /// If nothing is selected, selects the focused row so code that reads the selection still
        /// sees the row the user is on. It is skipped when the focused handle is int.MinValue or
        /// when the focused row is a group row.
        /// </summary>
        public static void FixSelectedRows(GridView aGridView)
        {
            if (aGridView.SelectedRowsCount == 0 && 
                aGridView.FocusedRowHandle != int.MinValue &&
                !aGridView.IsGroupRow(aGridView.FocusedRowHandle))
            {
                aGridView.SelectRow(aGridView.FocusedRowHandle);
            }
        }


        /// <summary>
        /// Walks up the parent chain and returns the first GridControl, which can be ctrl itself;
        /// it returns null when the top is reached without one or when ctrl is null.
        /// </summary>
        public static GridControl GetGridParent(System.Windows.Forms.Control ctrl)
        {
            if (ctrl == null)
                return null;

            while (!(ctrl is GridControl) && ctrl.Parent != null)
                ctrl = ctrl.Parent;

            if (ctrl is GridControl)
                return ctrl as GridControl;
            else
                return null;
        }


        public static GridControlState GetRefreshHelper(GridControl aGridControl, string KeyField)
        {
            // Builds a GridControlState with a single ViewDescriptor that carries KeyField.
            return new GridControlState(new GridControlState.ViewDescriptor[] { new GridControlState.ViewDescriptor("", KeyField) });
        }

        public static void SetupView(GridView gridView)
        {
            SetupView(gridView, null, null);
        }

        public static void SetupView(GridView gridView, AdjustColumnNameDelegate AdjustColumnName)
        {
            SetupView(gridView, null, AdjustColumnName);
        }

        public static void SetupView(GridView gridView, System.Data.DataTable tblSource)
        {
            SetupView(gridView, tblSource, null);
        }

        /// <summary>
        /// When no table is given, it uses the first table of a DataSet data source, or the data
        /// source itself if it is a DataTable. The columns are created from that table and then
        /// configured against the same table.
        /// </summary>
        public static void SetupView(GridView gridView, System.Data.DataTable tblSource, AdjustColumnNameDelegate AdjustColumnName)
        {
            if (tblSource == null)
            {
                if (gridView.GridControl.DataSource is DataSet)
                    tblSource = (gridView.GridControl.DataSource as DataSet).Tables[0];
                else
                    tblSource = gridView.GridControl.DataSource as DataTable;
            }

            gridView.PopulateColumns(tblSource);
            ConfigureViewColumns(gridView, tblSource, AdjustColumnName);
        }

        public static void ConfigureViewColumns(GridView gridView)
        {
            ConfigureViewColumns(gridView, null, null);
        }

        public static void ConfigureViewColumns(GridView gridView, AdjustColumnNameDelegate AdjustColumnName)
        {
            ConfigureViewColumns(gridView, null, AdjustColumnName);
        }

        public static void ConfigureViewColumns(GridView gridView, System.Data.DataTable tblSource)
        {
            ConfigureViewColumns(gridView, tblSource, null);
        }

        /// <summary>
        /// Applies the table-driven column setup inside BeginUpdate/BeginSummaryUpdate, so the view
        /// redraws once at EndUpdate. The table is needed to look up each column's DataType by
        /// FieldName.
        /// </summary>
        public static void ConfigureViewColumns(GridView gridView, System.Data.DataTable tblSource, AdjustColumnNameDelegate AdjustColumnName)
        {
            if (tblSource == null)
            {
                if (gridView.GridControl.DataSource is DataSet)
                    tblSource = (gridView.GridControl.DataSource as DataSet).Tables[0];
                else
                    tblSource = gridView.GridControl.DataSource as DataTable;
            }

            gridView.BeginUpdate();
            gridView.BeginSummaryUpdate();
            foreach (GridColumn aColumn in gridView.Columns)
            {
                // An empty caption falls back to FieldName, and that text is what AdjustColumnName
                // receives. For example, "unit_price" goes to the delegate as "unit_price".
                if (aColumn.Caption == "")
                    aColumn.Caption = aColumn.FieldName;

                if (AdjustColumnName != null)
                    aColumn.Caption = AdjustColumnName(aColumn.Caption);

                // The indexer matches by column name, so every grid column's FieldName has to
                // exist in tblSource.
                var fieldType = tblSource.Columns[aColumn.FieldName].DataType;
                aColumn.Width = 100;
                if (fieldType == typeof(Int64))
                {
                    // Int64 columns are hidden and removed from the customization form, so users
                    // cannot bring them back.
                    aColumn.Visible = false;
                    aColumn.OptionsColumn.ShowInCustomizationForm = false;
                }
                else if (fieldType == typeof(decimal))
                {
                    aColumn.DisplayFormat.FormatType = FormatType.Numeric;

                    // Contains is case-sensitive, so only lowercase fragments match. For example,
                    // "netamount" is money but "NetAmount" is not. Matching columns get currency
                    // format "c"; others keep plain numeric format.
                    bool Money =
                        aColumn.FieldName.Contains("cost") ||
                        aColumn.FieldName.Contains("price") ||
                        aColumn.FieldName.Contains("total") ||
                        aColumn.FieldName.Contains("amount") ||
                        aColumn.FieldName.Contains("amt") ||
                        aColumn.FieldName.Contains("purchase") ||
                        aColumn.FieldName.Contains("tax") ||
                        aColumn.FieldName.Contains("net") ||
                        aColumn.FieldName.Contains("gross") ||
                        aColumn.FieldName.Contains("profit") ||
                        aColumn.FieldName.Contains("balance") ||
                        aColumn.FieldName.Contains("outstanding");

                    if (Money) aColumn.DisplayFormat.FormatString = "c";

                    aColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    // Every decimal column gets a currency-formatted sum, both per group and in
                    // the view footer, even when it did not match a money name above.
                    var aItem = gridView.GroupSummary.Add(SummaryItemType.Sum, aColumn.FieldName, aColumn);
                    aItem.DisplayFormat = "{0:c}";
                    aColumn.SummaryItem.DisplayFormat = "{0:c}";
                    aColumn.SummaryItem.SummaryType = SummaryItemType.Sum;
                }
                else if (fieldType == typeof(double) && aColumn.FieldName.Contains("perc"))
                {
                    aColumn.DisplayFormat.FormatType = FormatType.Numeric;
                    // "p2" multiplies by 100 and shows two decimals, so 0.125 displays as 12.50 %.
                    aColumn.DisplayFormat.FormatString = "p2";
                }
                else if (fieldType == typeof(DateTime))
                {
                    aColumn.DisplayFormat.FormatType = FormatType.DateTime;
                    // True when the name ends in "date". For example, "duedate" gets short date
                    // "d". Other names get "g", which shows date and short time.
                    if (aColumn.FieldName.EndsWith("date") || aColumn.FieldName == "dob")
                        aColumn.DisplayFormat.FormatString = "d";
                    else
                        aColumn.DisplayFormat.FormatString = "g";
                }
                else if (fieldType == typeof(int))
                {
                    aColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    aColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                    aColumn.DisplayFormat.FormatString = "g";
                }
                else if (fieldType == typeof(bool))
                {
                    // A single check editor is created on first use and then shared by every bool
                    // column in every view this class configures. AllowGrayed gives the third
                    // state, which shows as "-".
                    if (repCheckEdit == null)
                    {
                        repCheckEdit = new RepositoryItemCheckEdit();
                        repCheckEdit.AllowGrayed = true;
                        repCheckEdit.ExportMode = DevExpress.XtraEditors.Repository.ExportMode.Value;
                        repCheckEdit.DisplayValueChecked = "Yes";
                        repCheckEdit.DisplayValueUnchecked = "No";
                        repCheckEdit.DisplayValueGrayed = "-";
                    }
                    aColumn.ColumnEdit = repCheckEdit;
                }
            }

            // The count goes on the first visible column, both in group footers and in the view
            // footer. For example, 1234 rows show "Count: 1,234".
            if (gridView.VisibleColumns.Count > 0)
            {
                var aItem = gridView.GroupSummary.Add(SummaryItemType.Count, gridView.VisibleColumns[0].FieldName, gridView.VisibleColumns[0]);
                aItem.DisplayFormat = "Count: {0:n0}";
                gridView.VisibleColumns[0].SummaryItem.SummaryType = SummaryItemType.Count;
                gridView.VisibleColumns[0].SummaryItem.DisplayFormat = "Count: {0:n0}";
            }

            // This count has ShowInGroupColumnFooter set to null, so it is not tied to a footer
            // column and appears in the group row text as, for example, "(5 items)". It counts on
            // the table's first column.
            GridGroupSummaryItem aItem1 = new GridGroupSummaryItem();
            aItem1.DisplayFormat = "({0} items)";
            aItem1.FieldName = tblSource.Columns[0].ColumnName;
            aItem1.ShowInGroupColumnFooter = null;
            aItem1.SummaryType = DevExpress.Data.SummaryItemType.Count;
            gridView.GroupSummary.Add(aItem1);
            // Handlers are static, so one set serves every view configured here.
            gridView.CustomDrawGroupRow += new RowObjectCustomDrawEventHandler(gridView_CustomDrawGroupRow);
            gridView.CustomDrawFooterCell += new FooterCellCustomDrawEventHandler(gridView_CustomDrawFooterCell);
            gridView.CustomDrawRowFooterCell += new FooterCellCustomDrawEventHandler(gridView_CustomDrawRowFooterCell);

            gridView.EndSummaryUpdate();
            gridView.EndUpdate();
        }

        /// <summary>
        /// Rewrites the group row text so a group of one reads "1 item" instead of "1 items".
        /// </summary>
        static void gridView_CustomDrawGroupRow(object sender, RowObjectCustomDrawEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridGroupRowInfo gInfo = e.Info as DevExpress.XtraGrid.Views.Grid.ViewInfo.GridGroupRowInfo;
            if (gInfo != null)
                gInfo.GroupText = gInfo.GroupText.Replace("1 items", "1 item");
        }

        /// <summary>
        /// In group footers, a cell is left-aligned when GroupSummary holds a Count item on its
        /// column. This overrides the right alignment that decimal headers and numbers otherwise
        /// suggest.
        /// </summary>
        static void gridView_CustomDrawRowFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView aGrid = e.Info.Column.View as DevExpress.XtraGrid.Views.Grid.GridView;

            foreach (GridSummaryItem aItem in aGrid.GroupSummary)
            {
                if (aItem.FieldName == e.Info.Column.FieldName && aItem.SummaryType == SummaryItemType.Count)
                {
                    e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                    break;
                }
            }
        }

        /// <summary>
        /// Left-aligns the view-footer cell that shows a Count summary. The null checks skip footer
        /// cells that have no summary item.
        /// </summary>
        static void gridView_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            if (e.Info != null && e.Info.SummaryItem != null && e.Info.SummaryItem.SummaryType == SummaryItemType.Count)
            {
                e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            }
        }

        #region Fast Data
        /// <summary>
        /// Sets up the columns as usual, then makes the view editable. Focus moves to a newly added
        /// row, Enter does not move focus to the next row, and the group panel is hidden.
        /// </summary>
        public static void SetupViewForEditing(GridView gridView)
        {
            SetupView(gridView);
            gridView.OptionsBehavior.Editable = true;
            gridView.OptionsNavigation.AutoMoveRowFocus = false;
            gridView.OptionsNavigation.AutoFocusNewRow = true;
            gridView.OptionsView.ShowGroupPanel = false;
        }

        static RepositoryItemCheckEdit repCheckEdit;

        public static void ValidateColumns(GridView gridView, DataTable tbl)
        {
            ValidateColumns(gridView, tbl, null);
        }

        /// <summary>
        /// Syncs an existing view with a table whose columns may have changed, keeping the width,
        /// format and caption of columns that still exist.
        /// </summary>
        public static void ValidateColumns(GridView gridView, DataTable tbl, AdjustColumnNameDelegate AdjustColumnName)
        {
            gridView.BeginUpdate();
            try
            {
                // Removals are collected first, because removing from gridView.Columns while
                // enumerating it would invalidate the foreach.
                List<GridColumn> toRemove = new List<GridColumn>();
                foreach (GridColumn col in gridView.Columns)
                {
                    bool found = false;
                    foreach (DataColumn dataCol in tbl.Columns)
                    {
                        if (col.FieldName == dataCol.ColumnName)
                        {
                            found = true;
                            break;
                        }
                    }
                    if (!found) { toRemove.Add(col); }
                }
                foreach (GridColumn col in toRemove)
                {
                    gridView.Columns.Remove(col);
                }

                // Adds a column for each table column that has no grid column. New columns get
                // width 100, and their caption goes through AdjustColumnName when one is given.
                // Unlike ConfigureViewColumns, only the Int64 hiding rule is applied.
                foreach (DataColumn dataCol in tbl.Columns)
                {
                    bool found = false;
                    foreach (GridColumn col in gridView.Columns)
                    {
                        if (col.FieldName == dataCol.ColumnName)
                        {
                            found = true;
                            break;
                        }
                    }

                    if (!found)
                    {
                        var newCol = gridView.Columns.AddField(dataCol.ColumnName);
                        newCol.Visible = true;
                        newCol.Width = 100;

                        if (AdjustColumnName != null)
                            newCol.Caption = AdjustColumnName(dataCol.ColumnName);

                        if (dataCol.DataType == typeof(Int64))
                        {
                            newCol.Visible = false;
                            newCol.OptionsColumn.ShowInCustomizationForm = false;
                        }
                    }
                }
            }
            finally { gridView.EndUpdate(); }
        }
        #endregion

        public static void PostActiveControl()
        {
            PostActiveControl(Form.ActiveForm);
        }

        /// <summary>
        /// Commits whatever the user is typing in frm before code reads the data. If the active
        /// control sits in a grid, the grid's focused editor is posted; otherwise the innermost
        /// focused DevExpress editor is validated.
        /// </summary>
        public static void PostActiveControl(Form frm)
        {
            try
            {
                if (frm == null) return;
                System.Windows.Forms.Control ctrl = frm.ActiveControl;
                // A LayoutControl is itself the form's active control, so the real focused control
                // is one level inside it.
                if (ctrl is LayoutControl) ctrl = (ctrl as LayoutControl).ActiveControl;
                GridControl aGridControl = GetGridParent(ctrl);
                if (aGridControl != null)
                {
                    aGridControl.FocusedView.PostEditor();
                    return;
                }

                // Descends through nested containers such as user controls to the innermost
                // focused control. The loop ends on null, because null is not a ContainerControl.
                while (ctrl is System.Windows.Forms.ContainerControl)
                    ctrl = (ctrl as System.Windows.Forms.ContainerControl).ActiveControl;

                // Focus can land on the inner mask text box of a DevExpress text editor; its
                // parent is the BaseEdit that owns the value.
                if (ctrl is TextBoxMaskBox) ctrl = ctrl.Parent;

                if (ctrl is BaseEdit)
                    (ctrl as BaseEdit).DoValidate();
            }
            catch (NullReferenceException)
            {
            }
        }

        /// <summary>
        /// Turns a caption or column name into display text. ConfigureViewColumns passes the
        /// current caption, and ValidateColumns passes the DataColumn name.
        /// </summary>
        public delegate string AdjustColumnNameDelegate(string ColumnName);
    }
}
