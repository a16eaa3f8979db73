// The stand-in device itself (no Android type stands behind it): boots the app, keeps the data
// folder, runs the activity manager on the main thread, and takes the device events the console
// sends (network, Bluetooth, BLE advertisements, shakes, camera pictures, the back key).
using System;
using System.Collections.Generic;
using Stopwatch = System.Diagnostics.Stopwatch;
using DiagnosticListener = System.Diagnostics.DiagnosticListener;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using Android.App;
using Android.Content;
using Android.OS;
using Environment = System.Environment;

namespace Android.Runtime
{
	public sealed class DeviceOptions
	{
		/// <summary>
		/// The device's data folder; by default the PRIDETRO_DEVICE_DIR environment variable, else
		/// "android-device" in the temporary folder.
		/// </summary>
		public string DataDirectory { get; set; }

		/// <summary>
		/// By default the package the app's AndroidManifest.xml (beside the app assembly) names, else
		/// the app assembly's name in lower case.
		/// </summary>
		public string PackageName { get; set; }

		/// <summary>
		/// Full or simple name of the activity to launch; by default the one marked MainLauncher.
		/// </summary>
		public string LauncherActivity { get; set; }
	}

	public static partial class AndroidDevice
	{
		public const string DataDirectoryVariable = "PRIDETRO_DEVICE_DIR";

		static readonly List<Activity> activities = new List<Activity>();
		static readonly List<string> sentIntents = new List<string>();
		static readonly List<string> notices = new List<string>();
		static readonly List<System.Exception> crashes = new List<System.Exception>();
		static Looper looper;
		static ContextImpl context;
		static bool networkSwitch = true;
		static (Activity Caller, int RequestCode)? pendingCapture;

		public static string DataDirectory { get; private set; }

		public static Assembly AppAssembly { get; private set; }

		public static string AppDirectory { get; private set; }

		public static string PackageName { get; private set; }

		/// <summary>
		/// The app's private folder: data/data/PACKAGE (shared_prefs, files).
		/// </summary>
		public static string AppDataPath { get; private set; }

		public static string FilesPath { get; private set; }

		public static string ExternalStoragePath { get; private set; }

		public static bool NetworkConnected => networkSwitch && Net.ConnectivityManager.MachineOnline();

		public static bool BluetoothEnabled { get; private set; } = true;

		public static Looper MainLooper => looper;

		internal static Context ApplicationContext => context?.Application;

		/// <summary>
		/// The resumed activity on top, or null when the home screen or another app shows.
		/// </summary>
		public static Activity ForegroundActivity
		{
			get
			{
				lock (activities)
					return pendingCapture == null && activities.Count > 0 ? activities[activities.Count - 1] : null;
			}
		}

		public static bool CameraCaptureRequested => pendingCapture != null;

		/// <summary>
		/// Every implicit intent the app sent to other apps, described in one line each.
		/// </summary>
		public static IReadOnlyList<string> SentIntents
		{
			get
			{
				lock (sentIntents)
					return sentIntents.ToArray();
			}
		}

		/// <summary>
		/// Exceptions that reached the main loop; Android would have ended the app for each.
		/// </summary>
		public static IReadOnlyList<System.Exception> Crashes
		{
			get
			{
				lock (crashes)
					return crashes.ToArray();
			}
		}

		/// <summary>
		/// Raised (on any thread) when what the device shows may have changed.
		/// </summary>
		internal static event Action StateChanged;

		static string ManifestPackage()
		{
			string manifest = Path.Combine(AppDirectory, "AndroidManifest.xml");
			return File.Exists(manifest) ? (string)System.Xml.Linq.XDocument.Load(manifest).Root.Attribute("package") : null;
		}

