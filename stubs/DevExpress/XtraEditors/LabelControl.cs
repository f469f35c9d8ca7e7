// Stand-in for DevExpress.XtraEditors.LabelControl and LabelAutoSizeMode: a Label with a look-and-feel and the
// AllowHtmlString setting.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;

namespace DevExpress.XtraEditors
{
	public enum LabelAutoSizeMode { Default, None }

	public class LabelControl : Label
	{
		LabelAutoSizeMode autoSizeMode;
		bool allowHtmlString;

		public LabelControl()
		{
			LookAndFeel = new UserLookAndFeel();
			LookAndFeel.StyleChanged += OnLookAndFeelChanged;
			AutoSize = true;
			BackColor = Color.Transparent;
		}

		public UserLookAndFeel LookAndFeel { get; }

		public bool AllowHtmlString { get { return allowHtmlString; } set { allowHtmlString = value; Invalidate(); } }

		public LabelAutoSizeMode AutoSizeMode
		{
			get { return autoSizeMode; }
			set { autoSizeMode = value; AutoSize = value == LabelAutoSizeMode.Default; }
		}

		protected virtual void OnLookAndFeelChanged(object sender, EventArgs e)
		{
			Invalidate();
		}
	}
}
