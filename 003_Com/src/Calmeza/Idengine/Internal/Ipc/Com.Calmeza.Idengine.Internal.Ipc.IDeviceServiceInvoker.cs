/*
 * Wraps a Java object that implements the IDeviceService interface so managed code can call it as
 * IDeviceService. The constructor first checks the handle against the interface class. It then
 * keeps a global reference to the object's actual Java class in class_ref. Each method looks up
 * its JNI method ID against that class on first use, caches it in an instance field, and calls
 * through JNIEnv.Call*Method. The static n_* callbacks and Get*Handler methods handle the other
 * direction, dispatching Java calls onto whichever managed IDeviceService peer owns the handle.
 * Dispose releases the class reference before base disposal.
 */
using System;
using Android.OS;
using Android.Runtime;
using Java.Interop;
using System.Runtime.CompilerServices;


namespace Com.Calmeza.Idengine.Internal.Ipc {

	[global::Android.Runtime.Register ("com/calmeza/idengine/internal/ipc/IDeviceService", DoNotGenerateAcw=true)]
	internal class IDeviceServiceInvoker : global::Java.Lang.Object, IDeviceService {
		/// <summary>
		/// Global reference to the runtime class of the wrapped object, not to the interface;
		/// method IDs are resolved against it, and it is zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Class handle of the IDeviceService interface itself, used only by Validate.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the managed IDeviceService for a handle; transfer decides whether the caller's
		/// reference is taken over.
		/// </summary>
		public static IDeviceService GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IDeviceService> (handle, transfer);
		}

