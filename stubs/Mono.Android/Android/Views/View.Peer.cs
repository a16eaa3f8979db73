// Stands in for the constructors of android.view.View and ViewGroup that bindings of Java view
// classes chain to: such a view is made on the Java side, so it has no managed Context.
using System;
using Android.Runtime;

namespace Android.Views
{
	public partial class View
	{
		protected View(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}
	}

	public partial class ViewGroup
	{
		protected ViewGroup(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}
	}
}
