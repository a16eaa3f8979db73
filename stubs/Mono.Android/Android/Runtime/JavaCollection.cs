// Stands in for Android.Runtime.JavaCollection and JavaCollection<T>: the bridge between .NET
// collections and java.util.Collection objects on the device's Java side. A collection read from
// Java is handed out as a copy of its elements (the Java objects the Java code put in it as their
// peers); one passed to Java becomes a new java.util.ArrayList.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Android.Runtime
{
	public static class JavaCollection
	{
		public static IntPtr ToLocalJniHandle(ICollection items)
		{
			return JavaHeap.NewCollection(items, "java/util/ArrayList");
		}

		internal static List<T> Elements<T>(IntPtr handle, JniHandleOwnership transfer)
		{
			var source = JavaHeap.ValueOf<List<object>>(handle);
			if (source == null)
				return null;
			var items = new List<T>(source.Count);
			foreach (object item in source)
				items.Add(item is JavaHeap.JavaInstance java ? (T)(object)Java.Lang.Object.GetObject(JavaHeap.NewRef(java), JniHandleOwnership.TransferLocalRef, typeof(T))
					: item == null ? default : (T)item);
			JavaHeap.Release(handle, transfer);
			return items;
		}
	}

	public static class JavaCollection<T>
	{
		public static IntPtr ToLocalJniHandle(ICollection<T> items)
		{
			return JavaHeap.NewCollection(items, "java/util/ArrayList");
		}

		public static ICollection<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
		{
			return JavaCollection.Elements<T>(handle, transfer);
		}
	}
}
