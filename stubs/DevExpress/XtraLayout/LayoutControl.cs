// Stand-in for DevExpress.XtraLayout.LayoutControl: a container control hosting editors, whose ActiveControl is the
// focused editor inside it.
using System.Windows.Forms;

namespace DevExpress.XtraLayout
{
	public class LayoutControl : ContainerControl { }
}
