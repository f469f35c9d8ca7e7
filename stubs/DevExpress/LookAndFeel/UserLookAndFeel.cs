// Stand-in for DevExpress.LookAndFeel (UserLookAndFeel, LookAndFeelStyle, ActiveLookAndFeelStyle,
// LookAndFeelHelper): a style setting per control that follows the application-wide Default unless told not to.
using System;
using System.Drawing;
using DevExpress.Skins;

namespace DevExpress.LookAndFeel
{
	public enum LookAndFeelStyle { UltraFlat, Skin }

	// Starts as LookAndFeelStyle does, so that ActiveStyle can cast.
	public enum ActiveLookAndFeelStyle { UltraFlat, Skin, Office2003, WindowsXP }

	public class UserLookAndFeel : ISkinProvider
	{
		static readonly UserLookAndFeel defaultLookAndFeel = new UserLookAndFeel() { useDefault = false };

		LookAndFeelStyle style = LookAndFeelStyle.Skin;
		bool useDefault = true;

		public static UserLookAndFeel Default { get { return defaultLookAndFeel; } }

		public event EventHandler StyleChanged;

		public LookAndFeelStyle Style { get { return style; } set { if (style != value) { style = value; OnStyleChanged(); } } }
		public bool UseDefaultLookAndFeel { get { return useDefault; } set { if (useDefault != value) { useDefault = value; OnStyleChanged(); } } }

		public UserLookAndFeel ActiveLookAndFeel { get { return useDefault ? Default : this; } }
		public ActiveLookAndFeelStyle ActiveStyle { get { return (ActiveLookAndFeelStyle)ActiveLookAndFeel.style; } }

		protected virtual void OnStyleChanged()
		{
			if (StyleChanged != null) StyleChanged(this, EventArgs.Empty);
		}
	}

	public static class LookAndFeelHelper
	{
		public static Color GetSystemColor(ISkinProvider provider, Color color)
		{
			return CommonSkins.GetSkin(provider).TranslateColor(color);
		}
	}
}
