/*
 * Wraps a Java object implementing AtaTag so C# can read its tag data through the IAtaTag members,
 * and lets Java read the same values from a C# implementation. The constructor verifies the handle
 * against the interface and keeps a global reference to the object's concrete class. Each getter
 * resolves its JNI method ID against that class on first use and caches it per instance. It then
 * makes a no-argument call and converts the result: primitives come back directly, strings and
 * byte arrays through JNIEnv helpers, and objects through GetObject wrappers. The static n_
 * methods do the reverse conversion for calls arriving from Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Calmeza.Idengine.Rfid.Api {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/interface[@name='AtaTag']"
	[global::Android.Runtime.Register ("com/calmeza/idengine/rfid/api/AtaTag", DoNotGenerateAcw=true)]
	internal class IAtaTagInvoker : global::Java.Lang.Object, global::Com.Calmeza.Idengine.Rfid.Api.IAtaTag {

		/// <summary>
		/// Shared by all instances; it supplies the interface class handle, which Validate reads
		/// through java_class_ref, and the managed type returned by ThresholdType.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calmeza/idengine/rfid/api/AtaTag", typeof (IAtaTagInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Per-instance global reference to the object's concrete class; it is non-zero from
		/// construction until Dispose, and every getter's method ID lookup depends on it.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Gets or creates the managed wrapper for a handle, taking ownership according to
		/// transfer, and types the result as the IAtaTag interface.
		/// </summary>
		public static global::Com.Calmeza.Idengine.Rfid.Api.IAtaTag GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IAtaTag> (handle, transfer);
		}

		/// <summary>
		/// Because it is called in the base initializer, an object that does not implement AtaTag
		/// stops construction with InvalidCastException, naming the handle's actual Java class,
		/// before the base takes the handle.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.calmeza.idengine.rfid.api.AtaTag"));
			return handle;
		}

		/// <summary>
		/// Zeroing class_ref after the delete makes a repeated Dispose skip a second
		/// DeleteGlobalRef.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAtaTagInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class is taken from the live object rather than the interface because method IDs
			// are looked up on it; the short-lived local reference is dropped once the global one
			// exists.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for Java-to-C# calls of getAeiTag; the getter below builds it on the first
		/// request and returns the cached instance afterwards.
		/// </summary>
		static Delegate cb_getAeiTag;
#pragma warning disable 0169
		static Delegate GetGetAeiTagHandler ()
		{
			if (cb_getAeiTag == null)
				cb_getAeiTag = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAeiTag);
			return cb_getAeiTag;
		}

		static IntPtr n_GetAeiTag (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Rfid.Api.IAtaTag __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IAtaTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands the managed AeiTag back to Java as a new local JNI reference.
			return JNIEnv.ToLocalJniHandle (__this.AeiTag);
		}
#pragma warning restore 0169

		IntPtr id_getAeiTag;
		public unsafe global::Com.Calmeza.Idengine.Rfid.Aei.AeiTag AeiTag {
			get {
				if (id_getAeiTag == IntPtr.Zero)
					id_getAeiTag = JNIEnv.GetMethodID (class_ref, "getAeiTag", "()Lcom/calmeza/idengine/rfid/aei/AeiTag;");
				// The descriptor takes no arguments and returns an object; its local reference
				// goes to the wrapper with TransferLocalRef, so the wrapper becomes responsible
				// for releasing it.
				return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Aei.AeiTag> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getAeiTag), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getDataString;
#pragma warning disable 0169
		static Delegate GetGetDataStringHandler ()
		{
			if (cb_getDataString == null)
				cb_getDataString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDataString);
			return cb_getDataString;
		}

		static IntPtr n_GetDataString (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Rfid.Api.IAtaTag __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IAtaTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString builds a Java string from the managed value to return to Java.
			return JNIEnv.NewString (__this.DataString);
		}
#pragma warning restore 0169

		IntPtr id_getDataString;
		public unsafe string DataString {
			get {
				if (id_getDataString == IntPtr.Zero)
					id_getDataString = JNIEnv.GetMethodID (class_ref, "getDataString", "()Ljava/lang/String;");
				// GetString turns the returned java.lang.String into a managed string and, under
				// TransferLocalRef, takes ownership of the local reference it received.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getDataString), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getDataBytes;
#pragma warning disable 0169
		static Delegate GetGetDataBytesHandler ()
		{
			if (cb_getDataBytes == null)
				cb_getDataBytes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDataBytes);
			return cb_getDataBytes;
		}

		static IntPtr n_GetDataBytes (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Rfid.Api.IAtaTag __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IAtaTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewArray builds a Java array from the managed bytes to return to Java.
			return JNIEnv.NewArray (__this.GetDataBytes ());
		}
#pragma warning restore 0169

		IntPtr id_getDataBytes;
		/// <summary>
		/// Exposed as a method, unlike the other getters here; the descriptor ()[B returns a Java
		/// byte array.
		/// </summary>
		public unsafe byte[] GetDataBytes ()
		{
			if (id_getDataBytes == IntPtr.Zero)
				id_getDataBytes = JNIEnv.GetMethodID (class_ref, "getDataBytes", "()[B");
			// GetArray with element type byte converts the Java byte[] into a managed one; the
			// cast is needed because GetArray returns an untyped Array.
			return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getDataBytes), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate cb_getAntennaNumber;
#pragma warning disable 0169
		static Delegate GetGetAntennaNumberHandler ()
		{
			if (cb_getAntennaNumber == null)
				cb_getAntennaNumber = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetAntennaNumber);
			return cb_getAntennaNumber;
		}

		static int n_GetAntennaNumber (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Rfid.Api.IAtaTag __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IAtaTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AntennaNumber;
		}
#pragma warning restore 0169

		IntPtr id_getAntennaNumber;
		public unsafe int AntennaNumber {
			get {
				if (id_getAntennaNumber == IntPtr.Zero)
					id_getAntennaNumber = JNIEnv.GetMethodID (class_ref, "getAntennaNumber", "()I");
				// Descriptor ()I: the Java int comes back directly as an Int32, with no reference
				// to manage.
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getAntennaNumber);
			}
		}

		static Delegate cb_getFrequency;
#pragma warning disable 0169
		static Delegate GetGetFrequencyHandler ()
		{
			if (cb_getFrequency == null)
				cb_getFrequency = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetFrequency);
			return cb_getFrequency;
		}

		static int n_GetFrequency (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Rfid.Api.IAtaTag __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IAtaTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Frequency;
		}
#pragma warning restore 0169

		IntPtr id_getFrequency;
		public unsafe int Frequency {
			get {
				if (id_getFrequency == IntPtr.Zero)
					id_getFrequency = JNIEnv.GetMethodID (class_ref, "getFrequency", "()I");
				// Same int path as AntennaNumber; the value is passed through without range checks
				// or conversion.
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getFrequency);
			}
		}

		static Delegate cb_getReadCount;
#pragma warning disable 0169
		static Delegate GetGetReadCountHandler ()
		{
			if (cb_getReadCount == null)
				cb_getReadCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetReadCount);
			return cb_getReadCount;
		}

		static int n_GetReadCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Rfid.Api.IAtaTag __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IAtaTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ReadCount;
		}
#pragma warning restore 0169

		IntPtr id_getReadCount;
		public unsafe int ReadCount {
			get {
				if (id_getReadCount == IntPtr.Zero)
					id_getReadCount = JNIEnv.GetMethodID (class_ref, "getReadCount", "()I");
				// Each read is a fresh JNI call; only the method ID is cached, so the count
				// reflects the Java object at the moment of the call.
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getReadCount);
			}
		}

		static Delegate cb_getReadTime;
#pragma warning disable 0169
		static Delegate GetGetReadTimeHandler ()
		{
			if (cb_getReadTime == null)
				cb_getReadTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetReadTime);
			return cb_getReadTime;
		}

		static long n_GetReadTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Rfid.Api.IAtaTag __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IAtaTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ReadTime;
		}
#pragma warning restore 0169

		IntPtr id_getReadTime;
		public unsafe long ReadTime {
			get {
				if (id_getReadTime == IntPtr.Zero)
					id_getReadTime = JNIEnv.GetMethodID (class_ref, "getReadTime", "()J");
				// The descriptor ()J names a Java long, so this uses CallLongMethod and returns
				// the 64-bit value unchanged.
				return JNIEnv.CallLongMethod (((global::Java.Lang.Object) this).Handle, id_getReadTime);
			}
		}

		static Delegate cb_getRssi;
#pragma warning disable 0169
		static Delegate GetGetRssiHandler ()
		{
			if (cb_getRssi == null)
				cb_getRssi = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRssi);
			return cb_getRssi;
		}

		static int n_GetRssi (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Rfid.Api.IAtaTag __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IAtaTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Rssi;
		}
#pragma warning restore 0169

		IntPtr id_getRssi;
		public unsafe int Rssi {
			get {
				if (id_getRssi == IntPtr.Zero)
					id_getRssi = JNIEnv.GetMethodID (class_ref, "getRssi", "()I");
				// Returned as the raw Java int; any sign or scale is whatever the Java side
				// produces.
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getRssi);
			}
		}

		static Delegate cb_getTagId;
#pragma warning disable 0169
		static Delegate GetGetTagIdHandler ()
		{
			if (cb_getTagId == null)
				cb_getTagId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTagId);
			return cb_getTagId;
		}

		static int n_GetTagId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Rfid.Api.IAtaTag __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IAtaTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TagId;
		}
#pragma warning restore 0169

		IntPtr id_getTagId;
		public unsafe int TagId {
			get {
				if (id_getTagId == IntPtr.Zero)
					id_getTagId = JNIEnv.GetMethodID (class_ref, "getTagId", "()I");
				// Plain int getter on the same lazy method-ID path as the other primitive
				// properties.
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getTagId);
			}
		}

		static Delegate cb_getTagProtocol;
#pragma warning disable 0169
		static Delegate GetGetTagProtocolHandler ()
		{
			if (cb_getTagProtocol == null)
				cb_getTagProtocol = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTagProtocol);
			return cb_getTagProtocol;
		}

		static IntPtr n_GetTagProtocol (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Rfid.Api.IAtaTag __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IAtaTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TagProtocol);
		}
#pragma warning restore 0169

		IntPtr id_getTagProtocol;
		public unsafe global::Com.Calmeza.Idengine.Rfid.Api.IRfidTagProtocol TagProtocol {
			get {
				if (id_getTagProtocol == IntPtr.Zero)
					id_getTagProtocol = JNIEnv.GetMethodID (class_ref, "getTagProtocol", "()Lcom/calmeza/idengine/rfid/api/RfidTagProtocol;");
				// Wrapped as IRfidTagProtocol to match the interface type named in the
				// descriptor's return type.
				return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IRfidTagProtocol> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getTagProtocol), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getDataSubType;
#pragma warning disable 0169
		static Delegate GetGetDataSubTypeHandler ()
		{
			if (cb_getDataSubType == null)
				cb_getDataSubType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDataSubType);
			return cb_getDataSubType;
		}

		static IntPtr n_GetDataSubType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Rfid.Api.IAtaTag __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IAtaTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same string path as DataString: the managed value goes back to Java as a new Java
			// string.
			return JNIEnv.NewString (__this.DataSubType);
		}
#pragma warning restore 0169

		IntPtr id_getDataSubType;
		public unsafe string DataSubType {
			get {
				if (id_getDataSubType == IntPtr.Zero)
					id_getDataSubType = JNIEnv.GetMethodID (class_ref, "getDataSubType", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getDataSubType), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getDataType;
#pragma warning disable 0169
		static Delegate GetGetDataTypeHandler ()
		{
			if (cb_getDataType == null)
				cb_getDataType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDataType);
			return cb_getDataType;
		}

		static IntPtr n_GetDataType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Rfid.Api.IAtaTag __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IAtaTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.DataType);
		}
#pragma warning restore 0169

		IntPtr id_getDataType;
		public unsafe string DataType {
			get {
				if (id_getDataType == IntPtr.Zero)
					id_getDataType = JNIEnv.GetMethodID (class_ref, "getDataType", "()Ljava/lang/String;");
				// Like every getter here, this makes a fresh JNI call on each read rather than
				// caching the string.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getDataType), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getDeviceInfo;
#pragma warning disable 0169
		static Delegate GetGetDeviceInfoHandler ()
		{
			if (cb_getDeviceInfo == null)
				cb_getDeviceInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDeviceInfo);
			return cb_getDeviceInfo;
		}

		static IntPtr n_GetDeviceInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Rfid.Api.IAtaTag __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IAtaTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DeviceInfo);
		}
#pragma warning restore 0169

		IntPtr id_getDeviceInfo;
		public unsafe global::Com.Calmeza.Idengine.Api.IDeviceInfo DeviceInfo {
			get {
				if (id_getDeviceInfo == IntPtr.Zero)
					id_getDeviceInfo = JNIEnv.GetMethodID (class_ref, "getDeviceInfo", "()Lcom/calmeza/idengine/api/DeviceInfo;");
				// The descriptor names the DeviceInfo interface, so the result is wrapped as
				// IDeviceInfo.
				return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.IDeviceInfo> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getDeviceInfo), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getIntent;
#pragma warning disable 0169
		static Delegate GetGetIntentHandler ()
		{
			if (cb_getIntent == null)
				cb_getIntent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIntent);
			return cb_getIntent;
		}

		static IntPtr n_GetIntent (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Rfid.Api.IAtaTag __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IAtaTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed Intent to a local JNI reference for the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.Intent);
		}
#pragma warning restore 0169

		IntPtr id_getIntent;
		public unsafe global::Android.Content.Intent Intent {
			get {
				if (id_getIntent == IntPtr.Zero)
					id_getIntent = JNIEnv.GetMethodID (class_ref, "getIntent", "()Landroid/content/Intent;");
				// Intent is an Android class, so GetObject wraps it as Android.Content.Intent and
				// takes over the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getIntent), JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
