// The Java side of the Empower reader SDK (003's com.calmeza.idengine) on the stand-in device, with
// the sled itself as a plain stand-in of the hardware: an RFID reader and a barcode scanner that
// the device's console attaches and detaches, holds tags to and shows barcodes to. Only the members
// the app calls: the DeviceManager with the sled's devices and their types, opening the reader and
// the scanner, the settings the app gives them (read power, duplicate reports, batch mode, scan
// time), start and stop of a scan, the DeviceCallback the app sets, close and disconnect. A tag or
// barcode reaches the callback as an RfidTag or BarcodeData only while a scan the app started runs.
using System;
using System.Collections.Generic;

namespace Android.Runtime
{
	internal static class JavaEmpower
	{
		const string Api = "com/calmeza/idengine/";
		const string Response = "onDeviceResponse";
		const string ResponseSignature = "(L" + Api + "api/DeviceResponse;)V";

		sealed class Sled
		{
			public JavaHeap.JavaInstance Rfid, Barcode;
			public readonly List<Device> Open = new List<Device>();
		}

		sealed class Device
		{
			public JavaHeap.JavaInstance Info, Manager;
			public object Callback;
			public int ReadPower, ScanTimeout, Scan;
			public bool Duplicates, Batch, Scanning;
			public readonly HashSet<string> Reported = new HashSet<string>();
		}

		sealed class Read
		{
			public string Data;
			public int Rssi;
		}

		static readonly object gate = new object();
		static Sled sled;

		internal static void Define()
		{
			JavaCode.Define(Api + "api/DeviceManager", null, null,
				("getAvailableDevices.()Ljava/util/List;", (self, args) => JavaCode.New("java/util/ArrayList", Devices())),
				("isConnected.()Z", (self, args) => sled != null),
				("openRfidReader.(L" + Api + "api/DeviceInfo;)L" + Api + "rfid/api/RfidReader;", (self, args) => Open(self, args[0], Api + "rfid/api/RfidReader")),
				("openBarcodeScanner.(L" + Api + "api/DeviceInfo;)L" + Api + "barcode/api/BarcodeScanner;", (self, args) => Open(self, args[0], Api + "barcode/api/BarcodeScanner")),
				("disconnect.()V", Disconnect));
			JavaCode.Define(Api + "api/DeviceInfo", null, null,
				("getDeviceType.()Ljava/lang/String;", (self, args) => (string)self.Value));
			JavaCode.Define(Api + "api/Device", null, null,
				("setCallback.(L" + Api + "api/DeviceCallback;)V", (self, args) => Set(self, d => d.Callback = JavaCode.Peer((JavaHeap.JavaInstance)args[0]))),
				("close.()V", (self, args) => Set(self, Close)));
			JavaCode.Define(Api + "rfid/api/RfidReader", Api + "api/Device", null,
				("setReadPower.(I)V", (self, args) => Set(self, d => d.ReadPower = (int)args[0])),
				("setDuplicateReportingEnabled.(Z)V", (self, args) => Set(self, d => d.Duplicates = (bool)args[0])),
				("setBatchMode.(Z)V", (self, args) => Set(self, d => d.Batch = (bool)args[0])),
				("startScan.(I)V", (self, args) => Set(self, d => Start(d, (int)args[0]))),
				("stopScan.()V", (self, args) => Set(self, d => d.Scanning = false)));
			JavaCode.Define(Api + "barcode/api/BarcodeScanner", Api + "api/Device", null,
				("setBatchMode.(Z)V", (self, args) => Set(self, d => d.Batch = (bool)args[0])),
				("setScanTimeout.(I)V", (self, args) => Set(self, d => d.ScanTimeout = (int)args[0])),
				("startScan.()V", (self, args) => Set(self, d => Start(d, d.ScanTimeout))),
				("stopScan.()V", (self, args) => Set(self, d => d.Scanning = false)));
			JavaCode.Define(Api + "rfid/internal/RfidTagImpl", null, null,
				("getDataString.()Ljava/lang/String;", (self, args) => ((Read)self.Value).Data),
				("getRssi.()I", (self, args) => ((Read)self.Value).Rssi));
			JavaCode.Define(Api + "barcode/api/BarcodeData", null, null,
				("getBarcode.()Ljava/lang/String;", (self, args) => (string)self.Value));
		}

