/*
 * Lets C# code use Java objects from the com.calmeza.idengine.api package through JNI. Each
 * interface member has a Register attribute that gives the Java method name, its JNI signature and
 * a connector naming an invoker type and handler getter. The two invoker classes each wrap a Java
 * object handle. The constructor checks the handle's type and pins its class, each property caches
 * a method ID on that class and calls it, and Dispose frees the class. Their static n_ methods run
 * the other way, letting Java call a managed implementation and turning the result back into a JNI
 * value.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Calmeza.Idengine.Api {


	// Metadata.xml XPath interface reference: path="/api/package[@name='com.calmeza.idengine.api']/interface[@name='Customizable']"
	[Register ("com/calmeza/idengine/api/Customizable", "", "Com.Calmeza.Idengine.Api.ICustomizableInvoker")]
	public interface ICustomizable : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.api']/interface[@name='Customizable']/method[@name='getDescription' and count(parameter)=0]"
		[Register ("getDescription", "()Ljava/lang/String;", "GetGetDescriptionHandler:Com.Calmeza.Idengine.Api.ICustomizableInvoker, pridetro.Droid.Services")]
		string Description {get;}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.api']/interface[@name='Customizable']/method[@name='getId' and count(parameter)=0]"
		[Register ("getId", "()J", "GetGetIdHandler:Com.Calmeza.Idengine.Api.ICustomizableInvoker, pridetro.Droid.Services")]
		long Id {get;}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.api']/interface[@name='Customizable']/method[@name='getName' and count(parameter)=0]"
		[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler:Com.Calmeza.Idengine.Api.ICustomizableInvoker, pridetro.Droid.Services")]
		string Name {get;}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.api']/interface[@name='Customizable']/method[@name='getShortDescription' and count(parameter)=0]"
		[Register ("getShortDescription", "()Ljava/lang/String;", "GetGetShortDescriptionHandler:Com.Calmeza.Idengine.Api.ICustomizableInvoker, pridetro.Droid.Services")]
		string ShortDescription {get;}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.calmeza.idengine.api']/interface[@name='DeviceDataResponse']"
	[Register ("com/calmeza/idengine/api/DeviceDataResponse", "", "Com.Calmeza.Idengine.Api.IDeviceDataResponseInvoker")]
	public interface IDeviceDataResponse : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.api']/interface[@name='DeviceDataResponse']/method[@name='getDataString' and count(parameter)=0]"
		[Register ("getDataString", "()Ljava/lang/String;", "GetGetDataStringHandler:Com.Calmeza.Idengine.Api.IDeviceDataResponseInvoker, pridetro.Droid.Services")]
		string DataString {get;}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.api']/interface[@name='DeviceDataResponse']/method[@name='getDataSubType' and count(parameter)=0]"
		[Register ("getDataSubType", "()Ljava/lang/String;", "GetGetDataSubTypeHandler:Com.Calmeza.Idengine.Api.IDeviceDataResponseInvoker, pridetro.Droid.Services")]
		string DataSubType {get;}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.api']/interface[@name='DeviceDataResponse']/method[@name='getDataType' and count(parameter)=0]"
		[Register ("getDataType", "()Ljava/lang/String;", "GetGetDataTypeHandler:Com.Calmeza.Idengine.Api.IDeviceDataResponseInvoker, pridetro.Droid.Services")]
		string DataType {get;}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.calmeza.idengine.api']/interface[@name='DeviceInfo']"
	[Register ("com/calmeza/idengine/api/DeviceInfo", "", "Com.Calmeza.Idengine.Api.IDeviceInfoInvoker")]
	public interface IDeviceInfo : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.api']/interface[@name='DeviceInfo']/method[@name='getDeviceType' and count(parameter)=0]"
		[Register ("getDeviceType", "()Ljava/lang/String;", "GetGetDeviceTypeHandler:Com.Calmeza.Idengine.Api.IDeviceInfoInvoker, pridetro.Droid.Services")]
		string DeviceType {get;}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.api']/interface[@name='DeviceInfo']/method[@name='getFirmwareVersion' and count(parameter)=0]"
		[Register ("getFirmwareVersion", "()Ljava/lang/String;", "GetGetFirmwareVersionHandler:Com.Calmeza.Idengine.Api.IDeviceInfoInvoker, pridetro.Droid.Services")]
		string FirmwareVersion {get;}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.api']/interface[@name='DeviceInfo']/method[@name='getFlags' and count(parameter)=0]"
		[Register ("getFlags", "()I", "GetGetFlagsHandler:Com.Calmeza.Idengine.Api.IDeviceInfoInvoker, pridetro.Droid.Services")]
		int Flags {get;}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.api']/interface[@name='DeviceInfo']/method[@name='getHardwareVersion' and count(parameter)=0]"
		[Register ("getHardwareVersion", "()Ljava/lang/String;", "GetGetHardwareVersionHandler:Com.Calmeza.Idengine.Api.IDeviceInfoInvoker, pridetro.Droid.Services")]
		string HardwareVersion {get;}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.api']/interface[@name='DeviceInfo']/method[@name='getId' and count(parameter)=0]"
		[Register ("getId", "()J", "GetGetIdHandler:Com.Calmeza.Idengine.Api.IDeviceInfoInvoker, pridetro.Droid.Services")]
		long Id {get;}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.api']/interface[@name='DeviceInfo']/method[@name='getManufacturerName' and count(parameter)=0]"
		[Register ("getManufacturerName", "()Ljava/lang/String;", "GetGetManufacturerNameHandler:Com.Calmeza.Idengine.Api.IDeviceInfoInvoker, pridetro.Droid.Services")]
		string ManufacturerName {get;}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.api']/interface[@name='DeviceInfo']/method[@name='getModelNumber' and count(parameter)=0]"
		[Register ("getModelNumber", "()Ljava/lang/String;", "GetGetModelNumberHandler:Com.Calmeza.Idengine.Api.IDeviceInfoInvoker, pridetro.Droid.Services")]
		string ModelNumber {get;}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.api']/interface[@name='DeviceInfo']/method[@name='getName' and count(parameter)=0]"
		[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler:Com.Calmeza.Idengine.Api.IDeviceInfoInvoker, pridetro.Droid.Services")]
		string Name {get;}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.api']/interface[@name='DeviceInfo']/method[@name='getProductId' and count(parameter)=0]"
		[Register ("getProductId", "()I", "GetGetProductIdHandler:Com.Calmeza.Idengine.Api.IDeviceInfoInvoker, pridetro.Droid.Services")]
		int ProductId {get;}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.api']/interface[@name='DeviceInfo']/method[@name='getProductName' and count(parameter)=0]"
		[Register ("getProductName", "()Ljava/lang/String;", "GetGetProductNameHandler:Com.Calmeza.Idengine.Api.IDeviceInfoInvoker, pridetro.Droid.Services")]
		string ProductName {get;}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.api']/interface[@name='DeviceInfo']/method[@name='getSerialNumber' and count(parameter)=0]"
		[Register ("getSerialNumber", "()Ljava/lang/String;", "GetGetSerialNumberHandler:Com.Calmeza.Idengine.Api.IDeviceInfoInvoker, pridetro.Droid.Services")]
		string SerialNumber {get;}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.api']/interface[@name='DeviceInfo']/method[@name='getVendorId' and count(parameter)=0]"
		[Register ("getVendorId", "()I", "GetGetVendorIdHandler:Com.Calmeza.Idengine.Api.IDeviceInfoInvoker, pridetro.Droid.Services")]
		int VendorId {get;}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.calmeza.idengine.api']/interface[@name='DeviceResponse']"
	[Register ("com/calmeza/idengine/api/DeviceResponse", "", "Com.Calmeza.Idengine.Api.IDeviceResponseInvoker")]
	public interface IDeviceResponse : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.api']/interface[@name='DeviceResponse']/method[@name='getDeviceInfo' and count(parameter)=0]"
		[Register ("getDeviceInfo", "()Lcom/calmeza/idengine/api/DeviceInfo;", "GetGetDeviceInfoHandler:Com.Calmeza.Idengine.Api.IDeviceResponseInvoker, pridetro.Droid.Services")]
		global::Com.Calmeza.Idengine.Api.IDeviceInfo DeviceInfo {get;}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.api']/interface[@name='DeviceResponse']/method[@name='getIntent' and count(parameter)=0]"
		[Register ("getIntent", "()Landroid/content/Intent;", "GetGetIntentHandler:Com.Calmeza.Idengine.Api.IDeviceResponseInvoker, pridetro.Droid.Services")]
		global::Android.Content.Intent Intent {get;}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.calmeza.idengine.api']/interface[@name='SettingInfo']"
	[global::System.Obsolete ("Use the 'SettingInfo' type. This type will be removed in a future release.", true)]
	[Register ("com/calmeza/idengine/api/SettingInfo", DoNotGenerateAcw=true)]
	public abstract class SettingInfoConsts : global::Com.Calmeza.Idengine.Api.SettingInfo {

		/// <summary>
		/// Because this constructor is private, no class can derive from this abstract type, and no
		/// instance of it can be made. The Obsolete attribute with true also makes any reference to
		/// the type a compile error.
		/// </summary>
		private SettingInfoConsts ()
		{
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.calmeza.idengine.api']/interface[@name='Setting']"
	[Register ("com/calmeza/idengine/api/Setting", "", "Com.Calmeza.Idengine.Api.ISettingInvoker")]
	public interface ISetting : global::Android.Runtime.IJavaObject, global::Com.Calmeza.Idengine.Api.ICustomizable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.api']/interface[@name='Setting']/method[@name='getDescription' and count(parameter)=0]"
		[Register ("getDescription", "()Ljava/lang/String;", "GetGetDescriptionHandler:Com.Calmeza.Idengine.Api.ISettingInvoker, pridetro.Droid.Services")]
		new string Description {get;}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.api']/interface[@name='Setting']/method[@name='getId' and count(parameter)=0]"
		[Register ("getId", "()J", "GetGetIdHandler:Com.Calmeza.Idengine.Api.ISettingInvoker, pridetro.Droid.Services")]
		new long Id {get;}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.api']/interface[@name='Setting']/method[@name='getName' and count(parameter)=0]"
		[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler:Com.Calmeza.Idengine.Api.ISettingInvoker, pridetro.Droid.Services")]
		new string Name {get;}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.api']/interface[@name='Setting']/method[@name='getShortDescription' and count(parameter)=0]"
		[Register ("getShortDescription", "()Ljava/lang/String;", "GetGetShortDescriptionHandler:Com.Calmeza.Idengine.Api.ISettingInvoker, pridetro.Droid.Services")]
		new string ShortDescription {get;}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.api']/interface[@name='Setting']/method[@name='getType' and count(parameter)=0]"
		[Register ("getType", "()Lcom/calmeza/idengine/api/Setting$Type;", "GetGetTypeHandler:Com.Calmeza.Idengine.Api.ISettingInvoker, pridetro.Droid.Services")]
		global::Com.Calmeza.Idengine.Api.ISettingType Type {get;}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.api']/interface[@name='Setting']/method[@name='toString' and count(parameter)=0]"
		[Register ("toString", "()Ljava/lang/String;", "GetToStringHandler:Com.Calmeza.Idengine.Api.ISettingInvoker, pridetro.Droid.Services")]
		string ToString ();

	}

	/// <summary>
	/// Stands for a Java object that implements com.calmeza.idengine.api.SettingGroup. Each
	/// property forwards to the Java method of the same name through JNI. DoNotGenerateAcw tells
	/// the build to emit no Java callable wrapper for this type.
	/// </summary>
	[global::Android.Runtime.Register ("com/calmeza/idengine/api/SettingGroup", DoNotGenerateAcw=true)]
	internal class ISettingGroupInvoker : global::Java.Lang.Object, global::Com.Calmeza.Idengine.Api.ISettingGroup {

		/// <summary>
		/// Validate runs inside the base constructor argument, so a handle whose Java object is not
		/// a com.calmeza.idengine.api.SettingGroup throws InvalidCastException before the peer
		/// is bound to it. The class is then fetched as a local reference and promoted to a global
		/// one, so it stays valid after the current JNI frame returns. The local reference is
		/// deleted at once so it does not take up a slot in the local reference table.
		/// </summary>
		public ISettingGroupInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns the instance's runtime class, which can be a concrete class
			// rather than the SettingGroup interface. Every method ID below is looked up on that
			// class.
			IntPtr native_class =  JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (native_class);
			JNIEnv.DeleteLocalRef (native_class);
		}

		/// <summary>
		/// The reference for the SettingGroup type itself, read from _members. Validate tests
		/// against this one, while class_ref holds the object's own class.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Lets the base Java.Lang.Object find the JNI name and managed type that this peer was
		/// registered with.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The base class reads this to learn which Java class the peer stands for. Here it is the
		/// object's own runtime class, not the interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Resolves to typeof(ISettingGroupInvoker), the type passed to the members descriptor at
		/// the end of the class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// A JNI global reference owned by this instance from the constructor until Dispose. A
		/// value of zero means it has been released.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hides the inherited GetObject so that callers get back an ISettingGroup. With
		/// TransferLocalRef the runtime takes over and frees the caller's local reference. With
		/// DoNotTransfer the caller keeps it.
		/// </summary>
		public static new global::Com.Calmeza.Idengine.Api.ISettingGroup GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISettingGroup> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so the peer is never bound to a handle of the wrong
		/// type.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// This is a JNI instanceof test, so an object of any class implementing SettingGroup
			// passes. For a plain Java string the message would read "Unable to convert instance
			// of type 'java.lang.String' to type 'com.calmeza.idengine.api.SettingGroup'."
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.calmeza.idengine.api.SettingGroup"));
			// The handle comes back unchanged, so the check can sit inline in the base constructor
			// argument.
			return handle;
		}

		/// <summary>
		/// The garbage collector does not release JNI global references, so class_ref must be
		/// deleted here explicitly.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// The zero test together with the reset below makes a second Dispose call skip the
			// delete instead of freeing the same reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			// The base class releases the object handle itself, after the class reference is
			// already gone.
			base.Dispose (disposing);
		}

		/// <summary>
		/// Holds the delegate for the Java-to-managed direction of getDescription. It is built once
		/// on first request and then reused.
		/// </summary>
		static Delegate cb_getDescription;
#pragma warning disable 0169
		/// <summary>
		/// Nothing in C# calls this getter. It is found by name from a connector string.
		/// JNINativeWrapper.CreateDelegate wraps n_GetDescription so that a managed exception is
		/// handed to Java instead of unwinding through Java frames.
		/// </summary>
		static Delegate GetGetDescriptionHandler ()
		{
			if (cb_getDescription == null)
				cb_getDescription = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDescription);
			return cb_getDescription;
		}

		/// <summary>
		/// Runs when Java calls getDescription on an object whose implementation is managed.
		/// native__this is resolved with DoNotTransfer because that reference belongs to the Java
		/// caller's frame and must not be freed here.
		/// </summary>
		static IntPtr n_GetDescription (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Api.ISettingGroup __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISettingGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString copies the managed string into a new Java string, and Java receives that
			// local reference as the method's return value.
			return JNIEnv.NewString (((global::Com.Calmeza.Idengine.Api.ISettingGroup) __this).Description);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the method ID per instance. It stays zero until Description is first read, after
		/// which the lookup is skipped.
		/// </summary>
		IntPtr id_getDescription;
		public unsafe string Description {
			get {
				// The name and signature must match the Java method exactly. A mismatch makes the
				// lookup raise a Java NoSuchMethodError here, on the first read, rather than at
				// construction.
				if (id_getDescription == IntPtr.Zero)
					id_getDescription = JNIEnv.GetMethodID (class_ref, "getDescription", "()Ljava/lang/String;");
				// CallObjectMethod yields a local reference to a Java string. TransferLocalRef
				// lets GetString copy it into a .NET string and delete that reference, so repeated
				// reads do not fill the local reference table.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (this.Handle, id_getDescription), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Holds the delegate for calls from Java into a managed getId. It is created lazily like
		/// the description handler.
		/// </summary>
		static Delegate cb_getId;
#pragma warning disable 0169
		static Delegate GetGetIdHandler ()
		{
			// A Java long maps directly to a C# long, so the delegate type returns long rather
			// than a reference handle.
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetId);
			return cb_getId;
		}

		/// <summary>
		/// A primitive crosses JNI by value, so no Java reference is created on the way back,
		/// unlike the string handlers.
		/// </summary>
		static long n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Api.ISettingGroup __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISettingGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return ((global::Com.Calmeza.Idengine.Api.ISettingGroup) __this).Id;
		}
#pragma warning restore 0169

		IntPtr id_getId;
		public unsafe long Id {
			get {
				if (id_getId == IntPtr.Zero)
					id_getId = JNIEnv.GetMethodID (class_ref, "getId", "()J");
				// The ()J signature means a Java long, read with CallLongMethod. A signature with
				// another return type would fail the method lookup.
				return JNIEnv.CallLongMethod  (this.Handle, id_getId);
			}
		}

		/// <summary>
		/// Holds the delegate for the managed side of getName. It is filled on first request and
		/// reused after that.
		/// </summary>
		static Delegate cb_getName;
#pragma warning disable 0169
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}

		/// <summary>
		/// Resolves the managed peer for native__this, reads its Name, and returns a new Java
		/// string for Java to own.
		/// </summary>
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Api.ISettingGroup __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISettingGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (((global::Com.Calmeza.Idengine.Api.ISettingGroup) __this).Name);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the getName method ID for this instance only. Another instance whose runtime
		/// class differs looks up its own ID.
		/// </summary>
		IntPtr id_getName;
		public unsafe string Name {
			get {
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
				// The returned Java string's local reference is consumed by GetString, as in
				// Description.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (this.Handle, id_getName), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Holds the delegate for the managed side of getShortDescription. It is filled on first
		/// request.
		/// </summary>
		static Delegate cb_getShortDescription;
#pragma warning disable 0169
		static Delegate GetGetShortDescriptionHandler ()
		{
			if (cb_getShortDescription == null)
				cb_getShortDescription = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetShortDescription);
			return cb_getShortDescription;
		}

		/// <summary>
		/// Follows the same steps as n_GetName: it finds the peer without taking ownership, then
		/// copies the string out as a new Java reference.
		/// </summary>
		static IntPtr n_GetShortDescription (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Api.ISettingGroup __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISettingGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (((global::Com.Calmeza.Idengine.Api.ISettingGroup) __this).ShortDescription);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the getShortDescription method ID for this instance. It stays zero until the
		/// first read.
		/// </summary>
		IntPtr id_getShortDescription;
		public unsafe string ShortDescription {
			get {
				if (id_getShortDescription == IntPtr.Zero)
					id_getShortDescription = JNIEnv.GetMethodID (class_ref, "getShortDescription", "()Ljava/lang/String;");
				// The local reference from CallObjectMethod is released by GetString once the text
				// is copied.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (this.Handle, id_getShortDescription), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// A static members descriptor shared by every instance, holding the JNI class name and the
		/// managed type. java_class_ref, JniPeerMembers and ThresholdType all read from it. It is
		/// initialized before Validate first reads it through java_class_ref.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calmeza/idengine/api/SettingGroup", typeof (ISettingGroupInvoker));
	}
	
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.calmeza.idengine.api']/interface[@name='Setting.Type']"
	[Register ("com/calmeza/idengine/api/Setting$Type", "", "Com.Calmeza.Idengine.Api.ISettingTypeInvoker")]
	public interface ISettingType : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.api']/interface[@name='Setting.Type']/method[@name='isLegal' and count(parameter)=1 and parameter[1][@type='T']]"
		[Register ("isLegal", "(Ljava/lang/Object;)Z", "GetIsLegal_Ljava_lang_Object_Handler:Com.Calmeza.Idengine.Api.ISettingTypeInvoker, pridetro.Droid.Services")]
		bool IsLegal (global::Java.Lang.Object p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.api']/interface[@name='Setting.Type']/method[@name='valueClass' and count(parameter)=0]"
		[Register ("valueClass", "()Ljava/lang/Class;", "GetValueClassHandler:Com.Calmeza.Idengine.Api.ISettingTypeInvoker, pridetro.Droid.Services")]
		global::Java.Lang.Class ValueClass ();

	}
	
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.calmeza.idengine.api']/interface[@name='Setting.Choice']"
	[Register ("com/calmeza/idengine/api/Setting$Choice", "", "Com.Calmeza.Idengine.Api.ISettingChoiceInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] { "T" })]
	public interface ISettingChoice : global::Android.Runtime.IJavaObject, global::Com.Calmeza.Idengine.Api.ISettingType {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.api']/interface[@name='Setting.Choice']/method[@name='getChoices' and count(parameter)=0]"
		[Register ("getChoices", "()Ljava/util/List;", "GetGetChoicesHandler:Com.Calmeza.Idengine.Api.ISettingChoiceInvoker, pridetro.Droid.Services")]
		global::System.Collections.IList Choices {get;}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.api']/interface[@name='Setting.Choice']/method[@name='getIndex' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("getIndex", "(Ljava/lang/Object;)Ljava/lang/Integer;", "GetGetIndex_Ljava_lang_Object_Handler:Com.Calmeza.Idengine.Api.ISettingChoiceInvoker, pridetro.Droid.Services")]
		global::Java.Lang.Integer GetIndex (global::Java.Lang.Object p0);

	}
	
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.calmeza.idengine.api']/interface[@name='Setting.Range']"
	[Register ("com/calmeza/idengine/api/Setting$Range", "", "Com.Calmeza.Idengine.Api.ISettingRangeInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] { "T extends java.lang.Number" })]
	public interface ISettingRange : global::Android.Runtime.IJavaObject, global::Com.Calmeza.Idengine.Api.ISettingType {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.api']/interface[@name='Setting.Range']/method[@name='getMax' and count(parameter)=0]"
		[Register ("getMax", "()Ljava/lang/Number;", "GetGetMaxHandler:Com.Calmeza.Idengine.Api.ISettingRangeInvoker, pridetro.Droid.Services")]
		global::Java.Lang.Object Max {get;}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.api']/interface[@name='Setting.Range']/method[@name='getMin' and count(parameter)=0]"
		[Register ("getMin", "()Ljava/lang/Number;", "GetGetMinHandler:Com.Calmeza.Idengine.Api.ISettingRangeInvoker, pridetro.Droid.Services")]
		global::Java.Lang.Object Min {get;}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.calmeza.idengine.api']/class[@name='SettingInfo']"
	[global::Android.Runtime.Register ("com/calmeza/idengine/api/SettingInfo", DoNotGenerateAcw=true)]
	public abstract class SettingInfo : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.api']/class[@name='SettingInfo']/field[@name='FLAG_COMMAND']"
		[global::Android.Runtime.Register ("FLAG_COMMAND")]
		public const int FlagCommand = (int) 32;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.api']/class[@name='SettingInfo']/field[@name='FLAG_DELETED']"
		[global::Android.Runtime.Register ("FLAG_DELETED")]
		public const int FlagDeleted = (int) 16;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.api']/class[@name='SettingInfo']/field[@name='FLAG_DISABLED']"
		[global::Android.Runtime.Register ("FLAG_DISABLED")]
		public const int FlagDisabled = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.api']/class[@name='SettingInfo']/field[@name='FLAG_HIDDEN']"
		[global::Android.Runtime.Register ("FLAG_HIDDEN")]
		public const int FlagHidden = (int) 8;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.api']/class[@name='SettingInfo']/field[@name='FLAG_READONLY']"
		[global::Android.Runtime.Register ("FLAG_READONLY")]
		public const int FlagReadonly = (int) 4;

		/// <summary>
		/// Because this constructor is internal, only this assembly can derive from SettingInfo,
		/// and C# code uses the class for its constants. The flags are distinct bits that combine
		/// with OR. For example, FlagDisabled | FlagHidden is 1 | 8 = 9. Then 9 &amp; FlagHidden is
		/// 8, which is nonzero, while 9 &amp; FlagReadonly is 0.
		/// </summary>
		internal SettingInfo ()
		{
		}
	}

	/// <summary>
	/// Forwards ISettingInfo calls to a Java com.calmeza.idengine.api.SettingInfo instance. The
	/// connector strings on ISettingInfo name this type and its Get...Handler methods, which is how
	/// the runtime finds the reverse-direction handlers below.
	/// </summary>
	[global::Android.Runtime.Register ("com/calmeza/idengine/api/SettingInfo", DoNotGenerateAcw=true)]
	internal class ISettingInfoInvoker : global::Java.Lang.Object, global::Com.Calmeza.Idengine.Api.ISettingInfo {

		/// <summary>
		/// Validate runs first, so a handle that is not a com.calmeza.idengine.api.SettingInfo
		/// instance throws InvalidCastException before any peer exists. The runtime class is kept
		/// as a global reference because every method ID below is looked up on it, and those IDs
		/// stay usable only while that class stays loaded.
		/// </summary>
		public ISettingInfoInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr native_class =  JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (native_class);
			JNIEnv.DeleteLocalRef (native_class);
		}

		/// <summary>
		/// Refers to the SettingInfo type named in _members rather than to the object's class.
		/// Validate compares against it.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Exposes the shared descriptor so that base-class lookups resolve against
		/// com/calmeza/idengine/api/SettingInfo.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The per-instance class reference, which is valid only between construction and Dispose.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Resolves to typeof(ISettingInfoInvoker), taken from the descriptor at the end of the
		/// class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Every GetMethodID call in this class passes this value, so it must be set before any
		/// property or HasFlag call.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns an existing peer when one is registered for the handle, and otherwise creates
		/// one. The transfer argument decides who frees the incoming local reference.
		/// </summary>
		public static new global::Com.Calmeza.Idengine.Api.ISettingInfo GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISettingInfo> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Any object whose class implements SettingInfo passes. An unrelated object fails, and
			// its own class name appears in the exception message.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.calmeza.idengine.api.SettingInfo"));
			return handle;
		}

		/// <summary>
		/// Releases the pinned class before the base class disposes the object handle. The cached
		/// method IDs are not used again after this.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Resetting to zero turns a repeated Dispose into a no-op for this field.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Holds the delegate that serves getCachedValue to Java when the implementation is
		/// managed. It is built once and kept.
		/// </summary>
		static Delegate cb_getCachedValue;
#pragma warning disable 0169
		static Delegate GetGetCachedValueHandler ()
		{
			if (cb_getCachedValue == null)
				cb_getCachedValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCachedValue);
			return cb_getCachedValue;
		}

		/// <summary>
		/// ToLocalJniHandle gives Java a new local reference to the Java object behind the managed
		/// value, and the Java caller then owns that reference.
		/// </summary>
		static IntPtr n_GetCachedValue (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Api.ISettingInfo __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISettingInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (((global::Com.Calmeza.Idengine.Api.ISettingInfo) __this).CachedValue);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the getCachedValue method ID per instance. It is looked up on the first read.
		/// </summary>
		IntPtr id_getCachedValue;
		public unsafe global::Java.Lang.Object CachedValue {
			get {
				if (id_getCachedValue == IntPtr.Zero)
					id_getCachedValue = JNIEnv.GetMethodID (class_ref, "getCachedValue", "()Ljava/lang/Object;");
				// The value is typed only as java.lang.Object, so the caller must cast or convert
				// it. GetObject with TransferLocalRef wraps the handle in a peer and releases the
				// local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (this.Handle, id_getCachedValue), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Holds the delegate for a managed getFlags called from Java. It is created on first
		/// request.
		/// </summary>
		static Delegate cb_getFlags;
#pragma warning disable 0169
		static Delegate GetGetFlagsHandler ()
		{
			if (cb_getFlags == null)
				cb_getFlags = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetFlags);
			return cb_getFlags;
		}

		/// <summary>
		/// An int crosses as a jint both ways, so the property value is returned as it is, with no
		/// handle involved.
		/// </summary>
		static int n_GetFlags (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Api.ISettingInfo __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISettingInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return ((global::Com.Calmeza.Idengine.Api.ISettingInfo) __this).Flags;
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the getFlags method ID for this instance.
		/// </summary>
		IntPtr id_getFlags;
		public unsafe int Flags {
			get {
				if (id_getFlags == IntPtr.Zero)
					id_getFlags = JNIEnv.GetMethodID (class_ref, "getFlags", "()I");
				// The result is the raw bit set. For example, 36 is FlagCommand (32) plus
				// FlagReadonly (4), and 36 & FlagDeleted is 0.
				return JNIEnv.CallIntMethod  (this.Handle, id_getFlags);
			}
		}

		/// <summary>
		/// Holds the delegate for Java calls into a managed getSetting. It is filled on first
		/// request.
		/// </summary>
		static Delegate cb_getSetting;
#pragma warning disable 0169
		static Delegate GetGetSettingHandler ()
		{
			if (cb_getSetting == null)
				cb_getSetting = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSetting);
			return cb_getSetting;
		}

		/// <summary>
		/// Converts the managed ISetting result into a local JNI reference that Java takes as the
		/// return value.
		/// </summary>
		static IntPtr n_GetSetting (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Api.ISettingInfo __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISettingInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (((global::Com.Calmeza.Idengine.Api.ISettingInfo) __this).Setting);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the getSetting method ID per instance.
		/// </summary>
		IntPtr id_getSetting;
		public unsafe global::Com.Calmeza.Idengine.Api.ISetting Setting {
			get {
				if (id_getSetting == IntPtr.Zero)
					id_getSetting = JNIEnv.GetMethodID (class_ref, "getSetting", "()Lcom/calmeza/idengine/api/Setting;");
				// Returns the existing peer for that Java object if one is registered. Otherwise
				// it builds one through the invoker named in ISetting's Register attribute.
				// TransferLocalRef frees the call's local reference either way.
				return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISetting> (JNIEnv.CallObjectMethod  (this.Handle, id_getSetting), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Holds the delegate for the managed side of getSettingGroup. It is built lazily.
		/// </summary>
		static Delegate cb_getSettingGroup;
#pragma warning disable 0169
		static Delegate GetGetSettingGroupHandler ()
		{
			if (cb_getSettingGroup == null)
				cb_getSettingGroup = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSettingGroup);
			return cb_getSettingGroup;
		}

		/// <summary>
		/// Resolves the peer with DoNotTransfer, reads SettingGroup, and hands Java a local
		/// reference to the result.
		/// </summary>
		static IntPtr n_GetSettingGroup (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Api.ISettingInfo __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISettingInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (((global::Com.Calmeza.Idengine.Api.ISettingInfo) __this).SettingGroup);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the getSettingGroup method ID for this instance.
		/// </summary>
		IntPtr id_getSettingGroup;
		public unsafe global::Com.Calmeza.Idengine.Api.ISettingGroup SettingGroup {
			get {
				if (id_getSettingGroup == IntPtr.Zero)
					id_getSettingGroup = JNIEnv.GetMethodID (class_ref, "getSettingGroup", "()Lcom/calmeza/idengine/api/SettingGroup;");
				// The signature names com/calmeza/idengine/api/SettingGroup, so the returned
				// handle is wrapped as an ISettingGroup.
				return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISettingGroup> (JNIEnv.CallObjectMethod  (this.Handle, id_getSettingGroup), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Holds the delegate for a managed getType called from Java. It is created on first
		/// request.
		/// </summary>
		static Delegate cb_getType;
#pragma warning disable 0169
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetType);
			return cb_getType;
		}

		/// <summary>
		/// Returns a local reference to the Java object behind the managed ISettingType, and Java
		/// owns that reference after the call.
		/// </summary>
		static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Api.ISettingInfo __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISettingInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (((global::Com.Calmeza.Idengine.Api.ISettingInfo) __this).Type);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the getType method ID per instance.
		/// </summary>
		IntPtr id_getType;
		public unsafe global::Com.Calmeza.Idengine.Api.ISettingType Type {
			get {
				// Setting$Type is the JVM name of a nested Java type, Type inside Setting. The C#
				// side flattens it to ISettingType.
				if (id_getType == IntPtr.Zero)
					id_getType = JNIEnv.GetMethodID (class_ref, "getType", "()Lcom/calmeza/idengine/api/Setting$Type;");
				return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISettingType> (JNIEnv.CallObjectMethod  (this.Handle, id_getType), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Holds the delegate for a managed hasFlag called from Java. It is created on first
		/// request.
		/// </summary>
		static Delegate cb_hasFlag_I;
#pragma warning disable 0169
		static Delegate GetHasFlag_IHandler ()
		{
			// The delegate type adds an int to the usual environment and this-pointer pair,
			// because Java passes hasFlag's argument as the third native parameter.
			if (cb_hasFlag_I == null)
				cb_hasFlag_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_HasFlag_I);
			return cb_hasFlag_I;
		}

		/// <summary>
		/// p0 arrives as a jint and goes unchanged to the managed HasFlag, and the bool result
		/// returns to Java as a jboolean.
		/// </summary>
		static bool n_HasFlag_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Calmeza.Idengine.Api.ISettingInfo __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISettingInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return ((global::Com.Calmeza.Idengine.Api.ISettingInfo) __this).HasFlag (p0);
		}
#pragma warning restore 0169

		IntPtr id_hasFlag_I;
		/// <summary>
		/// No flag logic runs in C#. The answer comes from the Java object's hasFlag, whatever its
		/// rule for the given int.
		/// </summary>
		public unsafe bool HasFlag (int p0)
		{
			// Cached per instance like the property IDs. The (I)Z signature means one int in and a
			// boolean out.
			if (id_hasFlag_I == IntPtr.Zero)
				id_hasFlag_I = JNIEnv.GetMethodID (class_ref, "hasFlag", "(I)Z");
			// One JValue on the stack carries the single argument for the duration of the call.
			// stackalloc needs the unsafe context, and the buffer is freed when the method
			// returns.
			JValue* __args = stackalloc JValue [1];
			// JValue(int) fills the jint slot. For example, passing 4 asks the Java object about
			// FlagReadonly.
			__args [0] = new JValue (p0);
			return JNIEnv.CallBooleanMethod  (this.Handle, id_hasFlag_I, __args);
		}

		/// <summary>
		/// Uses the same JNI name as the abstract SettingInfo class's registration, so the
		/// constants class and this invoker refer to the same Java type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calmeza/idengine/api/SettingInfo", typeof (ISettingInfoInvoker));
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.calmeza.idengine.api']/interface[@name='SettingInfo']"
	[Register ("com/calmeza/idengine/api/SettingInfo", "", "Com.Calmeza.Idengine.Api.ISettingInfoInvoker")]
	public interface ISettingInfo : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.api']/interface[@name='SettingInfo']/method[@name='getCachedValue' and count(parameter)=0]"
		[Register ("getCachedValue", "()Ljava/lang/Object;", "GetGetCachedValueHandler:Com.Calmeza.Idengine.Api.ISettingInfoInvoker, pridetro.Droid.Services")]
		global::Java.Lang.Object CachedValue {get;}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.api']/interface[@name='SettingInfo']/method[@name='getFlags' and count(parameter)=0]"
		[Register ("getFlags", "()I", "GetGetFlagsHandler:Com.Calmeza.Idengine.Api.ISettingInfoInvoker, pridetro.Droid.Services")]
		int Flags {get;}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.api']/interface[@name='SettingInfo']/method[@name='getSetting' and count(parameter)=0]"
		[Register ("getSetting", "()Lcom/calmeza/idengine/api/Setting;", "GetGetSettingHandler:Com.Calmeza.Idengine.Api.ISettingInfoInvoker, pridetro.Droid.Services")]
		global::Com.Calmeza.Idengine.Api.ISetting Setting {get;}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.api']/interface[@name='SettingInfo']/method[@name='getSettingGroup' and count(parameter)=0]"
		[Register ("getSettingGroup", "()Lcom/calmeza/idengine/api/SettingGroup;", "GetGetSettingGroupHandler:Com.Calmeza.Idengine.Api.ISettingInfoInvoker, pridetro.Droid.Services")]
		global::Com.Calmeza.Idengine.Api.ISettingGroup SettingGroup {get;}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.api']/interface[@name='SettingInfo']/method[@name='getType' and count(parameter)=0]"
		[Register ("getType", "()Lcom/calmeza/idengine/api/Setting$Type;", "GetGetTypeHandler:Com.Calmeza.Idengine.Api.ISettingInfoInvoker, pridetro.Droid.Services")]
		global::Com.Calmeza.Idengine.Api.ISettingType Type {get;}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.api']/interface[@name='SettingInfo']/method[@name='hasFlag' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("hasFlag", "(I)Z", "GetHasFlag_IHandler:Com.Calmeza.Idengine.Api.ISettingInfoInvoker, pridetro.Droid.Services")]
		bool HasFlag (int p0);
	}
}
