// Stands in for android.os.Build: the identity of the stand-in device (an Android 10 phone).
namespace Android.OS
{
	public class Build : Java.Lang.Object
	{
		public static string Model => "Headless Android Device";

		public class VERSION : Java.Lang.Object
		{
			public static BuildVersionCodes SdkInt => BuildVersionCodes.Q;

			public static string Sdk => ((int)SdkInt).ToString();

			public static string Release => "10";
		}
	}

	public enum BuildVersionCodes
	{
		Lollipop = 21,
		M = 23,
		N = 24,
		O = 26,
		P = 28,
		Q = 29,
	}
}
