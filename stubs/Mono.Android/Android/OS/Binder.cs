// Stands in for android.os.Binder: the local side of a remotable object. No other process exists
// on the stand-in device, so nothing transacts with it.
using System;
using Android.Runtime;

namespace Android.OS
{
	[Register("android/os/Binder")]
	public class Binder : Java.Lang.Object, IBinder
	{
		public Binder()
		{
		}

		protected Binder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}
	}
}
