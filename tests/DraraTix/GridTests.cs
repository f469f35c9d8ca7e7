/*
 * Tests the cGrid helpers on DevExpress grid views bound to a sales table. Table supplies columns
 * whose types and names are meant to trigger different formatting rules, and Show puts a control
 * in a visible form so that handles, layout and painting exist. The first test checks what
 * SetupView does to each column. The other tests cover footer alignment at paint time,
 * ValidateColumns reconciling a configured view with a changed table, selection repair, and
 * posting pending edits.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DraraTix;
using Xunit;

namespace Tests.DraraTixTests
{
	[Collection( "WinForms" )]
	public class GridTests
	{
		/// <summary>
		/// Several columns share a type but differ in name, such as netamount and Cost, or duedate
		/// and day. The tests can then show whether a format comes from the type or from the name.
		/// The two rows give the sum and count summaries something to work on.
		/// </summary>
		static DataTable Table()
		{
			DataTable t = new DataTable( "sales" );
			t.Columns.Add( "id", typeof( long ) );
			t.Columns.Add( "name", typeof( string ) );
			t.Columns.Add( "netamount", typeof( decimal ) );
			t.Columns.Add( "Cost", typeof( decimal ) );
			t.Columns.Add( "duedate", typeof( DateTime ) );
			t.Columns.Add( "dob", typeof( DateTime ) );
			t.Columns.Add( "day", typeof( DateTime ) );
			t.Columns.Add( "created", typeof( DateTime ) );
			t.Columns.Add( "qty", typeof( int ) );
			t.Columns.Add( "taxperc", typeof( double ) );
			t.Columns.Add( "paid", typeof( bool ) );
			t.Rows.Add( 1L, "Ann", 10.5m, 2m, DateTime.Today, DateTime.Today, DateTime.Today, DateTime.Now, 3, 0.2, true );
			t.Rows.Add( 2L, "Bob", 4.5m, 1m, DateTime.Today, DateTime.Today, DateTime.Today, DateTime.Now, 1, 0.1, false );
			return t;
		}

		/// <summary>
		/// DoEvents handles the messages that Show queued, so the control is created and laid out
		/// before the caller touches it. The caller owns the returned form and disposes it.
		/// </summary>
		static Form Show( Control c )
		{
			Form f = new Form { Size = new Size( 900, 300 ) };
			c.Dock = DockStyle.Fill;
			f.Controls.Add( c );
			f.Show();
			Application.DoEvents();
			return f;
		}

		[Fact]
		public void SetupView_formats_columns_by_type_and_name_and_adds_the_summaries()
		{
			// The view takes its columns from the single table in the DataSet, so every column of
			// Table can be looked up by field name.
			GridControl grid = new GridControl { DataSource = new DataSet { Tables = { Table() } } };
			GridView view = (GridView)grid.MainView;
			// The caption function upper-cases each field name, which is why the caption of name
			// is expected to be NAME.
			cGrid.SetupView( view, n => n.ToUpper() );

			Assert.False( view.Columns["id"].Visible );
			Assert.False( view.Columns["id"].OptionsColumn.ShowInCustomizationForm );
			Assert.Equal( "NAME", view.Columns["name"].Caption );
			// Both netamount and Cost are decimal, yet only netamount gets the currency format.
			// Cost still gets the Sum summary and the right-aligned header, so the format follows
			// the name.
			Assert.Equal( "c", view.Columns["netamount"].DisplayFormat.FormatString );
			Assert.Equal( "", view.Columns["Cost"].DisplayFormat.FormatString );
			Assert.Equal( SummaryItemType.Sum, view.Columns["Cost"].SummaryItem.SummaryType );
			Assert.Equal( HorzAlignment.Far, view.Columns["Cost"].AppearanceHeader.TextOptions.HAlignment );
			// All four of these columns are DateTime, but duedate and dob are shown as short dates
			// while day and created get "g". The name decides which.
			Assert.Equal( "d", view.Columns["duedate"].DisplayFormat.FormatString );
			Assert.Equal( "d", view.Columns["dob"].DisplayFormat.FormatString );
			Assert.Equal( "g", view.Columns["day"].DisplayFormat.FormatString );
			Assert.Equal( "g", view.Columns["created"].DisplayFormat.FormatString );
			Assert.Equal( HorzAlignment.Center, view.Columns["qty"].AppearanceCell.TextOptions.HAlignment );
			Assert.Equal( "p2", view.Columns["taxperc"].DisplayFormat.FormatString );
			// A bool column gets a check editor that allows the grayed third state.
			Assert.True( ( (RepositoryItemCheckEdit)view.Columns["paid"].ColumnEdit ).AllowGrayed );

			// The count goes on the first visible column, the hidden key column is skipped.
			Assert.Equal( "name", view.VisibleColumns[0].FieldName );
			// The id column is hidden, so name is the first visible column and carries the Count
			// summary.
			Assert.Equal( SummaryItemType.Count, view.Columns["name"].SummaryItem.SummaryType );
			// The comparison is against the whole ordered list. In a group row, Cost is summed in
			// currency even though its cell format is empty, and the hidden id column supplies the
			// "(n items)" count.
			Assert.Equal( new[] { "netamount:Sum:{0:c}", "Cost:Sum:{0:c}", "name:Count:Count: {0:n0}", "id:Count:({0} items)" },
				view.GroupSummary.ConvertAll( i => i.FieldName + ":" + i.SummaryType + ":" + i.DisplayFormat ) );
		}

		[Fact]
		public void Footer_count_cells_are_left_aligned_and_sums_stay_right()
		{
			// Here the DataTable is bound directly, without a DataSet.
			GridControl grid = new GridControl { DataSource = Table() };
			GridView view = (GridView)grid.MainView;
			cGrid.SetupView( view );
			// Footer cells are only drawn when the footer is shown, and the handler below only
			// runs for drawn cells.
			view.OptionsView.ShowFooter = true;
			Dictionary<string, HorzAlignment> drawn = new Dictionary<string, HorzAlignment>();
			// The handler records the alignment each footer cell is painted with, keyed by field
			// name. A repaint overwrites the earlier entry.
			view.CustomDrawFooterCell += ( s, e ) => drawn[e.Info.Column.FieldName] = e.Appearance.TextOptions.HAlignment;
			using ( Form f = Show( grid ) )
			{
				// Refresh paints at once, so the handler has run before the form is disposed.
				f.Refresh();
				Application.DoEvents();
			}
			// The count cell on name is painted Near and the sum cell on netamount Far, even
			// though numeric headers are right-aligned.
			Assert.Equal( HorzAlignment.Near, drawn["name"] );
			Assert.Equal( HorzAlignment.Far, drawn["netamount"] );
		}

		[Fact]
		public void ValidateColumns_keeps_matching_columns_drops_missing_and_adds_new_ones_plainly()
		{
			GridControl grid = new GridControl { DataSource = Table() };
			GridView view = (GridView)grid.MainView;
			// The view is first set up from the original table, and the new table then differs
			// from it: qty is removed, a long ref column and a decimal grossamount column are
			// added.
			cGrid.SetupView( view );
			DataTable t = Table();
			t.Columns.Remove( "qty" );
			t.Columns.Add( "ref", typeof( long ) );
			t.Columns.Add( "grossamount", typeof( decimal ) );

			// The caption function brackets names, which separates columns added now from columns
			// kept from the first setup.
			cGrid.ValidateColumns( view, t, n => "[" + n + "]" );

			Assert.Null( view.Columns["qty"] );
			Assert.Equal( "c", view.Columns["netamount"].DisplayFormat.FormatString );
			// A kept column keeps its earlier caption and currency format; the new caption
			// function is not applied to it.
			Assert.Equal( "netamount", view.Columns["netamount"].Caption );
			// The ref column is hidden just as id was, though the two names differ.
			Assert.False( view.Columns["ref"].Visible );
			Assert.Equal( "[grossamount]", view.Columns["grossamount"].Caption );
			// grossamount is decimal and named like netamount, yet as a new column it gets only
			// its caption, with no currency format.
			Assert.Equal( "", view.Columns["grossamount"].DisplayFormat.FormatString );
			Assert.True( view.Columns["grossamount"].Visible );
		}

		[Fact]
		public void FixSelectedRows_selects_the_focused_row_only_when_nothing_is_selected()
		{
			GridControl grid = new GridControl { DataSource = Table() };
			GridView view = (GridView)grid.MainView;
			using ( Show( grid ) )
			{
				// Row 1 is focused, and the inner table's selection is cleared below, so the view
				// starts with focus but nothing selected.
				view.FocusedRowHandle = 1;
				( (DataGridView)grid.Controls[0] ).ClearSelection();
				Assert.Equal( 0, view.SelectedRowsCount );
				cGrid.FixSelectedRows( view );
				// With nothing selected, the focused row becomes the one selected row.
				Assert.Equal( 1, view.SelectedRowsCount );

				view.SelectRow( 0 );
				cGrid.FixSelectedRows( view );
				// Row 1 is still selected from the first call, so SelectRow(0) brings the count to
				// two. The second call finds a selection and leaves it at two.
				Assert.Equal( 2, view.SelectedRowsCount );
			}
		}

		[Fact]
		public void PostActiveControl_posts_the_grid_editor_and_validates_an_editor_in_a_layout_control()
		{
			DataTable t = Table();
			GridControl grid = new GridControl { DataSource = t };
			cGrid.SetupViewForEditing( (GridView)grid.MainView );
			using ( Form f = Show( grid ) )
			{
				DataGridView dgv = (DataGridView)grid.Controls[0];
				// An edit is started on the first cell and text is typed into the editing control,
				// but nothing is committed to the DataTable yet.
				dgv.CurrentCell = dgv.Rows[0].Cells[0];
				dgv.BeginEdit( true );
				dgv.EditingControl.Text = "Anna";
				// The grid is made the form's active control; PostActiveControl starts from the
				// form.
				f.ActiveControl = grid;
				cGrid.PostActiveControl( f );
				// The edited value has to reach the bound DataTable row, not just the grid's
				// display.
				Assert.Equal( "Anna", t.Rows[0]["name"] );
			}

			LayoutControl layout = new LayoutControl();
			TextEdit edit = new TextEdit();
			layout.Controls.Add( edit );
			bool validated = false;
			edit.Validating += delegate { validated = true; };
			using ( Form f = Show( layout ) )
			{
				f.ActiveControl = layout;
				// The active control chain runs from the form to the layout and then to the
				// editor's inner child control. PostActiveControl has to follow it down and raise
				// Validating on the TextEdit that owns that child.
				layout.ActiveControl = edit.Controls[0];
				cGrid.PostActiveControl( f );
			}
			// The flag is checked after the form is disposed, but it was set during the
			// PostActiveControl call.
			Assert.True( validated );
		}
	}
}
