// Stands in for android.os.IBinder as Mono.Android binds it: a remotable object.
using Android.Runtime;

namespace Android.OS
{
	[Register("android/os/IBinder")]
	public interface IBinder : IJavaObject
	{
	}
}
