// Stands in for Android.Runtime.JavaList and JavaList<T>: the bridge between .NET lists and
// java.util.List objects on the device's Java side. A list read from Java is handed out as a copy
// of its elements; a list passed to Java becomes a new java.util.ArrayList.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Android.Runtime
{
	public static class JavaList
	{
		public static IntPtr ToLocalJniHandle(IList items)
		{
			return JavaHeap.NewCollection(items, "java/util/ArrayList");
		}

		public static IList FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
		{
			return JavaCollection.Elements<object>(handle, transfer);
		}
	}

	public static class JavaList<T>
	{
		public static IntPtr ToLocalJniHandle(IList<T> items)
		{
			return JavaHeap.NewCollection(items, "java/util/ArrayList");
		}

		public static IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
		{
			return JavaCollection.Elements<T>(handle, transfer);
		}
	}
}
