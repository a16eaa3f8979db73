/*
 * Lets the runtime find a .NET type for a Java class name from one Java package. RegisterPackages
 * gives TypeManager that package prefix together with a converter. When the converter is called,
 * lookup_com_dratanex_api_package builds its name table if it does not exist yet. It then calls
 * Lookup, which asks TypeManager.LookupTypeMapping for the matching .NET name and turns that name
 * into a Type with Type.GetType. A class name with no entry gives null, not an exception.
 */
using System;
using Android.Runtime;

namespace Java.Interop {

	/// <summary>
	/// Maps Java class names in the com/dratanex/api package to the .NET binding types, so wrappers
	/// can be picked for Java objects the runtime did not create itself.
	/// </summary>
	internal class __TypeRegistrations {

		/// <summary>
		/// Stays null until the first lookup, so the table is built only if a class from this
		/// package is ever asked for.
		/// </summary>
		static string[] package_com_dratanex_api_mappings;

		public static void RegisterPackages ()
		{
			// The two arrays are parallel: the converter at index 0 serves the package at index 0,
			// so another package needs an entry in each.
			TypeManager.RegisterPackages(
					new string[]{"com/dratanex/api"},
					new Converter<string, Type> [] {
						new Converter<string, Type> (lookup_com_dratanex_api_package),
					}
			);
		}

		static Type Lookup (string[] mappings, string javaType)
		{
			// cstr is the .NET name taken from the table entry for javaType, or null when javaType
			// has none.
			var cstr = TypeManager.LookupTypeMapping (mappings, javaType);
			if (cstr == null)
				return null;
			// Nested types use the '/' form, so "Ugi$BatteryInfo" maps to
			// "TalviRio.Ugi/BatteryInfo".
			return Type.GetType (cstr);
		}

