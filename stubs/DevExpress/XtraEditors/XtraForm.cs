// Stand-in for DevExpress.XtraEditors.XtraForm and StyleController: a plain Form, and a component holding
// a look-and-feel for the editors it styles.
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.LookAndFeel;

namespace DevExpress.XtraEditors
{
	public class XtraForm : Form
	{
	}

	public class StyleController : Component
	{
		public UserLookAndFeel LookAndFeel { get; }

		public StyleController() { LookAndFeel = new UserLookAndFeel(); }
	}
}
