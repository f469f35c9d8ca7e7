/*
 * Adds a DevExpress text editor with an icon area, a painter for that editor, and a caption label
 * styled from the skin. A click inside the icon area reaches the repository item with coordinates
 * relative to the icon. The painter draws the text and then the icon chosen through the item's
 * selection event. The label resets its font and colour when it is created, when its look and feel
 * or GrayText changes, and after it gets a new parent.
 */
using System;
using DevExpress.XtraEditors.Repository;
using System.ComponentModel;

using DevExpress.Utils;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.Utils.Drawing;
using System.Windows.Forms;
using System.Drawing;


namespace DraraTix
{
    public class CustomIconTextEdit : DevExpress.XtraEditors.TextEdit
    {
        /// <summary>
        /// Runs once before the first instance is created, so RegisterCustomIconTextEdit is done
        /// before any editor exists.
        /// </summary>
        static CustomIconTextEdit() {   RepositoryItemCustomIconTextEdit.RegisterCustomIconTextEdit( );   }

        public CustomIconTextEdit()
        {
            
        }

        public override string EditorTypeName {
			get { return "CustomIconTextEdit"; }
		}
        
        /// <summary>
        /// The as cast gives null when the base properties are another item type.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public new RepositoryItemCustomIconTextEdit Properties { get { return base.Properties as RepositoryItemCustomIconTextEdit; } }

        protected override void OnMouseDown(System.Windows.Forms.MouseEventArgs e)
        {
            CustomIconTextEditViewInfo IconViewInfo = ViewInfo as CustomIconTextEditViewInfo;
            if(IconViewInfo.IsIconClick(e.Location))
            {
                // Makes the point relative to the icon's top-left corner: a click at (25, 10) with
                // IconRect at left 20, top 4 is passed on as (5, 6).
                int iconx = e.X - IconViewInfo.IconRect.Left;
                int icony = e.Y - IconViewInfo.IconRect.Top;
                MouseEventArgs me = new MouseEventArgs(e.Button, e.Clicks, iconx, icony, e.Delta);
                Properties.RaiseIconClick(me);
            }
            base.OnMouseDown(e);
        }

        /// <summary>
        /// Handlers are stored on the repository item, not on this control.
        /// </summary>
        public event IconClickEventHandler IconClick
        {
            add { Properties.IconClick += value; }
            remove { Properties.IconClick -= value; }
        }
    }

    public class CustomIconTextEditPainter : DevExpress.XtraEditors.Drawing.TextEditPainter
    {
        public CustomIconTextEditPainter()
        {
        }

        protected override void DrawContent(ControlGraphicsInfoArgs info)
        {
            base.DrawContent (info);
            DrawIcon(info);

        }

        protected virtual void DrawIcon(ControlGraphicsInfoArgs info)
        {
            CustomIconTextEditViewInfo vi = info.ViewInfo as CustomIconTextEditViewInfo;
            OnIconSelectionEventArgs e = new OnIconSelectionEventArgs(vi.ImageList, vi.ImageIndex);
            // The args are read back after the event, so whatever list and index they hold then
            // decide what is drawn.
            vi.Item.RaiseOnIconSelection(e);
            if(e.ImageList != null && e.ImageIndex != -1)
            { info.Cache.Paint.DrawImage(info.Cache, e.ImageList, e.ImageIndex, vi.IconRect, true);}
            else
            { info.Graphics.FillRectangle(info.Cache.GetSolidBrush(Color.White), vi.IconRect); }
        }
        
    }

    public class CaptionLabel : DevExpress.XtraEditors.LabelControl
    {
        private Boolean m_grayText = false;

        public CaptionLabel()
            : base()
        {
            // This makes sure the font of the label is correct for the skin-type:
            this.Font = GetPanelCaptionFont();
        }

        /// <summary>
        /// Gets or sets if the text-color is gray.
        /// </summary>
        [DefaultValue(false)]
        public Boolean GrayText {
            get { return this.m_grayText; }
            set
            {
                this.m_grayText = value;
                this.UpdateStyle();
            }
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            // When the control is moved to another container, the skin-information may need to be changed.
            if ((this.Parent != null)) {
                // Reading Handle creates the parent's window handle if it does not exist yet. The
                // style update is then queued to run after the current message.
                IntPtr Handle = this.Parent.Handle;
                this.BeginInvoke(new MethodInvoker(this.UpdateStyle));

            }
        }

        protected override void OnLookAndFeelChanged(object sender, EventArgs e)
        {
            base.OnLookAndFeelChanged(sender, e);
            this.UpdateStyle();
        }


        private void UpdateStyle()
        {
            // When called from another thread, the update is posted to the control's thread and
            // this call returns at once.
            if (this.InvokeRequired) {
                this.BeginInvoke(new MethodInvoker(this.UpdateStyle));
                return;
            } else {
                this.Font = this.GetPanelCaptionFont();
            }
        }

        private Font GetPanelCaptionFont()
        {
            // Create the font for this style:
            DevExpress.LookAndFeel.UserLookAndFeel LookAndFeelSource = DevExpress.LookAndFeel.UserLookAndFeel.Default;
            if (LookAndFeelSource == null) { LookAndFeelSource = this.LookAndFeel.ActiveLookAndFeel; }
            DevExpress.Skins.Skin LAFSkin = DevExpress.Skins.CommonSkins.GetSkin(LookAndFeelSource);
            // Sets the text colour as a side effect: the skin's translation of GrayText when
            // GrayText is set, else of ControlText.
            this.ForeColor = LAFSkin.TranslateColor(this.m_grayText ? System.Drawing.SystemColors.GrayText : System.Drawing.SystemColors.ControlText);

            // The font is the default appearance family at a fixed 14 points, whatever the skin.
            return new Font(DevExpress.Utils.AppearanceObject.DefaultFont.FontFamily, 14f);
        }
    }
}