		public static void Boot(Assembly app, DeviceOptions options = null)
		{
			if (looper != null)
				throw new InvalidOperationException("The device has already booted.");
			options = options ?? new DeviceOptions();
			AppAssembly = app;
			AppDirectory = Path.GetDirectoryName(app.Location);
			DataDirectory = Path.GetFullPath(options.DataDirectory ?? Environment.GetEnvironmentVariable(DataDirectoryVariable)
				?? Path.Combine(Path.GetTempPath(), "android-device"));
			// The other packages' stand-ins (messaging outbox, version tracking) keep their files there too.
			Environment.SetEnvironmentVariable(DataDirectoryVariable, DataDirectory);
			PackageName = options.PackageName ?? ManifestPackage() ?? app.GetName().Name.ToLowerInvariant();
			AppDataPath = Path.Combine(DataDirectory, "data", PackageName);
			FilesPath = Path.Combine(AppDataPath, "files");
			ExternalStoragePath = Path.Combine(DataDirectory, "storage", "emulated", "0");
			Directory.CreateDirectory(FilesPath);
			Directory.CreateDirectory(ExternalStoragePath);
			// The app's home and documents folder is its files folder, as on Android: Personal and
			// MyDocuments are the files folder, LocalApplicationData files/.local/share.
			Environment.SetEnvironmentVariable("HOME", FilesPath);
			Environment.SetEnvironmentVariable(DataDirectoryVariable, DataDirectory);
			Directory.CreateDirectory(Path.Combine(FilesPath, ".config"));
			File.WriteAllText(Path.Combine(FilesPath, ".config", "user-dirs.dirs"), "XDG_DOCUMENTS_DIR=\"" + FilesPath + "\"\n");
			Type launcher = options.LauncherActivity != null ? FindActivity(app, options.LauncherActivity) : FindLauncherActivity(app);
			HttpActivity.Start();
			looper = Looper.PrepareMainLooper();
			looper.Crashed += ReportCrash;
			looper.Invoke(() =>
			{
				context = new ContextImpl();
				var application = new Application();
				application.AttachBaseContext(context);
				context.Application = application;
				application.OnCreate();
			});
			StartActivity(new Intent(context.Application, launcher).AddFlags(ActivityFlags.NewTask), null, -1);
		}

		/// <summary>
		/// The activity class marked [Activity(MainLauncher = true)].
		/// </summary>
		public static Type FindLauncherActivity(Assembly app)
		{
			var launchers = app.GetTypes().Where(t => typeof(Activity).IsAssignableFrom(t)
				&& t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true).ToArray();
			if (launchers.Length != 1)
				throw new InvalidOperationException(app.GetName().Name + " has " + launchers.Length + " activities marked MainLauncher; name the one to launch.");
			return launchers[0];
		}

		static Type FindActivity(Assembly app, string name)
		{
			return app.GetType(name) ?? app.GetTypes().FirstOrDefault(t => t.Name == name && typeof(Activity).IsAssignableFrom(t))
				?? throw new InvalidOperationException("No activity " + name + " in " + app.GetName().Name);
		}

		internal static void Post(Action action)
		{
			looper.Post(action);
		}

		internal static void Invoke(Action action)
		{
			looper.Invoke(action);
		}

		internal static void Changed()
		{
			StateChanged?.Invoke();
		}

		/// <summary>
		/// A passing event the screen shows once (a sound, an intent sent, a crash).
		/// </summary>
		internal static void Notice(string text)
		{
			lock (notices)
				notices.Add(text);
			Changed();
		}

		internal static IReadOnlyList<string> Notices
		{
			get
			{
				lock (notices)
					return notices.ToArray();
			}
		}

		internal static void ClearNotices()
		{
			lock (notices)
				notices.Clear();
		}

		internal static void ReportCrash(System.Exception e)
		{
			lock (crashes)
				crashes.Add(e);
			Console.Error.WriteLine("FATAL EXCEPTION: main");
			Console.Error.WriteLine(e);
			Notice("crash " + e.GetType().Name + ": " + e.Message);
		}

		/// <summary>
		/// Waits until the main thread has been idle for settleMillis with no HTTP request of the
		/// app in flight; false when timeoutMillis passed first.
		/// </summary>
		public static bool WaitForIdle(int settleMillis = 150, int timeoutMillis = 15000)
		{
			var clock = Stopwatch.StartNew();
			while (clock.ElapsedMilliseconds < timeoutMillis)
			{
				if (HttpActivity.InFlight == 0 && looper.IsIdleFor(settleMillis))
					return true;
				Thread.Sleep(10);
			}
			return false;
		}

