/*
 * Defines the abstract managed base for the Java IDeviceDriver$Stub class, which extends Binder
 * and implements IDeviceDriver, together with a concrete invoker subclass. Managed subclasses
 * implement Get, Set and SetCallback. When Java calls those methods on such a stub, the static n_
 * methods find the managed peer and forward the call; their delegates come from the Get...Handler
 * methods named in each Register attribute. AsBinder, AsInterface and OnTransact instead call the
 * Java implementations through the peer members. DeviceDriverStubInvoker implements the abstract
 * methods by calling the Java methods on a wrapped handle.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Calmeza.Idengine.Internal.Ipc {
	[global::Android.Runtime.RegisterAttribute ("com/calmeza/idengine/internal/ipc/IDeviceDriver$Stub", DoNotGenerateAcw=true)]
	public abstract partial class DeviceDriverStub : global::Android.OS.Binder, global::Com.Calmeza.Idengine.Internal.Ipc.IDeviceDriver {
		/// <summary>
		/// Peer metadata for the Java stub class. class_ref, ThresholdClass, and all
		/// InstanceMethods and StaticMethods calls in DeviceDriverStub resolve through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calmeza/idengine/internal/ipc/IDeviceDriver$Stub", typeof (DeviceDriverStub));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object handle, with ownership decided by transfer.
		/// </summary>
		protected DeviceDriverStub (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DeviceDriverStub () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A nonzero handle means a Java instance is already attached to this object, so no new
			// one is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// The Java object is created for the runtime type of this instance, which may be a
				// managed subclass. The handle must be attached between StartCreateInstance and
				// FinishCreateInstance, in that order, and SetHandle takes ownership of the
				// returned local reference.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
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
		/// Java-to-managed entry for asBinder. It finds the managed DeviceDriverStub for
		/// native__this and returns its binder as a new local handle.
		/// </summary>
		static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle ( Java.Lang.Object.GetObject<DeviceDriverStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.AsBinder ()!);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("asBinder", "()Landroid/os/IBinder;", "GetAsBinderHandler")]
		public virtual unsafe global::Android.OS.IBinder? AsBinder ()
		{
			// Calls the Java asBinder as a virtual call with no arguments. The result's local
			// reference becomes owned by the returned IBinder wrapper.
			const string __id = "asBinder.()Landroid/os/IBinder;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("asInterface", "(Landroid/os/IBinder;)Lcom/calmeza/idengine/internal/ipc/IDeviceDriver;", "")]
		public static unsafe global::Com.Calmeza.Idengine.Internal.Ipc.IDeviceDriver? AsInterface (global::Android.OS.IBinder? obj)
		{
			// Calls the static Java asInterface, passing obj's handle or zero when obj is null,
			// and wraps the returned IDeviceDriver. Which object comes back for a given binder is
			// decided by the Java implementation.
			const string __id = "asInterface.(Landroid/os/IBinder;)Lcom/calmeza/idengine/internal/ipc/IDeviceDriver;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) obj)?.Handle ?? IntPtr.Zero);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.Ipc.IDeviceDriver> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate? cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		static Delegate GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I == null)
				cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr, int, bool>) n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I);
			return cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// Runs when Java dispatches onTransact to a managed subclass. Both parcels are wrapped
		/// with DoNotTransfer because the caller keeps ownership of them, and they may be null. The
		/// managed result is returned as the Java boolean.
		/// </summary>
		static bool n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, int code, IntPtr native_data, IntPtr native_reply, int flags)
		{
			global::Com.Calmeza.Idengine.Internal.Ipc.DeviceDriverStub __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.Ipc.DeviceDriverStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.OS.Parcel? data = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_data, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Parcel? reply = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_reply, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OnTransact (code, data, reply, flags);
			return __ret;
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("onTransact", "(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z", "GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe bool OnTransact (int code, global::Android.OS.Parcel? data, global::Android.OS.Parcel? reply, int flags)
		{
			// Forwards code, both parcel handles (zero when null) and flags to the Java
			// onTransact. Managed overrides that call the base implementation reach the Java
			// method this way.
			const string __id = "onTransact.(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (code);
				__args [1] = new JniArgumentValue (((global::Java.Lang.Object?) data)?.Handle ?? IntPtr.Zero);
				__args [2] = new JniArgumentValue (((global::Java.Lang.Object?) reply)?.Handle ?? IntPtr.Zero);
				__args [3] = new JniArgumentValue (flags);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		static Delegate? cb_get_JJJ;
#pragma warning disable 0169
		static Delegate GetGet_JJJHandler ()
		{
			if (cb_get_JJJ == null)
				cb_get_JJJ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, long, long, IntPtr>) n_Get_JJJ);
			return cb_get_JJJ;
		}

		/// <summary>
		/// Forwards the three longs to the managed Get of the peer and returns the result as a new
		/// local handle, or a null handle when Get returns null.
		/// </summary>
		static IntPtr n_Get_JJJ (IntPtr jnienv, IntPtr native__this, long p0, long p1, long p2)
		{
			return JNIEnv.ToLocalJniHandle ( Java.Lang.Object.GetObject<DeviceDriverStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Get (p0, p1, p2));
		}
#pragma warning restore 0169

		/// <summary>
		/// Subclasses must implement this. Java calls on a managed stub reach it through
		/// GetGet_JJJHandler, as named in the attribute.
		/// </summary>
		[global::Android.Runtime.Register ("get", "(JJJ)Lcom/calmeza/idengine/internal/ipc/ObjectHolder;", "GetGet_JJJHandler")]
		public abstract global::Com.Calmeza.Idengine.Internal.Ipc.ObjectHolder? Get (long p0, long p1, long p2);

		static Delegate? cb_set_JJJLcom_calmeza_idengine_internal_ipc_ObjectHolder_;
#pragma warning disable 0169
		static Delegate GetSet_JJJLcom_calmeza_idengine_internal_ipc_ObjectHolder_Handler ()
		{
			if (cb_set_JJJLcom_calmeza_idengine_internal_ipc_ObjectHolder_ == null)
				cb_set_JJJLcom_calmeza_idengine_internal_ipc_ObjectHolder_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, long, long, IntPtr, IntPtr>) n_Set_JJJLcom_calmeza_idengine_internal_ipc_ObjectHolder_);
			return cb_set_JJJLcom_calmeza_idengine_internal_ipc_ObjectHolder_;
		}

		/// <summary>
		/// The ObjectHolder argument is wrapped without ownership before the managed Set is called,
		/// and Set's result goes back as a new local handle.
		/// </summary>
		static IntPtr n_Set_JJJLcom_calmeza_idengine_internal_ipc_ObjectHolder_ (IntPtr jnienv, IntPtr native__this, long p0, long p1, long p2, IntPtr native_p3)
		{
			global::Com.Calmeza.Idengine.Internal.Ipc.DeviceDriverStub __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.Ipc.DeviceDriverStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Calmeza.Idengine.Internal.Ipc.ObjectHolder? p3 = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.Ipc.ObjectHolder> (native_p3, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle ( __this.Set (p0, p1, p2, p3));
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract; Java calls reach it through the handler named in the attribute.
		/// </summary>
		[global::Android.Runtime.Register ("set", "(JJJLcom/calmeza/idengine/internal/ipc/ObjectHolder;)Lcom/calmeza/idengine/internal/ipc/ObjectHolder;", "GetSet_JJJLcom_calmeza_idengine_internal_ipc_ObjectHolder_Handler")]
		public abstract global::Com.Calmeza.Idengine.Internal.Ipc.ObjectHolder? Set (long p0, long p1, long p2, global::Com.Calmeza.Idengine.Internal.Ipc.ObjectHolder? p3);

		static Delegate? cb_setCallback_Lcom_calmeza_idengine_internal_ipc_IDeviceDriverCallback_;
#pragma warning disable 0169
		static Delegate GetSetCallback_Lcom_calmeza_idengine_internal_ipc_IDeviceDriverCallback_Handler ()
		{
			if (cb_setCallback_Lcom_calmeza_idengine_internal_ipc_IDeviceDriverCallback_ == null)
				cb_setCallback_Lcom_calmeza_idengine_internal_ipc_IDeviceDriverCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCallback_Lcom_calmeza_idengine_internal_ipc_IDeviceDriverCallback_);
			return cb_setCallback_Lcom_calmeza_idengine_internal_ipc_IDeviceDriverCallback_;
		}

		/// <summary>
		/// Wraps the callback argument without ownership and passes it to the managed SetCallback.
		/// There is no return value to convert.
		/// </summary>
		static void n_SetCallback_Lcom_calmeza_idengine_internal_ipc_IDeviceDriverCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Calmeza.Idengine.Internal.Ipc.DeviceDriverStub __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.Ipc.DeviceDriverStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Calmeza.Idengine.Internal.Ipc.IDeviceDriverCallback? p0 = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.Ipc.IDeviceDriverCallback> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetCallback (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract; reached from Java through the setCallback handler named in the attribute.
		/// </summary>
		[global::Android.Runtime.Register ("setCallback", "(Lcom/calmeza/idengine/internal/ipc/IDeviceDriverCallback;)V", "GetSetCallback_Lcom_calmeza_idengine_internal_ipc_IDeviceDriverCallback_Handler")]
		public abstract void SetCallback (global::Com.Calmeza.Idengine.Internal.Ipc.IDeviceDriverCallback? p0);

	}

	/// <summary>
	/// Concrete subclass that wraps a Java stub object through a handle. Each abstract member is
	/// implemented by calling the matching Java method on that object.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/calmeza/idengine/internal/ipc/IDeviceDriver$Stub", DoNotGenerateAcw=true)]
	internal class DeviceDriverStubInvoker : DeviceDriverStub {
		public DeviceDriverStubInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// This class has its own peer metadata, registered under the same Java class name with
		/// this class as its managed type. Its InstanceMethods calls use that metadata.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calmeza/idengine/internal/ipc/IDeviceDriver$Stub", typeof (DeviceDriverStubInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[global::Android.Runtime.Register ("get", "(JJJ)Lcom/calmeza/idengine/internal/ipc/ObjectHolder;", "GetGet_JJJHandler")]
		public override unsafe global::Com.Calmeza.Idengine.Internal.Ipc.ObjectHolder? Get (long p0, long p1, long p2)
		{
			const string __id = "get.(JJJ)Lcom/calmeza/idengine/internal/ipc/ObjectHolder;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			// Dispatches the Java get on the wrapped object. The returned local reference becomes
			// owned by the ObjectHolder wrapper.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.Ipc.ObjectHolder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("set", "(JJJLcom/calmeza/idengine/internal/ipc/ObjectHolder;)Lcom/calmeza/idengine/internal/ipc/ObjectHolder;", "GetSet_JJJLcom_calmeza_idengine_internal_ipc_ObjectHolder_Handler")]
		public override unsafe global::Com.Calmeza.Idengine.Internal.Ipc.ObjectHolder? Set (long p0, long p1, long p2, global::Com.Calmeza.Idengine.Internal.Ipc.ObjectHolder? p3)
		{
			const string __id = "set.(JJJLcom/calmeza/idengine/internal/ipc/ObjectHolder;)Lcom/calmeza/idengine/internal/ipc/ObjectHolder;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			// A null p3 becomes a zero handle in the fourth slot, matching the signature's
			// parameter order.
			__args [3] = new JniArgumentValue (((global::Java.Lang.Object?) p3)?.Handle ?? IntPtr.Zero);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.Ipc.ObjectHolder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("setCallback", "(Lcom/calmeza/idengine/internal/ipc/IDeviceDriverCallback;)V", "GetSetCallback_Lcom_calmeza_idengine_internal_ipc_IDeviceDriverCallback_Handler")]
		public override unsafe void SetCallback (global::Com.Calmeza.Idengine.Internal.Ipc.IDeviceDriverCallback? p0)
		{
			const string __id = "setCallback.(Lcom/calmeza/idengine/internal/ipc/IDeviceDriverCallback;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) p0)?.Handle ?? IntPtr.Zero);
			// A void call: there is no result to wrap, and a null callback is passed as a zero
			// handle.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

	}
}
