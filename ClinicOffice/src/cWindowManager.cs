/*
 * Shows a message in a modal error box with one OK button.
 */
using System;
using System.Windows.Forms;

namespace ClinicOffice
{
	public static class cWindowManager
	{
		public static void ShowCriticalMessage(string Message)
		{
			MessageBox.Show(Message, "ClinicOffice", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}
	}
}
