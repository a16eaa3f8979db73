// Stands in for Java.Lang.Enum: the base of the bound Java enums, whose constants come from Java.
using System;
using Android.Runtime;

namespace Java.Lang
{
	public abstract class Enum : Object
	{
		protected Enum(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}
	}
}