		static List<object> Devices()
		{
			lock (gate)
				return sled == null ? new List<object>() : new List<object> { sled.Rfid, sled.Barcode };
		}

		static object Set(JavaHeap.JavaInstance self, Action<Device> change)
		{
			lock (gate)
				change((Device)self.Value);
			return null;
		}

		/// <summary>
		/// Opens the sled's device the info names as a device of the class; null for a device the
		/// sled does not have.
		/// </summary>
		static object Open(JavaHeap.JavaInstance manager, object info, string className)
		{
			lock (gate)
			{
				if (sled == null || info == null || (info != sled.Rfid && info != sled.Barcode))
					return null;
				var device = new Device { Info = (JavaHeap.JavaInstance)info, Manager = manager };
				sled.Open.Add(device);
				return JavaCode.New(className, device);
			}
		}

		static void Close(Device device)
		{
			device.Scanning = false;
			sled?.Open.Remove(device);
		}

		static object Disconnect(JavaHeap.JavaInstance manager, object[] args)
		{
			lock (gate)
				foreach (var device in sled?.Open.FindAll(d => d.Manager == manager) ?? new List<Device>())
					Close(device);
			return null;
		}

		/// <summary>
		/// Starts a scan that ends by itself after timeout milliseconds (none when 0).
		/// </summary>
		static void Start(Device device, int timeout)
		{
			device.Scanning = true;
			device.Reported.Clear();
			int scan = ++device.Scan;
			if (timeout > 0)
				AndroidDevice.MainLooper.Post(() =>
				{
					lock (gate)
						if (device.Scan == scan)
							device.Scanning = false;
				}, timeout);
		}

		internal static string Attach()
		{
			lock (gate)
			{
				if (sled != null)
					return "an Empower sled is already attached";
				sled = new Sled { Rfid = JavaCode.New(Api + "api/DeviceInfo", "RFID Reader"), Barcode = JavaCode.New(Api + "api/DeviceInfo", "Barcode Scanner") };
			}
			return null;
		}

		internal static string Detach()
		{
			lock (gate)
			{
				if (sled == null)
					return "no Empower sled is attached";
				foreach (var device in sled.Open)
					device.Scanning = false;
				sled = null;
			}
			return null;
		}

		/// <summary>
		/// A tag held to the sled's reader: its data (hex) and the RSSI it reads at. A scan without
		/// duplicate reports gives each tag once.
		/// </summary>
		internal static string HoldTag(string data, int rssi)
		{
			lock (gate)
			{
				var scans = sled?.Open.FindAll(d => d.Info == sled.Rfid && d.Scanning);
				if (scans == null || scans.Count == 0)
					return sled == null ? "no Empower sled is attached" : "the sled's RFID reader is not scanning";
				foreach (var device in scans)
					if (device.Duplicates || device.Reported.Add(data))
						JavaCode.CallBack(device.Callback, Response, ResponseSignature, JavaCode.New(Api + "rfid/internal/RfidTagImpl", new Read { Data = data, Rssi = rssi }));
			}
			return null;
		}

		/// <summary>
		/// A barcode shown to the sled's scanner; out of batch mode a scan ends with its first read.
		/// </summary>
		internal static string ReadBarcode(string text)
		{
			lock (gate)
			{
				var scans = sled?.Open.FindAll(d => d.Info == sled.Barcode && d.Scanning);
				if (scans == null || scans.Count == 0)
					return sled == null ? "no Empower sled is attached" : "the sled's barcode scanner is not scanning";
				foreach (var device in scans)
				{
					device.Scanning = device.Batch;
					JavaCode.CallBack(device.Callback, Response, ResponseSignature, JavaCode.New(Api + "barcode/api/BarcodeData", text));
				}
			}
			return null;
		}
	}
}
