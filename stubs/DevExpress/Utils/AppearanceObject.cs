// Stand-in for DevExpress.Utils appearance and format types (AppearanceObject with its options and text
// options, HorzAlignment, FormatType, FormatInfo): plain settings that raise Changed so owners repaint.
using System;
using System.Drawing;

namespace DevExpress.Utils
{
	public enum HorzAlignment { Default, Near, Center, Far }

	public enum FormatType { None, Numeric, DateTime }

	public class FormatInfo
	{
		public FormatType FormatType { get; set; }
		public string FormatString { get; set; } = "";

		public string GetDisplayText(object val)
		{
			if (val == null || val is DBNull) return "";
			if (FormatString == "" || !(val is IFormattable)) return val.ToString();
			return ((IFormattable)val).ToString(FormatString, null);
		}
	}

	public class TextOptions
	{
		public HorzAlignment HAlignment { get; set; }
	}

	public class AppearanceOptions
	{
		public bool UseBackColor { get; set; }
		public bool UseBorderColor { get; set; }
	}

	public class AppearanceObject
	{
		public static Font DefaultFont { get; set; } = new Font("Tahoma", 8.25f);

		Font font;
		Color foreColor, backColor, backColor2, borderColor;

		public event EventHandler Changed;

		public AppearanceOptions Options { get; } = new AppearanceOptions();
		public TextOptions TextOptions { get; } = new TextOptions();

		public Font Font { get { return font ?? DefaultFont; } set { font = value; OnChanged(); } }
		public Color ForeColor { get { return foreColor; } set { foreColor = value; OnChanged(); } }
		public Color BackColor { get { return backColor; } set { backColor = value; Options.UseBackColor = !value.IsEmpty; OnChanged(); } }
		public Color BackColor2 { get { return backColor2; } set { backColor2 = value; OnChanged(); } }
		public Color BorderColor { get { return borderColor; } set { borderColor = value; Options.UseBorderColor = !value.IsEmpty; OnChanged(); } }

		protected void OnChanged()
		{
			if (Changed != null) Changed(this, EventArgs.Empty);
		}
	}
}
