/*
 * Wraps a Java object that implements IDeviceDriverCallback so .NET code can use it through the
 * managed interface, and supplies the native entry points Java uses to reach managed
 * implementations. Managed-to-Java calls find their method ID on first use against class_ref,
 * which is the object's own runtime class, then cache it per instance. Java-to-managed calls go
 * through static n_ methods: each Get…Handler builds a delegate once and caches it in a static
 * field. The n_ method resolves the managed object behind the Java reference and forwards the
 * arguments to it. The constructor must create class_ref before any method call, and Dispose
 * releases it.
 */
using System;
using Android.Runtime;

namespace Com.Calmeza.Idengine.Internal.Ipc
{
	[global::Android.Runtime.Register ("com/calmeza/idengine/internal/ipc/IDeviceDriverCallback", DoNotGenerateAcw=true)]
	internal class IDeviceDriverCallbackInvoker : global::Java.Lang.Object, global::Com.Calmeza.Idengine.Internal.Ipc.IDeviceDriverCallback {
		/// <summary>
		/// Keyed by the interface name, not the concrete class; it serves Validate through
		/// java_class_ref and reports the managed peer type.
		/// </summary>
		static readonly Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/calmeza/idengine/internal/ipc/IDeviceDriverCallback", typeof (IDeviceDriverCallbackInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Per-instance concrete class, unlike the interface class held by _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// `new` hides the base GetObject so lookups return the interface type; transfer has the
		/// same meaning as in the constructor.
		/// </summary>
		new public static global::Com.Calmeza.Idengine.Internal.Ipc.IDeviceDriverCallback? GetObject (nint handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.Ipc.IDeviceDriverCallback> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor's base call, before any wrapping, so a handle of the wrong
		/// Java type throws with the actual class name instead of producing a broken wrapper.
		/// </summary>
		static nint Validate (nint handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
						JNIEnv.GetClassNameFromInstance (handle), "com.calmeza.idengine.internal.ipc.IDeviceDriverCallback"));
			return handle;
		}

		/// <summary>
		/// class_ref is set to zero after deletion, so a second Dispose does not delete the same
		/// global reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference valid only in the current JNI frame; it is
		/// promoted to a global reference so the cached method IDs and ThresholdClass can use it
		/// later, then the local one is freed.
		/// </summary>
		public IDeviceDriverCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		IntPtr class_ref;

