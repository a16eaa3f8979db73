// Part of the stand-in device (no Android type stands behind it): the Home key and the launcher
// icon, which send the app to the background and bring it back, and time passing at once for the
// main thread's timers.
using Android.App;

namespace Android.Runtime
{
	public static partial class AndroidDevice
	{
		/// <summary>
		/// The Home key: the activity in front pauses and stops.
		/// </summary>
		public static void PressHome()
		{
			looper.Invoke(() =>
			{
				var top = Top();
				if (top != null && top.State == ActivityState.Resumed)
					top.PerformPause();
				if (top != null && top.State == ActivityState.Paused)
					top.PerformStop();
				Changed();
			});
		}

		/// <summary>
		/// The app's launcher icon while the app runs in the background: its activity in front
		/// restarts and resumes.
		/// </summary>
		public static void OpenApp()
		{
			looper.Invoke(() =>
			{
				var top = Top();
				if (top != null && (top.State == ActivityState.Stopped || top.State == ActivityState.Paused))
					Bring(top);
				Changed();
			});
		}

		/// <summary>
		/// Lets the time pass at once for the main thread's timers and delayed posts.
		/// </summary>
		public static void Skip(long millis)
		{
			looper.Skip(millis);
		}
	}
}
