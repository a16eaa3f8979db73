// The Java side of the Grokker reader SDK (004's com.dratanex.api) on the stand-in device, with the
// reader itself as a plain stand-in of the hardware: the device's console attaches and detaches
// it and holds tags to it. Only the members the app calls: the singleton, its connection state,
// firmware, serial number and battery; inventories started with the app's delegate and the
// RFID configuration the app set (RSSI, subsequent finds, per-read data are reported as it asks);
// a tag held to the reader reaches the delegate only while an inventory runs. Detaching the
// reader ends a running inventory with a connection error, as a lost reader does.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Android.Runtime
{
	internal static class JavaGrokker
	{
		const string Api = "com/dratanex/api/";
		const string States = Api + "Ugi$ConnectionStates";
		const string Config = Api + "UgiRfidConfiguration";
		// The bindings find the configuration's enums under the class's other Java name.
		const string ConfigEnums = Api + "VeldariaRfidConfiguration";
		const int ConnectionError = 1;

		sealed class Reader
		{
			public string Serial;
			public int[] Firmware;
			public int Battery;
			public int Reads;
		}

		sealed class Inventory
		{
			public JavaHeap.JavaInstance Java;
			public object Delegate;
			public bool Scanning, ReportRssi, SubsequentFinds, PerReadData;
			public readonly Dictionary<string, JavaHeap.JavaInstance> Tags = new Dictionary<string, JavaHeap.JavaInstance>();
		}

		sealed class Tag
		{
			public JavaHeap.JavaInstance Epc, ReadState;
			public double Rssi;
			public int Finds;
		}

		sealed class Constant
		{
			public int Code;
		}

		static readonly object gate = new object();
		static JavaHeap.JavaInstance singleton;
		static Reader reader;
		static Inventory active;

		internal static void Define()
		{
			JavaCode.Define(Api + "Ugi", null, null,
				("createSingleton.(Landroid/content/Context;)L" + Api + "Ugi;", (self, args) => singleton = JavaCode.New(Api + "Ugi")),
				("getSingleton.()L" + Api + "Ugi;", (self, args) => singleton),
				("getConnectionState.()L" + States + ";", (self, args) => State(reader != null ? "CONFIGURED" : "CLOSED")),
				("getActiveInventory.()L" + Api + "UgiInventory;", (self, args) => active?.Java),
				("startInventory.(L" + Api + "UgiInventoryDelegate;L" + Api + "UgiRfidConfiguration;)L" + Api + "UgiInventory;", StartInventory),
				("getFirmwareVersionMajor.()I", (self, args) => reader?.Firmware[0] ?? 0),
				("getFirmwareVersionMinor.()I", (self, args) => reader?.Firmware[1] ?? 0),
				("getFirmwareVersionBuild.()I", (self, args) => reader?.Firmware[2] ?? 0),
				("getReaderSerialNumber.()Ljava/lang/String;", (self, args) => reader?.Serial),
				("getBatteryInfo.()L" + Api + "Ugi$BatteryInfo;", (self, args) => reader == null ? null : JavaCode.New(Api + "Ugi$BatteryInfo", reader.Battery)));
			JavaCode.Define(Api + "Ugi$BatteryInfo", null, null,
				("getPercentRemaining.()I", (self, args) => (int)self.Value));
			JavaEnum(States, 0, "CLOSED", "CONFIGURED");
			JavaCode.Define(Api + "UgiInventory", null, null,
				("isScanning.()Z", (self, args) => ((Inventory)self.Value).Scanning),
				("stopInventory.(L" + Api + "UgiInventory$StopInventoryCompletion;)V", StopInventory));
			JavaCode.Define(Api + "UgiTag", null, null,
				("getEpc.()L" + Api + "UgiEpc;", (self, args) => ((Tag)self.Value).Epc),
				("getReadState.()L" + Api + "UgiTagReadState;", (self, args) => ((Tag)self.Value).ReadState));
			JavaCode.Define(Api + "UgiEpc", null, null,
				("toString.()Ljava/lang/String;", (self, args) => (string)self.Value));
			JavaCode.Define(Api + "UgiTagReadState", null, null,
				("getMostRecentRssiI.()D", (self, args) => ((Tag)self.Value).Rssi),
				("getMostRecentRssiQ.()D", (self, args) => ((Tag)self.Value).Rssi));
			JavaCode.Define(Api + "UgiInventory$DetailedPerReadData", null, null,
				("getFrequency.()I", (self, args) => (int)self.Value));
			JavaCode.Define(Config, null, null,
				("forInventoryType.(I)L" + Config + ";", (self, args) => Preset()),
				("forInventoryType.(L" + Config + "$InventoryTypes;)L" + Config + ";", (self, args) => Preset()));
			JavaEnum(ConfigEnums + "$InventoryTypes", 1, "LOCATE_DISTANCE", "INVENTORY_SHORT_RANGE", "INVENTORY_DISTANCE", "LOCATE_SHORT_RANGE",
				"LOCATE_VERY_SHORT_RANGE", "SINGLE_FIND", "HF_INVENTORY", "HF_SINGLE_FIND");
			JavaEnum(ConfigEnums + "$MemoryBank", 0, "Reserved", "Epc", "Tid", "User");
			JavaEnum(ConfigEnums + "$SingleFindRampPowerModes", 0, "NoRamp", "Slow", "Medium", "Fast");
			JavaEnum(ConfigEnums + "$SoundTypes", 0, "NONE", "GEIGER_COUNTER", "FIRST_FIND", "FIRST_FIND_AND_LAST");
		}

		/// <summary>
		/// A Java enum: its constants (numbered from first) in static fields, getInternalCode and
		/// fromInt.
		/// </summary>
		static void JavaEnum(string className, int first, params string[] names)
		{
			var constants = new JavaHeap.JavaInstance[names.Length];
			JavaCode.Define(className, null, javaClass =>
			{
				for (int i = 0; i < names.Length; i++)
				{
					constants[i] = JavaCode.New(className, new Constant { Code = first + i });
					JavaHeap.SetStaticField(javaClass, names[i] + ".L" + className + ";", constants[i]);
				}
			},
				("getInternalCode.()I", (self, args) => ((Constant)self.Value).Code),
				("fromInt.(I)L" + className + ";", (self, args) => Array.Find(constants, c => ((Constant)c.Value).Code == (int)args[0])));
		}

		static object State(string name)
		{
			return JavaHeap.GetStaticField(JavaHeap.FindClass(States), name + ".L" + States + ";");
		}

		/// <summary>
		/// A new configuration: the settings the app may change keep Java's defaults, the memory
		/// banks, ramp mode and sound type their first constants.
		/// </summary>
		static object Preset()
		{
			var config = JavaCode.New(Config);
			// The bindings give some of these fields' types under the class's other Java name.
			foreach (var (field, owner, type, constant) in new[] { ("selectBank", Config, "MemoryBank", "Epc"),
				("detailedPerReadMemoryBank1", ConfigEnums, "MemoryBank", "Epc"), ("detailedPerReadMemoryBank2", ConfigEnums, "MemoryBank", "Epc"),
				("singleFindRampPowerMode", Config, "SingleFindRampPowerModes", "NoRamp"), ("soundType", Config, "SoundTypes", "NONE") })
			{
				string enumClass = ConfigEnums + "$" + type;
				config.Fields[field + ".L" + owner + "$" + type + ";"] = JavaHeap.GetStaticField(JavaHeap.FindClass(enumClass), constant + ".L" + enumClass + ";");
			}
			return config;
		}

		static bool Flag(JavaHeap.JavaInstance config, string field)
		{
			return config.Fields.TryGetValue(field + ".Z", out var value) && (bool)value;
		}

		static object StartInventory(JavaHeap.JavaInstance self, object[] args)
		{
			var config = (JavaHeap.JavaInstance)args[1];
			lock (gate)
			{
				if (reader == null)
					return null;
				active = new Inventory
				{
					Delegate = JavaCode.Peer((JavaHeap.JavaInstance)args[0]), Scanning = true,
					ReportRssi = Flag(config, "reportRssi"), SubsequentFinds = Flag(config, "reportSubsequentFinds"), PerReadData = Flag(config, "detailedPerReadData"),
				};
				active.Java = JavaCode.New(Api + "UgiInventory", active);
				JavaCode.CallBack(active.Delegate, "inventoryDidStart", "()V");
				return active.Java;
			}
		}

		static object StopInventory(JavaHeap.JavaInstance self, object[] args)
		{
			var inventory = (Inventory)self.Value;
			object completion = JavaCode.Peer((JavaHeap.JavaInstance)args[0]);
			lock (gate)
				Stop(inventory, 0);
			JavaCode.CallBack(completion, "exec", "()V");
			return null;
		}

		static void Stop(Inventory inventory, int result)
		{
			if (active == inventory)
				active = null;
			if (!inventory.Scanning)
				return;
			inventory.Scanning = false;
			JavaCode.CallBack(inventory.Delegate, "inventoryDidStop", "(I)V", result);
		}

		/// <summary>
		/// Attaches a reader: serial number, firmware as MAJOR.MINOR.BUILD, battery in percent.
		/// </summary>
		internal static string Attach(string serial, string firmware, int battery)
		{
			var parts = firmware.Split('.');
			if (parts.Length != 3)
				throw new FormatException("give the firmware as MAJOR.MINOR.BUILD");
			lock (gate)
			{
				if (reader != null)
					return "a Grokker reader is already attached";
				reader = new Reader { Serial = serial, Firmware = Array.ConvertAll(parts, p => int.Parse(p, CultureInfo.InvariantCulture)), Battery = battery };
			}
			return null;
		}

		internal static string Detach()
		{
			lock (gate)
			{
				if (reader == null)
					return "no Grokker reader is attached";
				reader = null;
				if (active != null)
					Stop(active, ConnectionError);
			}
			return null;
		}

		/// <summary>
		/// A tag (EPC in hex) held to the reader with the RSSI it reads at, in dBm: the running
		/// inventory reports its first find, and later finds when the configuration asks for them.
		/// </summary>
		internal static string Hold(string epc, double rssi)
		{
			lock (gate)
			{
				if (reader == null)
					return "no Grokker reader is attached";
				if (active == null)
					return "no Grokker inventory is running";
				if (!active.Tags.TryGetValue(epc, out var java))
				{
					var tag = new Tag { Epc = JavaCode.New(Api + "UgiEpc", epc) };
					java = active.Tags[epc] = JavaCode.New(Api + "UgiTag", tag);
					tag.ReadState = JavaCode.New(Api + "UgiTagReadState", tag);
				}
				var state = (Tag)java.Value;
				state.Rssi = active.ReportRssi ? rssi : 0;
				state.Finds++;
				// The reader hops over the 50 channels of 902.75 to 927.25 MHz, one read each.
				var reads = active.PerReadData ? new[] { JavaCode.New(Api + "UgiInventory$DetailedPerReadData", 902750 + 500 * (reader.Reads++ % 50)) } : null;
				if (state.Finds == 1)
					JavaCode.CallBack(active.Delegate, "inventoryTagFound", "(L" + Api + "UgiTag;[L" + Api + "UgiInventory$DetailedPerReadData;)V", java, reads);
				else if (active.SubsequentFinds)
					JavaCode.CallBack(active.Delegate, "inventoryTagSubsequentFinds", "(L" + Api + "UgiTag;I[L" + Api + "UgiInventory$DetailedPerReadData;)V", java, state.Finds, reads);
			}
			return null;
		}
	}
}