		internal static void StartActivity(Intent intent, Activity caller, int requestCode)
		{
			looper.Post(() => Launch(intent, caller, requestCode));
		}

		static Activity Top()
		{
			lock (activities)
				return activities.Count > 0 ? activities[activities.Count - 1] : null;
		}

		static void Launch(Intent intent, Activity caller, int requestCode)
		{
			if (intent.Component == null)
			{
				HandleElsewhere(intent, caller, requestCode);
				return;
			}
			var previous = Top();
			if (previous != null && previous.State == ActivityState.Resumed)
				previous.PerformPause();
			var activity = (Activity)Activator.CreateInstance(intent.Component);
			activity.Attach(context, intent, caller, requestCode);
			lock (activities)
				activities.Add(activity);
			activity.PerformCreate(null);
			activity.PerformStart();
			activity.PerformResume();
			if (previous != null && previous.State != ActivityState.Destroyed)
			{
				previous.PerformStop();
				if (previous.IsFinishing)
					Destroy(previous);
			}
			Changed();
		}

		/// <summary>
		/// Implicit intents go to the device's other apps: the camera waits for a picture from the
		/// console; anything else (viewers, mail, choosers) is recorded as sent.
		/// </summary>
		static void HandleElsewhere(Intent intent, Activity caller, int requestCode)
		{
			if (intent.Action == Provider.MediaStore.ActionImageCapture && caller != null && requestCode >= 0)
			{
				if (caller.State == ActivityState.Resumed)
					caller.PerformPause();
				caller.PerformStop();
				pendingCapture = (caller, requestCode);
				Changed();
				return;
			}
			string description = intent.Describe();
			lock (sentIntents)
				sentIntents.Add(description);
			Notice("intent " + description);
		}

		internal static void Finish(Activity activity)
		{
			activity.IsFinishing = true;
			looper.Post(() =>
			{
				if (activity.State == ActivityState.Destroyed)
					return;
				bool wasTop = Top() == activity;
				if (activity.State == ActivityState.Resumed)
					activity.PerformPause();
				lock (activities)
					activities.Remove(activity);
				var next = Top();
				if (wasTop && next != null)
				{
					if (activity.ResultTo == next && activity.RequestCode >= 0)
						next.PerformActivityResult(activity.RequestCode, Result.Canceled, null);
					Bring(next);
				}
				if (activity.State != ActivityState.Stopped)
					activity.PerformStop();
				Destroy(activity);
				Changed();
			});
		}

		static void Bring(Activity activity)
		{
			if (activity.State == ActivityState.Stopped)
				activity.PerformRestart();
			activity.PerformResume();
		}

		static void Destroy(Activity activity)
		{
			lock (activities)
				activities.Remove(activity);
			activity.PerformDestroy();
		}

		/// <summary>
		/// The Back key: cancels the camera if it is waiting, else goes to the foreground activity.
		/// </summary>
		public static void PressBack()
		{
			looper.Invoke(() =>
			{
				if (pendingCapture is var (caller, requestCode))
				{
					pendingCapture = null;
					caller.PerformActivityResult(requestCode, Result.Canceled, null);
					Bring(caller);
				}
				else
					Top()?.OnBackPressed();
				Changed();
			});
		}

