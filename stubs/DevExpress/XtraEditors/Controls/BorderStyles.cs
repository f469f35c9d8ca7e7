// Stand-in for DevExpress.XtraEditors.Controls.BorderStyles.
namespace DevExpress.XtraEditors.Controls
{
	public enum BorderStyles { Default, NoBorder, Simple }
}
