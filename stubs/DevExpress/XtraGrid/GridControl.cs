// Stand-in for DevExpress.XtraGrid.GridControl and its view registration (Registrator.GridInfoRegistrator,
// InfoCollection): a control showing its DataSource (a DataTable, or a DataSet's first table) in a DataGridView,
// with a footer strip under it for the column summaries. Views are created by name from the registered infos.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Registrator;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.Drawing;

namespace DevExpress.XtraGrid
{
	public class GridControl : UserControl
	{
		object dataSource;
		BaseView mainView;
		internal readonly DataGridView Grid;
		internal readonly Panel Footer;

		public GridControl()
		{
			Grid = new DataGridView { Dock = DockStyle.Fill, AutoGenerateColumns = false, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, RowHeadersWidth = 24 };
			Footer = new Panel { Dock = DockStyle.Bottom, Height = 22, Visible = false, BorderStyle = BorderStyle.FixedSingle };
			Controls.Add(Grid);
			Controls.Add(Footer);
			Grid.CellPainting += delegate (object s, DataGridViewCellPaintingEventArgs e) { (MainView as GridView)?.PaintCell(e); };
			Grid.CellBeginEdit += delegate (object s, DataGridViewCellCancelEventArgs e) { e.Cancel = (MainView as GridView)?.OptionsBehavior.Editable == false; };
			Footer.Paint += delegate (object s, PaintEventArgs e) { (MainView as GridView)?.PaintFooter(e.Graphics, Footer); };
			Grid.Scroll += delegate { Footer.Invalidate(); };
			Grid.ColumnWidthChanged += delegate { Footer.Invalidate(); };
			Grid.CellValueChanged += delegate { Footer.Invalidate(); };
			Grid.DataBindingComplete += delegate { Footer.Invalidate(); };
			RegisterAvailableViewsCore(AvailableViews);
			MainView = CreateDefaultView();
		}

		internal InfoCollection AvailableViews { get; } = new InfoCollection();

		public BaseView MainView
		{
			get { return mainView; }
			set { mainView = value; mainView.SetGridControl(this); (mainView as GridView)?.LayoutChanged(); }
		}

		public BaseView FocusedView { get { return MainView; } }

		// Views without columns get one per column of the new source.
		public object DataSource
		{
			get { return dataSource; }
			set
			{
				dataSource = value;
				Grid.DataSource = value is DataSet ? ((DataSet)value).Tables[0] : value;
				GridView view = MainView as GridView;
				if (view != null && view.Columns.Count == 0 && Grid.DataSource is DataTable)
					view.PopulateColumns((DataTable)Grid.DataSource);
			}
		}

		protected virtual void RegisterAvailableViewsCore(InfoCollection collection)
		{
			collection.Add(new GridInfoRegistrator());
		}

		protected virtual BaseView CreateDefaultView()
		{
			return CreateView("GridView");
		}

		public BaseView CreateView(string name)
		{
			return AvailableViews.Find(i => i.ViewName == name).CreateView(this);
		}
	}
}

namespace DevExpress.XtraGrid.Registrator
{
	public class InfoCollection : List<GridInfoRegistrator> { }

	public class GridInfoRegistrator
	{
		public virtual string ViewName { get { return "GridView"; } }
		public virtual BaseView CreateView(GridControl grid) { return new GridView(grid); }
		public virtual BaseViewPainter CreatePainter(BaseView view) { return new GridPainter((GridView)view); }
	}
}
