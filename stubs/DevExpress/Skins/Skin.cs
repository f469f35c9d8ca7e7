// Stand-in for DevExpress.Skins (Skin, SkinElement, CommonSkins, BarSkins, FormSkins, ISkinProvider): one
// fixed light skin whose elements carry constant colours and sizes.
using System.Collections.Generic;
using System.Drawing;

namespace DevExpress.Skins
{
	public interface ISkinProvider
	{
	}

	public class SkinColor { public Color BackColor { get; set; } }
	public class SkinBorder { public Color All { get; set; } }
	public class SkinSize { public Size MinSize { get; set; } }

	public class SkinElement
	{
		public SkinColor Color { get; } = new SkinColor();
		public SkinBorder Border { get; } = new SkinBorder();
		public SkinSize Size { get; } = new SkinSize();
	}

	public class Skin
	{
		readonly Dictionary<string, SkinElement> elements = new Dictionary<string, SkinElement>();

		public SkinElement this[string name]
		{
			get
			{
				SkinElement el;
				if (!elements.TryGetValue(name, out el)) elements[name] = el = new SkinElement();
				return el;
			}
		}

		public Color TranslateColor(Color color) { return color; }
	}

	public static class CommonSkins
	{
		public const string SkinTextBorder = "TextBorder";
		public const string SkinGroupPanel = "GroupPanel";
		static readonly Skin skin = new Skin();

		static CommonSkins()
		{
			skin[SkinTextBorder].Border.All = System.Drawing.Color.FromArgb(190, 194, 201);
			skin[SkinGroupPanel].Color.BackColor = System.Drawing.Color.FromArgb(228, 232, 240);
		}

		public static Skin GetSkin(ISkinProvider provider) { return skin; }
	}

	public static class BarSkins
	{
		public const string SkinDock = "Dock";
		static readonly Skin skin = new Skin();

		static BarSkins() { skin[SkinDock].Color.BackColor = System.Drawing.Color.FromArgb(96, 128, 176); }

		public static Skin GetSkin(ISkinProvider provider) { return skin; }
	}

	public static class FormSkins
	{
		public const string SkinFormFrameLeft = "FormFrameLeft";
		static readonly Skin skin = new Skin();

		static FormSkins() { skin[SkinFormFrameLeft].Size.MinSize = new Size(4, 0); }

		public static Skin GetSkin(ISkinProvider provider) { return skin; }
	}
}
