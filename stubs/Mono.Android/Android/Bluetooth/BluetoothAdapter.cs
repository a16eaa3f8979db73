// Stands in for android.bluetooth: the device's Bluetooth radio. It receives no radio waves; the
// device console hands it BLE advertisements (AndroidDevice.DeliverBleAdvertisement), which reach
// every running scan as Android would report them.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.Bluetooth.LE;

namespace Android.Bluetooth
{
	public sealed class BluetoothAdapter : Java.Lang.Object
	{
		public const string ActionStateChanged = "android.bluetooth.adapter.action.STATE_CHANGED";
		public const string ExtraState = "android.bluetooth.adapter.extra.STATE";
		public const string ExtraPreviousState = "android.bluetooth.adapter.extra.PREVIOUS_STATE";

		static readonly BluetoothAdapter Instance = new BluetoothAdapter();
		readonly List<ILeScanCallback> leScans = new List<ILeScanCallback>();
		readonly BluetoothLeScanner scanner = new BluetoothLeScanner();

		BluetoothAdapter()
		{
		}

		public static BluetoothAdapter DefaultAdapter => Instance;

		public bool IsEnabled => Runtime.AndroidDevice.BluetoothEnabled;

		/// <summary>
		/// Null while Bluetooth is off, as on Android.
		/// </summary>
		public BluetoothLeScanner BluetoothLeScanner => IsEnabled ? scanner : null;

		public bool StartLeScan(ILeScanCallback callback)
		{
			if (!IsEnabled)
				return false;
			lock (leScans)
				if (!leScans.Contains(callback))
					leScans.Add(callback);
			return true;
		}

		public void StopLeScan(ILeScanCallback callback)
		{
			lock (leScans)
				leScans.Remove(callback);
		}

		/// <summary>
		/// Legacy scan callbacks run on a binder thread; the scanner's on the main thread.
		/// </summary>
		internal static int Deliver(string address, int rssi, byte[] scanRecord)
		{
			if (!Instance.IsEnabled)
				return 0;
			var device = new BluetoothDevice(address);
			ILeScanCallback[] legacy;
			lock (Instance.leScans)
				legacy = Instance.leScans.ToArray();
			foreach (var callback in legacy)
				Task.Run(() => callback.OnLeScan(device, rssi, (byte[])scanRecord.Clone())).Wait();
			return legacy.Length + Instance.scanner.Deliver(device, rssi, scanRecord);
		}

		internal static void TurnedOff()
		{
			lock (Instance.leScans)
				Instance.leScans.Clear();
			Instance.scanner.StopAll();
		}

		public interface ILeScanCallback
		{
			void OnLeScan(BluetoothDevice device, int rssi, byte[] scanRecord);
		}
	}

	public sealed class BluetoothDevice : Java.Lang.Object
	{
		internal BluetoothDevice(string address)
		{
			Address = address;
		}

		public string Address { get; }

		public override string ToString()
		{
			return Address;
		}
	}

	public sealed class BluetoothManager : Java.Lang.Object
	{
		internal BluetoothManager()
		{
		}

		public BluetoothAdapter Adapter => BluetoothAdapter.DefaultAdapter;
	}

	public enum State
	{
		Off = 10,
		TurningOn = 11,
		On = 12,
		TurningOff = 13,
	}
}
