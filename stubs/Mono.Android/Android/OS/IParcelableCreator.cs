// Stands in for android.os.Parcelable.Creator as Mono.Android binds it.
using Android.Runtime;

namespace Android.OS
{
	[Register("android/os/Parcelable$Creator")]
	public interface IParcelableCreator : IJavaObject
	{
	}
}
