// Stands in for the ARGB members of Android.Graphics.Color: making a colour from its components and
// reading them back.
namespace Android.Graphics
{
	public partial struct Color
	{
		public static Color Transparent => new Color(0);

		public static Color Argb(int alpha, int red, int green, int blue)
		{
			return new Color((alpha & 0xFF) << 24 | (red & 0xFF) << 16 | (green & 0xFF) << 8 | (blue & 0xFF));
		}

		public int ToArgb()
		{
			return argb;
		}

		public static int GetAlphaComponent(int color)
		{
			return (color >> 24) & 0xFF;
		}

		public static int GetRedComponent(int color)
		{
			return (color >> 16) & 0xFF;
		}

		public static int GetGreenComponent(int color)
		{
			return (color >> 8) & 0xFF;
		}

		public static int GetBlueComponent(int color)
		{
			return color & 0xFF;
		}

		public static explicit operator int(Color color)
		{
			return color.argb;
		}
	}
}
