// Stands in for Android.Runtime.JavaSet<T>: the bridge between .NET collections and java.util.Set
// objects on the device's Java side. A set read from Java is handed out as a copy; one passed to
// Java becomes a new java.util.HashSet.
using System;
using System.Collections.Generic;

namespace Android.Runtime
{
	public static class JavaSet<T>
	{
		public static IntPtr ToLocalJniHandle(ICollection<T> items)
		{
			return JavaHeap.NewCollection(items == null ? null : new HashSet<T>(items), "java/util/HashSet");
		}

		public static ICollection<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
		{
			var items = JavaCollection.Elements<T>(handle, transfer);
			return items == null ? null : new HashSet<T>(items);
		}
	}
}
