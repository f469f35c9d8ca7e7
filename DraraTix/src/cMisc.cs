/*
 * Static DevExpress styling helpers: one copies the look-and-feel's window text and window colours
 * onto an editor's read-only appearance, so read-only editors look like editable ones; the other
 * returns the minimum width of the left form-frame element in the default skin as the form border
 * size.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.Data;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DraraTix
{
	public static class cMisc
	{
		
		public static void FixReadOnlyColors(DevExpress.XtraEditors.StyleController aStyleController, DevExpress.XtraEditors.BaseEdit aEdit)
		{
			Color foreColor = LookAndFeelHelper.GetSystemColor(aStyleController.LookAndFeel, SystemColors.WindowText);
			Color backColor = LookAndFeelHelper.GetSystemColor(aStyleController.LookAndFeel, SystemColors.Window);
			
			aEdit.Properties.AppearanceReadOnly.ForeColor = foreColor;
			aEdit.Properties.AppearanceReadOnly.BackColor = backColor;
		}
		
		
		

		public static int GetFormBorderSize()
		{
			Skin s = FormSkins.GetSkin(UserLookAndFeel.Default);
			SkinElement el = s[FormSkins.SkinFormFrameLeft];
			Size size = el.Size.MinSize;
			return size.Width;
		}
		
	}
}
