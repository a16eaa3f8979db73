// Stands in for java.lang.Class: a Java class as an object, on the device's Java side.
using System;
using Android.Runtime;

namespace Java.Lang
{
	public sealed class Class : Object
	{
		public Class(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
		{
		}

		/// <summary>
		/// The class of the Java peers of a managed type.
		/// </summary>
		public static Class FromType(Type type)
		{
			return GetObject<Class>(JNIEnv.FindClass(type), JniHandleOwnership.DoNotTransfer);
		}

		public string Name => JavaHeap.ClassOf(Handle).Name.Replace('/', '.');

		public override string ToString()
		{
			return "class " + Name;
		}
	}
}
