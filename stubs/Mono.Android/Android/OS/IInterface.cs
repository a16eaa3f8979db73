// Stands in for android.os.IInterface as Mono.Android binds it: an interface of a remotable
// object, which hands out its binder.
using Android.Runtime;

namespace Android.OS
{
	[Register("android/os/IInterface")]
	public interface IInterface : IJavaObject
	{
		IBinder AsBinder();
	}
}
