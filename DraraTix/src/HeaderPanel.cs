/*
 * A panel drawn as a gradient bar from white to a second color, with a simple border colored from
 * the skin. UpdateStyle builds the appearance. It takes the second color from OverrideBackColor2
 * if that is set. Otherwise it derives the color from the skin's dock background color through
 * repeated AdjustColor calls until its brightness reaches 0.75, and caches the result in a static
 * dictionary shared by all panels. UpdateStyle runs on parent change, on the panel's own
 * StyleChanged event and when the override changes, always on the UI thread and guarded against
 * re-entry.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DraraTix
{
    using DevExpress.LookAndFeel;
    using DevExpress.Skins;
    using DevExpress.XtraEditors;
    using System.Drawing;
    using System.ComponentModel;

    /// <summary>
    /// This is used as a header panel.  I want it to have any opaque background image.  It suits 
    /// the purpose of having a solidly colored bar across the top of my display.
    /// </summary>
    public class HeaderPanel : PanelControl
    {
        /// <summary>
        /// Set while UpdateStyle runs. Its own LookAndFeel assignments can raise StyleChanged, and
        /// this flag turns that nested call into a no-op.
        /// </summary>
        bool m_inUpdateStyle;

        private Color? overrideBackColor2 = null;

        public HeaderPanel() : base()
        {
                this.LookAndFeel.UseDefaultLookAndFeel = false;

                this.LookAndFeel.StyleChanged += new EventHandler(LookAndFeel_StyleChanged);
                this.UseDisabledStatePainter = false;
        }

        [DefaultValue(null)]
        public Color ? OverrideBackColor2
        {
            get { return overrideBackColor2; }
            set
            {
                overrideBackColor2 = value;
                // Calls the handler directly to rebuild the appearance with the new color, and
                // Invalidate then repaints.
                LookAndFeel_StyleChanged(null, null);
                this.Invalidate();

            }
        }

        /// <summary>
        /// This is static, so it affects every HeaderPanel. When true, only BackColor2 is set to
        /// white, and the skin-derived colors and border color are skipped.
        /// </summary>
        public static bool DisableGradient = false;

        static Dictionary<Color, Color> dicColors = new Dictionary<Color, Color>();

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            if (this.Parent != null)
            {
                IntPtr h = this.Parent.Handle;
                this.BeginInvoke((MethodInvoker)UpdateStyle);
            }
        }

        void LookAndFeel_StyleChanged(object sender, EventArgs e)
        {
            UpdateStyle();
        }

        void UpdateStyle()
        {
            if(this.InvokeRequired)
            {
                this.BeginInvoke((MethodInvoker)UpdateStyle);
                return;
            }

            if (m_inUpdateStyle)
                return;

            m_inUpdateStyle = true;

            UserLookAndFeel laf = UserLookAndFeel.Default;
            if (laf == null)
                laf = this.LookAndFeel.ActiveLookAndFeel;

            if (!DisableGradient)
            {
                Skin skin;
                SkinElement skinElemt;

                this.Appearance.BackColor = System.Drawing.Color.White;

                if (!overrideBackColor2.HasValue)
                {

                    skin = BarSkins.GetSkin(laf);

                    skinElemt = skin[BarSkins.SkinDock];

                    Color color1 = skinElemt.Color.BackColor;

                    Color color2 = color1;
                    // The cache is keyed by the dock color, so the adjustment loop runs once per
                    // distinct color. A color whose brightness is already 0.75 or more is cached
                    // and used unchanged.
                    if (dicColors.ContainsKey(color1))
                    {
                        color2 = dicColors[color1];
                    }
                    else
                    {
                        while (color2.GetBrightness() < 0.75)
                        {
                            //
                            // in case a gradient already exists, we'll make the background lighter
                            //
                            color2 = ZenleVo.cMisc.AdjustColor(color2, 1.3);

                        }
                        dicColors.Add(color1, color2);
                    }

                    this.Appearance.BackColor2 = color2;
                }
                else
                    this.Appearance.BackColor2 = overrideBackColor2.Value;

                skin = CommonSkins.GetSkin(laf);
                SkinElement border = skin[CommonSkins.SkinTextBorder];

                Color borderColor = border.Border.All;

                // Falls back to LightGray when the skin gives no text border color.
                if (borderColor == Color.Empty)
                    borderColor = Color.LightGray;

                this.Appearance.BorderColor = borderColor;
                this.Appearance.Options.UseBackColor = true;
                this.Appearance.Options.UseBorderColor = true;

            }
            else
                this.Appearance.BackColor2 = System.Drawing.Color.White;

            this.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;

            this.LookAndFeel.Style = LookAndFeelStyle.UltraFlat;
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            m_inUpdateStyle = false;
        }


    }
}
