/*
 * Lets managed code read a Java DeviceDataResponse object's data string, data type and data
 * subtype, all as strings, and lets Java read them from a managed implementation. The constructor
 * first confirms that the handle implements the interface, then keeps a global reference to the
 * object's runtime class. Every getter uses that class to resolve its method ID on first use and
 * cache it. Each getter calls the Java method and turns the returned local string reference into a
 * managed string, freeing the reference. The static n_ callbacks do the reverse for a Java caller,
 * and Dispose drops the class reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Calmeza.Idengine.Api {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.calmeza.idengine.api']/interface[@name='DeviceDataResponse']"
	[global::Android.Runtime.Register ("com/calmeza/idengine/api/DeviceDataResponse", DoNotGenerateAcw=true)]
	internal class IDeviceDataResponseInvoker : global::Java.Lang.Object, global::Com.Calmeza.Idengine.Api.IDeviceDataResponse {

		/// <summary>
		/// Holds the JNI type data for the interface. java_class_ref reads the interface class
		/// handle from it for the instance check in Validate.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calmeza/idengine/api/DeviceDataResponse", typeof (IDeviceDataResponseInvoker));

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

		public static global::Com.Calmeza.Idengine.Api.IDeviceDataResponse GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.IDeviceDataResponse> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Throws InvalidCastException with the object's real class name if the handle is not
			// an instance of DeviceDataResponse, before the base class takes the handle.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.calmeza.idengine.api.DeviceDataResponse"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the global class reference only once. Zeroing it keeps a second Dispose from
			// deleting it again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IDeviceDataResponseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local reference from GetObjectClass is copied to a global one and deleted right
			// away, since only the global one is kept for later lookups.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getDataString;
#pragma warning disable 0169
		/// <summary>
		/// Builds the JNI delegate on the first request and returns the same one after that, so all
		/// Java calls share a single delegate.
		/// </summary>
		static Delegate GetGetDataStringHandler ()
		{
			if (cb_getDataString == null)
				cb_getDataString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDataString);
			return cb_getDataString;
		}

		static IntPtr n_GetDataString (IntPtr jnienv, IntPtr native__this)
		{
			// The caller keeps ownership of native__this, hence DoNotTransfer. The managed peer
			// for that handle is returned.
			global::Com.Calmeza.Idengine.Api.IDeviceDataResponse __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.IDeviceDataResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.DataString);
		}
#pragma warning restore 0169

		IntPtr id_getDataString;
		public unsafe string DataString {
			get {
				// Zero means the ID is not yet resolved. It is found once per instance from
				// class_ref and reused.
				if (id_getDataString == IntPtr.Zero)
					id_getDataString = JNIEnv.GetMethodID (class_ref, "getDataString", "()Ljava/lang/String;");
				// The local string reference from CallObjectMethod is handed to GetString with
				// TransferLocalRef, so it is freed after conversion.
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
			global::Com.Calmeza.Idengine.Api.IDeviceDataResponse __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.IDeviceDataResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.DataSubType);
		}
#pragma warning restore 0169

		IntPtr id_getDataSubType;
		public unsafe string DataSubType {
			get {
				if (id_getDataSubType == IntPtr.Zero)
					id_getDataSubType = JNIEnv.GetMethodID (class_ref, "getDataSubType", "()Ljava/lang/String;");
				// Same pattern for getDataSubType: a separate cached ID, with the result copied
				// into a managed string.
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
			global::Com.Calmeza.Idengine.Api.IDeviceDataResponse __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.IDeviceDataResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.DataType);
		}
#pragma warning restore 0169

		IntPtr id_getDataType;
		public unsafe string DataType {
			get {
				if (id_getDataType == IntPtr.Zero)
					id_getDataType = JNIEnv.GetMethodID (class_ref, "getDataType", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getDataType), JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
