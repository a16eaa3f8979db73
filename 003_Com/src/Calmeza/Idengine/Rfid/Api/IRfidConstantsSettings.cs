/*
 * Maps the twenty-one static Setting fields of the Java class RfidConstants$Settings to static
 * ISetting properties. Every getter goes through the shared _members object, which reads one field
 * by name and descriptor. The getter then turns the local reference into a managed wrapper that
 * takes ownership of it. No values are cached and no getter depends on another, so properties can
 * be read in any order. The obsolete second class adds nothing and cannot be used.
 */
using Android.Runtime;
using Com.Calmeza.Idengine.Api;
using Java.Interop;

namespace Com.Calmeza.Idengine.Rfid.Api;
/// <java-name>com/calmeza/idengine/rfid/api/RfidConstants$Settings</java-name>
[global::Android.Runtime.Register ("com/calmeza/idengine/rfid/api/RfidConstants$Settings", DoNotGenerateAcw=true)]
public abstract class RfidConstantsSettings : global::Java.Lang.Object {

	/// <summary>
	/// Resolves RfidConstants$Settings. The fields here are typed Setting in the shared api
	/// package, so every signature string below names com/calmeza/idengine/api/Setting. A
	/// signature copied with the rfid package path would fail to resolve.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/calmeza/idengine/rfid/api/RfidConstants$Settings", typeof (RfidConstantsSettings));

	/// <summary>
	/// Internal constructor on an abstract class: the type only serves its static properties and
	/// cannot be created or derived from outside the assembly.
	/// </summary>
	internal RfidConstantsSettings ()
	{
	}


