using System;
using System.Drawing;

namespace PSLib
{
	public static class cImages
	{
		// Turns the bitmap to shades of grey, in place; returns the same bitmap.
		public static Bitmap GrayScale( Bitmap Bmp )
		{
			for ( int y = 0; y < Bmp.Height; y++ )
				for ( int x = 0; x < Bmp.Width; x++ )
				{
					Color c = Bmp.GetPixel( x, y );
					int g = (int)( c.R * 0.3 + c.G * 0.59 + c.B * 0.11 );
					Bmp.SetPixel( x, y, Color.FromArgb( c.A, g, g, g ) );
				}
			return Bmp;
		}

		// Inverts the colours of the bitmap, in place; returns the same bitmap.
		public static Bitmap Invert( Bitmap Bmp )
		{
			for ( int y = 0; y < Bmp.Height; y++ )
				for ( int x = 0; x < Bmp.Width; x++ )
				{
					Color c = Bmp.GetPixel( x, y );
					Bmp.SetPixel( x, y, Color.FromArgb( c.A, 255 - c.R, 255 - c.G, 255 - c.B ) );
				}
			return Bmp;
		}
	}
}
