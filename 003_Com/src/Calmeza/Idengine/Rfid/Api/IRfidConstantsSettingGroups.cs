/*
 * Exposes the eight setting-group constants of the Java class RfidConstants$SettingGroups as
 * static ISettingGroup properties. Each getter reads one static field of that class through the
 * shared _members lookup. It passes the field name and a descriptor naming SettingGroup in the
 * shared api package, then wraps the returned reference. Values are fetched fresh on every read.
 */
using Android.Runtime;
using Com.Calmeza.Idengine.Api;
using Java.Interop;

namespace Com.Calmeza.Idengine.Rfid.Api;
/// <java-name>com/calmeza/idengine/rfid/api/RfidConstants$SettingGroups</java-name>
[global::Android.Runtime.Register ("com/calmeza/idengine/rfid/api/RfidConstants$SettingGroups", DoNotGenerateAcw=true)]
public abstract class RfidConstantsSettingGroups : global::Java.Lang.Object {

	/// <summary>
	/// Resolves the nested Java class by its JNI name and is shared by all eight getters. The class
	/// sits in the rfid package, but its fields are typed SettingGroup from the shared api package,
	/// so the descriptors below name that package instead.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/calmeza/idengine/rfid/api/RfidConstants$SettingGroups", typeof (RfidConstantsSettingGroups));

	/// <summary>
	/// An internal constructor on an abstract class, so nothing outside the assembly can derive
	/// from it or create it.
	/// </summary>
	internal RfidConstantsSettingGroups ()
	{
	}


	/// <java-name>ACTIVE_ANTENNAS</java-name>
	[Register ("ACTIVE_ANTENNAS")]
	public static global::Com.Calmeza.Idengine.Api.ISettingGroup ActiveAntennas {
		get {
			// TransferLocalRef gives the local reference returned by GetObjectValue to the
			// wrapper, which releases it. Repeated reads therefore do not pile up local
			// references. The wrapper is built for the ISettingGroup interface.
			return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISettingGroup> (_members.StaticFields.GetObjectValue ("ACTIVE_ANTENNAS.Lcom/calmeza/idengine/api/SettingGroup;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <java-name>GEN2_READ_FILTER</java-name>
	[Register ("GEN2_READ_FILTER")]
	public static global::Com.Calmeza.Idengine.Api.ISettingGroup Gen2ReadFilter {
		get {
			return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISettingGroup> (_members.StaticFields.GetObjectValue ("GEN2_READ_FILTER.Lcom/calmeza/idengine/api/SettingGroup;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <java-name>GEN2_READ_MEMORY</java-name>
	[Register ("GEN2_READ_MEMORY")]
	public static global::Com.Calmeza.Idengine.Api.ISettingGroup Gen2ReadMemory {
		get {
			return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISettingGroup> (_members.StaticFields.GetObjectValue ("GEN2_READ_MEMORY.Lcom/calmeza/idengine/api/SettingGroup;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <java-name>GEN2_READ_OPTIONS</java-name>
	[Register ("GEN2_READ_OPTIONS")]
	public static global::Com.Calmeza.Idengine.Api.ISettingGroup Gen2ReadOptions {
		get {
			return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISettingGroup> (_members.StaticFields.GetObjectValue ("GEN2_READ_OPTIONS.Lcom/calmeza/idengine/api/SettingGroup;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <java-name>GEN2_SENSOR_TAGS</java-name>
	[Register ("GEN2_SENSOR_TAGS")]
	public static global::Com.Calmeza.Idengine.Api.ISettingGroup Gen2SensorTags {
		get {
			// Field names in these strings follow the Java constants exactly, including the GEN2
			// prefix. The C# property name is only the managed spelling and plays no part in the
			// lookup.
			return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISettingGroup> (_members.StaticFields.GetObjectValue ("GEN2_SENSOR_TAGS.Lcom/calmeza/idengine/api/SettingGroup;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <java-name>GEN2_WRITE_FILTER</java-name>
	[Register ("GEN2_WRITE_FILTER")]
	public static global::Com.Calmeza.Idengine.Api.ISettingGroup Gen2WriteFilter {
		get {
			return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISettingGroup> (_members.StaticFields.GetObjectValue ("GEN2_WRITE_FILTER.Lcom/calmeza/idengine/api/SettingGroup;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <java-name>GEN2_WRITE_TAGS</java-name>
	[Register ("GEN2_WRITE_TAGS")]
	public static global::Com.Calmeza.Idengine.Api.ISettingGroup Gen2WriteTags {
		get {
			return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISettingGroup> (_members.StaticFields.GetObjectValue ("GEN2_WRITE_TAGS.Lcom/calmeza/idengine/api/SettingGroup;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <java-name>RADIO</java-name>
	[Register ("RADIO")]
	public static global::Com.Calmeza.Idengine.Api.ISettingGroup Radio {
		get {
			// RADIO is read the same way as the other groups. Like them, it has no cache and no
			// error handling, so a JNI failure surfaces as an exception from this getter.
			return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISettingGroup> (_members.StaticFields.GetObjectValue ("RADIO.Lcom/calmeza/idengine/api/SettingGroup;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
	}
}
/// <java-name>com/calmeza/idengine/rfid/api/RfidConstants$SettingGroups</java-name>
[global::Android.Runtime.Register ("com/calmeza/idengine/rfid/api/RfidConstants$SettingGroups", DoNotGenerateAcw=true)]
[global::System.Obsolete ("Use the 'RfidConstantsSettingGroups' type. This type will be removed in a future release.", true)]
public abstract class RfidConstantsSettingGroupsConsts : global::Com.Calmeza.Idengine.Rfid.Api.RfidConstantsSettingGroups {

	/// <summary>
	/// A private constructor plus Obsolete with its error flag set makes this type unusable. Its
	/// only members are the statics inherited from RfidConstantsSettingGroups.
	/// </summary>
	private RfidConstantsSettingGroupsConsts ()
	{
	}
}
