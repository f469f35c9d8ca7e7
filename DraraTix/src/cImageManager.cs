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
			// cAlertManager also reads the Previous and Next images straight from images16[169] and [170].
			GoBackLeft = 169,
			GoBackRight = 170
		}
	}
}
