// Stands in for Java.Interop.JniArgumentValue: one argument of a JNI call (the jvalue union).
using System;
using System.Runtime.InteropServices;

namespace Java.Interop
{
	/// <summary>
	/// This stub lacks the library's byte, char, short, float and double constructors.
	/// </summary>
	[StructLayout(LayoutKind.Explicit)]
	public struct JniArgumentValue
	{
		[FieldOffset(0)] readonly bool z;
		[FieldOffset(0)] readonly int i;
		[FieldOffset(0)] readonly long j;
		[FieldOffset(0)] readonly IntPtr l;

		public JniArgumentValue(bool value) : this()
		{
			z = value;
		}

		public JniArgumentValue(int value) : this()
		{
			i = value;
		}

		public JniArgumentValue(long value) : this()
		{
			j = value;
		}

		public JniArgumentValue(IntPtr value) : this()
		{
			l = value;
		}

		public JniArgumentValue(IJavaPeerable value) : this()
		{
			l = value == null ? IntPtr.Zero : value.PeerReference.Handle;
		}

		public override string ToString()
		{
			return "JniArgumentValue(0x" + j.ToString("x") + ")";
		}
	}
}
