// Stands in for the constructor of android.view.ContextThemeWrapper that bindings of Java activity
// classes chain to.
using System;
using Android.Runtime;

namespace Android.Views
{
	public partial class ContextThemeWrapper
	{
		protected ContextThemeWrapper(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}
	}
}
