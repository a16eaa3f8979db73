// Stands in for android.view.ViewTreeObserver: it keeps the global layout listeners of a view
// tree; the stand-in lays nothing out, so none is told.
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Views
{
	public sealed class ViewTreeObserver : Java.Lang.Object
	{
		readonly List<IOnGlobalLayoutListener> globalLayoutListeners = new List<IOnGlobalLayoutListener>();

		internal ViewTreeObserver()
		{
		}

		public void AddOnGlobalLayoutListener(IOnGlobalLayoutListener listener)
		{
			globalLayoutListeners.Add(listener);
		}

		public void RemoveOnGlobalLayoutListener(IOnGlobalLayoutListener victim)
		{
			globalLayoutListeners.Remove(victim);
		}

		[Register("android/view/ViewTreeObserver$OnGlobalLayoutListener", "", "Android.Views.ViewTreeObserver/IOnGlobalLayoutListenerInvoker")]
		public interface IOnGlobalLayoutListener : IJavaObject
		{
			void OnGlobalLayout();
		}
	}
}
