/*
 * Gives managed code typed access to the identity and version values of a Java DeviceInfo object,
 * and lets Java read the same values from a managed implementation. Construction validates that
 * the handle implements DeviceInfo and keeps a global reference to the object's runtime class.
 * Each property resolves its Java method ID against that class on first use, caches it per
 * instance, and calls it with the JNI call that matches the return type. Strings use object calls,
 * the int values use int calls and the id uses a long call. Each static n_ callback goes the other
 * way, from a Java this-handle to the managed peer's property. Dispose releases the class
 * reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Calmeza.Idengine.Api {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.calmeza.idengine.api']/interface[@name='DeviceInfo']"
	[global::Android.Runtime.Register ("com/calmeza/idengine/api/DeviceInfo", DoNotGenerateAcw=true)]
	internal class IDeviceInfoInvoker : global::Java.Lang.Object, global::Com.Calmeza.Idengine.Api.IDeviceInfo {

		/// <summary>
		/// Interface type data. Its class handle backs java_class_ref and so the IsInstanceOf test
		/// in Validate, while class_ref below is the object's own class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calmeza/idengine/api/DeviceInfo", typeof (IDeviceInfoInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static global::Com.Calmeza.Idengine.Api.IDeviceInfo GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.IDeviceInfo> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Evaluated as the base-constructor argument. A handle for an object that does not
			// implement DeviceInfo throws InvalidCastException with its actual class name before
			// wrapping.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.calmeza.idengine.api.DeviceInfo"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Guards against a second Dispose deleting the global reference again. The field is
			// zeroed before the base releases the object itself.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IDeviceInfoInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Uses the Handle set by the base constructor. Only the global copy of the class
			// reference is stored, and the local one is deleted so it does not stay in the local
			// frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getDeviceType;
#pragma warning disable 0169
		/// <summary>
		/// Creates the JNI-callable delegate once and returns the cached one on later requests. The
		/// handler is found by its name, as in Register handler strings, and is not called directly
		/// here.
		/// </summary>
		static Delegate GetGetDeviceTypeHandler ()
		{
			if (cb_getDeviceType == null)
				cb_getDeviceType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDeviceType);
			return cb_getDeviceType;
		}

		static IntPtr n_GetDeviceType (IntPtr jnienv, IntPtr native__this)
		{
			// The Java caller owns native__this, so DoNotTransfer leaves that reference alone
			// while the managed peer is found.
			global::Com.Calmeza.Idengine.Api.IDeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.IDeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string becomes a new Java string, whose local reference is returned to
			// the Java caller as the result.
			return JNIEnv.NewString (__this.DeviceType);
		}
#pragma warning restore 0169

		IntPtr id_getDeviceType;
		public unsafe string DeviceType {
			get {
				// First access resolves getDeviceType on the runtime class held in class_ref. The
				// ID then stays cached in this instance, so later reads skip the lookup.
				if (id_getDeviceType == IntPtr.Zero)
					id_getDeviceType = JNIEnv.GetMethodID (class_ref, "getDeviceType", "()Ljava/lang/String;");
				// TransferLocalRef makes GetString free the returned local reference once the
				// managed string is built.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getDeviceType), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getFirmwareVersion;
#pragma warning disable 0169
		static Delegate GetGetFirmwareVersionHandler ()
		{
			if (cb_getFirmwareVersion == null)
				cb_getFirmwareVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFirmwareVersion);
			return cb_getFirmwareVersion;
		}

		static IntPtr n_GetFirmwareVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Api.IDeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.IDeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.FirmwareVersion);
		}
#pragma warning restore 0169

		IntPtr id_getFirmwareVersion;
		public unsafe string FirmwareVersion {
			get {
				if (id_getFirmwareVersion == IntPtr.Zero)
					id_getFirmwareVersion = JNIEnv.GetMethodID (class_ref, "getFirmwareVersion", "()Ljava/lang/String;");
				// Firmware and hardware versions follow the same string path. Each has its own
				// cached ID, and each call frees its returned reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getFirmwareVersion), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getFlags;
#pragma warning disable 0169
		static Delegate GetGetFlagsHandler ()
		{
			// Typed Func<IntPtr, IntPtr, int> because getFlags returns a Java int. The value
			// crosses JNI as is, with no reference to manage.
			if (cb_getFlags == null)
				cb_getFlags = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetFlags);
			return cb_getFlags;
		}

		static int n_GetFlags (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Api.IDeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.IDeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Flags;
		}
#pragma warning restore 0169

		IntPtr id_getFlags;
		public unsafe int Flags {
			get {
				if (id_getFlags == IntPtr.Zero)
					id_getFlags = JNIEnv.GetMethodID (class_ref, "getFlags", "()I");
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getFlags);
			}
		}

		static Delegate cb_getHardwareVersion;
#pragma warning disable 0169
		static Delegate GetGetHardwareVersionHandler ()
		{
			if (cb_getHardwareVersion == null)
				cb_getHardwareVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHardwareVersion);
			return cb_getHardwareVersion;
		}

		static IntPtr n_GetHardwareVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Api.IDeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.IDeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.HardwareVersion);
		}
#pragma warning restore 0169

		IntPtr id_getHardwareVersion;
		public unsafe string HardwareVersion {
			get {
				if (id_getHardwareVersion == IntPtr.Zero)
					id_getHardwareVersion = JNIEnv.GetMethodID (class_ref, "getHardwareVersion", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getHardwareVersion), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getId;
#pragma warning disable 0169
		static Delegate GetGetIdHandler ()
		{
			// Returns long because the signature ()J declares a Java long, which maps to a 64-bit
			// C# long.
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetId);
			return cb_getId;
		}

		static long n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Api.IDeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.IDeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Id;
		}
#pragma warning restore 0169

		IntPtr id_getId;
		public unsafe long Id {
			get {
				if (id_getId == IntPtr.Zero)
					id_getId = JNIEnv.GetMethodID (class_ref, "getId", "()J");
				// CallLongMethod matches the ()J signature. The 64-bit result needs no conversion
				// or release.
				return JNIEnv.CallLongMethod (((global::Java.Lang.Object) this).Handle, id_getId);
			}
		}

		static Delegate cb_getManufacturerName;
#pragma warning disable 0169
		static Delegate GetGetManufacturerNameHandler ()
		{
			if (cb_getManufacturerName == null)
				cb_getManufacturerName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetManufacturerName);
			return cb_getManufacturerName;
		}

		static IntPtr n_GetManufacturerName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Api.IDeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.IDeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ManufacturerName);
		}
#pragma warning restore 0169

		IntPtr id_getManufacturerName;
		public unsafe string ManufacturerName {
			get {
				if (id_getManufacturerName == IntPtr.Zero)
					id_getManufacturerName = JNIEnv.GetMethodID (class_ref, "getManufacturerName", "()Ljava/lang/String;");
				// Manufacturer name, model number and name each follow the string path: resolve
				// once, call, then convert and free the local reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getManufacturerName), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getModelNumber;
#pragma warning disable 0169
		static Delegate GetGetModelNumberHandler ()
		{
			if (cb_getModelNumber == null)
				cb_getModelNumber = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetModelNumber);
			return cb_getModelNumber;
		}

		static IntPtr n_GetModelNumber (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Api.IDeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.IDeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ModelNumber);
		}
#pragma warning restore 0169

		IntPtr id_getModelNumber;
		public unsafe string ModelNumber {
			get {
				if (id_getModelNumber == IntPtr.Zero)
					id_getModelNumber = JNIEnv.GetMethodID (class_ref, "getModelNumber", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getModelNumber), JniHandleOwnership.TransferLocalRef);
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
			global::Com.Calmeza.Idengine.Api.IDeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.IDeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Name);
		}
#pragma warning restore 0169

		IntPtr id_getName;
		public unsafe string Name {
			get {
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getName), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getProductId;
#pragma warning disable 0169
		static Delegate GetGetProductIdHandler ()
		{
			// Same int pattern as getFlags: the result is a primitive, so no reference is created
			// or freed on either side.
			if (cb_getProductId == null)
				cb_getProductId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetProductId);
			return cb_getProductId;
		}

		static int n_GetProductId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Api.IDeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.IDeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ProductId;
		}
#pragma warning restore 0169

		IntPtr id_getProductId;
		public unsafe int ProductId {
			get {
				if (id_getProductId == IntPtr.Zero)
					id_getProductId = JNIEnv.GetMethodID (class_ref, "getProductId", "()I");
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getProductId);
			}
		}

		static Delegate cb_getProductName;
#pragma warning disable 0169
		static Delegate GetGetProductNameHandler ()
		{
			if (cb_getProductName == null)
				cb_getProductName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetProductName);
			return cb_getProductName;
		}

		static IntPtr n_GetProductName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Api.IDeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.IDeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ProductName);
		}
#pragma warning restore 0169

		IntPtr id_getProductName;
		public unsafe string ProductName {
			get {
				if (id_getProductName == IntPtr.Zero)
					id_getProductName = JNIEnv.GetMethodID (class_ref, "getProductName", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getProductName), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getSerialNumber;
#pragma warning disable 0169
		static Delegate GetGetSerialNumberHandler ()
		{
			if (cb_getSerialNumber == null)
				cb_getSerialNumber = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSerialNumber);
			return cb_getSerialNumber;
		}

		static IntPtr n_GetSerialNumber (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Api.IDeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.IDeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed serial number is returned to Java as a freshly created string reference.
			return JNIEnv.NewString (__this.SerialNumber);
		}
#pragma warning restore 0169

		IntPtr id_getSerialNumber;
		public unsafe string SerialNumber {
			get {
				// The ID is cached per instance, so each new invoker resolves it again on its
				// first read.
				if (id_getSerialNumber == IntPtr.Zero)
					id_getSerialNumber = JNIEnv.GetMethodID (class_ref, "getSerialNumber", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getSerialNumber), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getVendorId;
#pragma warning disable 0169
		static Delegate GetGetVendorIdHandler ()
		{
			if (cb_getVendorId == null)
				cb_getVendorId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetVendorId);
			return cb_getVendorId;
		}

		static int n_GetVendorId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Api.IDeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.IDeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the managed peer's VendorId and returns the int directly to Java.
			return __this.VendorId;
		}
#pragma warning restore 0169

		IntPtr id_getVendorId;
		public unsafe int VendorId {
			get {
				if (id_getVendorId == IntPtr.Zero)
					id_getVendorId = JNIEnv.GetMethodID (class_ref, "getVendorId", "()I");
				// As with the other primitive getters, nothing is left to release after this call.
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getVendorId);
			}
		}

	}
}