	/// <java-name>DUPLICATE_TAG_REPORTING</java-name>
	[Register ("DUPLICATE_TAG_REPORTING")]
	public static global::Com.Calmeza.Idengine.Api.ISetting DuplicateTagReporting {
		// Each access performs a JNI static field read. The field ID is looked up once and reused,
		// but the object is fetched again on every call, so hot paths can keep the result in a
		// variable.
		get {
			// The text before the first dot, DUPLICATE_TAG_REPORTING, is the Java field name; the
			// rest is its type descriptor. If either does not match the Java class, the lookup
			// throws when this property is first read. A null field comes back as null.
			return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISetting> (_members.StaticFields.GetObjectValue ("DUPLICATE_TAG_REPORTING.Lcom/calmeza/idengine/api/Setting;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <java-name>FIND_TEMPERATURE_TAGS</java-name>
	[Register ("FIND_TEMPERATURE_TAGS")]
	public static global::Com.Calmeza.Idengine.Api.ISetting FindTemperatureTags {
		get {
			return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISetting> (_members.StaticFields.GetObjectValue ("FIND_TEMPERATURE_TAGS.Lcom/calmeza/idengine/api/Setting;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <java-name>GEN2_BANK</java-name>
	[Register ("GEN2_BANK")]
	public static global::Com.Calmeza.Idengine.Api.ISetting Gen2Bank {
		get {
			// GEN2_BANK and GEN2_READ_BANK, read further down, are two separate Java fields. The
			// code reads them independently and does not link their values.
			return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISetting> (_members.StaticFields.GetObjectValue ("GEN2_BANK.Lcom/calmeza/idengine/api/Setting;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <java-name>GEN2_FASTID_MODE</java-name>
	[Register ("GEN2_FASTID_MODE")]
	public static global::Com.Calmeza.Idengine.Api.ISetting Gen2FastidMode {
		get {
			return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISetting> (_members.StaticFields.GetObjectValue ("GEN2_FASTID_MODE.Lcom/calmeza/idengine/api/Setting;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <java-name>GEN2_POP_SIZE</java-name>
	[Register ("GEN2_POP_SIZE")]
	public static global::Com.Calmeza.Idengine.Api.ISetting Gen2PopSize {
		get {
			// Properties differ only in the field name inside the string. Copying a getter for a
			// new setting means changing both that name and the Register attribute, while keeping
			// the descriptor.
			return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISetting> (_members.StaticFields.GetObjectValue ("GEN2_POP_SIZE.Lcom/calmeza/idengine/api/Setting;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <java-name>GEN2_QUERY_TARGET</java-name>
	[Register ("GEN2_QUERY_TARGET")]
	public static global::Com.Calmeza.Idengine.Api.ISetting Gen2QueryTarget {
		get {
			return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISetting> (_members.StaticFields.GetObjectValue ("GEN2_QUERY_TARGET.Lcom/calmeza/idengine/api/Setting;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <java-name>GEN2_READ_BANK</java-name>
	[Register ("GEN2_READ_BANK")]
	public static global::Com.Calmeza.Idengine.Api.ISetting Gen2ReadBank {
		get {
			return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISetting> (_members.StaticFields.GetObjectValue ("GEN2_READ_BANK.Lcom/calmeza/idengine/api/Setting;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <java-name>GEN2_READ_SENSITIVITY</java-name>
	[Register ("GEN2_READ_SENSITIVITY")]
	public static global::Com.Calmeza.Idengine.Api.ISetting Gen2ReadSensitivity {
		get {
			return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISetting> (_members.StaticFields.GetObjectValue ("GEN2_READ_SENSITIVITY.Lcom/calmeza/idengine/api/Setting;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <java-name>GEN2_SESSION</java-name>
	[Register ("GEN2_SESSION")]
	public static global::Com.Calmeza.Idengine.Api.ISetting Gen2Session {
		get {
			// The wrapper is requested as the ISetting interface, so callers work with the
			// interface and never with a concrete managed class.
			return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISetting> (_members.StaticFields.GetObjectValue ("GEN2_SESSION.Lcom/calmeza/idengine/api/Setting;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <java-name>MASK</java-name>
	[Register ("MASK")]
	public static global::Com.Calmeza.Idengine.Api.ISetting Mask {
		get {
			return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISetting> (_members.StaticFields.GetObjectValue ("MASK.Lcom/calmeza/idengine/api/Setting;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <java-name>MASK_OFFSET</java-name>
	[Register ("MASK_OFFSET")]
	public static global::Com.Calmeza.Idengine.Api.ISetting MaskOffset {
		get {
			// MASK and MASK_OFFSET are separate fields, each with its own lookup. Reading one does
			// not read or check the other.
			return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISetting> (_members.StaticFields.GetObjectValue ("MASK_OFFSET.Lcom/calmeza/idengine/api/Setting;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <java-name>READ_POWER</java-name>
	[Register ("READ_POWER")]
	public static global::Com.Calmeza.Idengine.Api.ISetting ReadPower {
		get {
			return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISetting> (_members.StaticFields.GetObjectValue ("READ_POWER.Lcom/calmeza/idengine/api/Setting;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <java-name>READ_SENSOR</java-name>
	[Register ("READ_SENSOR")]
	public static global::Com.Calmeza.Idengine.Api.ISetting ReadSensor {
		get {
			return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISetting> (_members.StaticFields.GetObjectValue ("READ_SENSOR.Lcom/calmeza/idengine/api/Setting;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <java-name>READ_TEMPERATURE</java-name>
	[Register ("READ_TEMPERATURE")]
	public static global::Com.Calmeza.Idengine.Api.ISetting ReadTemperature {
		get {
			return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISetting> (_members.StaticFields.GetObjectValue ("READ_TEMPERATURE.Lcom/calmeza/idengine/api/Setting;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <java-name>REGION</java-name>
	[Register ("REGION")]
	public static global::Com.Calmeza.Idengine.Api.ISetting Region {
		get {
			// REGION returns an ISetting, which is a different type from the IRfidRegion values in
			// RfidConstantsRegions. This property names the setting itself, while the region
			// values come from that other class.
			return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISetting> (_members.StaticFields.GetObjectValue ("REGION.Lcom/calmeza/idengine/api/Setting;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <java-name>SUPPORTED_PROTOCOLS</java-name>
	[Register ("SUPPORTED_PROTOCOLS")]
	public static global::Com.Calmeza.Idengine.Api.ISetting SupportedProtocols {
		get {
			return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISetting> (_members.StaticFields.GetObjectValue ("SUPPORTED_PROTOCOLS.Lcom/calmeza/idengine/api/Setting;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <java-name>WORDS</java-name>
	[Register ("WORDS")]
	public static global::Com.Calmeza.Idengine.Api.ISetting Words {
		get {
			// Properties are sorted by Java field name in ordinal order. That is why WORDS comes
			// before WORD_ADDRESS: the character 'S' sorts before '_'.
			return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISetting> (_members.StaticFields.GetObjectValue ("WORDS.Lcom/calmeza/idengine/api/Setting;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <java-name>WORD_ADDRESS</java-name>
	[Register ("WORD_ADDRESS")]
	public static global::Com.Calmeza.Idengine.Api.ISetting WordAddress {
		get {
			return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISetting> (_members.StaticFields.GetObjectValue ("WORD_ADDRESS.Lcom/calmeza/idengine/api/Setting;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <java-name>WORD_COUNT</java-name>
	[Register ("WORD_COUNT")]
	public static global::Com.Calmeza.Idengine.Api.ISetting WordCount {
		get {
			// WORDS and WORD_COUNT are distinct Java fields read by separate lookups. The code
			// does not derive one from the other.
			return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISetting> (_members.StaticFields.GetObjectValue ("WORD_COUNT.Lcom/calmeza/idengine/api/Setting;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <java-name>WRITE_COMMAND</java-name>
	[Register ("WRITE_COMMAND")]
	public static global::Com.Calmeza.Idengine.Api.ISetting WriteCommand {
		get {
			return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISetting> (_members.StaticFields.GetObjectValue ("WRITE_COMMAND.Lcom/calmeza/idengine/api/Setting;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <java-name>WRITE_POWER</java-name>
	[Register ("WRITE_POWER")]
	public static global::Com.Calmeza.Idengine.Api.ISetting WritePower {
		get {
			// Last of the settings. Like every getter here, it takes no arguments and checks
			// nothing, so an exception or a null from the Java side passes straight to the caller.
			return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISetting> (_members.StaticFields.GetObjectValue ("WRITE_POWER.Lcom/calmeza/idengine/api/Setting;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
	}
}
/// <java-name>com/calmeza/idengine/rfid/api/RfidConstants$Settings</java-name>
[global::Android.Runtime.Register ("com/calmeza/idengine/rfid/api/RfidConstants$Settings", DoNotGenerateAcw=true)]
[global::System.Obsolete ("Use the 'RfidConstantsSettings' type. This type will be removed in a future release.", true)]
public abstract class RfidConstantsSettingsConsts : global::Com.Calmeza.Idengine.Rfid.Api.RfidConstantsSettings {

	/// <summary>
	/// The private constructor, together with the abstract base and Obsolete with its error flag
	/// set, means the type can be neither instantiated nor referenced in compiling code. Callers
	/// use RfidConstantsSettings directly.
	/// </summary>
	private RfidConstantsSettingsConsts ()
	{
	}
}
