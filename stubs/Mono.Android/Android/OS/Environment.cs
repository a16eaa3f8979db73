// Stands in for android.os.Environment: external storage is a real folder in the device's data
// folder.
namespace Android.OS
{
	public class Environment : Java.Lang.Object
	{
		public static Java.IO.File ExternalStorageDirectory => new Java.IO.File(Runtime.AndroidDevice.ExternalStoragePath);
	}
}
