// Stands in for android.os.Parcel: the container a Parcelable is written to, as the bindings pass
// it through.
using System;
using Android.Runtime;

namespace Android.OS
{
	[Register("android/os/Parcel")]
	public sealed class Parcel : Java.Lang.Object
	{
		internal Parcel(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}
	}
}
