// Stands in for the constructor of android.app.Activity that bindings of Java activity classes
// chain to; such an activity is started like any other and gets its base context then.
using System;
using Android.Runtime;

namespace Android.App
{
	public partial class Activity
	{
		protected Activity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}
	}
}
