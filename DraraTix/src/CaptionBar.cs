/*
 * A DevExpress group control used as a one-piece title bar: every painter here sets the caption
 * bounds to the full control bounds. The constructor, the GrayText setter, parent changes and
 * look-and-feel changes all lead to UpdateStyle. UpdateStyle reapplies a 14-point caption font
 * and, as a side effect of GetPanelCaptionFont, the skin-translated caption color. Flash runs a
 * timer that alternates the caption between red and that normal color, and it ends on the normal
 * color.
 */
namespace DraraTix
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.LookAndFeel;
    using DevExpress.Skins;
    using DevExpress.Utils.Drawing;
    using DevExpress.XtraEditors;
    using System.ComponentModel;

    public class CaptionBar : GroupControl
    {
        /// <summary>
        /// Chooses the caption color: SystemColors.GrayText when true, ControlText otherwise, both
        /// translated through the common skin.
        /// </summary>
        bool m_grayText;

        [DefaultValue(false)]
        public bool GrayText
        {
            get {return m_grayText;}
            set
            {
                m_grayText = value;
                UpdateStyle();
            }
        }

        public CaptionBar() : base()
        {
            this.AppearanceCaption.Font = GetPanelCaptionFont();
            this.CaptionImagePadding = new Padding(-6, 0, 3, 0);
            // Matches the fixed 32-pixel caption height reported by the Office 2003, WindowsXP and
            // skin painters, so the caption covers the whole control.
            this.Height = 32;
        }

        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                // Ampersands are doubled so they are drawn as-is instead of marking a mnemonic. "A
                // & B" is stored as "A && B", and the getter returns that form. A pair already
                // doubled counts as one ampersand, so setting the getter's value back keeps it.
                base.Text = value.Replace("&&", "&").Replace("&", "&&");
            }
        }



        protected override ObjectPainter CreatePainter()
        {
            // Office2003, WindowsXP and Skin each get their own painter. Any other active style
            // falls to the flat painter, whose caption height follows the control height.
            switch (this.LookAndFeel.ActiveStyle)
            {
                case ActiveLookAndFeelStyle.Office2003: return new CaptionBarObjectPainter(this);
                case ActiveLookAndFeelStyle.WindowsXP: return new WindowsXPCaptionBarObjectPainter(this);
                case ActiveLookAndFeelStyle.Skin: return new SkinCaptionBarObjectPainter(this, LookAndFeel);
                default: return new FlatCaptionBarObjectPainter(this);
            }
        }


        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            if (this.Parent != null)
            {
                // Reading Handle creates the parent's window handle if needed, so BeginInvoke has
                // a window to post to. The style update then runs later, from the message loop.
                IntPtr h = this.Parent.Handle;
                this.BeginInvoke((MethodInvoker)UpdateStyle);
            }
        }

        protected override void OnLookAndFeelChanged(object sender, EventArgs e)
        {
            base.OnLookAndFeelChanged(sender, e);
            UpdateStyle();
        }

        void UpdateStyle()
        {
            // Calls from another thread are re-posted to the control's own thread before the
            // appearance is touched.
            if (this.InvokeRequired)
            {
                this.BeginInvoke((MethodInvoker)UpdateStyle);
                return;
            }

            this.AppearanceCaption.Font = GetPanelCaptionFont();
        }

        private System.Drawing.Font GetPanelCaptionFont()
        {
            UserLookAndFeel laf = UserLookAndFeel.Default;
            if (laf == null)
                laf = this.LookAndFeel.ActiveLookAndFeel;

            DevExpress.Skins.Skin commonSkin = DevExpress.Skins.CommonSkins.GetSkin(laf);

            this.AppearanceCaption.ForeColor = commonSkin.TranslateColor(m_grayText ? SystemColors.GrayText : SystemColors.ControlText);

            return new System.Drawing.Font(DevExpress.Utils.AppearanceObject.DefaultFont.FontFamily, 14);
        }

        bool m_isFlashing = false;
        // Used for flagging a field
        public void Flash()
        {
            if (m_isFlashing) // No double-flashing
                return;
            m_isFlashing = true;

            // This is a Windows Forms timer, so Tick runs on the UI thread. Tag holds the tick
            // count, starting at 0.
            Timer ft = new Timer();
            ft.Interval = 500;
            ft.Tag = 0;
            ft.Tick += new EventHandler(ft_Tick);

            ft.Start();
        }

        void ft_Tick(object sender, EventArgs e)
        {
            Timer t = (Timer)sender;

            // Even counts paint red and odd counts restore the normal color. Ticks 0, 2 and 4 are
            // red and ticks 1, 3 and 5 are normal, giving three red flashes over about three
            // seconds that end on the normal color.
            int i = (int)t.Tag;
            bool b = i % 2 == 0;

            if (b)
                this.AppearanceCaption.ForeColor = Color.Red;
            else
            {

                UserLookAndFeel laf = UserLookAndFeel.Default;
                if (laf == null)
                    laf = this.LookAndFeel.ActiveLookAndFeel;

                DevExpress.Skins.Skin commonSkin = DevExpress.Skins.CommonSkins.GetSkin(laf);

                this.AppearanceCaption.ForeColor = commonSkin.TranslateColor(m_grayText ? SystemColors.GrayText : SystemColors.ControlText);
            }

            t.Tag = i + 1;

            // After the sixth tick (i == 5) the timer stops and is disposed, and clearing
            // m_isFlashing lets Flash start again.
            if (i == 5)
            {
                m_isFlashing = false;

                t.Enabled = false;
                t.Dispose();
            }

        }
    }

    public class SkinCaptionBarObjectPainter : SkinGroupObjectPainter
    {
        public SkinCaptionBarObjectPainter(IPanelControlOwner owner, ISkinProvider provider) : base(owner, provider) { }

        protected override int CalcCaptionContentHeight(GroupObjectInfoArgs info) { return 32;}

        protected override void CalcCaptionNew(DevExpress.Utils.Drawing.GroupObjectInfoArgs info)
        {
            // Caption bounds equal the whole control bounds, so caption elements are laid out
            // across the entire control rather than in a strip at the top.
            info.CaptionBounds = info.Bounds;
            this.CalcCaptionElements(info, info.Bounds);
        }
    }

    public class CaptionBarObjectPainter : GroupObjectPainter
    {
        public CaptionBarObjectPainter(IPanelControlOwner owner) : base(owner) { }

        protected override int CalcCaptionContentHeight(GroupObjectInfoArgs info) { return 32;}

        protected override void CalcCaptionNew(GroupObjectInfoArgs info)
        {
            info.CaptionBounds = info.Bounds;
            this.CalcCaptionElements(info, info.Bounds);
        }
    }

    public class WindowsXPCaptionBarObjectPainter : WindowsXPGroupObjectPainter
    {
        public WindowsXPCaptionBarObjectPainter(IPanelControlOwner owner) : base(owner) { }

        protected override int CalcCaptionContentHeight(GroupObjectInfoArgs info) { return 32;}

        protected override void CalcCaptionNew(GroupObjectInfoArgs info)
        {
            info.CaptionBounds = info.Bounds;
            this.CalcCaptionElements(info, info.Bounds);
        }
    }

    public class FlatCaptionBarObjectPainter : FlatGroupObjectPainter
    {
        public FlatCaptionBarObjectPainter(IPanelControlOwner owner) : base(owner) { }

        protected override int CalcCaptionContentHeight(GroupObjectInfoArgs info) 
        {
            // The flat caption height tracks the control's current height instead of a fixed 32,
            // for example 40 for a 40-pixel-high bar.
            return info.Bounds.Height;
        }

        protected override void CalcCaptionNew(GroupObjectInfoArgs info)
        {
            info.CaptionBounds = info.Bounds;
            this.CalcCaptionElements(info, info.Bounds);
        }
    }
}
