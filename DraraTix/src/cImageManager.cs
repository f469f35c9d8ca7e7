namespace DraraTix
{
	/// <summary>
	/// Positions of the shared icons in the host's image lists (images16 and images32 of
	/// cAlertManager). Both lists must hold an image at each of these indices.
	/// </summary>
	public static class cImageManager
	{
		public enum ImageIndex
		{
			Flag_Green,
			Flag_Orange,
			Reply,
			Delete,
			Alarm,
			FlagBlue,
			Link_Message,
			// Also the images16 icons of the stack form's Previous and Next buttons, enabled and grayed.
			GoBackLeft = 169,
			GoBackRight = 170
		}
	}
}