		/// <summary>
		/// klass is a slash-separated Java class name that uses '$' for nested classes, written in
		/// the same form as the keys in the table.
		/// </summary>
		static Type lookup_com_dratanex_api_package (string klass)
		{
			// The table is built once, on the first call, and every later call reuses it.
			if (package_com_dratanex_api_mappings == null) {
				// Each entry is the Java name, a colon, then a .NET name with no assembly part, so
				// Type.GetType searches only its default assemblies. For example,
				// "com/dratanex/api/UgiEpc" gives "TalviRio.UgiEpc". The table, not a naming rule,
				// decides the .NET name. Several entries rename the type, and the
				// UgiConfigurationDelegate$WaitingCauses entry turns a nested Java class into a
				// top-level .NET type.
				package_com_dratanex_api_mappings = new string[]{
					"com/dratanex/api/AudioConnectionParams:TalviRio.AudioConnectionParams",
					"com/dratanex/api/BuildConfig:TalviRio.BuildConfig",
					"com/dratanex/api/DeviceConfiguration:TalviRio.DeviceConfiguration",
					"com/dratanex/api/Ugi:TalviRio.Ugi",
					"com/dratanex/api/Ugi$AudioConfigurationSource:TalviRio.Ugi/AudioConfigurationSource",
					"com/dratanex/api/Ugi$AudioJackLocation:TalviRio.Ugi/AudioJackLocation",
					"com/dratanex/api/Ugi$BatteryInfo:TalviRio.Ugi/BatteryInfo",
					"com/dratanex/api/Ugi$CompatibilityValues:TalviRio.Ugi/CompatibilityValues",
					"com/dratanex/api/Ugi$ConnectionStates:TalviRio.Ugi/ConnectionStates",
					"com/dratanex/api/Ugi$DiagnosticData:TalviRio.Ugi/DiagnosticData",
					"com/dratanex/api/Ugi$FirmwareEntry:TalviRio.Ugi/FirmwareEntry",
					"com/dratanex/api/Ugi$FirmwareFile:TalviRio.Ugi/FirmwareFile",
					"com/dratanex/api/Ugi$FirmwareUpdateDelegateImpl:TalviRio.Ugi/FirmwareUpdateDelegateImpl",
					"com/dratanex/api/Ugi$FirmwareUpdateReturnValues:TalviRio.Ugi/FirmwareUpdateReturnValues",
					"com/dratanex/api/Ugi$GeigerCounterSound:TalviRio.Ugi/GeigerCounterSound",
					"com/dratanex/api/Ugi$GrokkerPasswordReturnValues:TalviRio.Ugi/GrokkerPasswordReturnValues",
					"com/dratanex/api/Ugi$LoggingTypes:TalviRio.Ugi/LoggingTypes",
					"com/dratanex/api/Ugi$OngoingOperations:TalviRio.Ugi/OngoingOperations",
					"com/dratanex/api/Ugi$ReaderHardwareTypes:TalviRio.Ugi/ReaderHardwareTypes",
					"com/dratanex/api/Ugi$RegionEntry:TalviRio.Ugi/RegionEntry",
					"com/dratanex/api/Ugi$RegionFile:TalviRio.Ugi/RegionFile",
					"com/dratanex/api/Ugi$SpeakerTone:TalviRio.Ugi/SpeakerTone",
					"com/dratanex/api/Ugi$TestConnectionResults:TalviRio.Ugi/TestConnectionResults",
					"com/dratanex/api/UgiActivity:TalviRio.UgiActivity",
					"com/dratanex/api/UgiBarcodeConfiguration:TalviRio.UgiBarcodeConfiguration",
					"com/dratanex/api/UgiConfigurationDelegate$WaitingCauses:TalviRio.VeldariaConfigurationDelegateWaitingCauses",
					"com/dratanex/api/UgiDefaultConfigurationUi:TalviRio.UgiDefaultConfigurationUi",
					"com/dratanex/api/UgiEpc:TalviRio.UgiEpc",
					"com/dratanex/api/UgiFarsens:TalviRio.UgiFarsens",
					"com/dratanex/api/UgiFarsens$UgiFarsensSetup:TalviRio.UgiFarsens/UgiFarsensSetup",
					"com/dratanex/api/UgiFirmwareUpdateInfo:TalviRio.VeldariaFirmwareUpdateInfo",
					"com/dratanex/api/UgiFooterView:TalviRio.VeldariaFooterView",
					"com/dratanex/api/UgiInventory:TalviRio.UgiInventory",
					"com/dratanex/api/UgiInventory$DetailedPerReadData:TalviRio.UgiInventory/DetailedPerReadData",
					"com/dratanex/api/UgiInventory$LockUnlockMaskAndAction:TalviRio.UgiInventory/LockUnlockMaskAndAction",
					"com/dratanex/api/UgiInventory$TagAccessReturnValues:TalviRio.UgiInventory/TagAccessReturnValues",
					"com/dratanex/api/UgiListViewMaxHeight:TalviRio.UgiListViewMaxHeight",
					"com/dratanex/api/UgiMarshmallowPermissionActivity:TalviRio.UgiMarshmallowPermissionActivity",
					"com/dratanex/api/UgiRfidConfiguration:TalviRio.VeldariaRfidConfiguration",
					"com/dratanex/api/UgiRfidConfiguration$Builder:TalviRio.VeldariaRfidConfiguration/Builder",
					"com/dratanex/api/UgiRfidConfiguration$InventoryTypes:TalviRio.VeldariaRfidConfiguration/InventoryTypes",
					"com/dratanex/api/UgiRfidConfiguration$MemoryBank:TalviRio.VeldariaRfidConfiguration/MemoryBank",
					"com/dratanex/api/UgiRfidConfiguration$SingleFindRampPowerModes:TalviRio.VeldariaRfidConfiguration/SingleFindRampPowerModes",
					"com/dratanex/api/UgiRfidConfiguration$SoundTypes:TalviRio.VeldariaRfidConfiguration/SoundTypes",
					"com/dratanex/api/UgiRfMicron:TalviRio.UgiRfMicron",
					"com/dratanex/api/UgiRfMicron$MagnusModels:TalviRio.UgiRfMicron/MagnusModels",
					"com/dratanex/api/UgiRfMicron$RssiLimitTypes:TalviRio.UgiRfMicron/RssiLimitTypes",
					"com/dratanex/api/UgiSegmentedControl:TalviRio.UgiSegmentedControl",
					"com/dratanex/api/UgiSegmentedControl$SegmentedControlButton:TalviRio.UgiSegmentedControl/SegmentedControlButton",
					"com/dratanex/api/UgiServer:TalviRio.UgiServer",
					"com/dratanex/api/UgiServer$DebugLevels:TalviRio.UgiServer/DebugLevels",
					"com/dratanex/api/UgiServer$FileLoader:TalviRio.UgiServer/FileLoader",
					"com/dratanex/api/UgiStatusImageView:TalviRio.UgiStatusImageView",
					"com/dratanex/api/UgiTag:TalviRio.UgiTag",
					"com/dratanex/api/UgiTag$HfTagTypes:TalviRio.UgiTag/HfTagTypes",
					"com/dratanex/api/UgiTagCell:TalviRio.UgiTagCell",
					"com/dratanex/api/UgiTagReadHistoryView:TalviRio.UgiTagReadHistoryView",
					"com/dratanex/api/UgiTagReadState:TalviRio.UgiTagReadState",
					"com/dratanex/api/UgiTitleView:TalviRio.VeldariaTitleView",
					"com/dratanex/api/UgiUiActivity:TalviRio.VeldariaUiActivity",
					"com/dratanex/api/UgiUiUtil:TalviRio.UgiUiUtil",
					"com/dratanex/api/UgiUiUtil$DefaultUiDelegate:TalviRio.UgiUiUtil/DefaultUiDelegate",
					"com/dratanex/api/UgiUiUtil$MenuTitleAndHandler:TalviRio.UgiUiUtil/MenuTitleAndHandler",
					"com/dratanex/api/UgiUiUtil$ShowChoicesIndex:TalviRio.UgiUiUtil/ShowChoicesIndex",
					"com/dratanex/api/Util:TalviRio.Util",
				};
			}

			// A klass that is not in the table returns null here, and the converter passes that
			// null on.
			return Lookup (package_com_dratanex_api_mappings, klass);
		}
	}
}