		/// <summary>
		/// Static so the delegate is built once for the process and stays referenced while Java may
		/// still call it.
		/// </summary>
		static Delegate? cb_onDeviceAvailable_Lcom_calmeza_idengine_internal_ipc_ObjectHolder_Z;
#pragma warning disable 0169
		/// <summary>
		/// The name matches the third argument of the Register attribute on the Stub override,
		/// which is how the callback is bound to the Java method.
		/// </summary>
		static Delegate GetOnDeviceAvailable_Lcom_calmeza_idengine_internal_ipc_ObjectHolder_ZHandler ()
		{
			if (cb_onDeviceAvailable_Lcom_calmeza_idengine_internal_ipc_ObjectHolder_Z == null)
				cb_onDeviceAvailable_Lcom_calmeza_idengine_internal_ipc_ObjectHolder_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_OnDeviceAvailable_Lcom_calmeza_idengine_internal_ipc_ObjectHolder_Z);
			return cb_onDeviceAvailable_Lcom_calmeza_idengine_internal_ipc_ObjectHolder_Z;
		}

		/// <summary>
		/// DoNotTransfer is used because Java owns the references passed into a native method; the
		/// `!` assumes the receiver always has a managed peer.
		/// </summary>
		static void n_OnDeviceAvailable_Lcom_calmeza_idengine_internal_ipc_ObjectHolder_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Com.Calmeza.Idengine.Internal.Ipc.IDeviceDriverCallback __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.Ipc.IDeviceDriverCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Calmeza.Idengine.Internal.Ipc.ObjectHolder? p0 = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.Ipc.ObjectHolder> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnDeviceAvailable (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until the first call; a method ID from the concrete class also covers an interface
		/// method it implements.
		/// </summary>
		IntPtr id_onDeviceAvailable_Lcom_calmeza_idengine_internal_ipc_ObjectHolder_Z;
		public unsafe void OnDeviceAvailable (global::Com.Calmeza.Idengine.Internal.Ipc.ObjectHolder? p0, bool p1)
		{
			if (id_onDeviceAvailable_Lcom_calmeza_idengine_internal_ipc_ObjectHolder_Z == IntPtr.Zero)
				id_onDeviceAvailable_Lcom_calmeza_idengine_internal_ipc_ObjectHolder_Z = JNIEnv.GetMethodID (class_ref, "onDeviceAvailable", "(Lcom/calmeza/idengine/internal/ipc/ObjectHolder;Z)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Calls the Java method on Handle with the two packed values in signature order.
			JNIEnv.CallVoidMethod (Handle, id_onDeviceAvailable_Lcom_calmeza_idengine_internal_ipc_ObjectHolder_Z, __args);
		}

		static Delegate? cb_onDeviceResponse_JLandroid_content_Intent_;
#pragma warning disable 0169
		static Delegate GetOnDeviceResponse_JLandroid_content_Intent_Handler ()
		{
			if (cb_onDeviceResponse_JLandroid_content_Intent_ == null)
				cb_onDeviceResponse_JLandroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, IntPtr>) n_OnDeviceResponse_JLandroid_content_Intent_);
			return cb_onDeviceResponse_JLandroid_content_Intent_;
		}

		/// <summary>
		/// Only the object argument needs a lookup; the long arrives as a plain value.
		/// </summary>
		static void n_OnDeviceResponse_JLandroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1)
		{
			global::Com.Calmeza.Idengine.Internal.Ipc.IDeviceDriverCallback __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.Ipc.IDeviceDriverCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Intent? p1 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnDeviceResponse (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onDeviceResponse_JLandroid_content_Intent_;
		/// <summary>
		/// Same lazy lookup and call pattern as OnDeviceAvailable, with the long first and the
		/// Intent second.
		/// </summary>
		public unsafe void OnDeviceResponse (long p0, global::Android.Content.Intent? p1)
		{
			if (id_onDeviceResponse_JLandroid_content_Intent_ == IntPtr.Zero)
				id_onDeviceResponse_JLandroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "onDeviceResponse", "(JLandroid/content/Intent;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_onDeviceResponse_JLandroid_content_Intent_, __args);
		}

		static Delegate? cb_onSettingsChanged_JLcom_calmeza_idengine_internal_ipc_ObjectHolder_;
#pragma warning disable 0169
		static Delegate GetOnSettingsChanged_JLcom_calmeza_idengine_internal_ipc_ObjectHolder_Handler ()
		{
			if (cb_onSettingsChanged_JLcom_calmeza_idengine_internal_ipc_ObjectHolder_ == null)
				cb_onSettingsChanged_JLcom_calmeza_idengine_internal_ipc_ObjectHolder_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, IntPtr>) n_OnSettingsChanged_JLcom_calmeza_idengine_internal_ipc_ObjectHolder_);
			return cb_onSettingsChanged_JLcom_calmeza_idengine_internal_ipc_ObjectHolder_;
		}

		/// <summary>
		/// Same forwarding as the OnDeviceResponse entry point, with an ObjectHolder as the second
		/// argument.
		/// </summary>
		static void n_OnSettingsChanged_JLcom_calmeza_idengine_internal_ipc_ObjectHolder_ (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1)
		{
			global::Com.Calmeza.Idengine.Internal.Ipc.IDeviceDriverCallback __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.Ipc.IDeviceDriverCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Calmeza.Idengine.Internal.Ipc.ObjectHolder? p1 = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.Ipc.ObjectHolder> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnSettingsChanged (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onSettingsChanged_JLcom_calmeza_idengine_internal_ipc_ObjectHolder_;
		public unsafe void OnSettingsChanged (long p0, global::Com.Calmeza.Idengine.Internal.Ipc.ObjectHolder? p1)
		{
			if (id_onSettingsChanged_JLcom_calmeza_idengine_internal_ipc_ObjectHolder_ == IntPtr.Zero)
				id_onSettingsChanged_JLcom_calmeza_idengine_internal_ipc_ObjectHolder_ = JNIEnv.GetMethodID (class_ref, "onSettingsChanged", "(JLcom/calmeza/idengine/internal/ipc/ObjectHolder;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_onSettingsChanged_JLcom_calmeza_idengine_internal_ipc_ObjectHolder_, __args);
		}

		static Delegate? cb_asBinder;
#pragma warning disable 0169
		static Delegate GetAsBinderHandler ()
		{
			if (cb_asBinder == null)
				cb_asBinder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AsBinder);
			return cb_asBinder;
		}

		/// <summary>
		/// ToLocalJniHandle gives Java a new local reference to the managed result to own as the
		/// return value.
		/// </summary>
		static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Internal.Ipc.IDeviceDriverCallback __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.Ipc.IDeviceDriverCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.AsBinder ());
		}
#pragma warning restore 0169

		IntPtr id_asBinder;
		public unsafe global::Android.OS.IBinder? AsBinder ()
		{
			if (id_asBinder == IntPtr.Zero)
				id_asBinder = JNIEnv.GetMethodID (class_ref, "asBinder", "()Landroid/os/IBinder;");
			// CallObjectMethod returns a local reference; TransferLocalRef gives it to the
			// wrapper, which frees it instead of leaking it.
			return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (JNIEnv.CallObjectMethod  (Handle, id_asBinder), JniHandleOwnership.TransferLocalRef);
		}

	}
}
