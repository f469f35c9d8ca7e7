/*
 * Shows a message strip: a bordered panel with an icon and an HTML-capable link label, inside a
 * user control whose height follows the text. InfoText measures the text and stores a panel
 * height. UpdateSize turns that height and the four border sizes into fixed control bounds, and
 * each border setter reruns that step. Icons come from SystemImage, which fills the image list on
 * first use, or from InfoImage. Label link clicks are re-raised as two events, and Flash blinks
 * the background with a timer.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DraraTix
{
	public class InfoPanel : System.Windows.Forms.UserControl
	{
		public enum eSystemImage
		{
			Question,
			Information,
			Warning,
			Error,
			None
		}
		
		#region Designer generated code

		private System.ComponentModel.IContainer components;

		//The component overrides Dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			imageList1 = new ImageList(components);
			pnlInfo = new ZenleVo.BorderedPanel();
			lbInfo = new LinkLabelControl();
			imgInfo = new PictureBox();
			pnlInfo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)imgInfo).BeginInit();
			SuspendLayout();
			//
			//imageList1
			//
			imageList1.ColorDepth = ColorDepth.Depth8Bit;
			imageList1.ImageSize = new Size(16, 16);
			imageList1.TransparentColor = Color.Transparent;
			//
			//pnlInfo
			//
			this.pnlInfo.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.pnlInfo.BackColor = SystemColors.Info;
			this.pnlInfo.BorderColor = SystemColors.ControlLight;
			this.pnlInfo.Controls.Add(lbInfo);
			this.pnlInfo.Controls.Add(imgInfo);
			this.pnlInfo.Location = new Point(4, 4);
			this.pnlInfo.Name = "pnlInfo";
			this.pnlInfo.Size = new Size(493, 24);
			this.pnlInfo.TabIndex = 1;
			//
			//lbInfo
			//
			this.lbInfo.AllowHtmlString = true;
			this.lbInfo.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			lbInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lbInfo.DynamicLinks = false;
			this.lbInfo.Location = new Point(25, 5);
			this.lbInfo.Name = "lbInfo";
			this.lbInfo.Size = new Size(465, 15);
			this.lbInfo.TabIndex = 2;
			this.lbInfo.Text = "lbInfo";
			lbInfo.OnLinkClicked += lbInfo_OnLinkClicked;
			//
			//imgInfo
			//
			this.imgInfo.Location = new Point(4, 4);
			this.imgInfo.Name = "imgInfo";
			this.imgInfo.Size = new Size(16, 16);
			this.imgInfo.SizeMode = PictureBoxSizeMode.AutoSize;
			this.imgInfo.TabIndex = 0;
			this.imgInfo.TabStop = false;
			//
			//InfoPanel
			//
			this.AutoScaleDimensions = new SizeF(6f, 13f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(pnlInfo);
			this.MaximumSize = new Size(9999, 32);
			this.MinimumSize = new Size(0, 32);
			this.Name = "InfoPanel";
			this.Size = new Size(501, 32);
			this.pnlInfo.ResumeLayout(false);
			this.pnlInfo.PerformLayout();
			((System.ComponentModel.ISupportInitialize)imgInfo).EndInit();
			this.ResumeLayout(false);

		}
		private ZenleVo.BorderedPanel pnlInfo;
		private PictureBox imgInfo;
		private ImageList imageList1;
		private LinkLabelControl lbInfo;
		#endregion
		
		[Browsable(true)]
		public event EventHandler OnLinkClicked;

		[Browsable(true)]
		public event LinkLabelControl.del_OnLinkClicked OnLinkClicked2;

		/// <summary>
		/// Inner panel height; the default 24 plus the two default borders of 4 gives the
		/// designer's control height of 32.
		/// </summary>
		private int m_InfoPanel_Height = 24;
		private int m_borderSizeTop = 4;
		private int m_borderSizeBottom = 4;
		private int m_borderSizeLeft = 4;
		private int m_borderSizeRight = 4;
		private eSystemImage m_systemImage = eSystemImage.None;
		
		
		
		public InfoPanel()
		{
			InitializeComponent();
		}
		
		private void InitImageLists()
		{
			// Added in eSystemImage order, so Question through Error sit at indexes 0 to 3 and the
			// enum value works as an index.
			imageList1.Images.Add(ResizeBitmap(SystemIcons.Question.ToBitmap(), 16, 16));
			imageList1.Images.Add(ResizeBitmap(SystemIcons.Information.ToBitmap(), 16, 16));
			imageList1.Images.Add(ResizeBitmap(SystemIcons.Warning.ToBitmap(), 16, 16));
			imageList1.Images.Add(ResizeBitmap(SystemIcons.Error.ToBitmap(), 16, 16));
		}
		
		private System.Drawing.Image ResizeBitmap(System.Drawing.Image SrcImg, int NewWidth, int NewHeight)
		{
			// Scales by the smaller ratio so the result fits the box and keeps its aspect; a 48x32
			// source gives ratio 1/3 and a 16x10 bitmap, since 10.67 truncates.
			float fWidth = ((float)NewWidth) / ((float)SrcImg.Width);
			float fHeight = ((float)NewHeight) / ((float)SrcImg.Height);
			float fRatio = fHeight < fWidth ? fHeight : fWidth;
			int intWidth = (int)(SrcImg.Width * fRatio);
			int intHeight = (int)(SrcImg.Height * fRatio);
			Bitmap oBmp = new Bitmap(intWidth, intHeight);
			using (Graphics oGraphics = Graphics.FromImage(oBmp)) {
				oGraphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
				oGraphics.DrawImage(SrcImg, 0, 0, intWidth, intHeight);
			}
			return oBmp;
		}
		
		
		[Browsable(true)]
		/// <summary> Specifies which System Icon to use. Overrides user selected image </summary>
		public eSystemImage SystemImage {
			get {
				return m_systemImage;
			}
			set {
				m_systemImage = value;
				// Filled lazily, so icons are only built once a system image is set.
				if (imageList1.Images.Count == 0) {
					InitImageLists();
				}
				// None leaves the current picture in place instead of clearing it.
				if (m_systemImage < eSystemImage.None) {
					imgInfo.Image = imageList1.Images[(int)m_systemImage];
				}
			}
		}
		
		[Browsable(true)]
		/// <summary> If true, InfoText may contain html </summary>
		public bool AllowHtmlString {
			get {
				return lbInfo.AllowHtmlString;
			}
			set {
				lbInfo.AllowHtmlString = value;
			}
		}
		[Browsable(true)]
		/// <summary> Text to be displayed on panel </summary>
		public string InfoText {
			get {
				return lbInfo.Text;
			}
			set {
				// Uses the control's handle, creating it if needed; the 5000-pixel limit means
				// lines wrap only beyond that width. The measured height plus 10 becomes the panel
				// height, e.g. 13 gives 23.
				Graphics g = System.Drawing.Graphics.FromHwnd(this.Handle);
				SizeF s = g.MeasureString(value, this.Font, new SizeF(5000f, 5000f));
				g.Dispose();
				m_InfoPanel_Height = (int)(s.Height) + 10;
				lbInfo.Text = value;
				UpdateSize();
			}
		}
		
		[Browsable(true)]
		/// <summary> Image to display on the panel. Use of this property will override SystemImage </summary>
		public Image InfoImage {
			get {
				return imgInfo.Image;
			}
			set {
				imgInfo.Image = value;
				// SystemImage then reports None once a custom picture is set.
				m_systemImage = eSystemImage.None;
			}
		}
		
		[Browsable(true)]
		public int BorderSizeTop {
			get {
				return m_borderSizeTop;
			}
			set {
				m_borderSizeTop = value;
				UpdateSize();
			}
		}
		
		[Browsable(true)]
		public int BorderSizeBottom {
			get {
				return m_borderSizeBottom;
			}
			set {
				m_borderSizeBottom = value;
				UpdateSize();
			}
		}
		
		[Browsable(true)]
		public int BorderSizeLeft {
			get {
				return m_borderSizeLeft;
			}
			set {
				m_borderSizeLeft = value;
				UpdateSize();
			}
		}
		
		[Browsable(true)]
		public int BorderSizeRight {
			get {
				return m_borderSizeRight;
			}
			set {
				m_borderSizeRight = value;
				UpdateSize();
			}
		}
		
		private void UpdateSize()
		{
			// Minimum and maximum equal the height, so the control can't be resized vertically;
			// with height 24 and borders 4 it is 32 tall, the panel sits at (4,4), is Width-8
			// wide, and the 16-pixel icon's top is (24-16)/2 = 4.
			this.MinimumSize = new Size(0, m_InfoPanel_Height + m_borderSizeTop + m_borderSizeBottom);
			this.MaximumSize = new Size(9999, m_InfoPanel_Height + m_borderSizeTop + m_borderSizeBottom);
			this.Height = m_InfoPanel_Height + m_borderSizeTop + m_borderSizeBottom;
			pnlInfo.SetBounds(m_borderSizeLeft, m_borderSizeTop, this.Width - m_borderSizeLeft - m_borderSizeRight, m_InfoPanel_Height);
			imgInfo.Top = (pnlInfo.Height - imgInfo.Height) / 2;
		}
		
		
		private void lbInfo_OnLinkClicked(object sender, string LinkText)
		{
			
			// OnLinkClicked carries no link text; OnLinkClicked2 passes it, and both report this
			// panel as sender.
			if (OnLinkClicked != null) {
				// raise the event
				OnLinkClicked(this, EventArgs.Empty);
			}
			
			if (OnLinkClicked2 != null) {
				// raise the event
				OnLinkClicked2(this, LinkText);
			}
			
		}
		
		
		
		
		
		private bool m_isFlashing;
		
		public void Flash()
		{
			if (m_isFlashing == true) {
				return;
			}
			m_isFlashing = true;
			
			System.Windows.Forms.Timer ft = new System.Windows.Forms.Timer();
			ft.Interval = 500;
			ft.Tag = 0;
			ft.Tick += ft_Tick;
			ft.Start();
		}
		
		private void ft_Tick(object sender, System.EventArgs e)
		{
			System.Windows.Forms.Timer t = (System.Windows.Forms.Timer)sender;
			// Tag counts ticks from 0: even ticks highlight, odd ones restore Info; at i = 5 the
			// colour is normal again when the timer stops and is disposed, about three seconds
			// after Flash.
			int i = (int)t.Tag;
			
			bool hilite = (i % 2 == 0);
			if (hilite) {
				pnlInfo.BackColor = Color.SandyBrown;
			} else {
				pnlInfo.BackColor = SystemColors.Info;
			}
			
			t.Tag = i + 1;
			if (i == 5) {
				m_isFlashing = false;
				t.Enabled = false;
				t.Dispose();
			}
		}
	}
}
