// Stands in for android.util.DisplayMetrics of the stand-in phone: 1080 x 1920 pixels at density
// 3, with the user's font scale at 1.
namespace Android.Util
{
	public class DisplayMetrics : Java.Lang.Object
	{
		public int WidthPixels { get; set; } = 1080;

		public int HeightPixels { get; set; } = 1920;

		public float Density { get; set; } = 3;

		public float ScaledDensity { get; set; } = 3;
	}
}
