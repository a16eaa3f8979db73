// Stands in for Xamarin.Forms.Platform.Android.ViewExtensions.SetBackground: sets a native view's
// background drawable.
using Android.Graphics.Drawables;
using AView = Android.Views.View;

namespace Xamarin.Forms.Platform.Android
{
	public static class ViewExtensions
	{
		public static void SetBackground(this AView view, Drawable drawable)
		{
			view.Background = drawable;
		}
	}
}
