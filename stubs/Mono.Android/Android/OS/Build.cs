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
		Q = 29,
	}
}
