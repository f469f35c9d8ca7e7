/*
 * Adds a grid control whose default view can pick the icon an icon-selecting cell editor draws,
 * per cell. CustomGridControl registers CustomGridInfoRegistrator and makes "CustomGridView" its
 * default view; the registrator builds that view and a CustomGridPainter for it. When the painter
 * draws a cell whose editor implements IIconSelector, it subscribes to the editor's
 * OnIconSelection and records the cell. It wraps each selection with that cell's info and passes
 * it to the view's RaiseOnSmartIconSelection, then copies the chosen index back. The subscription
 * and the recorded cell are meaningful only during that one DrawCellEdit call.
 */
using DevExpress.XtraGrid.Registrator;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DraraTix
{
    #region OnSmartIconSelectionEventArgs
    /// <summary>
    /// Carries the icon choice of an IIconSelector editor plus the grid cell being painted, so view
    /// handlers can choose per row and column and change ImageIndex.
    /// </summary>
    public class OnSmartIconSelectionEventArgs : OnIconSelectionEventArgs
    {
        /// <summary>
        /// Set from the constructor only; CustomGridPainter always passes false.
        /// </summary>
        private bool isActiveEditor;
        private DevExpress.XtraGrid.Views.Grid.ViewInfo.GridCellInfo cellInfo;

        public OnSmartIconSelectionEventArgs(object iconCollection, int iconIndex,
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridCellInfo cellInfo, bool isActiveEditor)
            : base(iconCollection, iconIndex)
        {
            this.cellInfo = cellInfo;
            this.isActiveEditor = isActiveEditor;
        }

        public DevExpress.XtraGrid.Views.Grid.ViewInfo.GridCellInfo CellInfo
        {
            get { return cellInfo; }
        }

        public bool IsActiveEditor
        {
            get { return isActiveEditor; }
        }
    }
    #endregion

    #region CustomGridControl
    public class CustomGridControl: DevExpress.XtraGrid.GridControl
    {
        /// <summary>
        /// Класът е отговорен за регистрирането на всички възможни изгледи за GridControl
        /// </summary>
        public CustomGridControl()
            : base()
        {
        }

        /// <summary>
        /// The base call keeps the standard views; adding CustomGridInfoRegistrator afterwards
        /// makes "CustomGridView" creatable by name.
        /// </summary>
        protected override void RegisterAvailableViewsCore(DevExpress.XtraGrid.Registrator.InfoCollection collection)
        {
            base.RegisterAvailableViewsCore(collection);
            collection.Add(new CustomGridInfoRegistrator());
        }

        protected override BaseView CreateDefaultView()
        {
            // The name must match CustomGridInfoRegistrator.ViewName, or the custom view is not
            // found.
            return CreateView("CustomGridView");
        }
    }
    #endregion
    
    #region CustomGridPainter
    public class CustomGridPainter : DevExpress.XtraGrid.Views.Grid.Drawing.GridPainter
    {
        /// <summary>
        /// Holds the cell whose editor is being drawn, so the icon handler can attach it to the
        /// event; it is set just before base.DrawCellEdit and is not cleared afterwards.
        /// </summary>
        DevExpress.XtraGrid.Views.Grid.ViewInfo.GridCellInfo _nowDrawingCellInfo;

        /// <summary>
        /// Класът е отговорен за начина, по който рисуваме
        /// отделните елементи на интерфейса за CustomGridView 
        /// </summary>
        /// <param name="view"></param>
        public CustomGridPainter(DevExpress.XtraGrid.Views.Grid.GridView view)
            : base(view)
        {
        }

        /// <summary>
        /// Използвано за лесен достъп до CustomGridView.
        /// </summary>
        public virtual CustomGridView View
        {
            get
            {
                // This is an explicit cast, so a painter attached to any other view type throws
                // InvalidCastException here.
                return (CustomGridView)base.View;
            }
        }

        protected override void DrawCellEdit(DevExpress.XtraGrid.Views.Grid.Drawing.GridViewDrawArgs e, DevExpress.XtraEditors.ViewInfo.BaseEditViewInfo editInfo, DevExpress.XtraGrid.Views.Grid.ViewInfo.GridCellInfo cell, DevExpress.Utils.AppearanceObject appearance, bool isSelectedCell)
        {
            // Editors that do not implement IIconSelector give null and take the plain drawing
            // path below.
            IIconSelector iconSelector = cell.Editor as IIconSelector;
            if (iconSelector != null)
            {
                // A new delegate is created on each draw, and the same instance is removed in the
                // finally block, so handlers do not pile up across repaints.
                OnIconSelectionEventHandler handler = new OnIconSelectionEventHandler(this.iconSelector_OnIconSelection);
                iconSelector.OnIconSelection += handler;
                _nowDrawingCellInfo = cell;
                try
                {
                    // Any OnIconSelection the editor raises while drawing reaches
                    // iconSelector_OnIconSelection with _nowDrawingCellInfo pointing at this cell.
                    base.DrawCellEdit(e, editInfo, cell, appearance, isSelectedCell);
                }
                finally
                {
                    // презастраховка - ако не можем да се грижим, че абоната да ни пусне 
                    iconSelector.OnIconSelection -= handler;
                }
            }
            else
                base.DrawCellEdit(e, editInfo, cell, appearance, isSelectedCell);
        }

        /// <summary>
        /// Wraps the editor's args with the current cell and lets the view's handlers change the
        /// index. It then writes e2.ImageIndex back into e, so the editor draws the icon the view
        /// chose. For example, if a view handler sets 3, the editor receives 3.
        /// </summary>
        private void iconSelector_OnIconSelection(object sender, OnIconSelectionEventArgs e)
        {
            OnSmartIconSelectionEventArgs e2 = new OnSmartIconSelectionEventArgs(e.ImageList, e.ImageIndex, this._nowDrawingCellInfo, false);
            this.View.RaiseOnSmartIconSelection(e2);
            e.ImageIndex = e2.ImageIndex;
        }
    }
    #endregion

    #region CustomGridInfoRegistrator
    public class CustomGridInfoRegistrator : DevExpress.XtraGrid.Registrator.GridInfoRegistrator
    {
        /// <summary>
        /// Създаваме информация (обхват/регистратор) за новия
        /// наш преопределен клас - CustomGridView.
        /// 
        /// CreatePainter() - създава обект, който е отговорен за рисуването
        /// на интерфейса на CustomView.
        /// </summary>
        public CustomGridInfoRegistrator()
            : base()
        {
        }
        public override DevExpress.XtraGrid.Views.Base.BaseViewPainter CreatePainter(DevExpress.XtraGrid.Views.Base.BaseView view)
        {
            // The "as" cast gives null when the view is not a GridView, and that null is passed on
            // to the painter.
            return new CustomGridPainter(view as DevExpress.XtraGrid.Views.Grid.GridView);
        }

        /// <summary>
        /// това е името на изгледа, използва се за регистриране и т.н.
        /// </summary>
        public override string ViewName
        {
            get
            {
                return "CustomGridView";
            }
        }

        public override DevExpress.XtraGrid.Views.Base.BaseView CreateView(DevExpress.XtraGrid.GridControl grid)
        {
            CustomGridView grv = new CustomGridView();
            // Links the new view to the grid that requested it before the view is handed back to
            // the registration system.
            grv.SetGridControlAccessMetod(grid);
            return grv;
        }
    }
    #endregion

    #region IIconSelector
    /// <summary>
    /// Implemented by cell editors that announce which icon they are about to draw, letting
    /// CustomGridPainter intercept the choice.
    /// </summary>
    public interface IIconSelector
    {
        event OnIconSelectionEventHandler OnIconSelection;
    }
    #endregion

    #region Делегати
    /// <summary>
    /// IconClickEventHandler passes mouse details; the two selection handlers match the plain and
    /// cell-aware event args.
    /// </summary>
    public delegate void IconClickEventHandler(object sender, System.Windows.Forms.MouseEventArgs e);
    public delegate void OnIconSelectionEventHandler(object sender, OnIconSelectionEventArgs e);
    public delegate void OnSmartIconSelectionEventHandler(object sender, OnSmartIconSelectionEventArgs e);
    #endregion
}
