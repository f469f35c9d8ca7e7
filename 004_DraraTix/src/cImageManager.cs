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
			Alarm = 5,
			Delete = 41,
			FlagBlue = 61,
			Flag_Green = 62,
			Flag_Orange = 63,
			Link_Message = 98,
			Reply = 135,
			GoBackLeft = 169,
			GoBackRight = 170
		}
	}
}
