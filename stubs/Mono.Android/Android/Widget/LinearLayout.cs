// Stands in for android.widget.LinearLayout: a view group that keeps its orientation; children are
// laid out by nothing, the device's screen being the text of the Forms elements.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Widget
{
	public class LinearLayout : Views.ViewGroup
	{
		public LinearLayout(Context context) : base(context)
		{
		}

		public LinearLayout(Context context, IAttributeSet attrs) : base(context)
		{
		}

		protected LinearLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		public virtual Orientation Orientation { get; set; }
	}
}
