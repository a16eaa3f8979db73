/*
 * Makes a Java com.calmeza.idengine.barcode.api.BarcodeData object readable from managed code as
 * IBarcodeData. It exposes the barcode text, its symbology, the data string, the data type and
 * subtype, device information and an Android Intent. The constructor rejects handles of other
 * types and keeps a global reference to the object's runtime class. Every getter resolves its
 * method ID against that class once per instance. String getters convert through GetString, and
 * object getters wrap the returned local reference with ownership passed to the wrapper. The
 * static n_ callbacks carry Java calls into managed IBarcodeData implementations, and Dispose
 * frees the class reference before the object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Calmeza.Idengine.Barcode.Api {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.calmeza.idengine.barcode.api']/interface[@name='BarcodeData']"
	[global::Android.Runtime.Register ("com/calmeza/idengine/barcode/api/BarcodeData", DoNotGenerateAcw=true)]
	internal class IBarcodeDataInvoker : global::Java.Lang.Object, global::Com.Calmeza.Idengine.Barcode.Api.IBarcodeData {

		/// <summary>
		/// JNI name of BarcodeData. Validate checks handles against the class this table resolves.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calmeza/idengine/barcode/api/BarcodeData", typeof (IBarcodeDataInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, shared by all seven getters
		/// for their method ID lookups.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static global::Com.Calmeza.Idengine.Barcode.Api.IBarcodeData GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.IBarcodeData> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Stops a handle of any other Java type from becoming an IBarcodeData peer. The
			// message names the actual class and the expected one.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.calmeza.idengine.barcode.api.BarcodeData"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Frees the class reference once and zeroes it, so a repeated Dispose is harmless,
			// then lets the base release the object reference.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IBarcodeDataInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local reference from GetObjectClass is promoted to a global one and deleted
			// immediately, so the class stays usable across later calls.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getBarcode;
#pragma warning disable 0169
		/// <summary>
		/// The wrapper around n_GetBarcode is built on the first request and cached statically for
		/// all instances.
		/// </summary>
		static Delegate GetGetBarcodeHandler ()
		{
			if (cb_getBarcode == null)
				cb_getBarcode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBarcode);
			return cb_getBarcode;
		}

		/// <summary>
		/// The managed object is resolved from a borrowed handle. Its Barcode string is returned to
		/// Java as a new local jstring.
		/// </summary>
		static IntPtr n_GetBarcode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Barcode.Api.IBarcodeData __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.IBarcodeData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Barcode);
		}
#pragma warning restore 0169

		IntPtr id_getBarcode;
		/// <summary>
		/// The ID is resolved lazily, and the jstring result is converted to a managed string with
		/// its local reference released.
		/// </summary>
		public unsafe string Barcode {
			get {
				if (id_getBarcode == IntPtr.Zero)
					id_getBarcode = JNIEnv.GetMethodID (class_ref, "getBarcode", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getBarcode), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getSymbology;
#pragma warning disable 0169
		static Delegate GetGetSymbologyHandler ()
		{
			if (cb_getSymbology == null)
				cb_getSymbology = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSymbology);
			return cb_getSymbology;
		}

		static IntPtr n_GetSymbology (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Barcode.Api.IBarcodeData __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.IBarcodeData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a local reference to the Java peer of the managed Symbology, or a zero
			// handle when it is null.
			return JNIEnv.ToLocalJniHandle (__this.Symbology);
		}
#pragma warning restore 0169

		IntPtr id_getSymbology;
		/// <summary>
		/// The return type is the package's Symbology type, so the descriptor spells out its full
		/// JNI name. The returned wrapper owns the local reference.
		/// </summary>
		public unsafe global::Com.Calmeza.Idengine.Barcode.Api.ISymbology Symbology {
			get {
				if (id_getSymbology == IntPtr.Zero)
					id_getSymbology = JNIEnv.GetMethodID (class_ref, "getSymbology", "()Lcom/calmeza/idengine/barcode/api/Symbology;");
				return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.ISymbology> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getSymbology), JniHandleOwnership.TransferLocalRef);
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
			global::Com.Calmeza.Idengine.Barcode.Api.IBarcodeData __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.IBarcodeData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed DataString into a new Java string for the caller on the Java
			// side.
			return JNIEnv.NewString (__this.DataString);
		}
#pragma warning restore 0169

		IntPtr id_getDataString;
		/// <summary>
		/// Uses a separate cached ID from Barcode even though both return strings, because each
		/// Java method has its own method ID.
		/// </summary>
		public unsafe string DataString {
			get {
				if (id_getDataString == IntPtr.Zero)
					id_getDataString = JNIEnv.GetMethodID (class_ref, "getDataString", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getDataString), JniHandleOwnership.TransferLocalRef);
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
			global::Com.Calmeza.Idengine.Barcode.Api.IBarcodeData __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.IBarcodeData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.DataSubType);
		}
#pragma warning restore 0169

		IntPtr id_getDataSubType;
		/// <summary>
		/// Same string pattern as DataType, with its own method ID field and descriptor.
		/// </summary>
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
			global::Com.Calmeza.Idengine.Barcode.Api.IBarcodeData __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.IBarcodeData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.DataType);
		}
#pragma warning restore 0169

		IntPtr id_getDataType;
		/// <summary>
		/// Reads getDataType through the cached ID and converts the jstring into a managed string,
		/// releasing the local reference.
		/// </summary>
		public unsafe string DataType {
			get {
				if (id_getDataType == IntPtr.Zero)
					id_getDataType = JNIEnv.GetMethodID (class_ref, "getDataType", "()Ljava/lang/String;");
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
			global::Com.Calmeza.Idengine.Barcode.Api.IBarcodeData __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.IBarcodeData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands Java a local reference to the DeviceInfo peer, or a zero handle if the managed
			// value is null.
			return JNIEnv.ToLocalJniHandle (__this.DeviceInfo);
		}
#pragma warning restore 0169

		IntPtr id_getDeviceInfo;
		/// <summary>
		/// The type comes from the com.calmeza.idengine.api package rather than the barcode
		/// package, as the descriptor shows. The wrapper takes over the local reference.
		/// </summary>
		public unsafe global::Com.Calmeza.Idengine.Api.IDeviceInfo DeviceInfo {
			get {
				if (id_getDeviceInfo == IntPtr.Zero)
					id_getDeviceInfo = JNIEnv.GetMethodID (class_ref, "getDeviceInfo", "()Lcom/calmeza/idengine/api/DeviceInfo;");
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
			global::Com.Calmeza.Idengine.Barcode.Api.IBarcodeData __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.IBarcodeData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed Intent is passed back to Java as a local reference to its Java peer.
			return JNIEnv.ToLocalJniHandle (__this.Intent);
		}
#pragma warning restore 0169

		IntPtr id_getIntent;
		/// <summary>
		/// Returns an Android.Content.Intent wrapper holding the transferred local reference. A
		/// zero handle from Java gives a null result.
		/// </summary>
		public unsafe global::Android.Content.Intent Intent {
			get {
				if (id_getIntent == IntPtr.Zero)
					id_getIntent = JNIEnv.GetMethodID (class_ref, "getIntent", "()Landroid/content/Intent;");
				return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getIntent), JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
