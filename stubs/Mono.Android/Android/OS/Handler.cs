// Stands in for android.os.Handler: posts work to the Looper of the thread that made it.
using System;

namespace Android.OS
{
	public class Handler : Java.Lang.Object
	{
		readonly Looper looper;

		public Handler() : this(Looper.MyLooper())
		{
		}

		public Handler(Looper looper)
		{
			this.looper = looper ?? throw new Java.Lang.RuntimeException("Can't create handler inside thread that has not called Looper.prepare()");
		}

		public Looper Looper => looper;

		public bool Post(Action action)
		{
			looper.Post(action);
			return true;
		}

		public bool PostDelayed(Action action, long delayMillis)
		{
			looper.Post(action, delayMillis);
			return true;
		}
	}
}
