// Stands in for Android.Runtime.JValue: one argument of a JNI call (the jvalue union).
using System;
using System.Runtime.InteropServices;

namespace Android.Runtime
{
	[StructLayout(LayoutKind.Explicit)]
	public struct JValue
	{
		[FieldOffset(0)] readonly bool z;
		[FieldOffset(0)] readonly sbyte b;
		[FieldOffset(0)] readonly int i;
		[FieldOffset(0)] readonly long j;
		[FieldOffset(0)] readonly float f;
		[FieldOffset(0)] readonly double d;
		[FieldOffset(0)] readonly IntPtr l;

		public JValue(bool value) : this()
		{
			z = value;
		}

		/// <summary>
		/// There is no char or short constructor here, unlike Mono.Android's JValue.
		/// </summary>
		public JValue(sbyte value) : this()
		{
			b = value;
		}

		public JValue(int value) : this()
		{
			i = value;
		}

		public JValue(long value) : this()
		{
			j = value;
		}

		public JValue(float value) : this()
		{
			f = value;
		}

		public JValue(double value) : this()
		{
			d = value;
		}

		public JValue(IntPtr value) : this()
		{
			l = value;
		}

		public JValue(IJavaObject value) : this()
		{
			l = value == null ? IntPtr.Zero : value.Handle;
		}

		public override string ToString()
		{
			return "JValue(0x" + j.ToString("x") + ")";
		}
	}
}
