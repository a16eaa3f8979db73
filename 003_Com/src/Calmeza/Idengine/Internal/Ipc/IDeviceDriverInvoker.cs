/*
 * Wraps a Java object that implements IDeviceDriver so managed code can call get, set, setCallback
 * and asBinder on it through JNI. The constructor checks the handle's type and keeps a global
 * reference to the object's own runtime class. Each managed method looks up its Java method ID
 * against that class once, caches it in a field, packs its arguments into a stack buffer and calls
 * through the handle. The static n_ methods go the other way: given a Java this pointer, they find
 * the managed IDeviceDriver peer and forward the call, and each Get...Handler creates its delegate
 * once and caches it in a static field.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Calmeza.Idengine.Internal.Ipc {
	[global::Android.Runtime.RegisterAttribute ("com/calmeza/idengine/internal/ipc/IDeviceDriver", DoNotGenerateAcw=true)]
	internal partial class IDeviceDriverInvoker : global::Java.Lang.Object, global::Com.Calmeza.Idengine.Internal.Ipc.IDeviceDriver {
		/// <summary>
		/// Peer metadata for the Java interface type. java_class_ref reads its class handle, which
		/// Validate uses for the instance check.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calmeza/idengine/internal/ipc/IDeviceDriver", typeof (IDeviceDriverInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the per-instance class reference held in class_ref rather than the interface
		/// class from _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's own runtime class. It is taken in the
		/// constructor and released in Dispose, and every GetMethodID lookup below resolves against
		/// it, so it must be set before any method call.
		/// </summary>
		IntPtr class_ref;

		public static new global::Com.Calmeza.Idengine.Internal.Ipc.IDeviceDriver? GetObject (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.Ipc.IDeviceDriver?> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException, naming the handle's actual Java class, when the handle does
		/// not implement the interface. It runs inside the base constructor call, so a wrong handle
		/// never becomes a wrapper.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.calmeza.idengine.internal.ipc.IDeviceDriver"));
			return handle;
		}

		/// <summary>
		/// Deletes the class reference once and then zeroes the field, so a second Dispose skips
		/// the delete; the base then releases the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IDeviceDriverInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is valid only for the current JNI
			// frame. It is promoted to a global reference so it can be kept in class_ref, and the
			// local one is freed right away.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for n_Get_JJJ, created on the first request and reused afterwards.
		/// </summary>
		static Delegate? cb_get_JJJ;
#pragma warning disable 0169
		static Delegate GetGet_JJJHandler ()
		{
			if (cb_get_JJJ == null)
				cb_get_JJJ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, long, long, IntPtr>) n_Get_JJJ);
			return cb_get_JJJ;
		}

		/// <summary>
		/// Entry point for calls from Java. It resolves the managed peer for native__this without
		/// taking ownership of that handle, calls its Get, and returns the result as a new local
		/// JNI handle.
		/// </summary>
		static IntPtr n_Get_JJJ (IntPtr jnienv, IntPtr native__this, long p0, long p1, long p2)
		{
			return JNIEnv.ToLocalJniHandle ( ( ((global::Com.Calmeza.Idengine.Internal.Ipc.IDeviceDriver?) global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.Ipc.IDeviceDriver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!).Get (p0, p1, p2)));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for get, resolved lazily on the first call; zero means it has not been looked
		/// up yet.
		/// </summary>
		IntPtr id_get_JJJ;
		public unsafe global::Com.Calmeza.Idengine.Internal.Ipc.ObjectHolder? Get (long p0, long p1, long p2)
		{
			if (id_get_JJJ == IntPtr.Zero)
				id_get_JJJ = JNIEnv.GetMethodID (class_ref, "get", "(JJJ)Lcom/calmeza/idengine/internal/ipc/ObjectHolder;");
			// The three longs go into the buffer in parameter order, matching the (JJJ) part of
			// the signature.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// GetObject receives the returned local reference with TransferLocalRef, so the
			// ObjectHolder wrapper owns it and no separate delete is needed here.
			return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.Ipc.ObjectHolder> (JNIEnv.CallObjectMethod ( Handle, id_get_JJJ, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_set_JJJLcom_calmeza_idengine_internal_ipc_ObjectHolder_;
#pragma warning disable 0169
		static Delegate GetSet_JJJLcom_calmeza_idengine_internal_ipc_ObjectHolder_Handler ()
		{
			if (cb_set_JJJLcom_calmeza_idengine_internal_ipc_ObjectHolder_ == null)
				cb_set_JJJLcom_calmeza_idengine_internal_ipc_ObjectHolder_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, long, long, IntPtr, IntPtr>) n_Set_JJJLcom_calmeza_idengine_internal_ipc_ObjectHolder_);
			return cb_set_JJJLcom_calmeza_idengine_internal_ipc_ObjectHolder_;
		}

		/// <summary>
		/// Works like n_Get_JJJ, and also wraps native_p3 as an ObjectHolder without taking
		/// ownership, because the caller still owns that reference.
		/// </summary>
		static IntPtr n_Set_JJJLcom_calmeza_idengine_internal_ipc_ObjectHolder_ (IntPtr jnienv, IntPtr native__this, long p0, long p1, long p2, IntPtr native_p3)
		{
			global::Com.Calmeza.Idengine.Internal.Ipc.IDeviceDriver? __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.Ipc.IDeviceDriver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Calmeza.Idengine.Internal.Ipc.ObjectHolder? p3 = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.Ipc.ObjectHolder> (native_p3, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle ( __this.Set (p0, p1, p2, p3));
		}
#pragma warning restore 0169

		IntPtr id_set_JJJLcom_calmeza_idengine_internal_ipc_ObjectHolder_;
		public unsafe global::Com.Calmeza.Idengine.Internal.Ipc.ObjectHolder? Set (long p0, long p1, long p2, global::Com.Calmeza.Idengine.Internal.Ipc.ObjectHolder? p3)
		{
			if (id_set_JJJLcom_calmeza_idengine_internal_ipc_ObjectHolder_ == IntPtr.Zero)
				id_set_JJJLcom_calmeza_idengine_internal_ipc_ObjectHolder_ = JNIEnv.GetMethodID (class_ref, "set", "(JJJLcom/calmeza/idengine/internal/ipc/ObjectHolder;)Lcom/calmeza/idengine/internal/ipc/ObjectHolder;");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// A null p3 is sent to Java as a zero handle.
			__args [3] = new JValue (((global::Java.Lang.Object?) p3)?.Handle ?? IntPtr.Zero);
			return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.Ipc.ObjectHolder> (JNIEnv.CallObjectMethod ( Handle, id_set_JJJLcom_calmeza_idengine_internal_ipc_ObjectHolder_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_setCallback_Lcom_calmeza_idengine_internal_ipc_IDeviceDriverCallback_;
#pragma warning disable 0169
		static Delegate GetSetCallback_Lcom_calmeza_idengine_internal_ipc_IDeviceDriverCallback_Handler ()
		{
			if (cb_setCallback_Lcom_calmeza_idengine_internal_ipc_IDeviceDriverCallback_ == null)
				cb_setCallback_Lcom_calmeza_idengine_internal_ipc_IDeviceDriverCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCallback_Lcom_calmeza_idengine_internal_ipc_IDeviceDriverCallback_);
			return cb_setCallback_Lcom_calmeza_idengine_internal_ipc_IDeviceDriverCallback_;
		}

		static void n_SetCallback_Lcom_calmeza_idengine_internal_ipc_IDeviceDriverCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Calmeza.Idengine.Internal.Ipc.IDeviceDriver? __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.Ipc.IDeviceDriver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Calmeza.Idengine.Internal.Ipc.IDeviceDriverCallback? p0 = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.Ipc.IDeviceDriverCallback> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetCallback (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setCallback, resolved lazily like the others.
		/// </summary>
		IntPtr id_setCallback_Lcom_calmeza_idengine_internal_ipc_IDeviceDriverCallback_;
		public unsafe void SetCallback (global::Com.Calmeza.Idengine.Internal.Ipc.IDeviceDriverCallback? p0)
		{
			if (id_setCallback_Lcom_calmeza_idengine_internal_ipc_IDeviceDriverCallback_ == IntPtr.Zero)
				id_setCallback_Lcom_calmeza_idengine_internal_ipc_IDeviceDriverCallback_ = JNIEnv.GetMethodID (class_ref, "setCallback", "(Lcom/calmeza/idengine/internal/ipc/IDeviceDriverCallback;)V");
			JValue* __args = stackalloc JValue [1];
			// A null callback is passed as a zero handle.
			__args [0] = new JValue (((global::Java.Lang.Object?) p0)?.Handle ?? IntPtr.Zero);
			JNIEnv.CallVoidMethod (  Handle, id_setCallback_Lcom_calmeza_idengine_internal_ipc_IDeviceDriverCallback_, __args);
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
		/// Casts the peer to IInterface to reach AsBinder, then returns the binder as a new local
		/// handle.
		/// </summary>
		static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle ( ( ((global::Android.OS.IInterface?) global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.Ipc.IDeviceDriver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!).AsBinder ()!));
		}
#pragma warning restore 0169

		IntPtr id_asBinder;
		public global::Android.OS.IBinder? AsBinder ()
		{
			if (id_asBinder == IntPtr.Zero)
				id_asBinder = JNIEnv.GetMethodID (class_ref, "asBinder", "()Landroid/os/IBinder;");
			// asBinder takes no arguments, so the call is made without an argument buffer.
			return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (JNIEnv.CallObjectMethod (  Handle, id_asBinder), JniHandleOwnership.TransferLocalRef);
		}

	}
}
