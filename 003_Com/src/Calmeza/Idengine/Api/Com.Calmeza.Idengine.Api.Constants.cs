/*
 * Exposes the static fields of the Java class com.calmeza.idengine.api.Constants and its nested
 * classes to C# through Android's Java interop layer. Each holder class keeps a JniPeerMembers for
 * its Java class. Every static property read becomes a JNI static-field lookup whose result is
 * wrapped as a managed IDeviceError, ISetting, ISettingGroup, ISettingType or GpioValue object;
 * only the device-type names are plain C# string constants. Each *Consts subclass is marked
 * obsolete with the error flag set, so any use of one fails to compile. A separate invoker class
 * wraps Java objects that implement the GpioValue interface: it caches a global class reference
 * and method IDs so its four getters can call into Java, and it provides native callbacks through
 * which Java can reach a managed implementation.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Calmeza.Idengine.Api
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.calmeza.idengine.api']/class[@name='Constants.DeviceErrors']"
	// The abstract class ConstantsDeviceErrorsConsts will be REMOVED in the future
	[global::Android.Runtime.Register ("com/calmeza/idengine/api/Constants$DeviceErrors", DoNotGenerateAcw=true)]
	public abstract partial class ConstantsDeviceErrors : global::Java.Lang.Object {
		/// <summary>
		/// Binds this holder to the Java class Constants$DeviceErrors, and its StaticFields
		/// accessor is the path every error property below goes through. Being static readonly, it
		/// is created once, when the type is first used, and shared by all the properties.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calmeza/idengine/api/Constants$DeviceErrors", typeof (ConstantsDeviceErrors));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.api']/class[@name='Constants.DeviceErrors']/field[@name='ERROR_CONNECT_FAILED']"
		[Register ("ERROR_CONNECT_FAILED")]
		public static global::Com.Calmeza.Idengine.Api.IDeviceError ErrorConnectFailed {
			get {
				// GetObjectValue takes the Java field name and its JNI type descriptor joined by a
				// dot, and the descriptor must match the field's declared Java type, here
				// DeviceError. The resulting local reference is handed to GetObject with
				// TransferLocalRef, so the wrapper takes over that reference and this code must
				// not free it.
				return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.IDeviceError> (_members.StaticFields.GetObjectValue ("ERROR_CONNECT_FAILED.Lcom/calmeza/idengine/api/DeviceError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.api']/class[@name='Constants.DeviceErrors']/field[@name='ERROR_DEVICE_BUSY']"
		[Register ("ERROR_DEVICE_BUSY")]
		public static global::Com.Calmeza.Idengine.Api.IDeviceError ErrorDeviceBusy {
			get {
				// Nothing is cached here: every read of this property repeats the JNI static-field
				// read and the wrapping. Code that reads it inside a loop can hold the result in a
				// local to avoid the repeated crossings.
				return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.IDeviceError> (_members.StaticFields.GetObjectValue ("ERROR_DEVICE_BUSY.Lcom/calmeza/idengine/api/DeviceError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.api']/class[@name='Constants.DeviceErrors']/field[@name='ERROR_DEVICE_CLOSED']"
		[Register ("ERROR_DEVICE_CLOSED")]
		public static global::Com.Calmeza.Idengine.Api.IDeviceError ErrorDeviceClosed {
			get {
				// A Java field that holds null yields a zero handle, for which GetObject returns
				// null. Callers of any of these properties should therefore be ready to receive
				// null.
				return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.IDeviceError> (_members.StaticFields.GetObjectValue ("ERROR_DEVICE_CLOSED.Lcom/calmeza/idengine/api/DeviceError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.api']/class[@name='Constants.DeviceErrors']/field[@name='ERROR_DEVICE_DISABLED']"
		[Register ("ERROR_DEVICE_DISABLED")]
		public static global::Com.Calmeza.Idengine.Api.IDeviceError ErrorDeviceDisabled {
			get {
				// The lookup is keyed only by the string, so renaming the C# property leaves it
				// working. A typo in the Java name or in the descriptor compiles fine, but it
				// fails at runtime when the property is first read.
				return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.IDeviceError> (_members.StaticFields.GetObjectValue ("ERROR_DEVICE_DISABLED.Lcom/calmeza/idengine/api/DeviceError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.api']/class[@name='Constants.DeviceErrors']/field[@name='ERROR_GENERIC']"
		[Register ("ERROR_GENERIC")]
		public static global::Com.Calmeza.Idengine.Api.IDeviceError ErrorGeneric {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.IDeviceError> (_members.StaticFields.GetObjectValue ("ERROR_GENERIC.Lcom/calmeza/idengine/api/DeviceError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.api']/class[@name='Constants.DeviceErrors']/field[@name='ERROR_HARDWARE']"
		[Register ("ERROR_HARDWARE")]
		public static global::Com.Calmeza.Idengine.Api.IDeviceError ErrorHardware {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.IDeviceError> (_members.StaticFields.GetObjectValue ("ERROR_HARDWARE.Lcom/calmeza/idengine/api/DeviceError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.api']/class[@name='Constants.DeviceErrors']/field[@name='ERROR_ILLEGAL_VALUE']"
		[Register ("ERROR_ILLEGAL_VALUE")]
		public static global::Com.Calmeza.Idengine.Api.IDeviceError ErrorIllegalValue {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.IDeviceError> (_members.StaticFields.GetObjectValue ("ERROR_ILLEGAL_VALUE.Lcom/calmeza/idengine/api/DeviceError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.api']/class[@name='Constants.DeviceErrors']/field[@name='ERROR_ILLEGAL_VALUE_TYPE']"
		[Register ("ERROR_ILLEGAL_VALUE_TYPE")]
		public static global::Com.Calmeza.Idengine.Api.IDeviceError ErrorIllegalValueType {
			get {
				// ERROR_ILLEGAL_VALUE_TYPE and ERROR_ILLEGAL_VALUE are separate Java fields,
				// because the whole name in the string selects the field. The two properties can
				// therefore return different objects.
				return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.IDeviceError> (_members.StaticFields.GetObjectValue ("ERROR_ILLEGAL_VALUE_TYPE.Lcom/calmeza/idengine/api/DeviceError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.api']/class[@name='Constants.DeviceErrors']/field[@name='ERROR_NOT_CONNECTED']"
		[Register ("ERROR_NOT_CONNECTED")]
		public static global::Com.Calmeza.Idengine.Api.IDeviceError ErrorNotConnected {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.IDeviceError> (_members.StaticFields.GetObjectValue ("ERROR_NOT_CONNECTED.Lcom/calmeza/idengine/api/DeviceError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.api']/class[@name='Constants.DeviceErrors']/field[@name='ERROR_NOT_SUPPORTED']"
		[Register ("ERROR_NOT_SUPPORTED")]
		public static global::Com.Calmeza.Idengine.Api.IDeviceError ErrorNotSupported {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.IDeviceError> (_members.StaticFields.GetObjectValue ("ERROR_NOT_SUPPORTED.Lcom/calmeza/idengine/api/DeviceError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.api']/class[@name='Constants.DeviceErrors']/field[@name='ERROR_NO_DEVICE']"
		[Register ("ERROR_NO_DEVICE")]
		public static global::Com.Calmeza.Idengine.Api.IDeviceError ErrorNoDevice {
			get {
				// ERROR_NO_DEVICE and ERROR_NOT_CONNECTED, like every error here, share the
				// DeviceError descriptor. They differ only in the field name passed to
				// GetObjectValue.
				return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.IDeviceError> (_members.StaticFields.GetObjectValue ("ERROR_NO_DEVICE.Lcom/calmeza/idengine/api/DeviceError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.api']/class[@name='Constants.DeviceErrors']/field[@name='ERROR_NO_SERVICE']"
		[Register ("ERROR_NO_SERVICE")]
		public static global::Com.Calmeza.Idengine.Api.IDeviceError ErrorNoService {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.IDeviceError> (_members.StaticFields.GetObjectValue ("ERROR_NO_SERVICE.Lcom/calmeza/idengine/api/DeviceError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.api']/class[@name='Constants.DeviceErrors']/field[@name='ERROR_UNKNOWN_GROUP']"
		[Register ("ERROR_UNKNOWN_GROUP")]
		public static global::Com.Calmeza.Idengine.Api.IDeviceError ErrorUnknownGroup {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.IDeviceError> (_members.StaticFields.GetObjectValue ("ERROR_UNKNOWN_GROUP.Lcom/calmeza/idengine/api/DeviceError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.api']/class[@name='Constants.DeviceErrors']/field[@name='ERROR_UNKNOWN_SETTING']"
		[Register ("ERROR_UNKNOWN_SETTING")]
		public static global::Com.Calmeza.Idengine.Api.IDeviceError ErrorUnknownSetting {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.IDeviceError> (_members.StaticFields.GetObjectValue ("ERROR_UNKNOWN_SETTING.Lcom/calmeza/idengine/api/DeviceError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The internal constructor stops code outside this assembly from subclassing the holder,
		/// and abstract prevents direct instantiation. As a result, the type is used only through
		/// its static members.
		/// </summary>
		internal ConstantsDeviceErrors ()
		{
		}
	}

	/// <summary>
	/// Registered to the same Java class as ConstantsDeviceErrors, so both managed types describe
	/// Constants$DeviceErrors. DoNotGenerateAcw means no Java callable wrapper is produced for this
	/// managed type.
	/// </summary>
	[global::Android.Runtime.Register ("com/calmeza/idengine/api/Constants$DeviceErrors", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'ConstantsDeviceErrors' type. This type will be removed in a future release.", true)]
	public abstract class ConstantsDeviceErrorsConsts : ConstantsDeviceErrors
	{
		/// <summary>
		/// Obsolete with the error flag set to true makes every reference to this type a compile
		/// error, and the private constructor rules out subclasses. The name still resolves, and
		/// the compiler message points users to ConstantsDeviceErrors.
		/// </summary>
		private ConstantsDeviceErrorsConsts () {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.calmeza.idengine.api']/class[@name='Constants.DeviceTypes']"
	// The abstract class ConstantsDeviceTypesConsts will be REMOVED in the future
	[global::Android.Runtime.Register ("com/calmeza/idengine/api/Constants$DeviceTypes", DoNotGenerateAcw=true)]
	public abstract partial class ConstantsDeviceTypes : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.api']/class[@name='Constants.DeviceTypes']/field[@name='BARCODE_SCANNER']"
		[Register ("BARCODE_SCANNER")]
		public const string BarcodeScanner = (string) "Barcode Scanner";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.api']/class[@name='Constants.DeviceTypes']/field[@name='BLE_ADAPTER']"
		[Register ("BLE_ADAPTER")]
		public const string BleAdapter = (string) "BLE Adapter";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.api']/class[@name='Constants.DeviceTypes']/field[@name='RFID_READER']"
		[Register ("RFID_READER")]
		public const string RfidReader = (string) "RFID Reader";

		/// <summary>
		/// Unlike the other holders, this class has no _members, because its three device-type
		/// names are C# const strings rather than JNI field reads. The compiler copies const values
		/// into calling code, so changing one of these strings only takes effect in callers once
		/// they are recompiled.
		/// </summary>
		internal ConstantsDeviceTypes ()
		{
		}
	}

	/// <summary>
	/// Shares the Java registration of ConstantsDeviceTypes and exists only as an obsolete alias,
	/// so using it is a compile error.
	/// </summary>
	[global::Android.Runtime.Register ("com/calmeza/idengine/api/Constants$DeviceTypes", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'ConstantsDeviceTypes' type. This type will be removed in a future release.", true)]
	public abstract class ConstantsDeviceTypesConsts : ConstantsDeviceTypes
	{
		/// <summary>
		/// The private constructor, together with abstract, means this alias can never be
		/// instantiated or subclassed.
		/// </summary>
		private ConstantsDeviceTypesConsts () {}
	}

	/// <summary>
	/// Wraps a Java object that implements the GpioValue interface. Validate checks the object's
	/// type, and each property is forwarded to the matching Java getter through a cached method ID.
	/// The static n_ methods work in the other direction: they let Java call into a managed
	/// implementation of the interface.
	/// </summary>
	[global::Android.Runtime.Register ("com/calmeza/idengine/api/Constants$GpioConstants$GpioValue", DoNotGenerateAcw=true)]
	internal class IConstantsGpioConstantsGpioValueInvoker : global::Java.Lang.Object, IConstantsGpioConstantsGpioValue {
		/// <summary>
		/// Peer members for the GpioValue interface. Its JniPeerType is the Java interface itself,
		/// which is what Validate checks instances against.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calmeza/idengine/api/Constants$GpioConstants$GpioValue", typeof (IConstantsGpioConstantsGpioValueInvoker));

		static IntPtr java_class_ref {
			// Handle of the interface's Java class, taken from _members and shared by all
			// instances. In this class it is used only for the instance-of check in Validate.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Per-instance global reference to the object's concrete Java class. It is created in the
		/// constructor and released in Dispose, and the method IDs below are resolved against it.
		/// </summary>
		IntPtr class_ref;

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the interop layer the static peer members of this invoker, so member lookups
			// go through the GpioValue interface's Java type.
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			// Returning class_ref tells the base Java.Lang.Object that this peer stands for the
			// object's concrete Java class, not for the interface.
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			// Reports the managed peer type recorded in _members, which pairs with ThresholdClass
			// above.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Hides the base GetObject so callers get an IConstantsGpioConstantsGpioValue back. The
		/// transfer argument states who owns the handle after the call.
		/// </summary>
		public static new IConstantsGpioConstantsGpioValue GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			// Java.Lang.Object.GetObject reuses a managed peer already registered for the handle
			// when there is one, and otherwise creates a wrapper.
			return global::Java.Lang.Object.GetObject<IConstantsGpioConstantsGpioValue> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument of the base constructor call, so the type check happens before the
		/// peer is set up. For example, a handle to a java.lang.String throws InvalidCastException
		/// whose message names java.lang.String and the GpioValue type.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.calmeza.idengine.api.Constants.GpioConstants.GpioValue"));
			// Returns the handle unchanged so that it can go straight into the base constructor.
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the global class reference only when one is held.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			// Zeroing the field afterwards means a second Dispose call does not delete the same
			// global reference twice.
			class_ref = IntPtr.Zero;
			// The base Dispose runs last, after this class has released its own class reference,
			// and releases the object's handle.
			base.Dispose (disposing);
		}

		/// <summary>
		/// Construction runs in this order: Validate checks the type, then the base constructor
		/// takes the handle according to transfer, and only then is Handle available for the class
		/// lookup in the body.
		/// </summary>
		public IConstantsGpioConstantsGpioValueInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only within the current JNI
			// frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// Promoting it to a global reference lets class_ref outlive this constructor and stay
			// usable for later method-ID lookups on any thread.
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is no longer needed once the global one exists. Deleting it
			// keeps local references from piling up in the calling frame.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getDescription callback. It stays null until
		/// GetGetDescriptionHandler is first called.
		/// </summary>
		static Delegate cb_getDescription;
#pragma warning disable 0169
		static Delegate GetGetDescriptionHandler ()
		{
			// The delegate is created on the first call only and then reused.
			// JNINativeWrapper.CreateDelegate wraps n_GetDescription so that a managed exception
			// thrown inside it goes to the runtime's exception handling instead of unwinding
			// through native frames.
			if (cb_getDescription == null)
				cb_getDescription = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDescription);
			return cb_getDescription;
		}

		/// <summary>
		/// Entry point used when Java calls getDescription on an object whose implementation is
		/// managed. It receives the JNI environment and a reference to the Java object.
		/// </summary>
		static IntPtr n_GetDescription (IntPtr jnienv, IntPtr native__this)
		{
			// native__this is mapped to its managed peer with DoNotTransfer, because that
			// reference belongs to the JNI caller and must not be freed here.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.IConstantsGpioConstantsGpioValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString converts the managed Description into a new Java string reference that
			// goes back to Java as the return value. A null Description becomes a zero handle,
			// which is Java null.
			return JNIEnv.NewString (__this.Description);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getDescription, kept per instance because it is resolved against this
		/// object's class_ref. It stays zero until Description is first read.
		/// </summary>
		IntPtr id_getDescription;
		public string Description {
			get {
				// The descriptor ()Ljava/lang/String; means no arguments and a String result. A
				// wrong name or descriptor makes GetMethodID fail on the first access, not at
				// construction.
				if (id_getDescription == IntPtr.Zero)
					id_getDescription = JNIEnv.GetMethodID (class_ref, "getDescription", "()Ljava/lang/String;");
				// CallObjectMethod returns a local reference to the Java string. GetString copies
				// it into a C# string and, because of TransferLocalRef, frees that reference
				// afterwards.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDescription), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the getId callback, built lazily in the same way as the
		/// getDescription one.
		/// </summary>
		static Delegate cb_getId;
#pragma warning disable 0169
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetId);
			return cb_getId;
		}

		static long n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.IConstantsGpioConstantsGpioValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Primitive results cross JNI directly. Unlike the string callbacks, no Java reference
			// is created here; the managed Id is returned as a Java long.
			return __this.Id;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getId, resolved on first read of Id and then reused for this instance.
		/// </summary>
		IntPtr id_getId;
		public long Id {
			get {
				if (id_getId == IntPtr.Zero)
					id_getId = JNIEnv.GetMethodID (class_ref, "getId", "()J");
				// CallLongMethod returns the 64-bit value itself, so none of the reference
				// ownership needed for strings applies here.
				return JNIEnv.CallLongMethod (Handle, id_getId);
			}
		}

		static Delegate cb_getName;
#pragma warning disable 0169
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}

		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.IConstantsGpioConstantsGpioValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same conversion as in n_GetDescription: the managed Name becomes a new Java string,
			// or Java null if Name is null.
			return JNIEnv.NewString (__this.Name);
		}
#pragma warning restore 0169

		/// <summary>
		/// Name and ShortDescription follow the Description pattern, but each keeps its own cached
		/// ID. The first read of each one therefore costs a separate GetMethodID lookup.
		/// </summary>
		IntPtr id_getName;
		public string Name {
			get {
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getShortDescription;
#pragma warning disable 0169
		static Delegate GetGetShortDescriptionHandler ()
		{
			if (cb_getShortDescription == null)
				cb_getShortDescription = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetShortDescription);
			return cb_getShortDescription;
		}

		static IntPtr n_GetShortDescription (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.IConstantsGpioConstantsGpioValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed ShortDescription to Java as a new string reference, in the same
			// way as the other string callbacks.
			return JNIEnv.NewString (__this.ShortDescription);
		}
#pragma warning restore 0169

		IntPtr id_getShortDescription;
		public string ShortDescription {
			get {
				if (id_getShortDescription == IntPtr.Zero)
					id_getShortDescription = JNIEnv.GetMethodID (class_ref, "getShortDescription", "()Ljava/lang/String;");
				// As with Description, the returned local reference is owned and freed by
				// GetString through TransferLocalRef.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getShortDescription), JniHandleOwnership.TransferLocalRef);
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.calmeza.idengine.api']/class[@name='Constants.GpioConstants']"
	// The abstract class ConstantsGpioConstantsConsts will be REMOVED in the future
	[global::Android.Runtime.Register ("com/calmeza/idengine/api/Constants$GpioConstants", DoNotGenerateAcw=true)]
	public abstract partial class ConstantsGpioConstants : global::Java.Lang.Object {
		/// <summary>
		/// Peer members for Constants$GpioConstants. This holder mixes four kinds of values, so its
		/// properties use four different JNI descriptors.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calmeza/idengine/api/Constants$GpioConstants", typeof (ConstantsGpioConstants));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.api']/class[@name='Constants.GpioConstants']/field[@name='GPIO']"
		[Register ("GPIO")]
		public static global::Com.Calmeza.Idengine.Api.ISettingGroup Gpio {
			get {
				// GPIO is read as a SettingGroup, unlike the numbered pins below, which are
				// Setting fields.
				return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISettingGroup> (_members.StaticFields.GetObjectValue ("GPIO.Lcom/calmeza/idengine/api/SettingGroup;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.api']/class[@name='Constants.GpioConstants']/field[@name='GPIO1']"
		[Register ("GPIO1")]
		public static global::Com.Calmeza.Idengine.Api.ISetting Gpio1 {
			get {
				// GPIO1 to GPIO4 each read their own static field of type Setting. No property
				// exists here for any other pin number.
				return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISetting> (_members.StaticFields.GetObjectValue ("GPIO1.Lcom/calmeza/idengine/api/Setting;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.api']/class[@name='Constants.GpioConstants']/field[@name='GPIO2']"
		[Register ("GPIO2")]
		public static global::Com.Calmeza.Idengine.Api.ISetting Gpio2 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISetting> (_members.StaticFields.GetObjectValue ("GPIO2.Lcom/calmeza/idengine/api/Setting;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.api']/class[@name='Constants.GpioConstants']/field[@name='GPIO3']"
		[Register ("GPIO3")]
		public static global::Com.Calmeza.Idengine.Api.ISetting Gpio3 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISetting> (_members.StaticFields.GetObjectValue ("GPIO3.Lcom/calmeza/idengine/api/Setting;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.api']/class[@name='Constants.GpioConstants']/field[@name='GPIO4']"
		[Register ("GPIO4")]
		public static global::Com.Calmeza.Idengine.Api.ISetting Gpio4 {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISetting> (_members.StaticFields.GetObjectValue ("GPIO4.Lcom/calmeza/idengine/api/Setting;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.api']/class[@name='Constants.GpioConstants']/field[@name='GPIO_DISABLED']"
		[Register ("GPIO_DISABLED")]
		public static global::Com.Calmeza.Idengine.Api.IConstantsGpioConstantsGpioValue GpioDisabled {
			get {
				// The descriptor names the nested Java type as Constants$GpioConstants$GpioValue,
				// using $ between the class names as JNI descriptors require. The wrapped result
				// is exposed through IConstantsGpioConstantsGpioValue.
				return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.IConstantsGpioConstantsGpioValue> (_members.StaticFields.GetObjectValue ("GPIO_DISABLED.Lcom/calmeza/idengine/api/Constants$GpioConstants$GpioValue;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.api']/class[@name='Constants.GpioConstants']/field[@name='GPIO_OUTPUT_HI']"
		[Register ("GPIO_OUTPUT_HI")]
		public static global::Com.Calmeza.Idengine.Api.IConstantsGpioConstantsGpioValue GpioOutputHi {
			get {
				// GpioOutputHi and GpioOutputLo read different fields of the same GpioValue type.
				// Once wrapped, each one offers the Id, Name, Description and ShortDescription
				// getters.
				return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.IConstantsGpioConstantsGpioValue> (_members.StaticFields.GetObjectValue ("GPIO_OUTPUT_HI.Lcom/calmeza/idengine/api/Constants$GpioConstants$GpioValue;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.api']/class[@name='Constants.GpioConstants']/field[@name='GPIO_OUTPUT_LO']"
		[Register ("GPIO_OUTPUT_LO")]
		public static global::Com.Calmeza.Idengine.Api.IConstantsGpioConstantsGpioValue GpioOutputLo {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.IConstantsGpioConstantsGpioValue> (_members.StaticFields.GetObjectValue ("GPIO_OUTPUT_LO.Lcom/calmeza/idengine/api/Constants$GpioConstants$GpioValue;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.api']/class[@name='Constants.GpioConstants']/field[@name='GPIO_TYPE']"
		[Register ("GPIO_TYPE")]
		public static global::Com.Calmeza.Idengine.Api.ISettingType GpioType {
			get {
				// GPIO_TYPE is declared in Java as Setting$Type, a type nested in Setting. It is
				// exposed here as ISettingType rather than ISetting.
				return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISettingType> (_members.StaticFields.GetObjectValue ("GPIO_TYPE.Lcom/calmeza/idengine/api/Setting$Type;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Like the other holders, this class is abstract and has an internal constructor, so only
		/// its static members are usable.
		/// </summary>
		internal ConstantsGpioConstants ()
		{
		}
	}

	/// <summary>
	/// Obsolete alias registered to the same Java class as ConstantsGpioConstants; any use of it is
	/// a compile error.
	/// </summary>
	[global::Android.Runtime.Register ("com/calmeza/idengine/api/Constants$GpioConstants", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'ConstantsGpioConstants' type. This type will be removed in a future release.", true)]
	public abstract class ConstantsGpioConstantsConsts : ConstantsGpioConstants
	{
		/// <summary>
		/// The private constructor prevents both instances and subclasses of this alias.
		/// </summary>
		private ConstantsGpioConstantsConsts () {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.calmeza.idengine.api']/class[@name='Constants.SettingGroups']"
	// The abstract class ConstantsSettingGroupsConsts will be REMOVED in the future
	[global::Android.Runtime.Register ("com/calmeza/idengine/api/Constants$SettingGroups", DoNotGenerateAcw=true)]
	public abstract partial class ConstantsSettingGroups : global::Java.Lang.Object {
		/// <summary>
		/// Peer members for Constants$SettingGroups. Every property in this holder returns an
		/// ISettingGroup read from the field named in its string.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calmeza/idengine/api/Constants$SettingGroups", typeof (ConstantsSettingGroups));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.api']/class[@name='Constants.SettingGroups']/field[@name='BEEP_FAIL']"
		[Register ("BEEP_FAIL")]
		public static global::Com.Calmeza.Idengine.Api.ISettingGroup BeepFail {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISettingGroup> (_members.StaticFields.GetObjectValue ("BEEP_FAIL.Lcom/calmeza/idengine/api/SettingGroup;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.api']/class[@name='Constants.SettingGroups']/field[@name='BEEP_SUCCESS']"
		[Register ("BEEP_SUCCESS")]
		public static global::Com.Calmeza.Idengine.Api.ISettingGroup BeepSuccess {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISettingGroup> (_members.StaticFields.GetObjectValue ("BEEP_SUCCESS.Lcom/calmeza/idengine/api/SettingGroup;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.api']/class[@name='Constants.SettingGroups']/field[@name='DEVICE']"
		[Register ("DEVICE")]
		public static global::Com.Calmeza.Idengine.Api.ISettingGroup Device {
			get {
				// DEVICE and DEVICE_INFO are separate fields. The lookup uses the whole name, so
				// the shared prefix plays no part.
				return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISettingGroup> (_members.StaticFields.GetObjectValue ("DEVICE.Lcom/calmeza/idengine/api/SettingGroup;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.api']/class[@name='Constants.SettingGroups']/field[@name='DEVICE_INFO']"
		[Register ("DEVICE_INFO")]
		public static global::Com.Calmeza.Idengine.Api.ISettingGroup DeviceInfo {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISettingGroup> (_members.StaticFields.GetObjectValue ("DEVICE_INFO.Lcom/calmeza/idengine/api/SettingGroup;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.api']/class[@name='Constants.SettingGroups']/field[@name='KBD_WEDGE']"
		[Register ("KBD_WEDGE")]
		public static global::Com.Calmeza.Idengine.Api.ISettingGroup KbdWedge {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISettingGroup> (_members.StaticFields.GetObjectValue ("KBD_WEDGE.Lcom/calmeza/idengine/api/SettingGroup;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.api']/class[@name='Constants.SettingGroups']/field[@name='VIBRATE_SUCCESS']"
		[Register ("VIBRATE_SUCCESS")]
		public static global::Com.Calmeza.Idengine.Api.ISettingGroup VibrateSuccess {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISettingGroup> (_members.StaticFields.GetObjectValue ("VIBRATE_SUCCESS.Lcom/calmeza/idengine/api/SettingGroup;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The internal constructor confines subclassing to this assembly, and abstract prevents
		/// instances.
		/// </summary>
		internal ConstantsSettingGroups ()
		{
		}
	}

	/// <summary>
	/// Obsolete alias for ConstantsSettingGroups, sharing its Java registration; referencing it is
	/// a compile error.
	/// </summary>
	[global::Android.Runtime.Register ("com/calmeza/idengine/api/Constants$SettingGroups", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'ConstantsSettingGroups' type. This type will be removed in a future release.", true)]
	public abstract class ConstantsSettingGroupsConsts : ConstantsSettingGroups
	{
		/// <summary>
		/// The private constructor blocks subclassing of the obsolete alias.
		/// </summary>
		private ConstantsSettingGroupsConsts () {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.calmeza.idengine.api']/class[@name='Constants.Settings']"
	// The abstract class ConstantsSettingsConsts will be REMOVED in the future
	[global::Android.Runtime.Register ("com/calmeza/idengine/api/Constants$Settings", DoNotGenerateAcw=true)]
	public abstract partial class ConstantsSettings : global::Java.Lang.Object {
		/// <summary>
		/// Peer members for Constants$Settings, the largest holder. Every property here reads a
		/// field of type Setting.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calmeza/idengine/api/Constants$Settings", typeof (ConstantsSettings));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.api']/class[@name='Constants.Settings']/field[@name='BATCH_MODE']"
		[Register ("BATCH_MODE")]
		public static global::Com.Calmeza.Idengine.Api.ISetting BatchMode {
			get {
				// Like every property in this class, BatchMode costs one JNI field read and one
				// peer lookup or wrap on each access.
				return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISetting> (_members.StaticFields.GetObjectValue ("BATCH_MODE.Lcom/calmeza/idengine/api/Setting;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.api']/class[@name='Constants.Settings']/field[@name='DEVICE_TYPE']"
		[Register ("DEVICE_TYPE")]
		public static global::Com.Calmeza.Idengine.Api.ISetting DeviceType {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISetting> (_members.StaticFields.GetObjectValue ("DEVICE_TYPE.Lcom/calmeza/idengine/api/Setting;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.api']/class[@name='Constants.Settings']/field[@name='ENABLE']"
		[Register ("ENABLE")]
		public static global::Com.Calmeza.Idengine.Api.ISetting Enable {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISetting> (_members.StaticFields.GetObjectValue ("ENABLE.Lcom/calmeza/idengine/api/Setting;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.api']/class[@name='Constants.Settings']/field[@name='FIRMWARE_VERSION']"
		[Register ("FIRMWARE_VERSION")]
		public static global::Com.Calmeza.Idengine.Api.ISetting FirmwareVersion {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISetting> (_members.StaticFields.GetObjectValue ("FIRMWARE_VERSION.Lcom/calmeza/idengine/api/Setting;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.api']/class[@name='Constants.Settings']/field[@name='HARDWARE_TRIGGER']"
		[Register ("HARDWARE_TRIGGER")]
		public static global::Com.Calmeza.Idengine.Api.ISetting HardwareTrigger {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISetting> (_members.StaticFields.GetObjectValue ("HARDWARE_TRIGGER.Lcom/calmeza/idengine/api/Setting;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.api']/class[@name='Constants.Settings']/field[@name='HARDWARE_VERSION']"
		[Register ("HARDWARE_VERSION")]
		public static global::Com.Calmeza.Idengine.Api.ISetting HardwareVersion {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISetting> (_members.StaticFields.GetObjectValue ("HARDWARE_VERSION.Lcom/calmeza/idengine/api/Setting;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.api']/class[@name='Constants.Settings']/field[@name='MANUFACTURER']"
		[Register ("MANUFACTURER")]
		public static global::Com.Calmeza.Idengine.Api.ISetting Manufacturer {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISetting> (_members.StaticFields.GetObjectValue ("MANUFACTURER.Lcom/calmeza/idengine/api/Setting;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.api']/class[@name='Constants.Settings']/field[@name='MODEL_NUMBER']"
		[Register ("MODEL_NUMBER")]
		public static global::Com.Calmeza.Idengine.Api.ISetting ModelNumber {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISetting> (_members.StaticFields.GetObjectValue ("MODEL_NUMBER.Lcom/calmeza/idengine/api/Setting;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.api']/class[@name='Constants.Settings']/field[@name='PREFIX']"
		[Register ("PREFIX")]
		public static global::Com.Calmeza.Idengine.Api.ISetting Prefix {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISetting> (_members.StaticFields.GetObjectValue ("PREFIX.Lcom/calmeza/idengine/api/Setting;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.api']/class[@name='Constants.Settings']/field[@name='PRODUCT_NAME']"
		[Register ("PRODUCT_NAME")]
		public static global::Com.Calmeza.Idengine.Api.ISetting ProductName {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISetting> (_members.StaticFields.GetObjectValue ("PRODUCT_NAME.Lcom/calmeza/idengine/api/Setting;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.api']/class[@name='Constants.Settings']/field[@name='RESET']"
		[Register ("RESET")]
		public static global::Com.Calmeza.Idengine.Api.ISetting Reset {
			get {
				// Reading Reset only fetches and wraps a Setting object and does not itself act on
				// any device. Any effect depends on the code that receives the Setting.
				return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISetting> (_members.StaticFields.GetObjectValue ("RESET.Lcom/calmeza/idengine/api/Setting;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.api']/class[@name='Constants.Settings']/field[@name='RESTORE_FACTORY_DEFAULTS']"
		[Register ("RESTORE_FACTORY_DEFAULTS")]
		public static global::Com.Calmeza.Idengine.Api.ISetting RestoreFactoryDefaults {
			get {
				// RestoreFactoryDefaults is likewise just a field read that returns a Setting
				// wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISetting> (_members.StaticFields.GetObjectValue ("RESTORE_FACTORY_DEFAULTS.Lcom/calmeza/idengine/api/Setting;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.api']/class[@name='Constants.Settings']/field[@name='SCAN_TIMEOUT']"
		[Register ("SCAN_TIMEOUT")]
		public static global::Com.Calmeza.Idengine.Api.ISetting ScanTimeout {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISetting> (_members.StaticFields.GetObjectValue ("SCAN_TIMEOUT.Lcom/calmeza/idengine/api/Setting;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.api']/class[@name='Constants.Settings']/field[@name='SERIAL_NUMBER']"
		[Register ("SERIAL_NUMBER")]
		public static global::Com.Calmeza.Idengine.Api.ISetting SerialNumber {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISetting> (_members.StaticFields.GetObjectValue ("SERIAL_NUMBER.Lcom/calmeza/idengine/api/Setting;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.api']/class[@name='Constants.Settings']/field[@name='START_SCAN']"
		[Register ("START_SCAN")]
		public static global::Com.Calmeza.Idengine.Api.ISetting StartScan {
			get {
				// StartScan is also only a field read. Nothing in this getter starts anything.
				return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISetting> (_members.StaticFields.GetObjectValue ("START_SCAN.Lcom/calmeza/idengine/api/Setting;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.api']/class[@name='Constants.Settings']/field[@name='SUFFIX']"
		[Register ("SUFFIX")]
		public static global::Com.Calmeza.Idengine.Api.ISetting Suffix {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISetting> (_members.StaticFields.GetObjectValue ("SUFFIX.Lcom/calmeza/idengine/api/Setting;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.api']/class[@name='Constants.Settings']/field[@name='URI']"
		[Register ("URI")]
		public static global::Com.Calmeza.Idengine.Api.ISetting Uri {
			get {
				// This Uri property wraps the Java field URI of type Setting and returns an
				// ISetting, not a System.Uri.
				return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISetting> (_members.StaticFields.GetObjectValue ("URI.Lcom/calmeza/idengine/api/Setting;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.api']/class[@name='Constants.Settings']/field[@name='USB_MANUFACTURER']"
		[Register ("USB_MANUFACTURER")]
		public static global::Com.Calmeza.Idengine.Api.ISetting UsbManufacturer {
			get {
				// The USB_ fields are separate from MANUFACTURER, PRODUCT_NAME and SERIAL_NUMBER
				// above, so the two sets of properties read different Java fields.
				return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISetting> (_members.StaticFields.GetObjectValue ("USB_MANUFACTURER.Lcom/calmeza/idengine/api/Setting;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.api']/class[@name='Constants.Settings']/field[@name='USB_PRODUCT_NAME']"
		[Register ("USB_PRODUCT_NAME")]
		public static global::Com.Calmeza.Idengine.Api.ISetting UsbProductName {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISetting> (_members.StaticFields.GetObjectValue ("USB_PRODUCT_NAME.Lcom/calmeza/idengine/api/Setting;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.api']/class[@name='Constants.Settings']/field[@name='USB_SERIAL_NUMBER']"
		[Register ("USB_SERIAL_NUMBER")]
		public static global::Com.Calmeza.Idengine.Api.ISetting UsbSerialNumber {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISetting> (_members.StaticFields.GetObjectValue ("USB_SERIAL_NUMBER.Lcom/calmeza/idengine/api/Setting;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.api']/class[@name='Constants.Settings']/field[@name='USE_HARDWARE_BEEP']"
		[Register ("USE_HARDWARE_BEEP")]
		public static global::Com.Calmeza.Idengine.Api.ISetting UseHardwareBeep {
			get {
				// USE_HARDWARE_BEEP is the last Settings field exposed. It uses the same Setting
				// descriptor as every other property in this class.
				return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISetting> (_members.StaticFields.GetObjectValue ("USE_HARDWARE_BEEP.Lcom/calmeza/idengine/api/Setting;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The internal constructor, together with abstract, leaves this holder usable only through
		/// its static properties.
		/// </summary>
		internal ConstantsSettings ()
		{
		}
	}

	/// <summary>
	/// Obsolete alias sharing the Java registration of ConstantsSettings; any reference to it fails
	/// to compile.
	/// </summary>
	[global::Android.Runtime.Register ("com/calmeza/idengine/api/Constants$Settings", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'ConstantsSettings' type. This type will be removed in a future release.", true)]
	public abstract class ConstantsSettingsConsts : ConstantsSettings
	{
		/// <summary>
		/// The private constructor prevents this alias from being instantiated or subclassed.
		/// </summary>
		private ConstantsSettingsConsts () {}
	}
}