		/// <summary>
		/// Answers a waiting camera capture with the picture in the file: the camera app stores a
		/// copy under DCIM/Camera and returns its uri and a thumbnail ("data"). False when no
		/// capture was asked for.
		/// </summary>
		public static bool CaptureImage(string file)
		{
			return looper.Invoke(() =>
			{
				if (!(pendingCapture is var (caller, requestCode)))
					return false;
				pendingCapture = null;
				string folder = Path.Combine(ExternalStoragePath, "DCIM", "Camera");
				Directory.CreateDirectory(folder);
				string copy = Path.Combine(folder, "IMG_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + Path.GetExtension(file));
				File.Copy(file, copy, true);
				var data = new Intent((string)null);
				data.SetDataAndType(Net.Uri.FromFile(new Java.IO.File(copy)), Java.Net.URLConnection.FileNameMap.GetContentTypeFor(copy));
				var picture = Graphics.BitmapFactory.DecodeFile(copy);
				if (picture != null)
				{
					int longest = Math.Max(picture.Width, picture.Height);
					data.PutExtra("data", longest > 160 ? Graphics.Bitmap.CreateScaledBitmap(picture, Math.Max(1, picture.Width * 160 / longest), Math.Max(1, picture.Height * 160 / longest), true) : picture);
				}
				caller.PerformActivityResult(requestCode, Result.Ok, data);
				Bring(caller);
				Changed();
				return true;
			});
		}

		/// <summary>
		/// Turns the device's network off or on and broadcasts the change.
		/// </summary>
		public static void SetNetwork(bool on)
		{
			networkSwitch = on;
			var intent = new Intent(Net.ConnectivityManager.ConnectivityAction);
			if (!NetworkConnected)
				intent.PutExtra("noConnectivity", 1);
			context.SendBroadcast(intent);
			Changed();
		}

		/// <summary>
		/// Turns Bluetooth off or on; running scans end when it goes off.
		/// </summary>
		public static void SetBluetooth(bool on)
		{
			if (BluetoothEnabled == on)
				return;
			BluetoothEnabled = on;
			if (!on)
				Bluetooth.BluetoothAdapter.TurnedOff();
			var intent = new Intent(Bluetooth.BluetoothAdapter.ActionStateChanged);
			intent.PutExtra(Bluetooth.BluetoothAdapter.ExtraState, (int)(on ? Bluetooth.State.On : Bluetooth.State.Off));
			intent.PutExtra(Bluetooth.BluetoothAdapter.ExtraPreviousState, (int)(on ? Bluetooth.State.TurningOn : Bluetooth.State.TurningOff));
			context.SendBroadcast(intent);
			Changed();
		}

		/// <summary>
		/// One BLE advertisement received by the radio; returns how many scans it reached.
		/// </summary>
		public static int DeliverBleAdvertisement(string address, int rssi, byte[] scanRecord)
		{
			return Bluetooth.BluetoothAdapter.Deliver(address, rssi, scanRecord);
		}

		/// <summary>
		/// Shakes the device: the accelerometer reads rest, a jolt 250 ms later, and rest again.
		/// Returns how many listeners heard it.
		/// </summary>
		public static int Shake()
		{
			var sensors = (Hardware.DeviceSensorManager)context.GetSystemService(Context.SensorService);
			int heard = sensors.Deliver(Hardware.SensorType.Accelerometer, new[] { 0f, 0f, 9.81f });
			Thread.Sleep(250);
			sensors.Deliver(Hardware.SensorType.Accelerometer, new[] { 25f, 25f, 9.81f });
			Thread.Sleep(250);
			sensors.Deliver(Hardware.SensorType.Accelerometer, new[] { 0f, 0f, 9.81f });
			return heard;
		}

		/// <summary>
		/// Counts the app's HTTP requests in flight, through the HTTP stack's diagnostic events.
		/// </summary>
		sealed class HttpActivity : IObserver<DiagnosticListener>, IObserver<KeyValuePair<string, object>>
		{
			static int inFlight;

			internal static int InFlight => Volatile.Read(ref inFlight);

			internal static void Start()
			{
				DiagnosticListener.AllListeners.Subscribe(new HttpActivity());
			}

			public void OnNext(DiagnosticListener listener)
			{
				if (listener.Name == "HttpHandlerDiagnosticListener")
					listener.Subscribe(this, name => name == "System.Net.Http.Request" || name == "System.Net.Http.Response");
			}

			public void OnNext(KeyValuePair<string, object> value)
			{
				if (value.Key == "System.Net.Http.Request")
					Interlocked.Increment(ref inFlight);
				else if (value.Key == "System.Net.Http.Response")
					Interlocked.Decrement(ref inFlight);
			}

			public void OnCompleted()
			{
			}

			public void OnError(System.Exception error)
			{
			}
		}
	}
}
