using System;
using System.Drawing;

namespace ZenleVo
{
	public static class cMisc
	{
		/// <summary>
		/// Moves each channel toward white (Factor above 1) or toward black (Factor below 1): the
		/// distance to 255 is divided by Factor. Repeated lightening reaches white for every colour,
		/// black included; alpha is kept.
		/// </summary>
		public static Color AdjustColor(Color Source, double Factor)
		{
			return Color.FromArgb(Source.A, AdjustChannel(Source.R, Factor), AdjustChannel(Source.G, Factor), AdjustChannel(Source.B, Factor));
		}

		private static int AdjustChannel(int Value, double Factor)
		{
			int result = 255 - (int)((255 - Value) / Factor);
			return Math.Max(0, Math.Min(255, result));
		}
	}
}
