/*
 * Lets C# call a Java object that implements IDeviceServiceCallback, and lets Java call back into
 * a C# implementation of it. The constructor checks the handle against the interface, then keeps
 * the object's concrete class as a global reference in class_ref. Each outgoing method looks up
 * its JNI method ID on that class the first time it runs, caches it in an instance field, and
 * calls the Java method with arguments packed into a stack array. The static n_ methods run the
 * other way: from raw JNI handles sent by Java they find the managed receiver and arguments and
 * forward the call to the C# interface member.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Calmeza.Idengine.Internal.Ipc {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.calmeza.idengine.internal.ipc']/interface[@name='IDeviceServiceCallback']"
	[global::Android.Runtime.Register ("com/calmeza/idengine/internal/ipc/IDeviceServiceCallback", DoNotGenerateAcw=true)]
	internal class IDeviceServiceCallbackInvoker : global::Java.Lang.Object, global::Com.Calmeza.Idengine.Internal.Ipc.IDeviceServiceCallback {

		/// <summary>
		/// One lookup entry for the Java interface type, shared by all instances; java_class_ref,
		/// JniPeerMembers and ThresholdType all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calmeza/idengine/internal/ipc/IDeviceServiceCallback", typeof (IDeviceServiceCallbackInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Global reference to this instance's concrete Java class, set in the constructor and
		/// zeroed in Dispose; every method ID below is resolved against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the instance's own concrete class rather than the interface handle held by
		/// _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static global::Com.Calmeza.Idengine.Internal.Ipc.IDeviceServiceCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.Ipc.IDeviceServiceCallback> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor argument, so the cast check happens before the base
		/// takes the handle; an object that is not an instance of the interface throws
		/// InvalidCastException naming its actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.calmeza.idengine.internal.ipc.IDeviceServiceCallback"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference and then zeroes it, so a repeated Dispose skips a
		/// second DeleteGlobalRef.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IDeviceServiceCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame; it is promoted to a global one so class_ref outlives this call, and the local
			// one is deleted at once so it does not keep a slot in the local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for Java-to-C# calls of onDeviceResponse; the getter below builds it
		/// through JNINativeWrapper.CreateDelegate on the first request and returns the same
		/// instance afterwards.
		/// </summary>
		static Delegate cb_onDeviceResponse_JLandroid_content_Intent_;
#pragma warning disable 0169
		static Delegate GetOnDeviceResponse_JLandroid_content_Intent_Handler ()
		{
			if (cb_onDeviceResponse_JLandroid_content_Intent_ == null)
				cb_onDeviceResponse_JLandroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, IntPtr>) n_OnDeviceResponse_JLandroid_content_Intent_);
			return cb_onDeviceResponse_JLandroid_content_Intent_;
		}

		/// <summary>
		/// Wraps the receiver and the Intent with DoNotTransfer, because those JNI references
		/// belong to the calling Java frame, then forwards the long and the Intent unchanged to the
		/// managed implementation.
		/// </summary>
		static void n_OnDeviceResponse_JLandroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1)
		{
			global::Com.Calmeza.Idengine.Internal.Ipc.IDeviceServiceCallback __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.Ipc.IDeviceServiceCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Intent p1 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnDeviceResponse (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero means the method ID has not been looked up yet; it is cached per instance because
		/// it is resolved against this instance's class_ref.
		/// </summary>
		IntPtr id_onDeviceResponse_JLandroid_content_Intent_;
		public unsafe void OnDeviceResponse (long p0, global::Android.Content.Intent p1)
		{
			if (id_onDeviceResponse_JLandroid_content_Intent_ == IntPtr.Zero)
				id_onDeviceResponse_JLandroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "onDeviceResponse", "(JLandroid/content/Intent;)V");
			// Slots follow the descriptor (JLandroid/content/Intent;)V: a long, then an Intent,
			// returning void. For OnDeviceResponse(5, null), slot 0 holds 5L and slot 1 holds
			// IntPtr.Zero, which Java receives as null.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onDeviceResponse_JLandroid_content_Intent_, __args);
		}

		static Delegate cb_onDevicesAvailable_Lcom_calmeza_idengine_internal_ipc_ObjectHolder_;
#pragma warning disable 0169
		static Delegate GetOnDevicesAvailable_Lcom_calmeza_idengine_internal_ipc_ObjectHolder_Handler ()
		{
			if (cb_onDevicesAvailable_Lcom_calmeza_idengine_internal_ipc_ObjectHolder_ == null)
				cb_onDevicesAvailable_Lcom_calmeza_idengine_internal_ipc_ObjectHolder_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDevicesAvailable_Lcom_calmeza_idengine_internal_ipc_ObjectHolder_);
			return cb_onDevicesAvailable_Lcom_calmeza_idengine_internal_ipc_ObjectHolder_;
		}

		/// <summary>
		/// Same pattern as the response callback, with a single ObjectHolder wrapped as a borrowed
		/// reference.
		/// </summary>
		static void n_OnDevicesAvailable_Lcom_calmeza_idengine_internal_ipc_ObjectHolder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Calmeza.Idengine.Internal.Ipc.IDeviceServiceCallback __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.Ipc.IDeviceServiceCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Calmeza.Idengine.Internal.Ipc.ObjectHolder p0 = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.Ipc.ObjectHolder> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnDevicesAvailable (p0);
		}
#pragma warning restore 0169

		IntPtr id_onDevicesAvailable_Lcom_calmeza_idengine_internal_ipc_ObjectHolder_;
		public unsafe void OnDevicesAvailable (global::Com.Calmeza.Idengine.Internal.Ipc.ObjectHolder p0)
		{
			if (id_onDevicesAvailable_Lcom_calmeza_idengine_internal_ipc_ObjectHolder_ == IntPtr.Zero)
				id_onDevicesAvailable_Lcom_calmeza_idengine_internal_ipc_ObjectHolder_ = JNIEnv.GetMethodID (class_ref, "onDevicesAvailable", "(Lcom/calmeza/idengine/internal/ipc/ObjectHolder;)V");
			// One-slot array; a null ObjectHolder is passed to Java as a null reference.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onDevicesAvailable_Lcom_calmeza_idengine_internal_ipc_ObjectHolder_, __args);
		}

		static Delegate cb_onSettingsChanged_JLcom_calmeza_idengine_internal_ipc_ObjectHolder_;
#pragma warning disable 0169
		static Delegate GetOnSettingsChanged_JLcom_calmeza_idengine_internal_ipc_ObjectHolder_Handler ()
		{
			if (cb_onSettingsChanged_JLcom_calmeza_idengine_internal_ipc_ObjectHolder_ == null)
				cb_onSettingsChanged_JLcom_calmeza_idengine_internal_ipc_ObjectHolder_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, IntPtr>) n_OnSettingsChanged_JLcom_calmeza_idengine_internal_ipc_ObjectHolder_);
			return cb_onSettingsChanged_JLcom_calmeza_idengine_internal_ipc_ObjectHolder_;
		}

		/// <summary>
		/// Passes the long and the ObjectHolder from Java to the managed OnSettingsChanged in the
		/// same order.
		/// </summary>
		static void n_OnSettingsChanged_JLcom_calmeza_idengine_internal_ipc_ObjectHolder_ (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1)
		{
			global::Com.Calmeza.Idengine.Internal.Ipc.IDeviceServiceCallback __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.Ipc.IDeviceServiceCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Calmeza.Idengine.Internal.Ipc.ObjectHolder p1 = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.Ipc.ObjectHolder> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnSettingsChanged (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onSettingsChanged_JLcom_calmeza_idengine_internal_ipc_ObjectHolder_;
		public unsafe void OnSettingsChanged (long p0, global::Com.Calmeza.Idengine.Internal.Ipc.ObjectHolder p1)
		{
			if (id_onSettingsChanged_JLcom_calmeza_idengine_internal_ipc_ObjectHolder_ == IntPtr.Zero)
				id_onSettingsChanged_JLcom_calmeza_idengine_internal_ipc_ObjectHolder_ = JNIEnv.GetMethodID (class_ref, "onSettingsChanged", "(JLcom/calmeza/idengine/internal/ipc/ObjectHolder;)V");
			// Slot order must match the descriptor: the long first, then the holder's handle or
			// IntPtr.Zero.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onSettingsChanged_JLcom_calmeza_idengine_internal_ipc_ObjectHolder_, __args);
		}

		static Delegate cb_asBinder;
#pragma warning disable 0169
		static Delegate GetAsBinderHandler ()
		{
			if (cb_asBinder == null)
				cb_asBinder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AsBinder);
			return cb_asBinder;
		}

		/// <summary>
		/// Returns the managed AsBinder result to Java as a new local JNI reference.
		/// </summary>
		static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Internal.Ipc.IDeviceServiceCallback __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.Ipc.IDeviceServiceCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AsBinder ());
		}
#pragma warning restore 0169

		IntPtr id_asBinder;
		public unsafe global::Android.OS.IBinder AsBinder ()
		{
			if (id_asBinder == IntPtr.Zero)
				id_asBinder = JNIEnv.GetMethodID (class_ref, "asBinder", "()Landroid/os/IBinder;");
			// CallObjectMethod yields a local reference; TransferLocalRef gives it to the returned
			// wrapper, which takes over releasing it.
			return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_asBinder), JniHandleOwnership.TransferLocalRef);
		}

	}
}
