/*
 * Wraps any Java object that implements the response-maker interface so managed code can call it
 * through IDeviceResponseMaker. The constructor checks the instance's type and then holds its
 * concrete class in a global reference. That class serves as the threshold class, and the
 * makeDeviceResponse method ID is looked up against it and cached on first use. Dispose releases
 * the class reference, so no call may follow it. The n_ method carries calls the other way, from
 * Java into a managed implementation.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Calmeza.Idengine.Internal {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.calmeza.idengine.internal']/interface[@name='DeviceResponseMaker']"
	[global::Android.Runtime.Register ("com/calmeza/idengine/internal/DeviceResponseMaker", DoNotGenerateAcw=true)]
	internal class IDeviceResponseMakerInvoker : global::Java.Lang.Object, global::Com.Calmeza.Idengine.Internal.IDeviceResponseMaker {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calmeza/idengine/internal/DeviceResponseMaker", typeof (IDeviceResponseMakerInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Global reference to the wrapped object's own class, not to the interface; it stays valid
		/// until Dispose clears it.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static global::Com.Calmeza.Idengine.Internal.IDeviceResponseMaker GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.IDeviceResponseMaker> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base-constructor argument, so a handle whose object does not implement the
		/// interface throws InvalidCastException before any wrapper state exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.calmeza.idengine.internal.DeviceResponseMaker"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing the field after the delete stops a second Dispose from deleting the same
			// global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IDeviceResponseMakerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame, so it is promoted to a global reference and the local one is dropped at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_makeDeviceResponse_Landroid_content_Intent_;
#pragma warning disable 0169
		static Delegate GetMakeDeviceResponse_Landroid_content_Intent_Handler ()
		{
			if (cb_makeDeviceResponse_Landroid_content_Intent_ == null)
				cb_makeDeviceResponse_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_MakeDeviceResponse_Landroid_content_Intent_);
			return cb_makeDeviceResponse_Landroid_content_Intent_;
		}

		/// <summary>
		/// Java-to-managed bridge: the target and the Intent are both looked up without taking
		/// their references, and the managed result goes back as a new local reference.
		/// </summary>
		static IntPtr n_MakeDeviceResponse_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Calmeza.Idengine.Internal.IDeviceResponseMaker __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.IDeviceResponseMaker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Intent p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MakeDeviceResponse (p0));
		}
#pragma warning restore 0169

		IntPtr id_makeDeviceResponse_Landroid_content_Intent_;
		public unsafe global::Com.Calmeza.Idengine.Api.IDeviceResponse MakeDeviceResponse (global::Android.Content.Intent p0)
		{
			// The method ID is resolved against class_ref once per invoker and reused; the name
			// and signature must match the Java declaration exactly or the lookup fails.
			if (id_makeDeviceResponse_Landroid_content_Intent_ == IntPtr.Zero)
				id_makeDeviceResponse_Landroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "makeDeviceResponse", "(Landroid/content/Intent;)Lcom/calmeza/idengine/api/DeviceResponse;");
			JValue* __args = stackalloc JValue [1];
			// A null Intent goes across as a zero handle, which Java receives as null.
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// CallObjectMethod dispatches virtually on the wrapped object; TransferLocalRef makes
			// the wrapper the owner of the returned local reference.
			return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.IDeviceResponse> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_makeDeviceResponse_Landroid_content_Intent_, __args), JniHandleOwnership.TransferLocalRef);
		}

	}
}
