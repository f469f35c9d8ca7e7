// Stand-in for DevExpress.XtraEditors.DXErrorProvider.ValidationRule: a rule that checks a control's value
// and leaves its message in ErrorText.
using System.Windows.Forms;

namespace DevExpress.XtraEditors.DXErrorProvider
{
	public abstract class ValidationRule
	{
		public string ErrorText { get; set; } = "";

		public abstract bool Validate(Control control, object value);
	}
}
