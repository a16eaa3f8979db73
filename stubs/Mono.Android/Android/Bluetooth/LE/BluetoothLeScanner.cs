// Stands in for android.bluetooth.le: scans started here receive the advertisements that the
// device console delivers, on the main thread as Android's scanner posts them.
using System.Collections.Generic;

namespace Android.Bluetooth.LE
{
	public sealed class BluetoothLeScanner : Java.Lang.Object
	{
		readonly List<ScanCallback> scans = new List<ScanCallback>();

		internal BluetoothLeScanner()
		{
		}

		/// <summary>
		/// Filters and settings are ignored, so every delivered advertisement reaches the callback,
		/// whereas Android reports only results that pass the filters.
		/// </summary>
		public void StartScan(IList<ScanFilter> filters, ScanSettings settings, ScanCallback callback)
		{
			if (!Runtime.AndroidDevice.BluetoothEnabled)
				throw new Java.Lang.IllegalStateException("BT Adapter is not turned ON");
			lock (scans)
			{
				if (scans.Contains(callback))
				{
					Runtime.AndroidDevice.Post(() => callback.OnScanFailed(ScanFailure.AlreadyStarted));
					return;
				}
				scans.Add(callback);
			}
		}

		public void StopScan(ScanCallback callback)
		{
			if (!Runtime.AndroidDevice.BluetoothEnabled)
				throw new Java.Lang.IllegalStateException("BT Adapter is not turned ON");
			lock (scans)
				scans.Remove(callback);
		}

		internal int Deliver(BluetoothDevice device, int rssi, byte[] scanRecord)
		{
			ScanCallback[] running;
			lock (scans)
				running = scans.ToArray();
			foreach (var callback in running)
			{
				var result = new ScanResult(device, new ScanRecord((byte[])scanRecord.Clone()), rssi);
				Runtime.AndroidDevice.Post(() => callback.OnScanResult(ScanCallbackType.AllMatches, result));
			}
			return running.Length;
		}

		internal void StopAll()
		{
			lock (scans)
				scans.Clear();
		}
	}

	public abstract class ScanCallback : Java.Lang.Object
	{
		public virtual void OnBatchScanResults(IList<ScanResult> results)
		{
		}

		public virtual void OnScanFailed(ScanFailure errorCode)
		{
		}

		public virtual void OnScanResult(ScanCallbackType callbackType, ScanResult result)
		{
		}
	}

	public sealed class ScanResult : Java.Lang.Object
	{
		internal ScanResult(BluetoothDevice device, ScanRecord scanRecord, int rssi)
		{
			Device = device;
			ScanRecord = scanRecord;
			Rssi = rssi;
		}

		public BluetoothDevice Device { get; }

		public ScanRecord ScanRecord { get; }

		public int Rssi { get; }
	}

	public sealed class ScanRecord : Java.Lang.Object
	{
		readonly byte[] bytes;

		internal ScanRecord(byte[] bytes)
		{
			this.bytes = bytes;
		}

		public byte[] GetBytes()
		{
			return bytes;
		}
	}

	public sealed class ScanFilter : Java.Lang.Object
	{
	}

	public sealed class ScanSettings : Java.Lang.Object
	{
		ScanSettings(ScanMode scanMode)
		{
			ScanMode = scanMode;
		}

		internal ScanMode ScanMode { get; }

		public sealed class Builder : Java.Lang.Object
		{
			ScanMode scanMode = ScanMode.LowPower;

			public Builder SetScanMode(ScanMode scanMode)
			{
				this.scanMode = scanMode;
				return this;
			}

			public ScanSettings Build()
			{
				return new ScanSettings(scanMode);
			}
		}
	}

	public enum ScanMode
	{
		Opportunistic = -1,
		LowPower = 0,
		Balanced = 1,
		LowLatency = 2,
	}

	public enum ScanFailure
	{
		AlreadyStarted = 1,
		ApplicationRegistrationFailed = 2,
		InternalError = 3,
		FeatureUnsupported = 4,
	}

	public enum ScanCallbackType
	{
		AllMatches = 1,
		FirstMatch = 2,
		MatchLost = 4,
	}
}
