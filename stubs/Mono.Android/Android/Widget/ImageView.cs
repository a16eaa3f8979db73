// Stands in for the android.widget.ImageView members that views of the bindings and of the
// control library use: the bitmap shown is kept.
using System;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;

namespace Android.Widget
{
	public partial class ImageView
	{
		public ImageView(Context context, IAttributeSet attrs) : base(context)
		{
		}

		protected ImageView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		internal Bitmap ImageBitmap { get; private set; }

		public virtual void SetImageBitmap(Bitmap bm)
		{
			ImageBitmap = bm;
		}
	}
}
