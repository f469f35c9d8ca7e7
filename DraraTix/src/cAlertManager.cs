/*
 * Shows desktop alert popups for several kinds of message through one shared DevExpress
 * AlertControl, in two styles: a single stacked form that pages through queued messages one at a
 * time, and standalone forms that each carry their own MsgInfo in AlertInfo.Tag. A null Tag is
 * what marks the stacked form, and every control event handler branches on it. RefreshStackForm
 * builds or updates the stacked form, BeginUpdate/EndUpdate can hold it off, and the FormLoad and
 * FormClosing handlers track which form it is. Clicks on forms and buttons are raised as events
 * carrying the matching MsgInfo, Previous and Next page the stack here, and a timer flashes the
 * stacked form's caption and icon.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using DevExpress.XtraBars.Alerter;
using PSLib;

namespace DraraTix
{
    public class cAlertManager
    {
        #region Variables	
        /// <summary>
        /// Index into m_stackedMsgs of the message the stacked form shows; it is reset to 0
        /// whenever a new stacked form is created.
        /// </summary>
        private int m_stackIdx = 0;
        /// <summary>
        /// Queued messages shown one at a time in the stacked form; a message's position here is
        /// its page number minus one.
        /// </summary>
        private List<MsgInfo> m_stackedMsgs = new List<MsgInfo>();

        /// <summary>
        /// The one AlertControl behind every form; it is created on first use by getAlertCtrl and
        /// disposed and set back to null by CloseAllMessages.
        /// </summary>
        private AlertControl m_alertCtrl = null;
        /// <summary>
        /// Set by the FormLoad handler for the form whose Tag is null and cleared by the
        /// FormClosing handler, so it is null whenever no stacked form is open.
        /// </summary>
        private AlertFormCore m_alertStackForm = null;
        /// <summary>
        /// The message of the last form or button click, taken from the form's Tag or, for the
        /// stacked form, from the current page.
        /// </summary>
        private MsgInfo m_clickedMsgInfo;

        private Timer m_timerFlash;
        #endregion

        #region Structures
        /// <summary>
        /// Of these kinds, only Receipt changes behaviour here: it gets the green flag icon and
        /// hides the reply, delete, snooze and convert buttons.
        /// </summary>
        public enum eMsgType
        {
            Message,
            Receipt,
            Task,
            FlagAlert,
            RuleReminder,
            TicketReminder
        }

        /// <summary>
        /// A value type, so reading it from the list or from a Tag yields a copy; any change has to
        /// be written back to take effect.
        /// </summary>
        public struct MsgInfo
        {
            public eMsgType MsgType;
            public long ID;
            public string Text;
            public bool ShowLinkButton;
            public bool IsUnread;
            /// <summary>
            /// Used only by standalone forms; BeforeFormShow applies it and FormHeight, while the
            /// stacked form uses fixed values.
            /// </summary>
            public AlertFormLocation FormLocation;
            public int FormHeight;

            public void SetAsRead()
            {
                this.IsUnread = false;
            }
        }
        #endregion

        #region Events
        /// <summary>
        /// Raised by a click on a form's body, at most once per second, with that form's message or
        /// the stacked form's current one.
        /// </summary>
        public event delMessageClickEvent OnMessageClicked;                     public delegate void delMessageClickEvent(object Sender, MsgInfo Info);
        /// <summary>
        /// Raised for every button except Previous and Next, with the button's unspaced name such
        /// as "Convert_To_Task".
        /// </summary>
        public event delMessageButtonClickEvent OnMessageButtonClicked;         public delegate void delMessageButtonClickEvent(object Sender, string ButtonName, MsgInfo Info);
        #endregion

        #region Properties
        public Form DefaultOwner { get; set; }
        /// <summary>
        /// Button icons, indexed by casting cImageManager.ImageIndex to int; images32 holds the
        /// form icons the same way.
        /// </summary>
        public ImageList images16 { get; set; }
        public ImageList images32 { get; set; }
        /// <summary>
        /// When true, forms open fully opaque instead of at 0.75 opacity.
        /// </summary>
        public bool SuppressTransparency { get; set; }
        #endregion

        #region GetMessages
        public cAlertManager()
        {
            this.SuppressTransparency = false;

            // The flash timer is created stopped; FlashStackedMsgs starts a run, and each tick
            // toggles the stacked form's look.
            m_timerFlash = new Timer();
            m_timerFlash.Tick += new EventHandler(m_timerFlash_Tick);
            m_timerFlash.Interval = 500;
        }

        public void DisplayStackedMsg(eMsgType MsgType, long ID, string Text, bool ShowLinkButton)
        {
            //add message to the stacked window
            MsgInfo msg = new MsgInfo();
            msg.MsgType = MsgType;
            msg.ID = ID;
            msg.Text = Text;
            msg.ShowLinkButton = ShowLinkButton;
            msg.IsUnread = true;
            m_stackedMsgs.Add(msg);
            // With a single message the stacked form is new and needs no flash; from the second
            // message on, the flash signals that something was added.
            if (m_stackedMsgs.Count > 1) FlashStackedMsgs();

            //refresh
            RefreshStackForm();
        }

        //overload to accept image index
        public void DisplayStandaloneMsg(eMsgType MsgType, long ID, string Caption, string Text, cImageManager.ImageIndex ImgIdx, Color CaptionColor, Color TextColor, AlertFormLocation FormLocation, int FormHeight, string[] Buttons, cImageManager.ImageIndex[] ButtonIndexes)
        {
            // Maps the enum value to a form icon in images32, so the image list must be set before
            // this is called.
            this.DisplayStandaloneMsg(MsgType, ID, Caption, Text, this.images32.Images[(int)ImgIdx], CaptionColor, TextColor, FormLocation, FormHeight, Buttons, ButtonIndexes);
        }

        public void DisplayStandaloneMsg(eMsgType MsgType, long ID, string Caption, string Text, Image Img, Color CaptionColor, Color TextColor, AlertFormLocation FormLocation, int FormHeight, string[] Buttons, cImageManager.ImageIndex[] ButtonIndexes)
        {
            // ShowLinkButton and IsUnread keep their false defaults, since neither is used for
            // standalone forms.
            MsgInfo msg = new MsgInfo();
            msg.MsgType = MsgType;
            msg.ID = ID;
            msg.Text = Text;
            msg.FormLocation = FormLocation;
            msg.FormHeight = FormHeight;

            // The buttons are rebuilt on the shared control, so they apply to this form and any
            // later one until the next rebuild.
            AlertControl alertCtrl = this.getAlertCtrl(CaptionColor, TextColor, Buttons, ButtonIndexes);
            AlertInfo info = new AlertInfo(Caption, Text, "", Img);
            // A non-null Tag marks this as a standalone form, so the event handlers read its
            // location, height and identity from here.
            info.Tag = msg;

            alertCtrl.Show(this.DefaultOwner, info);
        }

        public List<long> GetDisplayedMsgIDs(eMsgType[] MsgTypes)
        {
            List<long> ids = new List<long>();
            // No alert control has been created yet, so an empty list comes back.
            if (m_alertCtrl == null) return ids;
            List<eMsgType> types = new List<eMsgType>(MsgTypes);

            //first get message in the stack
            for (int i = 0; i < m_stackedMsgs.Count; i++)
                if (types.Contains(m_stackedMsgs[i].MsgType))
                    ids.Add(m_stackedMsgs[i].ID);

            //then retrieved the halted ones
            foreach (AlertForm form in m_alertCtrl.AlertFormList)
            {
                if (form.AlertInfo.Tag != null)
                {
                    MsgInfo info = (MsgInfo)form.AlertInfo.Tag;
                    if (types.Contains(info.MsgType)) ids.Add(info.ID);
                }
            }

            return ids;
        }

        public bool ContainsMessage(eMsgType MsgType, long MsgID)
        {
            if (m_alertCtrl == null) return false;

            //check for message in the stack
            int index = this.FindStackedMessage(MsgType, MsgID);
            // A match needs both the type and the ID, since equal IDs may belong to different
            // kinds.
            if (index >= 0) return true;

            //then check for the halted ones
            foreach (AlertForm form in m_alertCtrl.AlertFormList)
            {
                if (form.AlertInfo.Tag != null)
                {
                    MsgInfo info = (MsgInfo)form.AlertInfo.Tag;
                    if (info.MsgType == MsgType && info.ID == MsgID)
                        return true;
                }
            }

            return false;
        }
        #endregion

        #region CloseMessage
        public void CloseMessage(eMsgType MsgType, long MsgID)
        {
            if (m_alertCtrl == null) return;

            //close message in the stack
            int index = this.FindStackedMessage(MsgType, MsgID);
            if (index >= 0)
            {
                this.m_stackedMsgs.RemoveAt(index);
                // Stays on the message shown when an earlier one goes, and keeps the page index
                // inside the shortened list. When the list empties, the index stays 0, so a message
                // added before the form is refreshed is read at 0.
                if (index < this.m_stackIdx) this.m_stackIdx--;
                // For example, with three messages and the last one shown (index 2), removing
                // index 2 leaves a count of 2, so the index is pulled back to 1.
                if (this.m_stackIdx > this.m_stackedMsgs.Count - 1) this.m_stackIdx = Math.Max(0, this.m_stackedMsgs.Count - 1);
                this.RefreshStackForm();
                return;
            }

            //close halted form
            foreach (AlertForm form in m_alertCtrl.AlertFormList)
            {
                if (form.AlertInfo.Tag != null)
                {
                    MsgInfo info = (MsgInfo)form.AlertInfo.Tag;
                    if (info.MsgType == MsgType && info.ID == MsgID)
                    {
                        form.Close();
                        return;
                    }
                }
            }
        }


        public void CloseAllMessages()
        {
            //close stack
            m_stackedMsgs.Clear();
            // With the list empty this closes the stacked form, unless an update is in progress.
            this.RefreshStackForm();

            //close halted
            if (m_alertCtrl != null)
            {
                // Goes backwards so that indices stay valid if closing a form removes it from the
                // list.
                for (int i = m_alertCtrl.AlertFormList.Count - 1; i >= 0; i--)
                    m_alertCtrl.AlertFormList[i].Close();
                // Disposing the control means the next message creates a fresh one with its
                // handlers wired again.
                m_alertCtrl.Dispose();
                m_alertCtrl = null;
            }
        }
        #endregion

        #region Enable/Disable Messages
        public void EnableAllMessages()
        {
            if (m_alertCtrl != null)
                foreach (AlertForm form in m_alertCtrl.AlertFormList)
                {
                    // Each form ends enabled; going through false first makes the property change
                    // even for forms that were already enabled.
                    form.Enabled = false;
                    form.Enabled = true;
                }
        }
        public void DisableAllMessages()
        {
            if (m_alertCtrl != null)
                foreach (AlertForm form in m_alertCtrl.AlertFormList)
                {
                    form.Enabled = false;
                }
        }
        #endregion

        #region BeginUpdate/EndUpdate
        /// <summary>
        /// Nesting depth of BeginUpdate calls; while it is above zero, RefreshStackForm returns at
        /// once.
        /// </summary>
        private int m_updateCount = 0;
        public void BeginUpdate()
        {
            m_updateCount++;
        }
        public void EndUpdate()
        {
            // Clamped at zero, so an EndUpdate with no matching BeginUpdate does no harm; e.g.
            // Begin, Begin, End leaves 1 with no refresh, and the next End reaches 0 and
            // refreshes.
            m_updateCount = Math.Max(0, m_updateCount - 1);
            if (m_updateCount == 0) RefreshStackForm();
        }
        #endregion

        #region Flash Stack
        public void FlashStackedMsgs()
        {
            // Resetting the count restarts a run that is already going from its first switch.
            m_timerFlash.Tag = 0;
            m_timerFlash.Enabled = true;
        }
        public void FlashStackedMsgsIfSomeUnread()
        {
            bool messages_unread = false;
            // Only messages not yet shown count as unread, since RefreshStackForm marks each
            // message read when it is displayed.
            foreach (MsgInfo i in m_stackedMsgs) messages_unread |= i.IsUnread;
            if (messages_unread) FlashStackedMsgs();
        }
        #endregion

        #region Helpers - Stack Form
        private string getStackedCaption()
        {
            return "New Message(s)";
        }
        private string getStackedMessage()
        {
            string str = "";
            // The gray header is the exact tag Flash swaps to red and back, so both must use the
            // same spelling.
            str += "<color=gray>Message " + (m_stackIdx + 1).ToString() + " of " + m_stackedMsgs.Count.ToString() + "</color>\n";
            // The multiline pattern drops lines holding only whitespace along with their line
            // break; for example "a\n\nb" becomes "a\nb".
            str += System.Text.RegularExpressions.Regex.Replace(m_stackedMsgs[m_stackIdx].Text, @"^\s*$\n", string.Empty, System.Text.RegularExpressions.RegexOptions.Multiline);
            return str;
        }
        private cImageManager.ImageIndex getStackedImgIdx()
        {
            if (m_stackedMsgs[m_stackIdx].MsgType == eMsgType.Receipt) return cImageManager.ImageIndex.Flag_Green;
            else return cImageManager.ImageIndex.Flag_Orange;
        }
        #endregion

        #region Helpers
        private void RefreshStackForm()
        {
            //make sure not updating
            if (m_updateCount > 0) return;

            //make sure stacked messages exist
            if (m_stackedMsgs.Count == 0)
            {
                // Closing fires the FormClosing handler, which clears m_alertStackForm, so a later
                // message creates a new form.
                if (m_alertStackForm != null) m_alertStackForm.Close();
                return;
            }

            //create form
            if (m_alertStackForm == null)
            {
                AlertControl alertCtrl;
                AlertInfo info;

                // A new stacked form always opens on the first queued message.
                m_stackIdx = 0;
                // The names and icons are paired by position, so the two arrays must be the same
                // length and in the same order.
                alertCtrl = this.getAlertCtrl(
                    SystemColors.WindowText,
                    Color.Navy,
                    new string[] { "Acknowledge", "Reply", "Delete", "Snooze", "Convert_To_Task", "Links", "Previous", "Next" },
                    new cImageManager.ImageIndex[]
                    {
                        cImageManager.ImageIndex.Flag_Green,
                        cImageManager.ImageIndex.Reply,
                        cImageManager.ImageIndex.Delete,
                        cImageManager.ImageIndex.Alarm,
                        cImageManager.ImageIndex.FlagBlue, 
                        cImageManager.ImageIndex.Link_Message,
                        cImageManager.ImageIndex.GoBackLeft,
                        cImageManager.ImageIndex.GoBackRight
                    });
                info = new AlertInfo(this.getStackedCaption(), this.getStackedMessage(), "", this.images32.Images[(int)this.getStackedImgIdx()]);
                // The null Tag is what identifies this form as the stacked one in every handler.
                info.Tag = null;
                alertCtrl.Show(this.DefaultOwner, info);
            }

            //window already exists, update it
            else
            {
                m_alertStackForm.AlertInfo.Caption = this.getStackedCaption();
                m_alertStackForm.AlertInfo.Text = this.getStackedMessage();
                m_alertStackForm.AlertInfo.Image = this.images32.Images[(int)this.getStackedImgIdx()];
            }

            //set settings
            AlertButton btnReply = this.FindButton(m_alertStackForm, "Reply");
            // FindButton returns null for an unknown name, so each name used here must appear in
            // the button list built above.
            btnReply.Visible = (this.m_stackedMsgs[m_stackIdx].MsgType != eMsgType.Receipt);

            AlertButton btnDelete = this.FindButton(m_alertStackForm, "Delete");
            btnDelete.Visible = (this.m_stackedMsgs[m_stackIdx].MsgType != eMsgType.Receipt);

            AlertButton btnSnooze = this.FindButton(m_alertStackForm, "Snooze");
            btnSnooze.Visible = (this.m_stackedMsgs[m_stackIdx].MsgType != eMsgType.Receipt);

            AlertButton btnConvert = this.FindButton(m_alertStackForm, "Convert_To_Task");
            btnConvert.Visible = (this.m_stackedMsgs[m_stackIdx].MsgType != eMsgType.Receipt);

            AlertButton btnLinks = this.FindButton(m_alertStackForm, "Links");
            btnLinks.Visible = this.m_stackedMsgs[m_stackIdx].ShowLinkButton;

            AlertButton btnNext = this.FindButton(m_alertStackForm, "Next");
            AlertButton btnPrev = this.FindButton(m_alertStackForm, "Previous");
            bool enable_next = (m_stackIdx < m_stackedMsgs.Count - 1);
            bool enable_prev = (m_stackIdx >= 1);
            // With one message both buttons are hidden; otherwise both are shown, and one that
            // cannot move gets a grayed icon, e.g. three messages on index 0 gives a gray Previous
            // and a normal Next.
            if (!enable_next && !enable_prev)
            {
                btnNext.Visible = false;
                btnPrev.Visible = false;
            }
            else
            {
                btnNext.Visible = true;
                btnPrev.Visible = true;
                btnNext.Image = (enable_next) ? images16.Images[(int)cImageManager.ImageIndex.GoBackRight] : this.getDisabledNextImg();
                btnPrev.Image = (enable_prev) ? images16.Images[(int)cImageManager.ImageIndex.GoBackLeft] : this.getDisabledPrevImg();
                // Changing the button images can move them, so their positions are set again.
                RepositionNextPrev();
            }

            //mark current message as read
            MsgInfo current = this.m_stackedMsgs[m_stackIdx];
            current.SetAsRead();
            this.m_stackedMsgs[m_stackIdx] = current;
        }

        private void RepositionNextPrev()
        {
            AlertButton btnNext = this.FindButton(m_alertStackForm, "Next");
            AlertButton btnPrev = this.FindButton(m_alertStackForm, "Previous");
            // Next sits 3 pixels in from the right edge and Previous directly to its left; for a
            // form 250 wide with buttons 20 wide, Next lands at x 227 and Previous at x 207.
            btnNext.Bounds = new Rectangle(m_alertStackForm.Width - btnNext.Bounds.Width - 3, btnNext.Bounds.Y, btnNext.Bounds.Width, btnNext.Bounds.Height);
            btnPrev.Bounds = new Rectangle(btnNext.Bounds.Left - btnNext.Bounds.Width, btnPrev.Bounds.Y, btnPrev.Bounds.Width, btnPrev.Bounds.Height);
            m_alertStackForm.Refresh();
        }

        private AlertControl getAlertCtrl(Color CaptionColor, Color TextColor, string[] Buttons, cImageManager.ImageIndex[] ButtonIndexes)
        {
            //create instance
            if (m_alertCtrl == null)
            {
                m_alertCtrl = new AlertControl();

                m_alertCtrl.AllowHtmlText = true;
                m_alertCtrl.AllowHotTrack = true;
                m_alertCtrl.AutoHeight = false;
                m_alertCtrl.ShowCloseButton = false;
                m_alertCtrl.ShowPinButton = false;

                // The largest int delay keeps forms on screen until they are closed by code.
                m_alertCtrl.AutoFormDelay = Int32.MaxValue;
                m_alertCtrl.AppearanceCaption.Font = new Font(m_alertCtrl.AppearanceCaption.Font.FontFamily, m_alertCtrl.AppearanceCaption.Font.SizeInPoints + 1, FontStyle.Bold);

                // Handlers are attached only when the control is created, so each event reaches
                // each handler once no matter how often this method runs.
                m_alertCtrl.AlertClick += new AlertClickEventHandler(m_alertCtrl_AlertClick);
                m_alertCtrl.ButtonClick += new AlertButtonClickEventHandler(m_alertCtrl_ButtonClick);
                m_alertCtrl.BeforeFormShow += new AlertFormEventHandler(m_alertCtrl_BeforeFormShow);
                m_alertCtrl.FormClosing += new AlertFormClosingEventHandler(m_alertCtrl_FormClosing);
                m_alertCtrl.FormLoad += new AlertFormLoadEventHandler(m_alertCtrl_FormLoad);
                m_alertCtrl.GetDesiredAlertFormWidth += new GetDesiredFormWidthEventHandler(m_alertCtrl_GetDesiredAlertFormWidth);
            }

            //clear buttons
            m_alertCtrl.Buttons.Clear();
            for (int i = 0; i < Buttons.Length; i++)
            {
                AlertButton btn = new AlertButton(images16.Images[(int)ButtonIndexes[i]]);
                // The hint shows the name with spaces, e.g. "Convert To Task", while Name keeps
                // the underscores that FindButton and the click events match on.
                btn.Hint = Buttons[i].Replace("_", " ");
                btn.Name = Buttons[i];
                m_alertCtrl.Buttons.Add(btn);
            }

            //set appearance
            m_alertCtrl.AppearanceCaption.ForeColor = CaptionColor;
            m_alertCtrl.AppearanceText.ForeColor = TextColor;

            return m_alertCtrl;
        }

        private int FindStackedMessage(eMsgType MsgType, long MsgID)
        {
            for (int i = 0; i < m_stackedMsgs.Count; i++)
                if (m_stackedMsgs[i].MsgType == MsgType && m_stackedMsgs[i].ID == MsgID)
                    return i;
            return -1;
        }

        /// <summary>
        /// Returns null when no button has the given name.
        /// </summary>
        private AlertButton FindButton(AlertFormCore Frm, string BtnName)
        {
            foreach (AlertButton a in Frm.Buttons) if (a.Name == BtnName) return a;
            return null;
        }

        private Bitmap m_disabledPrevImg = null;
        private Bitmap getDisabledPrevImg()
        {
            if (m_disabledPrevImg == null)
            {
                // A grayed copy of the arrow is made once and cached for the life of the manager;
                // the pixel at (1,1) is taken as the background colour and made transparent.
                m_disabledPrevImg = new Bitmap(this.images16.Images[(int)cImageManager.ImageIndex.GoBackLeft]);
                cImages.GrayScale(m_disabledPrevImg);
                m_disabledPrevImg.MakeTransparent(m_disabledPrevImg.GetPixel(1, 1));
            }
            return m_disabledPrevImg;
        }

        private Bitmap m_disabledNextImg = null;
        private Bitmap getDisabledNextImg()
        {
            if (m_disabledNextImg == null)
            {
                m_disabledNextImg = new Bitmap(this.images16.Images[(int)cImageManager.ImageIndex.GoBackRight]);
                cImages.GrayScale(m_disabledNextImg);
                m_disabledNextImg.MakeTransparent(m_disabledNextImg.GetPixel(1, 1));
            }
            return m_disabledNextImg;
        }
        #endregion

        #region AlertControl Events
        private long m_lastClick = 0;
        /// <summary>
        /// Runs for clicks on the body of both kinds of form.
        /// </summary>
        private void m_alertCtrl_AlertClick(object sender, AlertClickEventArgs e)
        {
            //prevent reentrance
            // Taken as unsigned 32 bits, the difference stays right when the tick count wraps.
            if ((uint)(Environment.TickCount - m_lastClick) < 1000) return;
            // For example, a last click at int.MaxValue - 100 and a tick count that has wrapped to
            // int.MinValue + 400 give 501 as an unsigned difference, so the click is ignored.
            m_lastClick = Environment.TickCount;

            //stop flashing
            m_timerFlash.Enabled = false;
            // Restores the normal caption, header and icon if a flash run left them highlighted.
            this.Flash(false);

            //get message info
            if (e.AlertForm.AlertInfo.Tag != null) m_clickedMsgInfo = (MsgInfo)e.AlertForm.AlertInfo.Tag;
            else m_clickedMsgInfo = m_stackedMsgs[m_stackIdx];

            //fire
            if (this.OnMessageClicked != null)
                this.OnMessageClicked(this, m_clickedMsgInfo);
        }
        /// <summary>
        /// Unlike body clicks, button clicks are not held off by the one-second check.
        /// </summary>
        private void m_alertCtrl_ButtonClick(object sender, AlertButtonClickEventArgs e)
        {
            //stop flashing
            m_timerFlash.Enabled = false;
            this.Flash(false);

            //get message info
            if (e.AlertForm.AlertInfo.Tag != null) m_clickedMsgInfo = (MsgInfo)e.AlertForm.AlertInfo.Tag;
            else m_clickedMsgInfo = m_stackedMsgs[m_stackIdx];

            //implement 'previous' and 'next'
            switch (e.ButtonName)
            {
                // Paging is handled here and never raised as an event; the clamp keeps a click on
                // a grayed arrow from leaving the list.
                case "Previous":
                    m_stackIdx = Math.Max(m_stackIdx - 1, 0);
                    this.RefreshStackForm();
                    break;

                case "Next":
                    m_stackIdx = Math.Min(m_stackIdx + 1, this.m_stackedMsgs.Count - 1);
                    this.RefreshStackForm();
                    break;

                //fire
                default:
                    if (this.OnMessageButtonClicked != null)
                        this.OnMessageButtonClicked(this, e.Button.Name, this.m_clickedMsgInfo);
                    break;
            }
        }
        private void m_alertCtrl_BeforeFormShow(object sender, AlertFormEventArgs e)
        {
            // The stacked form always opens at the bottom right, 200 high, while standalone forms
            // take location and height from their MsgInfo.
            if (e.AlertForm.AlertInfo.Tag == null) //stacked message window
            {
                e.AlertForm.FormLocation = AlertFormLocation.BottomRight;
                e.AlertForm.Height = 200;
            }
            else //halted message window
            {
                MsgInfo info = (MsgInfo)e.AlertForm.AlertInfo.Tag;
                e.AlertForm.FormLocation = info.FormLocation;
                e.AlertForm.Height = info.FormHeight;
            }

            if (this.SuppressTransparency)
                e.AlertForm.OpacityLevel = 1;
            else
                e.AlertForm.OpacityLevel = 0.75;
        }
        private void m_alertCtrl_GetDesiredAlertFormWidth(object sender, AlertFormWidthEventArgs e)
        {
            // Every form, stacked or standalone, is 250 wide.
            e.Width = 250;
        }
        private void m_alertCtrl_FormLoad(object sender, AlertFormLoadEventArgs e)
        {
            // This is how m_alertStackForm gets set; RefreshStackForm needs it right after showing
            // a new stacked form.
            if (e.AlertForm.AlertInfo.Tag == null) m_alertStackForm = e.AlertForm;
        }
        private void m_alertCtrl_FormClosing(object sender, AlertFormClosingEventArgs e)
        {
            // Clearing it lets RefreshStackForm create a new stacked form next time and stops the
            // flash timer on its next tick.
            if (e.AlertForm == m_alertStackForm) m_alertStackForm = null;
        }
        #endregion

        #region Flash Stacked Forms
        //used for flashing the stacked form window
        private System.Drawing.Image m_originalImage = null;
        private Bitmap m_invertedImage = null;
        /// <summary>
        /// Each tick advances a count held in the timer's Tag: even counts 0, 2 and 4 highlight,
        /// odd counts 1 and 3 restore, and count 5 restores and stops, giving three flashes over
        /// six ticks.
        /// </summary>
        private void m_timerFlash_Tick(object sender, EventArgs e)
        {
            //make sure window is open
            if (m_alertStackForm == null)
            {
                // The form has closed, so the run ends with nothing to restore.
                m_timerFlash.Enabled = false;
                return;
            }

            //get number of flashes
            int flash_cnt = (int)m_timerFlash.Tag;

            //if starting, get a copy of the window images
            if (flash_cnt == 0)
            {
                // The inverted copy is rebuilt on each new flash run, so it matches the current
                // message's icon.
                this.m_originalImage = m_alertStackForm.AlertInfo.Image;
                this.m_invertedImage = new Bitmap(m_alertStackForm.AlertInfo.Image);
                cImages.Invert(m_invertedImage);
                // As with the gray arrows, the colour at pixel (1,1) is taken as the background
                // and made transparent.
                m_invertedImage.MakeTransparent(m_invertedImage.GetPixel(1, 1));
            }

            //set flash state
            bool flash_on = (flash_cnt % 2 == 0);

            //increment
            m_timerFlash.Tag = flash_cnt + 1;

            //stop after the sixth switch
            if (flash_cnt == 5)
            {
                // Forcing the last state off leaves the form in its normal look when the run ends.
                m_timerFlash.Enabled = false;
                flash_on = false;
            }

            //flash window
            Flash(flash_on);
        }
        private void Flash(bool flash_on)
        {
            // Does nothing until a flash run has built its images, so calls from the click
            // handlers before any flash are harmless.
            if (m_alertStackForm == null || m_originalImage == null || m_invertedImage == null) return;
            if (flash_on)
            {
                // The red tag goes on the caption's front, and turning off removes every red tag,
                // so even repeated highlights are fully undone.
                m_alertStackForm.AlertInfo.Caption = "<color=red>" + m_alertStackForm.AlertInfo.Caption;
                // Only the gray page header turns red, since it is the one part of the text built
                // with the gray tag.
                m_alertStackForm.AlertInfo.Text = m_alertStackForm.AlertInfo.Text.Replace("<color=gray>", "<color=red>");
                m_alertStackForm.AlertInfo.Image = this.m_invertedImage;
            }
            else
            {
                m_alertStackForm.AlertInfo.Caption = m_alertStackForm.AlertInfo.Caption.Replace("<color=red>", "");
                m_alertStackForm.AlertInfo.Text = m_alertStackForm.AlertInfo.Text.Replace("<color=red>", "<color=gray>");
                // The current message's icon, which the page shown may have changed since the run began.
                m_alertStackForm.AlertInfo.Image = this.images32.Images[(int)this.getStackedImgIdx()];
            }

            //for some reason, the position of the buttons are changed
            this.RepositionNextPrev();
        }
        #endregion
    }
}
