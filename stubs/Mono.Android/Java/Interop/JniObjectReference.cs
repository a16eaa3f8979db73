// Stands in for Java.Interop.JniObjectReference and JniObjectReferenceType: a JNI reference and
// its kind.
using System;

namespace Java.Interop
{
	/// <summary>
	/// The library's enum also has WeakGlobal, absent here.
	/// </summary>
	public enum JniObjectReferenceType
	{
		Invalid = 0,
		Local = 1,
		Global = 2,
	}

	public struct JniObjectReference
	{
		public JniObjectReference(IntPtr handle, JniObjectReferenceType type = JniObjectReferenceType.Invalid)
		{
			Handle = handle;
			Type = type;
		}

		public IntPtr Handle { get; }

		public JniObjectReferenceType Type { get; }

		public bool IsValid => Handle != IntPtr.Zero;

		public override string ToString()
		{
			return "JniObjectReference(Handle=0x" + Handle.ToString("x") + ", Type=" + Type + ")";
		}
	}
}
