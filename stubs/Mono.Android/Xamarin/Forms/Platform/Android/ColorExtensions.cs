// Stands in for Xamarin.Forms.Platform.Android.ColorExtensions: a Forms colour as an Android one,
// each component scaled to 0-255 and cast to a byte as Xamarin.Forms does.
using AColor = Android.Graphics.Color;

namespace Xamarin.Forms.Platform.Android
{
	public static class ColorExtensions
	{
		public static AColor ToAndroid(this Color self)
		{
			return AColor.Argb(unchecked((byte)(byte.MaxValue * self.A)), unchecked((byte)(byte.MaxValue * self.R)),
				unchecked((byte)(byte.MaxValue * self.G)), unchecked((byte)(byte.MaxValue * self.B)));
		}
	}
}
