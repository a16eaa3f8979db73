// Stands in for android.app.Activity. The device's activity manager (Android.Runtime.AndroidDevice)
// makes activities and drives their lifecycle on the main thread, in Android's order.
using System;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;

namespace Android.App
{
	public partial class Activity : Views.ContextThemeWrapper
	{
		ActionBar actionBar;

		public Activity() : base(null)
		{
		}

		internal ActivityState State { get; set; }

		internal Activity ResultTo { get; private set; }

		internal int RequestCode { get; private set; } = -1;

		internal object ContentView { get; private set; }

		public virtual Intent Intent { get; set; }

		public bool IsFinishing { get; internal set; }

		/// <summary>
		/// Always gives an action bar, made on first use; on Android ActionBar is null when the
		/// activity's theme has no action bar.
		/// </summary>
		public virtual ActionBar ActionBar => actionBar ?? (actionBar = new WindowActionBar());

		internal void Attach(Context baseContext, Intent intent, Activity resultTo, int requestCode)
		{
			AttachBaseContext(baseContext);
			Intent = intent;
			ResultTo = resultTo;
			RequestCode = requestCode;
		}

		/// <summary>
		/// Empty here, so an override that never calls base.OnCreate runs on, whereas Android
		/// throws SuperNotCalledException for that.
		/// </summary>
		protected virtual void OnCreate(Bundle savedInstanceState)
		{
		}

		protected virtual void OnStart()
		{
		}

		protected virtual void OnRestart()
		{
		}

		protected virtual void OnResume()
		{
		}

		protected virtual void OnPostResume()
		{
		}

		protected virtual void OnPause()
		{
		}

		protected virtual void OnStop()
		{
		}

		protected virtual void OnDestroy()
		{
		}

		protected virtual void OnActivityResult(int requestCode, Result resultCode, Intent data)
		{
		}

		public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults)
		{
		}

		public virtual void OnBackPressed()
		{
			Finish();
		}

		public virtual void Finish()
		{
			AndroidDevice.Finish(this);
		}

		public virtual void SetContentView(int layoutResID)
		{
			// The layout id is only stored, not inflated into views as Android does, and the
			// change is then reported to AndroidDevice.
			ContentView = layoutResID;
			AndroidDevice.Changed();
		}

		public virtual void SetContentView(Views.View view)
		{
			ContentView = view;
			AndroidDevice.Changed();
		}

		public override void StartActivity(Intent intent)
		{
			AndroidDevice.StartActivity(intent, this, -1);
		}

		public virtual void StartActivityForResult(Intent intent, int requestCode)
		{
			AndroidDevice.StartActivity(intent, this, requestCode);
		}

		internal void PerformCreate(Bundle savedInstanceState)
		{
			OnCreate(savedInstanceState);
			State = ActivityState.Created;
		}

		internal void PerformStart()
		{
			OnStart();
			State = ActivityState.Started;
		}

		internal void PerformRestart()
		{
			OnRestart();
			PerformStart();
		}

		internal void PerformResume()
		{
			OnResume();
			State = ActivityState.Resumed;
			OnPostResume();
		}

		internal void PerformPause()
		{
			OnPause();
			State = ActivityState.Paused;
		}

		internal void PerformStop()
		{
			OnStop();
			State = ActivityState.Stopped;
		}

		internal void PerformDestroy()
		{
			OnDestroy();
			State = ActivityState.Destroyed;
		}

		internal void PerformActivityResult(int requestCode, Result resultCode, Intent data)
		{
			OnActivityResult(requestCode, resultCode, data);
		}

		sealed class WindowActionBar : ActionBar
		{
			public override void SetIcon(Graphics.Drawables.Drawable icon)
			{
				Icon = icon;
			}
		}
	}

	enum ActivityState
	{
		Initialized,
		Created,
		Started,
		Resumed,
		Paused,
		Stopped,
		Destroyed,
	}

	public enum Result
	{
		Canceled = 0,
		FirstUser = 1,
		Ok = -1,
	}

	public abstract class ActionBar : Java.Lang.Object
	{
		internal Graphics.Drawables.Drawable Icon { get; set; }

		public abstract void SetIcon(Graphics.Drawables.Drawable icon);
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed class ActivityAttribute : Attribute
	{
		public string Label { get; set; }

		public string Icon { get; set; }

		public string Theme { get; set; }

		public bool MainLauncher { get; set; }

		public ConfigChanges ConfigurationChanges { get; set; }

		public ScreenOrientation ScreenOrientation { get; set; }

		public Views.SoftInput WindowSoftInputMode { get; set; }
	}

	/// <summary>
	/// The app's Application object; its static Context is the application context of the device.
	/// </summary>
	public class Application : ContextWrapper
	{
		public Application() : base(null)
		{
		}

		public static Content.Context Context => AndroidDevice.ApplicationContext;

		public virtual void OnCreate()
		{
		}
	}
}
