/*
 * A DevExpress group control with a 14-point caption font, a caption color taken from the common
 * skin, and a 32-pixel caption height under every look-and-feel style. The constructor, the
 * GrayText setter, parent changes and look-and-feel changes all reach UpdateStyle. UpdateStyle
 * sets the font and, through GetPanelCaptionFont, the caption color. Unlike the caption bar, its
 * painters change only the caption height, so the area below the caption stays available for
 * content.
 */
namespace DraraTix
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.Data;
    using DevExpress.LookAndFeel;
    using DevExpress.Skins;
    using DevExpress.Utils.Drawing;
    using DevExpress.XtraEditors;
    using System.ComponentModel;

    public class GroupPanel : GroupControl
    {
        /// <summary>
        /// When true, the caption uses SystemColors.GrayText; otherwise it uses ControlText. Both
        /// are translated through the common skin.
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

        public GroupPanel() : base()
        {
            this.AppearanceCaption.Font = GetPanelCaptionFont();
            this.CaptionImagePadding = new Padding(-6, 0, 3, 0);
        }

        /// <summary>
        /// Picks the painter by active style. Any style other than Office2003, WindowsXP or Skin
        /// gets the flat painter, which here also fixes the caption at 32 pixels.
        /// </summary>
        protected override ObjectPainter CreatePainter()
        {
            switch (this.LookAndFeel.ActiveStyle)
            {
                case ActiveLookAndFeelStyle.Office2003: return new GroupPanelObjectPainter(this);
                case ActiveLookAndFeelStyle.WindowsXP: return new WindowsXPGroupPanelObjectPainter(this);
                case ActiveLookAndFeelStyle.Skin: return new SkinGroupPanelObjectPainter(this, LookAndFeel);
                default: return new FlatGroupPanelObjectPainter(this);
            }
        }

        public override void EndInit()
        {
            base.EndInit();
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            if (this.Parent != null)
            {
                // Forces creation of the parent's handle so BeginInvoke can post the deferred
                // style update.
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
            // Re-posts itself to the UI thread when it is called from another thread.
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

            // Each call returns a new 14-point font. The constructor and UpdateStyle also rely on
            // the ForeColor assignment above as a side effect.
            return new System.Drawing.Font(DevExpress.Utils.AppearanceObject.DefaultFont.FontFamily, 14);
        }
    }

    public class SkinGroupPanelObjectPainter : SkinGroupObjectPainter
    {
        public SkinGroupPanelObjectPainter(IPanelControlOwner owner, ISkinProvider provider) : base(owner, provider) { }

        protected override int CalcCaptionContentHeight(GroupObjectInfoArgs info) { return 32;}
    }

    public class GroupPanelObjectPainter : GroupObjectPainter
    {
        public GroupPanelObjectPainter(IPanelControlOwner owner) : base(owner) { }

        protected override int CalcCaptionContentHeight(GroupObjectInfoArgs info) { return 32;}
    }

    public class WindowsXPGroupPanelObjectPainter : WindowsXPGroupObjectPainter
    {
        public WindowsXPGroupPanelObjectPainter(IPanelControlOwner owner) : base(owner) { }

        protected override int CalcCaptionContentHeight(GroupObjectInfoArgs info) { return 32;}
    }

    public class FlatGroupPanelObjectPainter : FlatGroupObjectPainter
    {
        public FlatGroupPanelObjectPainter(IPanelControlOwner owner) : base(owner) { }

        protected override int CalcCaptionContentHeight(GroupObjectInfoArgs info) { return 32;}
    }

}
