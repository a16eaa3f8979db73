// Stands in for android.os.SystemClock: the uptime of the machine that plays the device.
namespace Android.OS
{
	public sealed class SystemClock : Java.Lang.Object
	{
		public static long UptimeMillis()
		{
			return System.Environment.TickCount64;
		}
	}
}