		/// <summary>
		/// Runs in the constructor initializer, so the base never receives a handle whose object
		/// fails the IDeviceService instance check; a failing handle raises InvalidCastException
		/// naming its actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (String.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.calmeza.idengine.internal.ipc.IDeviceService"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference once and zeroes it, so a second Dispose skips the
		/// deletion before base disposal runs.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs before the base constructor stores the handle, so a mismatched object
		/// fails before any wrapper state exists.
		/// </summary>
		public IDeviceServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference; it is promoted to a global one so it
			// outlives the current JNI frame, and the local copy is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate cache for the Java-to-managed get callback, built on first request.
		/// </summary>
		static Delegate cb_get_JJJ;
#pragma warning disable 0169
		static Delegate GetGet_JJJHandler ()
		{
			if (cb_get_JJJ == null)
				cb_get_JJJ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, long, long, IntPtr>) n_Get_JJJ);
			return cb_get_JJJ;
		}

		/// <summary>
		/// Resolves the managed IDeviceService for the Java object without taking its reference and
		/// returns the result as a new local reference.
		/// </summary>
		static IntPtr n_Get_JJJ (IntPtr jnienv, IntPtr native__this, long p0, long p1, long p2)
		{
			global::Com.Calmeza.Idengine.Internal.Ipc.IDeviceService __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.Ipc.IDeviceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Get (p0, p1, p2));
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache, because the ID belongs to class_ref and different wrapped objects
		/// can have different runtime classes; zero means not yet looked up.
		/// </summary>
		IntPtr id_get_JJJ;
		public unsafe global::Com.Calmeza.Idengine.Internal.Ipc.ObjectHolder Get (long p0, long p1, long p2)
		{
			if (id_get_JJJ == IntPtr.Zero)
				id_get_JJJ = JNIEnv.GetMethodID (class_ref, "get", "(JJJ)Lcom/calmeza/idengine/internal/ipc/ObjectHolder;");
			// Three stack slots, one for each long argument in signature order.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// The returned local reference is taken over by the ObjectHolder wrapper.
			global::Com.Calmeza.Idengine.Internal.Ipc.ObjectHolder __ret = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.Ipc.ObjectHolder> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_get_JJJ, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_getChangesSince_JJ;
#pragma warning disable 0169
		static Delegate GetGetChangesSince_JJHandler ()
		{
			if (cb_getChangesSince_JJ == null)
				cb_getChangesSince_JJ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, long, IntPtr>) n_GetChangesSince_JJ);
			return cb_getChangesSince_JJ;
		}

		/// <summary>
		/// Same callback pattern as n_Get_JJJ, with two long arguments.
		/// </summary>
		static IntPtr n_GetChangesSince_JJ (IntPtr jnienv, IntPtr native__this, long p0, long p1)
		{
			global::Com.Calmeza.Idengine.Internal.Ipc.IDeviceService __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.Ipc.IDeviceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetChangesSince (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until the first GetChangesSince call looks up the method ID on class_ref.
		/// </summary>
		IntPtr id_getChangesSince_JJ;
		public unsafe global::Com.Calmeza.Idengine.Internal.Ipc.ObjectHolder GetChangesSince (long p0, long p1)
		{
			if (id_getChangesSince_JJ == IntPtr.Zero)
				id_getChangesSince_JJ = JNIEnv.GetMethodID (class_ref, "getChangesSince", "(JJ)Lcom/calmeza/idengine/internal/ipc/ObjectHolder;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Calls Java with two longs and wraps the returned holder, taking over its local
			// reference.
			global::Com.Calmeza.Idengine.Internal.Ipc.ObjectHolder __ret = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.Ipc.ObjectHolder> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getChangesSince_JJ, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_getCustomizable_J;
#pragma warning disable 0169
		static Delegate GetGetCustomizable_JHandler ()
		{
			if (cb_getCustomizable_J == null)
				cb_getCustomizable_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_GetCustomizable_J);
			return cb_getCustomizable_J;
		}

		/// <summary>
		/// Same callback pattern, with one long argument.
		/// </summary>
		static IntPtr n_GetCustomizable_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Calmeza.Idengine.Internal.Ipc.IDeviceService __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.Ipc.IDeviceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetCustomizable (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Lazily filled method ID for getCustomizable.
		/// </summary>
		IntPtr id_getCustomizable_J;
		public unsafe global::Com.Calmeza.Idengine.Internal.Ipc.ObjectHolder GetCustomizable (long p0)
		{
			if (id_getCustomizable_J == IntPtr.Zero)
				id_getCustomizable_J = JNIEnv.GetMethodID (class_ref, "getCustomizable", "(J)Lcom/calmeza/idengine/internal/ipc/ObjectHolder;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Calls Java with one long and wraps the returned holder in the same way as Get.
			global::Com.Calmeza.Idengine.Internal.Ipc.ObjectHolder __ret = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.Ipc.ObjectHolder> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getCustomizable_J, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_set_JJJLcom_calmeza_idengine_internal_ipc_ObjectHolder_;
#pragma warning disable 0169
		static Delegate GetSet_JJJLcom_calmeza_idengine_internal_ipc_ObjectHolder_Handler ()
		{
			if (cb_set_JJJLcom_calmeza_idengine_internal_ipc_ObjectHolder_ == null)
				cb_set_JJJLcom_calmeza_idengine_internal_ipc_ObjectHolder_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, long, long, IntPtr, IntPtr>) n_Set_JJJLcom_calmeza_idengine_internal_ipc_ObjectHolder_);
			return cb_set_JJJLcom_calmeza_idengine_internal_ipc_ObjectHolder_;
		}

		/// <summary>
		/// Also wraps the incoming holder without taking its reference before calling the managed
		/// Set.
		/// </summary>
		static IntPtr n_Set_JJJLcom_calmeza_idengine_internal_ipc_ObjectHolder_ (IntPtr jnienv, IntPtr native__this, long p0, long p1, long p2, IntPtr native_p3)
		{
			global::Com.Calmeza.Idengine.Internal.Ipc.IDeviceService __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.Ipc.IDeviceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Calmeza.Idengine.Internal.Ipc.ObjectHolder p3 = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.Ipc.ObjectHolder> (native_p3, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Set (p0, p1, p2, p3));
		}
#pragma warning restore 0169

		/// <summary>
		/// Lazily filled method ID for set, resolved against class_ref.
		/// </summary>
		IntPtr id_set_JJJLcom_calmeza_idengine_internal_ipc_ObjectHolder_;
		public unsafe global::Com.Calmeza.Idengine.Internal.Ipc.ObjectHolder Set (long p0, long p1, long p2, global::Com.Calmeza.Idengine.Internal.Ipc.ObjectHolder p3)
		{
			if (id_set_JJJLcom_calmeza_idengine_internal_ipc_ObjectHolder_ == IntPtr.Zero)
				id_set_JJJLcom_calmeza_idengine_internal_ipc_ObjectHolder_ = JNIEnv.GetMethodID (class_ref, "set", "(JJJLcom/calmeza/idengine/internal/ipc/ObjectHolder;)Lcom/calmeza/idengine/internal/ipc/ObjectHolder;");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// The holder is passed as a JValue; unlike the Stub invoker there is no explicit
			// zero-handle branch here.
			__args [3] = new JValue (p3);
			// Calls Java's set and wraps the returned holder, taking over its local reference.
			global::Com.Calmeza.Idengine.Internal.Ipc.ObjectHolder __ret = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.Ipc.ObjectHolder> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_set_JJJLcom_calmeza_idengine_internal_ipc_ObjectHolder_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_setCallback_Lcom_calmeza_idengine_internal_ipc_IDeviceServiceCallback_;
#pragma warning disable 0169
		static Delegate GetSetCallback_Lcom_calmeza_idengine_internal_ipc_IDeviceServiceCallback_Handler ()
		{
			if (cb_setCallback_Lcom_calmeza_idengine_internal_ipc_IDeviceServiceCallback_ == null)
				cb_setCallback_Lcom_calmeza_idengine_internal_ipc_IDeviceServiceCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCallback_Lcom_calmeza_idengine_internal_ipc_IDeviceServiceCallback_);
			return cb_setCallback_Lcom_calmeza_idengine_internal_ipc_IDeviceServiceCallback_;
		}

		/// <summary>
		/// Wraps the callback argument without taking its reference, then calls the managed
		/// SetCallback; nothing goes back to Java.
		/// </summary>
		static void n_SetCallback_Lcom_calmeza_idengine_internal_ipc_IDeviceServiceCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Calmeza.Idengine.Internal.Ipc.IDeviceService __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.Ipc.IDeviceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Calmeza.Idengine.Internal.Ipc.IDeviceServiceCallback p0 = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.Ipc.IDeviceServiceCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetCallback (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Lazily filled method ID for setCallback.
		/// </summary>
		IntPtr id_setCallback_Lcom_calmeza_idengine_internal_ipc_IDeviceServiceCallback_;
		public unsafe void SetCallback (global::Com.Calmeza.Idengine.Internal.Ipc.IDeviceServiceCallback p0)
		{
			if (id_setCallback_Lcom_calmeza_idengine_internal_ipc_IDeviceServiceCallback_ == IntPtr.Zero)
				id_setCallback_Lcom_calmeza_idengine_internal_ipc_IDeviceServiceCallback_ = JNIEnv.GetMethodID (class_ref, "setCallback", "(Lcom/calmeza/idengine/internal/ipc/IDeviceServiceCallback;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Void call, so there is no result to wrap or release.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setCallback_Lcom_calmeza_idengine_internal_ipc_IDeviceServiceCallback_, __args);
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
		/// Resolves the peer and returns its binder to Java as a new local reference.
		/// </summary>
		static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Internal.Ipc.IDeviceService __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.Ipc.IDeviceService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AsBinder ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Lazily filled method ID for asBinder.
		/// </summary>
		IntPtr id_asBinder;
		public global::Android.OS.IBinder AsBinder ()
		{
			if (id_asBinder == IntPtr.Zero)
				id_asBinder = JNIEnv.GetMethodID (class_ref, "asBinder", "()Landroid/os/IBinder;");
			// Called with no argument array, since asBinder takes no parameters; the returned
			// binder's local reference is taken over.
			global::Android.OS.IBinder __ret = global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_asBinder), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Keyed to the interface class name; used by java_class_ref and ThresholdType.
		/// </summary>
		private static readonly JniPeerMembers _members = new XAPeerMembers ("com/calmeza/idengine/internal/ipc/IDeviceService", typeof (IDeviceServiceInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the object's runtime class rather than the interface class, so base dispatch
		/// matches the class the method IDs were resolved on.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Pairs with ThresholdClass; this comes from the interface-based table, while
		/// ThresholdClass is the wrapped object's own class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}
}
