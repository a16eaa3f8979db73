// Stands in for android.app.ContextImpl: the device-side context behind the Application and every
// Activity (system services, receivers, preferences, starting activities).
using System;
using System.Collections.Generic;
using System.IO;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.Runtime;

namespace Android.App
{
	sealed class ContextImpl : Context
	{
		readonly PackageManager packageManager = new DevicePackageManager();
		readonly AssetManager assets = new AssetManager();
		readonly ContentResolver contentResolver = new ContentResolver();
		readonly Dictionary<string, Java.Lang.Object> services = new Dictionary<string, Java.Lang.Object>();
		readonly List<(BroadcastReceiver Receiver, IntentFilter Filter)> receivers = new List<(BroadcastReceiver, IntentFilter)>();
		Resources resources;

		internal ContextImpl()
		{
			services[BluetoothService] = new Bluetooth.BluetoothManager();
			services[CameraService] = new Hardware.Camera2.CameraManager();
			services[ConnectivityService] = new Net.ConnectivityManager();
			services[SensorService] = new Hardware.DeviceSensorManager();
		}

		internal Context Application { get; set; }

		public override PackageManager PackageManager => packageManager;

		public override string PackageName => AndroidDevice.PackageName;

		public override Context ApplicationContext => Application;

		public override AssetManager Assets => assets;

		public override Resources Resources => resources ?? (resources = new Resources(AndroidDevice.AppAssembly));

		public override ContentResolver ContentResolver => contentResolver;

		public override Intent RegisterReceiver(BroadcastReceiver receiver, IntentFilter filter)
		{
			lock (receivers)
				receivers.Add((receiver, filter));
			// Always null because no sticky broadcast is kept, whereas Android returns the last
			// sticky intent that matches the filter.
			return null;
		}

		public override void UnregisterReceiver(BroadcastReceiver receiver)
		{
			lock (receivers)
				if (receivers.RemoveAll(r => r.Receiver == receiver) == 0)
					throw new Java.Lang.IllegalArgumentException("Receiver not registered: " + receiver);
		}

		/// <summary>
		/// Hands the broadcast to every matching receiver on the main thread.
		/// </summary>
		internal int SendBroadcast(Intent intent)
		{
			List<BroadcastReceiver> matching = new List<BroadcastReceiver>();
			lock (receivers)
				foreach (var (receiver, filter) in receivers)
					if (filter.Matches(intent) && !matching.Contains(receiver))
						matching.Add(receiver);
			foreach (var receiver in matching)
				AndroidDevice.Post(() => receiver.OnReceive(Application, intent));
			return matching.Count;
		}

		public override Java.Lang.Object GetSystemService(string name)
		{
			// Only the four services the constructor puts in are found, and any other name gives
			// null, though Android serves many more.
			return name != null && services.TryGetValue(name, out var service) ? service : null;
		}

		public override ISharedPreferences GetSharedPreferences(string name, FileCreationMode mode)
		{
			return SharedPreferences.Get(Path.Combine(AndroidDevice.AppDataPath, "shared_prefs", name + ".xml"));
		}

		/// <summary>
		/// Outside an activity Android demands a new task for the activity started.
		/// </summary>
		public override void StartActivity(Intent intent)
		{
			if ((intent.Flags & ActivityFlags.NewTask) == 0)
				throw new Util.AndroidRuntimeException("Calling startActivity() from outside of an Activity context requires the FLAG_ACTIVITY_NEW_TASK flag.");
			AndroidDevice.StartActivity(intent, null, -1);
		}
	}
}

namespace Android.Util
{
	public class AndroidRuntimeException : Java.Lang.RuntimeException
	{
		public AndroidRuntimeException(string message) : base(message)
		{
		}
	}
}
