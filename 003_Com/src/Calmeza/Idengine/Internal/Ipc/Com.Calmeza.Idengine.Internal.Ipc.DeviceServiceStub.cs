/*
 * Presents the Java class com/calmeza/idengine/internal/ipc/IDeviceService$Stub to managed code as
 * an abstract Binder that also implements IDeviceService. Calls run in two directions through the
 * one static _members table. Managed calls to AsBinder, AsInterface and OnTransact are forwarded
 * into Java by JNI method signature. Java calls to asBinder, onTransact and the five service
 * methods arrive at static n_* callbacks, which find the managed peer and call the matching
 * virtual or abstract member. Each Get*Handler builds its callback delegate on first request and
 * caches it in a static field; subclasses must implement Get, GetChangesSince, GetCustomizable,
 * Set and SetCallback.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Calmeza.Idengine.Internal.Ipc
{
	/// <summary>
	/// Binds this type to the existing Java class; DoNotGenerateAcw=true means no Android Callable
	/// Wrapper is produced for it, so the Java class must already exist under exactly this name.
	/// </summary>
	[global::Android.Runtime.Register ("com/calmeza/idengine/internal/ipc/IDeviceService$Stub", DoNotGenerateAcw=true)]
	public abstract class DeviceServiceStub : global::Android.OS.Binder, global::Com.Calmeza.Idengine.Internal.Ipc.IDeviceService
	{
		/// <summary>
		/// JNI class handle of the Java Stub class, read from the shared _members table rather than
		/// held in a field of its own.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The base Java.Lang.Object resolves every InstanceMethods and StaticMethods call in this
		/// class through this table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Tells the base object which Java class marks the start of this type's hierarchy when it
		/// decides how to dispatch calls on this peer.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed counterpart of ThresholdClass, taken from the same table, so the two stay
		/// paired.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer states whether this wrapper takes over
		/// the caller's JNI reference or leaves it with the caller.
		/// </summary>
		protected DeviceServiceStub (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java object, unless a handle has already been set for this instance.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe DeviceServiceStub () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A non-zero Handle means a Java object is already attached to this instance, so
			// creating a second one is skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passing the runtime type rather than typeof(DeviceServiceStub) lets a managed
			// subclass get an instance of its own Java class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// TransferLocalRef makes the wrapper take over the local reference returned by the
			// creation call, so nothing else may delete it.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed asBinder callback; it stays null until the
		/// runtime first asks for the handler.
		/// </summary>
		static Delegate cb_asBinder;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on AsBinder; creates the delegate once and returns the
		/// same instance afterwards.
		/// </summary>
		static Delegate GetAsBinderHandler ()
		{
			if (cb_asBinder == null)
				cb_asBinder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AsBinder);
			return cb_asBinder;
		}

		/// <summary>
		/// Java entry point: finds the managed peer without taking ownership of native__this, calls
		/// the possibly overridden AsBinder, and gives Java back a fresh local reference to the
		/// result.
		/// </summary>
		static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Internal.Ipc.DeviceServiceStub __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.Ipc.DeviceServiceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AsBinder ());
		}
#pragma warning restore 0169

		/// <summary>
		/// When not overridden, calls Java's asBinder virtually on this object and wraps the
		/// returned handle, taking over its local reference.
		/// </summary>
		[Register ("asBinder", "()Landroid/os/IBinder;", "GetAsBinderHandler")]
		public virtual unsafe global::Android.OS.IBinder AsBinder ()
		{
			const string __id = "asBinder.()Landroid/os/IBinder;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Static call into Java's asInterface; a null obj is sent as a zero handle, and whatever
		/// Java returns is wrapped as an IDeviceService.
		/// </summary>
		[Register ("asInterface", "(Landroid/os/IBinder;)Lcom/calmeza/idengine/internal/ipc/IDeviceService;", "")]
		public static unsafe global::Com.Calmeza.Idengine.Internal.Ipc.IDeviceService AsInterface (global::Android.OS.IBinder obj)
		{
			const string __id = "asInterface.(Landroid/os/IBinder;)Lcom/calmeza/idengine/internal/ipc/IDeviceService;";
			// One argument slot on the stack, so the call allocates nothing on the heap.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.Ipc.IDeviceService> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for the onTransact callback, built lazily by the handler below.
		/// </summary>
		static Delegate cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		static Delegate GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I == null)
				cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr, int, bool>) n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I);
			return cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// Java entry point for binder transactions: wraps both parcels without taking their
		/// references, because the Java caller still owns them, then returns the managed OnTransact
		/// result to Java.
		/// </summary>
		static bool n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, int code, IntPtr native_data, IntPtr native_reply, int flags)
		{
			global::Com.Calmeza.Idengine.Internal.Ipc.DeviceServiceStub __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.Ipc.DeviceServiceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Parcel data = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_data, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Parcel reply = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_reply, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OnTransact (code, data, reply, flags);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Subclasses override this to handle transaction codes; when not overridden it passes
		/// code, both parcels (null as a zero handle) and flags to Java's onTransact and returns
		/// that boolean.
		/// </summary>
		[Register ("onTransact", "(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z", "GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe bool OnTransact (int code, global::Android.OS.Parcel data, global::Android.OS.Parcel reply, int flags)
		{
			const string __id = "onTransact.(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (code);
			__args [1] = new JniArgumentValue ((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
			__args [2] = new JniArgumentValue ((reply == null) ? IntPtr.Zero : ((global::Java.Lang.Object) reply).Handle);
			__args [3] = new JniArgumentValue (flags);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		}

		/// <summary>
		/// Abstract service call; a Java call to get reaches it through n_Get_JJJ, with the three
		/// longs passed through unchanged.
		/// </summary>
		[Register ("get", "(JJJ)Lcom/calmeza/idengine/internal/ipc/ObjectHolder;", "GetGet_JJJHandler")]
		public abstract global::Com.Calmeza.Idengine.Internal.Ipc.ObjectHolder Get (long p0, long p1, long p2);

		/// <summary>
		/// Delegate cache for get; the handler name in the Register attribute above must match
		/// GetGet_JJJHandler exactly.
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
		/// Resolves the peer, calls the subclass's Get, and turns the returned holder into a new
		/// local reference for Java.
		/// </summary>
		static IntPtr n_Get_JJJ (IntPtr jnienv, IntPtr native__this, long p0, long p1, long p2)
		{
			global::Com.Calmeza.Idengine.Internal.Ipc.DeviceServiceStub __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.Ipc.DeviceServiceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Get (p0, p1, p2));
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract; reached from Java through n_GetChangesSince_JJ with both longs unchanged.
		/// </summary>
		[Register ("getChangesSince", "(JJ)Lcom/calmeza/idengine/internal/ipc/ObjectHolder;", "GetGetChangesSince_JJHandler")]
		public abstract global::Com.Calmeza.Idengine.Internal.Ipc.ObjectHolder GetChangesSince (long p0, long p1);

		static Delegate cb_getChangesSince_JJ;
#pragma warning disable 0169
		static Delegate GetGetChangesSince_JJHandler ()
		{
			if (cb_getChangesSince_JJ == null)
				cb_getChangesSince_JJ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, long, IntPtr>) n_GetChangesSince_JJ);
			return cb_getChangesSince_JJ;
		}

		/// <summary>
		/// Same pattern as n_Get_JJJ, with two long arguments.
		/// </summary>
		static IntPtr n_GetChangesSince_JJ (IntPtr jnienv, IntPtr native__this, long p0, long p1)
		{
			global::Com.Calmeza.Idengine.Internal.Ipc.DeviceServiceStub __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.Ipc.DeviceServiceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetChangesSince (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract; reached from Java through n_GetCustomizable_J.
		/// </summary>
		[Register ("getCustomizable", "(J)Lcom/calmeza/idengine/internal/ipc/ObjectHolder;", "GetGetCustomizable_JHandler")]
		public abstract global::Com.Calmeza.Idengine.Internal.Ipc.ObjectHolder GetCustomizable (long p0);

		static Delegate cb_getCustomizable_J;
#pragma warning disable 0169
		static Delegate GetGetCustomizable_JHandler ()
		{
			if (cb_getCustomizable_J == null)
				cb_getCustomizable_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_GetCustomizable_J);
			return cb_getCustomizable_J;
		}

		/// <summary>
		/// Same pattern as n_Get_JJJ, with one long argument.
		/// </summary>
		static IntPtr n_GetCustomizable_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Calmeza.Idengine.Internal.Ipc.DeviceServiceStub __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.Ipc.DeviceServiceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetCustomizable (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract; takes three longs and a holder and returns a holder, reached from Java through
		/// the Set callback below.
		/// </summary>
		[Register ("set", "(JJJLcom/calmeza/idengine/internal/ipc/ObjectHolder;)Lcom/calmeza/idengine/internal/ipc/ObjectHolder;", "GetSet_JJJLcom_calmeza_idengine_internal_ipc_ObjectHolder_Handler")]
		public abstract global::Com.Calmeza.Idengine.Internal.Ipc.ObjectHolder Set (long p0, long p1, long p2, global::Com.Calmeza.Idengine.Internal.Ipc.ObjectHolder p3);

		static Delegate cb_set_JJJLcom_calmeza_idengine_internal_ipc_ObjectHolder_;
#pragma warning disable 0169
		static Delegate GetSet_JJJLcom_calmeza_idengine_internal_ipc_ObjectHolder_Handler ()
		{
			if (cb_set_JJJLcom_calmeza_idengine_internal_ipc_ObjectHolder_ == null)
				cb_set_JJJLcom_calmeza_idengine_internal_ipc_ObjectHolder_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, long, long, IntPtr, IntPtr>) n_Set_JJJLcom_calmeza_idengine_internal_ipc_ObjectHolder_);
			return cb_set_JJJLcom_calmeza_idengine_internal_ipc_ObjectHolder_;
		}

		/// <summary>
		/// Besides the peer, wraps the incoming holder argument without taking its reference before
		/// calling the subclass's Set.
		/// </summary>
		static IntPtr n_Set_JJJLcom_calmeza_idengine_internal_ipc_ObjectHolder_ (IntPtr jnienv, IntPtr native__this, long p0, long p1, long p2, IntPtr native_p3)
		{
			global::Com.Calmeza.Idengine.Internal.Ipc.DeviceServiceStub __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.Ipc.DeviceServiceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Calmeza.Idengine.Internal.Ipc.ObjectHolder p3 = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.Ipc.ObjectHolder> (native_p3, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Set (p0, p1, p2, p3));
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract and void; reached from Java through the SetCallback callback below.
		/// </summary>
		[Register ("setCallback", "(Lcom/calmeza/idengine/internal/ipc/IDeviceServiceCallback;)V", "GetSetCallback_Lcom_calmeza_idengine_internal_ipc_IDeviceServiceCallback_Handler")]
		public abstract void SetCallback (global::Com.Calmeza.Idengine.Internal.Ipc.IDeviceServiceCallback p0);

		static Delegate cb_setCallback_Lcom_calmeza_idengine_internal_ipc_IDeviceServiceCallback_;
#pragma warning disable 0169
		static Delegate GetSetCallback_Lcom_calmeza_idengine_internal_ipc_IDeviceServiceCallback_Handler ()
		{
			if (cb_setCallback_Lcom_calmeza_idengine_internal_ipc_IDeviceServiceCallback_ == null)
				cb_setCallback_Lcom_calmeza_idengine_internal_ipc_IDeviceServiceCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCallback_Lcom_calmeza_idengine_internal_ipc_IDeviceServiceCallback_);
			return cb_setCallback_Lcom_calmeza_idengine_internal_ipc_IDeviceServiceCallback_;
		}

		/// <summary>
		/// Wraps the callback argument as IDeviceServiceCallback without taking its reference, then
		/// calls the subclass; nothing is returned to Java.
		/// </summary>
		static void n_SetCallback_Lcom_calmeza_idengine_internal_ipc_IDeviceServiceCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Calmeza.Idengine.Internal.Ipc.DeviceServiceStub __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.Ipc.DeviceServiceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Calmeza.Idengine.Internal.Ipc.IDeviceServiceCallback p0 = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.Ipc.IDeviceServiceCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetCallback (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Shared by every member above; the Java class name must match the Register attributes,
		/// and typeof(DeviceServiceStub) makes this class the ManagedPeerType used by
		/// ThresholdType.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calmeza/idengine/internal/ipc/IDeviceService$Stub", typeof (DeviceServiceStub));
	}
}
