// Stands in for android.content.Context and ContextWrapper. The device's own context (the
// ContextImpl behind every wrapper) is Android.Runtime.DeviceContext.
using System;
using Android.Content.PM;
using Android.Content.Res;

namespace Android.Content
{
	public abstract partial class Context : Java.Lang.Object
	{
		public const string BluetoothService = "bluetooth";
		public const string CameraService = "camera";
		public const string ConnectivityService = "connectivity";
		public const string SensorService = "sensor";

		public abstract PackageManager PackageManager { get; }

		public abstract string PackageName { get; }

		public abstract Context ApplicationContext { get; }

		public abstract AssetManager Assets { get; }

		public abstract Resources Resources { get; }

		public abstract ContentResolver ContentResolver { get; }

		public abstract Intent RegisterReceiver(BroadcastReceiver receiver, IntentFilter filter);

		public abstract void UnregisterReceiver(BroadcastReceiver receiver);

		public abstract Java.Lang.Object GetSystemService(string name);

		public abstract ISharedPreferences GetSharedPreferences(string name, FileCreationMode mode);

		public abstract void StartActivity(Intent intent);

		public void StartActivity(Type type)
		{
			StartActivity(new Intent(this, type));
		}
	}

	public partial class ContextWrapper : Context
	{
		Context baseContext;

		public ContextWrapper(Context baseContext)
		{
			this.baseContext = baseContext;
		}

		public Context BaseContext => baseContext;

		internal void AttachBaseContext(Context context)
		{
			// Replaces any base context already set, whereas Android's ContextWrapper throws
			// IllegalStateException when one is already set.
			baseContext = context;
		}

		public override PackageManager PackageManager => baseContext.PackageManager;

		public override string PackageName => baseContext.PackageName;

		public override Context ApplicationContext => baseContext.ApplicationContext;

		public override AssetManager Assets => baseContext.Assets;

		public override Resources Resources => baseContext.Resources;

		public override ContentResolver ContentResolver => baseContext.ContentResolver;

		public override Intent RegisterReceiver(BroadcastReceiver receiver, IntentFilter filter)
		{
			return baseContext.RegisterReceiver(receiver, filter);
		}

		public override void UnregisterReceiver(BroadcastReceiver receiver)
		{
			baseContext.UnregisterReceiver(receiver);
		}

		public override Java.Lang.Object GetSystemService(string name)
		{
			return baseContext.GetSystemService(name);
		}

		public override ISharedPreferences GetSharedPreferences(string name, FileCreationMode mode)
		{
			return baseContext.GetSharedPreferences(name, mode);
		}

		public override void StartActivity(Intent intent)
		{
			baseContext.StartActivity(intent);
		}
	}

	public enum FileCreationMode
	{
		Private = 0,
	}

	/// <summary>
	/// The content resolver of the device; the settings provider answers through it.
	/// </summary>
	public class ContentResolver : Java.Lang.Object
	{
		internal ContentResolver()
		{
		}
	}

	public abstract class BroadcastReceiver : Java.Lang.Object
	{
		public abstract void OnReceive(Context context, Intent intent);
	}

	public class IntentFilter : Java.Lang.Object
	{
		readonly System.Collections.Generic.List<string> actions = new System.Collections.Generic.List<string>();

		public IntentFilter()
		{
		}

		public void AddAction(string action)
		{
			actions.Add(action);
		}

		internal bool Matches(Intent intent)
		{
			// Only the action is compared, whereas Android's filter matching also checks
			// categories, data and types.
			return intent.Action != null && actions.Contains(intent.Action);
		}
	}
}
