/*
 * Makes the four RFID error constants of the Java class RfidConstants$RfidErrors readable from C#
 * as IDeviceError values. Every getter reads one static field through the shared _members lookup
 * and wraps the local reference it gets back. Nothing is kept on the managed side.
 */
using Android.Runtime;
using Com.Calmeza.Idengine.Api;
using Java.Interop;

namespace Com.Calmeza.Idengine.Rfid.Api;
/// <java-name>com/calmeza/idengine/rfid/api/RfidConstants$RfidErrors</java-name>
[global::Android.Runtime.Register ("com/calmeza/idengine/rfid/api/RfidConstants$RfidErrors", DoNotGenerateAcw=true)]
public abstract class RfidConstantsRfidErrors : global::Java.Lang.Object {

	/// <summary>
	/// Resolves the Java class RfidConstants$RfidErrors. Its fields are typed DeviceError from the
	/// shared api package rather than an rfid type, which is why the signatures below name
	/// com/calmeza/idengine/api.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/calmeza/idengine/rfid/api/RfidConstants$RfidErrors", typeof (RfidConstantsRfidErrors));

	/// <summary>
	/// Internal on an abstract class, so callers outside this assembly can only use the static
	/// properties.
	/// </summary>
	internal RfidConstantsRfidErrors ()
	{
	}


	/// <java-name>ERROR_GEN2_NOT_ENABLED</java-name>
	[Register ("ERROR_GEN2_NOT_ENABLED")]
	public static global::Com.Calmeza.Idengine.Api.IDeviceError ErrorGen2NotEnabled {
		get {
			// Reads ERROR_GEN2_NOT_ENABLED on each call. Because IDeviceError is an interface, the
			// caller gets a managed wrapper around whatever Java object the field holds, or null
			// when the field is null.
			return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.IDeviceError> (_members.StaticFields.GetObjectValue ("ERROR_GEN2_NOT_ENABLED.Lcom/calmeza/idengine/api/DeviceError;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <java-name>ERROR_NOT_AN_RFID_READER</java-name>
	[Register ("ERROR_NOT_AN_RFID_READER")]
	public static global::Com.Calmeza.Idengine.Api.IDeviceError ErrorNotAnRfidReader {
		get {
			return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.IDeviceError> (_members.StaticFields.GetObjectValue ("ERROR_NOT_AN_RFID_READER.Lcom/calmeza/idengine/api/DeviceError;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <java-name>ERROR_NO_ANTENNAS_ENABLED</java-name>
	[Register ("ERROR_NO_ANTENNAS_ENABLED")]
	public static global::Com.Calmeza.Idengine.Api.IDeviceError ErrorNoAntennasEnabled {
		get {
			// The error properties differ only in the field name. A mistyped name throws from the
			// JNI field lookup on first read, not when the type loads.
			return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.IDeviceError> (_members.StaticFields.GetObjectValue ("ERROR_NO_ANTENNAS_ENABLED.Lcom/calmeza/idengine/api/DeviceError;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <java-name>ERROR_NO_PROTOCOLS_ENABLED</java-name>
	[Register ("ERROR_NO_PROTOCOLS_ENABLED")]
	public static global::Com.Calmeza.Idengine.Api.IDeviceError ErrorNoProtocolsEnabled {
		get {
			return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.IDeviceError> (_members.StaticFields.GetObjectValue ("ERROR_NO_PROTOCOLS_ENABLED.Lcom/calmeza/idengine/api/DeviceError;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
	}
}
/// <java-name>com/calmeza/idengine/rfid/api/RfidConstants$RfidErrors</java-name>
[global::Android.Runtime.Register ("com/calmeza/idengine/rfid/api/RfidConstants$RfidErrors", DoNotGenerateAcw=true)]
[global::System.Obsolete ("Use the 'RfidConstantsRfidErrors' type. This type will be removed in a future release.", true)]
public abstract class RfidConstantsRfidErrorsConsts : global::Com.Calmeza.Idengine.Rfid.Api.RfidConstantsRfidErrors {

	/// <summary>
	/// Obsolete with its error flag set and privately constructed, so this type cannot be named or
	/// built. Code uses RfidConstantsRfidErrors instead.
	/// </summary>
	private RfidConstantsRfidErrorsConsts ()
	{
	}
}
