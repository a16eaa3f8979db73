/*
 * Wraps a Java DeviceResponse so managed code can get its DeviceInfo and its Android Intent as
 * managed objects, and lets Java get the same two values from a managed implementation. As in the
 * other invokers, construction validates the handle and keeps a global reference to the object's
 * runtime class. Getters resolve and cache method IDs on first use, and Dispose releases the class
 * reference. Unlike the string getters, both results here are Java objects. They are therefore
 * wrapped through GetObject, and passed back to Java with ToLocalJniHandle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Calmeza.Idengine.Api {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.calmeza.idengine.api']/interface[@name='DeviceResponse']"
	[global::Android.Runtime.Register ("com/calmeza/idengine/api/DeviceResponse", DoNotGenerateAcw=true)]
	internal class IDeviceResponseInvoker : global::Java.Lang.Object, global::Com.Calmeza.Idengine.Api.IDeviceResponse {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calmeza/idengine/api/DeviceResponse", typeof (IDeviceResponseInvoker));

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

		public static global::Com.Calmeza.Idengine.Api.IDeviceResponse GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.IDeviceResponse> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects a handle whose object is not a DeviceResponse with InvalidCastException
			// before the base takes it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.calmeza.idengine.api.DeviceResponse"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The reset after deleting keeps repeated Dispose calls from freeing the class
			// reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IDeviceResponseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// A global copy of the runtime class is kept for method lookups, and the local
			// reference is freed right away.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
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
			global::Com.Calmeza.Idengine.Api.IDeviceResponse __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.IDeviceResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a local reference to the managed value's Java object as
			// the callback's result.
			return JNIEnv.ToLocalJniHandle (__this.DeviceInfo);
		}
#pragma warning restore 0169

		IntPtr id_getDeviceInfo;
		public unsafe global::Com.Calmeza.Idengine.Api.IDeviceInfo DeviceInfo {
			get {
				// The signature names the DeviceInfo interface as the return type, so the call
				// yields an object reference rather than a primitive.
				if (id_getDeviceInfo == IntPtr.Zero)
					id_getDeviceInfo = JNIEnv.GetMethodID (class_ref, "getDeviceInfo", "()Lcom/calmeza/idengine/api/DeviceInfo;");
				// TransferLocalRef gives the returned local reference to GetObject, which yields
				// the managed IDeviceInfo for it.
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
			global::Com.Calmeza.Idengine.Api.IDeviceResponse __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.IDeviceResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// As for DeviceInfo, the Intent's Java object goes back to the caller as a local
			// reference.
			return JNIEnv.ToLocalJniHandle (__this.Intent);
		}
#pragma warning restore 0169

		IntPtr id_getIntent;
		public unsafe global::Android.Content.Intent Intent {
			get {
				if (id_getIntent == IntPtr.Zero)
					id_getIntent = JNIEnv.GetMethodID (class_ref, "getIntent", "()Landroid/content/Intent;");
				// The Java Intent is wrapped as an Android.Content.Intent, which takes ownership
				// of the local reference from CallObjectMethod.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getIntent), JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
