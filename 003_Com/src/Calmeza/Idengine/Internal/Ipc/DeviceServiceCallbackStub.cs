/*
 * Lets managed code implement the Java binder stub for the device-service callback interface, and
 * call a Java-side implementation of it. A managed subclass overrides OnDeviceResponse,
 * OnDevicesAvailable and OnSettingsChanged. Java calls reach those overrides through the handler
 * factories named in the Register attributes and the n_ methods those factories wrap. AsBinder,
 * OnTransact and the static AsInterface call into Java. DeviceServiceCallbackStubInvoker is a
 * concrete subclass that wraps an existing Java stub object and forwards each of the three
 * callbacks to that object's Java implementation.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Calmeza.Idengine.Internal.Ipc {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.calmeza.idengine.internal.ipc']/interface[@name='IDeviceServiceCallback.Stub']"
	[global::Android.Runtime.Register ("com/calmeza/idengine/internal/ipc/IDeviceServiceCallback$Stub", DoNotGenerateAcw=true)]
	public abstract class DeviceServiceCallbackStub : global::Android.OS.Binder, global::Com.Calmeza.Idengine.Internal.Ipc.IDeviceServiceCallback {
		/// <summary>
		/// Keyed to IDeviceServiceCallback$Stub; the base class's virtual and static calls resolve
		/// their methods through this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calmeza/idengine/internal/ipc/IDeviceServiceCallback$Stub", typeof (DeviceServiceCallbackStub));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the stub class even for subclasses, which the runtime compares against the
		/// object's actual type when it dispatches.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wrapping constructor for an existing Java object; the invoker at the end of this file
		/// chains to it.
		/// </summary>
		protected DeviceServiceCallbackStub (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DeviceServiceCallbackStub () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// If the handle is already set, a Java object is bound to this peer, and creating
			// another would leave two Java objects for one managed one.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Creates the Java instance for the actual runtime type; SetHandle takes ownership of
			// the local reference before FinishCreateInstance completes construction.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		static Delegate cb_asBinder;
#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for asBinder, built on first request and returned unchanged after that.
		/// </summary>
		static Delegate GetAsBinderHandler ()
		{
			if (cb_asBinder == null)
				cb_asBinder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AsBinder);
			return cb_asBinder;
		}

		/// <summary>
		/// Java-to-managed path for asBinder; the managed result goes back to Java as a new local
		/// reference.
		/// </summary>
		static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Internal.Ipc.DeviceServiceCallbackStub __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.Ipc.DeviceServiceCallbackStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AsBinder ());
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("asBinder", "()Landroid/os/IBinder;", "GetAsBinderHandler")]
		public virtual unsafe global::Android.OS.IBinder AsBinder ()
		{
			const string __id = "asBinder.()Landroid/os/IBinder;";
			// Virtual call into Java's asBinder; the returned reference is handed to the wrapper
			// with TransferLocalRef.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("asInterface", "(Landroid/os/IBinder;)Lcom/calmeza/idengine/internal/ipc/IDeviceServiceCallback;", "")]
		public static unsafe global::Com.Calmeza.Idengine.Internal.Ipc.IDeviceServiceCallback AsInterface (global::Android.OS.IBinder obj)
		{
			const string __id = "asInterface.(Landroid/os/IBinder;)Lcom/calmeza/idengine/internal/ipc/IDeviceServiceCallback;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null binder becomes a zero handle, which asInterface receives as null.
			__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			// The Java static method decides what object represents the binder; the result is
			// wrapped as IDeviceServiceCallback.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.Ipc.IDeviceServiceCallback> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		static Delegate GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I == null)
				cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr, int, bool>) n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I);
			return cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// Looks up the managed stub and both parcels without taking ownership, then returns the
		/// override's answer to Java as is.
		/// </summary>
		static bool n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, int code, IntPtr native_data, IntPtr native_reply, int flags)
		{
			global::Com.Calmeza.Idengine.Internal.Ipc.DeviceServiceCallbackStub __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.Ipc.DeviceServiceCallbackStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Parcel data = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_data, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Parcel reply = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_reply, JniHandleOwnership.DoNotTransfer);
			return __this.OnTransact (code, data, reply, flags);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("onTransact", "(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z", "GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe bool OnTransact (int code, global::Android.OS.Parcel data, global::Android.OS.Parcel reply, int flags)
		{
			const string __id = "onTransact.(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z";
			// Arguments in the order of the Java signature: code, data, reply, flags; null parcels
			// are sent as zero handles.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (code);
			__args [1] = new JniArgumentValue ((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
			__args [2] = new JniArgumentValue ((reply == null) ? IntPtr.Zero : ((global::Java.Lang.Object) reply).Handle);
			__args [3] = new JniArgumentValue (flags);
			// The boolean from Java's onTransact is returned unchanged.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		}

		static Delegate cb_onDeviceResponse_JLandroid_content_Intent_;
#pragma warning disable 0169
		static Delegate GetOnDeviceResponse_JLandroid_content_Intent_Handler ()
		{
			// Factory for the onDeviceResponse delegate, found by the name in the abstract
			// method's Register attribute.
			if (cb_onDeviceResponse_JLandroid_content_Intent_ == null)
				cb_onDeviceResponse_JLandroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, IntPtr>) n_OnDeviceResponse_JLandroid_content_Intent_);
			return cb_onDeviceResponse_JLandroid_content_Intent_;
		}

		/// <summary>
		/// The long is used directly; the Intent is borrowed with DoNotTransfer, so Java keeps
		/// ownership of it.
		/// </summary>
		static void n_OnDeviceResponse_JLandroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1)
		{
			global::Com.Calmeza.Idengine.Internal.Ipc.DeviceServiceCallbackStub __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.Ipc.DeviceServiceCallbackStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Intent p1 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnDeviceResponse (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// A managed subclass implements this to receive the long and the Intent from Java's
		/// onDeviceResponse call.
		/// </summary>
		[global::Android.Runtime.Register ("onDeviceResponse", "(JLandroid/content/Intent;)V", "GetOnDeviceResponse_JLandroid_content_Intent_Handler")]
		public abstract void OnDeviceResponse (long p0, global::Android.Content.Intent p1);

		static Delegate cb_onDevicesAvailable_Lcom_calmeza_idengine_internal_ipc_ObjectHolder_;
#pragma warning disable 0169
		static Delegate GetOnDevicesAvailable_Lcom_calmeza_idengine_internal_ipc_ObjectHolder_Handler ()
		{
			// Created only once; later requests get the same delegate from the static field.
			if (cb_onDevicesAvailable_Lcom_calmeza_idengine_internal_ipc_ObjectHolder_ == null)
				cb_onDevicesAvailable_Lcom_calmeza_idengine_internal_ipc_ObjectHolder_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDevicesAvailable_Lcom_calmeza_idengine_internal_ipc_ObjectHolder_);
			return cb_onDevicesAvailable_Lcom_calmeza_idengine_internal_ipc_ObjectHolder_;
		}

		/// <summary>
		/// Takes a single ObjectHolder, borrowed rather than owned, and passes it to
		/// OnDevicesAvailable.
		/// </summary>
		static void n_OnDevicesAvailable_Lcom_calmeza_idengine_internal_ipc_ObjectHolder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Calmeza.Idengine.Internal.Ipc.DeviceServiceCallbackStub __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.Ipc.DeviceServiceCallbackStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Calmeza.Idengine.Internal.Ipc.ObjectHolder p0 = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.Ipc.ObjectHolder> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnDevicesAvailable (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// A subclass must supply this; Java reaches it through the handler factory named above.
		/// </summary>
		[global::Android.Runtime.Register ("onDevicesAvailable", "(Lcom/calmeza/idengine/internal/ipc/ObjectHolder;)V", "GetOnDevicesAvailable_Lcom_calmeza_idengine_internal_ipc_ObjectHolder_Handler")]
		public abstract void OnDevicesAvailable (global::Com.Calmeza.Idengine.Internal.Ipc.ObjectHolder p0);

		static Delegate cb_onSettingsChanged_JLcom_calmeza_idengine_internal_ipc_ObjectHolder_;
#pragma warning disable 0169
		static Delegate GetOnSettingsChanged_JLcom_calmeza_idengine_internal_ipc_ObjectHolder_Handler ()
		{
			if (cb_onSettingsChanged_JLcom_calmeza_idengine_internal_ipc_ObjectHolder_ == null)
				cb_onSettingsChanged_JLcom_calmeza_idengine_internal_ipc_ObjectHolder_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, IntPtr>) n_OnSettingsChanged_JLcom_calmeza_idengine_internal_ipc_ObjectHolder_);
			return cb_onSettingsChanged_JLcom_calmeza_idengine_internal_ipc_ObjectHolder_;
		}

		/// <summary>
		/// Passes the long through unchanged and borrows the ObjectHolder before calling the
		/// override.
		/// </summary>
		static void n_OnSettingsChanged_JLcom_calmeza_idengine_internal_ipc_ObjectHolder_ (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1)
		{
			global::Com.Calmeza.Idengine.Internal.Ipc.DeviceServiceCallbackStub __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.Ipc.DeviceServiceCallbackStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Calmeza.Idengine.Internal.Ipc.ObjectHolder p1 = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.Ipc.ObjectHolder> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnSettingsChanged (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// A subclass must supply this; nothing is returned to the Java caller.
		/// </summary>
		[global::Android.Runtime.Register ("onSettingsChanged", "(JLcom/calmeza/idengine/internal/ipc/ObjectHolder;)V", "GetOnSettingsChanged_JLcom_calmeza_idengine_internal_ipc_ObjectHolder_Handler")]
		public abstract void OnSettingsChanged (long p0, global::Com.Calmeza.Idengine.Internal.Ipc.ObjectHolder p1);

	}

	/// <summary>
	/// Registered under the same Java class as the abstract stub; because the base cannot be
	/// instantiated, this concrete type is what can wrap an existing Java stub object, and it
	/// inherits AsBinder and OnTransact unchanged.
	/// </summary>
	[global::Android.Runtime.Register ("com/calmeza/idengine/internal/ipc/IDeviceServiceCallback$Stub", DoNotGenerateAcw=true)]
	internal class DeviceServiceCallbackStubInvoker : global::Com.Calmeza.Idengine.Internal.Ipc.DeviceServiceCallbackStub {
		/// <summary>
		/// This wrapping constructor is the only one here, so an invoker always wraps an existing
		/// Java handle and never creates a Java object.
		/// </summary>
		public DeviceServiceCallbackStubInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// A separate table keyed to this type; the forwarding calls below resolve through it,
		/// while ThresholdClass still comes from the base.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calmeza/idengine/internal/ipc/IDeviceServiceCallback$Stub", typeof (DeviceServiceCallbackStubInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[global::Android.Runtime.Register ("onDeviceResponse", "(JLandroid/content/Intent;)V", "GetOnDeviceResponse_JLandroid_content_Intent_Handler")]
		public override unsafe void OnDeviceResponse (long p0, global::Android.Content.Intent p1)
		{
			const string __id = "onDeviceResponse.(JLandroid/content/Intent;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// InvokeAbstractVoidMethod calls the Java method on the wrapped object, so this
			// override only packs arguments and never handles the callback itself.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		[global::Android.Runtime.Register ("onDevicesAvailable", "(Lcom/calmeza/idengine/internal/ipc/ObjectHolder;)V", "GetOnDevicesAvailable_Lcom_calmeza_idengine_internal_ipc_ObjectHolder_Handler")]
		public override unsafe void OnDevicesAvailable (global::Com.Calmeza.Idengine.Internal.Ipc.ObjectHolder p0)
		{
			const string __id = "onDevicesAvailable.(Lcom/calmeza/idengine/internal/ipc/ObjectHolder;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null holder is sent as a zero handle and arrives in Java as null.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		[global::Android.Runtime.Register ("onSettingsChanged", "(JLcom/calmeza/idengine/internal/ipc/ObjectHolder;)V", "GetOnSettingsChanged_JLcom_calmeza_idengine_internal_ipc_ObjectHolder_Handler")]
		public override unsafe void OnSettingsChanged (long p0, global::Com.Calmeza.Idengine.Internal.Ipc.ObjectHolder p1)
		{
			const string __id = "onSettingsChanged.(JLcom/calmeza/idengine/internal/ipc/ObjectHolder;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// Same packing as OnDeviceResponse: the long by value, then the ObjectHolder handle,
			// or zero for null.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

	}
}
