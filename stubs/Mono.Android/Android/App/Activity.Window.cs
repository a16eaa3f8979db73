// Stands in for android.app.Activity's window and its Application: the window has a decor view
// on the activity's context; the Application is the device's one for the app.
using Android.Content;
using Android.Runtime;
using Android.Views;

namespace Android.App
{
	public partial class Activity
	{
		Window window;

		public Application Application => AndroidDevice.ApplicationContext as Application;

		public virtual Window Window => window ?? (window = new PhoneWindow(this));

		sealed class PhoneWindow : Window
		{
			readonly View decorView;

			public PhoneWindow(Context context)
			{
				decorView = new ViewGroup(context);
			}

			public override View DecorView => decorView;
		}
	}
}
