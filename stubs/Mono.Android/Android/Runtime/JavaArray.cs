// Stands in for Android.Runtime.JavaArray<T>: the bridge between .NET lists and Java arrays on
// the device's Java side. An array read from Java is handed out as a copy.
using System;
using System.Collections.Generic;

namespace Android.Runtime
{
	public static class JavaArray<T>
	{
		public static IntPtr ToLocalJniHandle(IList<T> value)
		{
			if (value == null)
				return IntPtr.Zero;
			var array = new T[value.Count];
			value.CopyTo(array, 0);
			return JNIEnv.NewArray(array);
		}

		public static IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
		{
			return (T[])JNIEnv.GetArray(handle, transfer, typeof(T));
		}
	}
}
