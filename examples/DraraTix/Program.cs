// Example for DraraTix: a window with a HeaderPanel, CaptionBar, InfoPanel and GroupPanel; two toasts,
// a stacked alert with two messages and a message box, all on the DevExpress stand-in.
using System;
using System.Drawing;
using System.Windows.Forms;
using DraraTix;

namespace DraraTixDemo
{
	/// <summary>
	/// Main builds the first window, sets up toasts and alerts, and on Shown opens the second
	/// window and raises each kind of notice; MakeIcons supplies the icon lists both windows index
	/// by cImageManager.ImageIndex.
	/// </summary>
	public static class Program
	{
		// Draws a round icon with a letter at each index cAlertManager uses; the other slots stay blank.
		public static ImageList MakeIcons(int size)
		{
			// 32-bit colour depth keeps the alpha channel of each drawn bitmap.
			ImageList list = new ImageList { ImageSize = new Size(size, size), ColorDepth = ColorDepth.Depth32Bit };
			// The list runs from index 0 to GoBackRight, so an index beyond GoBackRight has no
			// image.
			for (int i = 0; i <= (int)cImageManager.ImageIndex.GoBackRight; i++)
			{
				Bitmap bmp = new Bitmap(size, size);
				Color c = Color.Empty;
				// c and s stay empty for an index the switch does not list.
				string s = "";
				switch ((cImageManager.ImageIndex)i)
				{
					case cImageManager.ImageIndex.Alarm: c = Color.Goldenrod; s = "!"; break;
					case cImageManager.ImageIndex.Delete: c = Color.Firebrick; s = "X"; break;
					case cImageManager.ImageIndex.FlagBlue: c = Color.RoyalBlue; s = "T"; break;
					case cImageManager.ImageIndex.Flag_Green: c = Color.SeaGreen; s = "F"; break;
					case cImageManager.ImageIndex.Flag_Orange: c = Color.DarkOrange; s = "F"; break;
					case cImageManager.ImageIndex.Link_Message: c = Color.Teal; s = "L"; break;
					case cImageManager.ImageIndex.Reply: c = Color.MediumPurple; s = "R"; break;
					case cImageManager.ImageIndex.GoBackLeft: c = Color.SteelBlue; s = "<"; break;
					case cImageManager.ImageIndex.GoBackRight: c = Color.SteelBlue; s = ">"; break;
				}
				// Unlisted indexes still get a blank bitmap, because Images.Add appends and each
				// slot has to stay at its enum position.
				if (!c.IsEmpty)
					using (Graphics g = Graphics.FromImage(bmp))
					using (Font f = new Font(FontFamily.GenericSansSerif, size / 2, FontStyle.Bold, GraphicsUnit.Pixel))
					{
						// White background first, then a circle inset by one pixel, for example 14
						// by 14 at (1,1) in a 16 pixel icon.
						g.Clear(Color.White);
						g.FillEllipse(new SolidBrush(c), 1, 1, size - 2, size - 2);
						// The letter is centred in the full square, in a bold font half the icon
						// size: 8 pixels for 16, 16 for 32.
						TextRenderer.DrawText(g, s, f, new Rectangle(0, 0, size, size), Color.White, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
					}
				list.Images.Add(bmp);
			}
			return list;
		}

		[STAThread]
		public static void Main()
		{
			Form form = new Form { Text = "DraraTix example", StartPosition = FormStartPosition.Manual, Location = new Point(20, 20), Size = new Size(640, 480) };
			// Gives cMessages a way to find the active form; here it always returns the main
			// window.
			cMessages.OnGetActiveForm = () => form;

			HeaderPanel header = new HeaderPanel { Dock = DockStyle.Top, Height = 36 };
			header.Controls.Add(new TransLabel { Text = "Clinic - front desk", Location = new Point(10, 10) });
			CaptionBar caption = new CaptionBar { Dock = DockStyle.Top, Text = "Visits & Reminders" };
			InfoPanel info = new InfoPanel { Dock = DockStyle.Top };
			info.SystemImage = InfoPanel.eSystemImage.Information;
			// The href markup makes a link inside the info text; clicking it raises
			// OnLinkClicked2, whose handler shows the text it receives.
			info.InfoText = "Two reminders are due today. <href=reminders>Open reminders</href>";
			info.OnLinkClicked2 += (s, text) => cMessages.InformationBox("Link clicked: " + text);
			GroupPanel group = new GroupPanel { Dock = DockStyle.Fill, Text = "Today" };
			group.Controls.Add(new TransLabel { Text = "10:30  Mrs Smith - check-up\n11:15  Mr Brown - results", Location = new Point(12, 44) });

			// Fill control first and header last, so the header sits at the very top, then the
			// caption bar, then the info panel, and the group panel fills what remains.
			form.Controls.Add(group);
			form.Controls.Add(info);
			form.Controls.Add(caption);
			form.Controls.Add(header);

			// One manager shows both toasts, stacking them top down with no animation.
			cToastManager toasts = new cToastManager { ToastSlideType = cToastManager.eToastSlideType.TopDown, DisableAnimation = true };
			// Separate 16 and 32 pixel icon lists for the alerts, with the main form as their
			// default owner.
			cAlertManager alerts = new cAlertManager { images16 = MakeIcons(16), images32 = MakeIcons(32), DefaultOwner = form, SuppressTransparency = true };
			alerts.OnMessageButtonClicked += (s, name, msg) => Console.WriteLine("Alert button " + name + " on message " + msg.ID);
			alerts.OnMessageClicked += (s, msg) => Console.WriteLine("Alert clicked: message " + msg.ID);

			form.Shown += delegate
			{
				GridsAndBars.Show(MakeIcons(16));
				toasts.ShowToast(new frmToastText("Appointment at 10:30 confirmed.", "Toast 1") { ID = 1 });
				toasts.ShowToast(new frmToastText("Lab results for Mr Brown arrived.", "Toast 2") { ID = 2 });
				// The text holds a line break, so this alert shows two lines; the two alerts
				// differ in type, ID and the last flag.
				alerts.DisplayStackedMsg(cAlertManager.eMsgType.Message, 1, "Mrs Smith called about her results.\nPlease call back before noon.", true);
				alerts.DisplayStackedMsg(cAlertManager.eMsgType.Receipt, 2, "Dr Jones read your message.", false);
				// BeginInvoke queues the question box to run after the Shown handler returns, so
				// the window, toasts and alerts are up before the modal box blocks.
				form.BeginInvoke((MethodInvoker)delegate
				{
					bool save = cMessages.QuestionBox("Save the changes to this visit?", "Question", true);
					// DontShowAgain is read only after QuestionBox has returned.
					Console.WriteLine("Answer: " + (save ? "Yes" : "No") + ", don't show again: " + cMessages.DontShowAgain);
				});
			};
			// Runs the message loop until the main window closes; the second window runs on this
			// same loop.
			Application.Run(form);
		}
	}
}
