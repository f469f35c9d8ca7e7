/*
 * Shows desktop toast notifications. A manager keeps every toast form in arrival order and puts at
 * most MaxToasts of them on screen at the right edge of the working area, stacked from the bottom
 * or from the top. When more arrive, one extra queue form shows how many are waiting and sits at
 * the end of the stack. Each toast form animates its own slide and fade with a timer, and it hands
 * focus back when it gets activated. Closing a toast removes it from the list, restacks the rest
 * and slides in the next waiting one. Two label controls follow their parent's font, and a
 * settings class exposes one shared instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using DevExpress.XtraBars;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;

using System.Threading;
using DevExpress.XtraEditors.Drawing;
using DevExpress.Utils;

#region Toast Popups
namespace DraraTix
{
    /// <summary>
    /// Owns the list of toasts and computes every position from m_workRect, the offsets and the
    /// heights of the toasts already stacked.
    /// </summary>
    public class cToastManager
    {
        public enum eToastSlideType
        {
            BottomUp = 0,   //tosts appear to slide up from the bottom of the screen
            BottomSide = 1, //toasts appear from the right around the bottom of the screen
            TopDown = 2,    //tosta appear to slid down from the top of the screen
            TopSide = 3     //toasts appear from the right around the top of the screen
        }

        /// <summary>
        /// Holds every managed toast, shown or waiting, in arrival order. Only the first
        /// m_maxToasts of them get a place on screen, and the rest wait until earlier ones close.
        /// </summary>
        private List<frmToastBase> m_forms = new List<frmToastBase>();
        private int m_maxToasts = 5;
        /// <summary>
        /// Tracks whether the queue form currently takes its slot at the end of the stack. Every
        /// height sum starts from that slot's height while this is true.
        /// </summary>
        private bool m_queueMsgVisible = false;
        private frmToastQueueInfo m_queueMsgToast = null;
        /// <summary>
        /// Set once in the constructor and never refreshed, so later screen changes are not seen.
        /// </summary>
        private Rectangle m_workRect;
        private eToastSlideType m_toastSlideType = eToastSlideType.BottomUp;
        private int m_horizOffset = 0;
        private int m_vertOffset = 0;
        /// <summary>
        /// Set only while CloseAllToasts runs, so the close handler neither updates the queue count
        /// nor moves the remaining forms.
        /// </summary>
        private bool m_closing = false;
        private bool m_disableAnimation = false;

        /// <summary>
        /// Passed as the owner to Show by every toast this manager handles.
        /// </summary>
        public Control ToastParent = null;

        /// <summary>
        /// Creates the queue form on first use. After CloseAllToasts disposes it, the next access
        /// creates a new one.
        /// </summary>
        private frmToastQueueInfo QueueMsgToast
        {
            get
            {
                if (m_queueMsgToast == null)
                {
                    m_queueMsgToast = new frmToastQueueInfo();
                }

                return m_queueMsgToast;
            }
        }

        public eToastSlideType ToastSlideType { get { return m_toastSlideType; } set { m_toastSlideType = value; } }
        public int MaxToasts { get { return m_maxToasts; } set { m_maxToasts = value; } }
        public int HorizOffset { get { return m_horizOffset; } set { m_horizOffset = value; } }
        public int VertOffset { get { return m_vertOffset; } set { m_vertOffset = value; } }
        public bool DisableAnimation { get { return m_disableAnimation; } set { m_disableAnimation = value; } }

        public cToastManager()
        {
            // Asks for the working area of the screen that holds an empty rectangle at the origin.
            m_workRect = Screen.GetWorkingArea(m_workRect);
        }

        public void EnableToasts()
        {
            // Setting false and then true leaves every toast enabled, including those that were
            // disabled before.
            foreach (frmToastBase frm in m_forms)
            {
                frm.Enabled = false;
                frm.Enabled = true;
            }
        }

        public void DisableToasts()
        {
            foreach (frmToastBase frm in m_forms)
            {
                frm.Enabled = false;
            }
        }

        public void AutoCalcMaxToasts(int ExpectedToastHeight)
        {
            // Example: a working area 1040 high, a queue form 40 high and an expected height of
            // 100 give (1040 - 40) / 100 - 1 = 9. A height of zero raises DivideByZeroException.
            // Reading QueueMsgToast here creates the queue form if it does not exist yet.
            m_maxToasts = (m_workRect.Height - QueueMsgToast.Height) / ExpectedToastHeight - 1;
        }

        private void SlideIn(frmToastBase frm)
        {
            // Puts the form just off screen and starts its slide. For a normal toast,
            // GetTotalHeight already counts the form itself because it is in m_forms, so the
            // target is its own slot.
            switch (m_toastSlideType)
            {
                case eToastSlideType.BottomUp:		//appear to slide up
                    frm.SetBounds(m_workRect.Right - frm.Width - m_horizOffset, m_workRect.Bottom + 1, frm.Width, frm.Height);
                    // Example: bottom 1040, no queue form and two toasts 96 high each give a total
                    // of 192, so the new toast slides to 848 minus the vertical offset. The queue
                    // form always targets the lowest slot.
                    frm.SlideYTo(m_workRect.Bottom - (frm == QueueMsgToast ? QueueMsgToast.Height : GetTotalHeight()) - m_vertOffset);
                    break;
                case eToastSlideType.BottomSide:		//appear to fly into left
                    // The form starts at its final height just right of the working area, and
                    // SlideXTo keeps that Top as its vertical target.
                    frm.SetBounds(m_workRect.Right + 1, m_workRect.Bottom - (frm == QueueMsgToast ? QueueMsgToast.Height : GetTotalHeight()) - m_vertOffset, frm.Width, frm.Height);
                    frm.SlideXTo(m_workRect.Right - frm.Width - m_horizOffset);
                    break;
                case eToastSlideType.TopDown:		//appear to slide down
                    // Starts just above the screen. The target counts from the top of the working
                    // area plus the offset.
                    frm.SetBounds(m_workRect.Right - frm.Width - m_horizOffset, -frm.Height, frm.Width, frm.Height);
                    frm.SlideYTo(m_workRect.Top + m_vertOffset + (frm == QueueMsgToast ? 0 : GetTotalHeight() - frm.Height));
                    break;
                case eToastSlideType.TopSide:		//appear to fly into right
                    // The queue form takes the first slot below the top offset. A normal toast's
                    // top edge is the running total minus its own height.
                    frm.SetBounds(m_workRect.Right + 1, m_workRect.Top + (frm == QueueMsgToast ? m_vertOffset : GetTotalHeight() + m_vertOffset - frm.Height), frm.Width, frm.Height);
                    frm.SlideXTo(m_workRect.Right - frm.Width - m_horizOffset);
                    break;
            }
        }

        public void ShowToast(frmToastBase frm)
        {
            // Showing a form again does not add it twice or subscribe its close handler a second
            // time.
            if (m_forms.IndexOf(frm) == -1)
            {
                m_forms.Add(frm);
                frm.ToastManager = this;
                frm.FormClosed += ToastFormClosed;
            }
            // The count includes the new form, so it goes on screen only if it lands within the
            // first m_maxToasts. Otherwise it stays in the list hidden until a close makes room.
            if (m_forms.Count <= m_maxToasts)
            {
                SlideIn(frm);
            }
            else
            {
                // Example: MaxToasts 5 and 7 forms in the list make the queue form show 2.
                QueueMsgToast.MessageCount = m_forms.Count - m_maxToasts;
                if (!m_queueMsgVisible)
                {
                    m_queueMsgVisible = true;
                    SlideIn(QueueMsgToast);
                    // Once the queue form is shown, the visible toasts move by its height so it
                    // can take the slot at the edge.
                    RefreshPositions();
                }
            }
        }

        private int GetTotalHeight()
        {
            // Adds the queue slot and the first m_maxToasts forms, whether visible or not. SlideIn
            // uses this as the far edge of the newest slot.
            int height = m_queueMsgVisible ? QueueMsgToast.Height : 0;
            for (int i = 0; i < m_forms.Count && i < m_maxToasts; i++)
            {
                height += m_forms[i].Height;
            }
            return height;
        }

        private void ToastFormClosed(object sender, FormClosedEventArgs e)
        {
            // Removal shifts the later forms forward, so one waiting form can move into the
            // on-screen range.
            m_forms.Remove(sender as frmToastBase);

            // If the Queue Box is displaying, update queue message
            if (m_queueMsgVisible && !m_closing)
            {
                QueueMsgToast.MessageCount = m_forms.Count - m_maxToasts;
                // The count can reach zero here, and the queue form is hidden as soon as every
                // remaining form fits on screen.
                if (m_forms.Count <= m_maxToasts)
                {
                    // Hide the Queue box because there is now room for another popup
                    QueueMsgToast.Visible = false;
                    m_queueMsgVisible = false;
                }
            }

            // Restacks the remaining toasts, and a waiting form that moved into range slides in
            // here.
            RefreshPositions();
        }

        private void RefreshPositions()
        {
            if (m_closing)
            {
                return;
            }

            // Builds a running height from the edge. Each visible form moves to where that height
            // ends, and a hidden form in range is slid in instead.
            int height = m_queueMsgVisible ? QueueMsgToast.Height : 0;
            for (int i = 0; i < m_forms.Count && i < m_maxToasts; i++)
            {
                if (m_forms[i].Visible)
                {
                    height += m_forms[i].Height;
                    switch (m_toastSlideType)
                    {
                        case eToastSlideType.BottomUp:
                        case eToastSlideType.BottomSide:
                            // Example: bottom 1040, a queue form 40 high and toasts 96 high place
                            // the first toast at 904 and the second at 808, minus the vertical
                            // offset.
                            m_forms[i].SlideYTo(m_workRect.Bottom - height - m_vertOffset);
                            break;
                        case eToastSlideType.TopDown:
                        case eToastSlideType.TopSide:
                            m_forms[i].SlideYTo(m_workRect.Top + height + m_vertOffset - m_forms[i].Height);
                            break;
                    }
                }
                else
                {
                    // A form in range that is not visible is a waiting toast that just got a slot.
                    SlideIn(m_forms[i]);
                }
            }
        }

        public bool HasMessageID(long id)
        {
            foreach (frmToastBase frm in m_forms)
            {
                if (frm.ID == id)
                {
                    return true;
                }
            }
            return false;
        }

        public void CloseMessageID(long id)
        {
            foreach (frmToastBase frm in m_forms)
            {
                if (frm.ID == id)
                {
                    // The loop stops at the first match. Closing runs ToastFormClosed, which can
                    // take the form out of m_forms while it is being enumerated.
                    frm.Close();
                    break;
                }
            }
        }

        public void CloseAllToasts()
        {
            // Setting this first stops each close from restacking or counting forms that are about
            // to close too.
            m_closing = true;
            // The loop ends only because each Close raises FormClosed, whose handler removes
            // m_forms[0].
            while (m_forms.Count > 0)
            {
                m_forms[0].Close();
            }

            // Disposed only if it was ever created. The lazy property then creates a new queue
            // form when one is needed.
            if (m_queueMsgToast != null)
            {
                m_queueMsgToast.Dispose();
                m_queueMsgToast = null;
                m_queueMsgVisible = false;
            }

            m_closing = false;
        }
    }
    public class TransLabel : LabelControl
    {
        protected bool m_fontSet = false;

        public TransLabel()
        {
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            // Copies the parent's font but puts the flag back to false, because the Font setter
            // sets it. So the label keeps following later parents until code sets Font directly.
            if (!m_fontSet && Parent != null)
            {
                this.Font = Parent.Font;
                m_fontSet = false;
            }
        }

        public override System.Drawing.Font Font
        {
            get
            {
                return base.Font;
            }
            set
            {
                base.Font = value;
                m_fontSet = true;
            }
        }
    }

    public class TransLinkLabel : TransLabel
    {
        public TransLinkLabel()
        {
            this.Cursor = Cursors.Hand;
            this.ForeColor = System.Drawing.Color.Blue;
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            if (!m_fontSet && Parent != null)
            {
                // Runs after TransLabel has copied the parent font, then replaces it with an
                // underlined copy. The flag is reset again so later parents are followed too.
                this.Font = new System.Drawing.Font(Parent.Font, FontStyle.Underline);
                m_fontSet = false;
            }
        }
    }

    //Toast form
    public class frmToastBase : XtraForm
    {
        /// <summary>
        /// Window message and command values used when filtering messages in WndProc.
        /// </summary>
        const int WM_MOUSEACTIVATE = 0x21;
        const int WM_ACTIVATE = 0x6;
        const int WA_INACTIVE = 0;
        const int WM_SYSCOMMAND = 0x112;
        const int MA_NOACTIVATE = 0x0003;
        const int SC_MOVE = 0xF010;

        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Timer m_timer = new System.Windows.Forms.Timer();
        private int start_y = 0;
        private int end_y = 0;
        private int start_x = 0;
        private int end_x = 0;
        private bool m_fadein = false;
        private bool m_sliding = false;

        protected long m_id;
        private cToastManager m_manager = null;

        [DllImport("user32.dll")]
        private static extern IntPtr SetActiveWindow(IntPtr handle);

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (m_timer != null)
                {
                    m_timer.Dispose();
                    m_timer = null;
                }
            }
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmToastBase));
            this.SuspendLayout();
            // 
            // frmToastBase
            // 
            this.ClientSize = new System.Drawing.Size(184, 96);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Location = new System.Drawing.Point(3000, 0);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmToastBase";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Toast!";
            this.ResumeLayout(false);
        }

        public bool Sliding { get { return m_sliding; } }
        public long ID { get { return m_id; } set { m_id = value; } }
        public cToastManager ToastManager { get { return m_manager; } set { m_manager = value; } }
        public Control ToastParent { get { return m_manager == null ? null : m_manager.ToastParent; } }

        public frmToastBase(long id)
            : this()
        {
            m_id = id;
        }

        public frmToastBase()
        {
            InitializeComponent();
            Opacity = 0;
            TopLevel = true;
            TopMost = true;
            // Shows the form once and hides it again so its window exists before the first slide.
            // Opacity 0 keeps that invisible. No manager is set at this point, so ToastParent is
            // null.
            base.Show(ToastParent);
            Hide();

            m_timer.Tick += new EventHandler(timer_Tick);
            // Windows Forms timers tick through the message loop, so the real tick rate is coarser
            // than 1 ms and the slide speed follows that rate.
            m_timer.Interval = 1;
            m_timer.Enabled = false;
            this.FormClosed += new FormClosedEventHandler(frmToastBase_FormClosed);

        }

        /// <summary>
        /// Makes Show display the toast without taking focus from the active window.
        /// </summary>
        protected override bool ShowWithoutActivation
        {
            get
            {
                return true;
            }
        }

        private void frmToastBase_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_timer.Enabled = false;
        }

        public void SlideYTo(int to_y)
        {
            end_y = to_y;

            // An end_x of 0 counts as unset and takes the current Left, so the form moves only
            // vertically. A real target of exactly x = 0 cannot be told apart.
            if (end_x == 0)
            {
                end_x = Left;
            }

            if (m_manager != null && m_manager.DisableAnimation)
            {
                Top = end_y;
                Left = end_x;
                // Form.Opacity limits values above 1.0 to 1.0, so 100 means fully opaque.
                Opacity = 1.0f * 100;
                if (!Visible)
                {
                    Show(ToastParent);
                }
                return;
            }

            // A slide already running keeps its timer and its start, so a fade in goes on from
            // where it is. Only the target above changes, and the next tick heads for it.
            if (m_sliding)
            {
                return;
            }
            else
            {
                // A new slide starts from the current position. Fade-in is turned on only when the
                // form becomes visible here.
                start_y = Top;
                m_sliding = true;
                m_fadein = false;
                if (!Visible)
                {
                    this.SetBounds(Left, start_y, Width, Height);
                    Show(ToastParent);
                    m_fadein = true;
                }
                m_timer.Enabled = true;
            }
        }

        public void SlideXTo(int to_x)
        {
            end_x = to_x;

            // Same sentinel rule as SlideYTo: an end_y of 0 keeps the current Top.
            if (end_y == 0)
            {
                end_y = Top;
            }

            if (m_manager != null && m_manager.DisableAnimation)
            {
                Top = end_y;
                Left = end_x;
                Opacity = 1.0f * 100;
                if (!Visible)
                {
                    Show(ToastParent);
                }
                return;
            }

            if (m_sliding)
            {
                return;
            }
            else
            {
                start_x = Left;
                m_sliding = true;
                m_fadein = false;
                if (!Visible)
                {
                    this.SetBounds(start_x, Top, Width, Height);
                    Show(ToastParent);
                    m_fadein = true;
                }
                m_timer.Enabled = true;
            }
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            int x = Math.Abs(Left - end_x);
            int y = Math.Abs(Top - end_y);

            // Within one pixel on both axes the form snaps to the target, turns fully opaque and
            // stops the timer.
            bool reachedX = x <= 1;
            bool reachedY = y <= 1;
            if (reachedX && reachedY)
            {
                m_timer.Enabled = false;
                Left = end_x;
                Top = end_y;
                Opacity = 1.0f * 100;
                Invalidate();
                m_sliding = false;
                return;
            }

            float opacityX = 1f * 100;
            // Progress is computed only for slides toward smaller coordinates (up or left). Other
            // directions leave 100, so a downward slide shows fully opaque from its first tick.
            if (start_x > end_x)
            {
                // Integer percentage of the distance covered. Example: start 1041, end 849, Top
                // 945 gives 96 * 100 / 192 = 50.
                opacityX = reachedX ? 1f * 100 : Math.Abs(start_x - Left) * 100 / Math.Abs(start_x - end_x);
            }

            float opacityY = 1f * 100;
            if (start_y > end_y)
            {
                opacityY = reachedY ? 1f * 100 : Math.Abs(start_y - Top) * 100 / Math.Abs(start_y - end_y);
            }

            // Step is a tenth of the remaining distance, kept between 1 and 10 pixels. Example:
            // 192 gives 10, 25 gives 2, 5 gives 1.
            int x_delta = Math.Min(Math.Max(x / 10, 1), 10);
            int y_delta = Math.Min(Math.Max(y / 10, 1), 10);
            int next_x = reachedX ? Left : Left > end_x ? Left - x_delta : Left + x_delta;
            int next_y = reachedY ? Top : Top > end_y ? Top - y_delta : Top + y_delta;
            this.SetBounds(next_x, next_y, Width, Height);


            if (m_fadein)
            {
                // The smaller of the two percentages wins and becomes a 0 to 1 opacity.
                Opacity = Math.Min(opacityX, opacityY) / 100.0f;
            }

            Refresh();
        }

        protected override void WndProc(ref Message m)
        {
            // Answers mouse activation with MA_NOACTIVATE, so a click does not activate the toast.
            if (m.Msg == WM_MOUSEACTIVATE)
            {
                m.Result = (IntPtr)MA_NOACTIVATE;
                return;
            }
            else
            {
                if (m.Msg == WM_ACTIVATE)
                {
                    // A non-zero low word means the toast is being activated. LParam then holds
                    // the window losing activation, and activation goes back to it.
                    int loWord = (int)m.WParam & 0xFFFF;
                    if (loWord != 0)
                    {
                        if (m.LParam != IntPtr.Zero)
                            SetActiveWindow(m.LParam);
                        else
                            SetActiveWindow(IntPtr.Zero);
                    }
                }
            }
            base.WndProc(ref m);
        }


    }

    namespace Properties
    {
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
        internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
        {

            /// <summary>
            /// One shared instance wrapped by ApplicationSettingsBase.Synchronized, which makes
            /// access thread-safe, and returned by Default.
            /// </summary>
            private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

            public static Settings Default
            {
                get
                {
                    return defaultInstance;
                }
            }
        }
    }
    #endregion
}
