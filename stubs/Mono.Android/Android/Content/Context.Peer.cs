// Stands in for the constructors of android.content.Context and ContextWrapper that bindings of
// Java activity classes chain to; the device attaches the base context when it starts one.
using System;
using Android.Runtime;

namespace Android.Content
{
	public abstract partial class Context
	{
		protected Context()
		{
		}

		protected Context(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}
	}

	public partial class ContextWrapper
	{
		protected ContextWrapper(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}
	}
}
