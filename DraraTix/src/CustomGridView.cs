using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace DraraTix
{
    /// <summary>
    /// The view that CustomGridControl creates. CustomGridPainter asks it for the icon of each cell
    /// drawn with an IIconSelector editor.
    /// </summary>
    public class CustomGridView : GridView
    {
        public event OnSmartIconSelectionEventHandler OnSmartIconSelection;

        protected override string ViewName
        {
            get { return "CustomGridView"; }
        }

        public void RaiseOnSmartIconSelection(OnSmartIconSelectionEventArgs e)
        {
            if (OnSmartIconSelection != null)
                OnSmartIconSelection(this, e);
        }

        /// <summary>
        /// Gives the registrator access to the protected SetGridControl.
        /// </summary>
        public void SetGridControlAccessMetod(GridControl grid)
        {
            SetGridControl(grid);
        }
    }
}
