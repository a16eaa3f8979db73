/*
 * Exposes a Java exception that carries a device error. The constructor builds the Java exception
 * from an error object, and the DeviceError property reads it back by calling getDeviceError on
 * the peer. Java can also reach a managed override of DeviceError through n_GetDeviceError.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Calmeza.Idengine.Api{
	
	[global::Android.Runtime.RegisterAttribute ("com/calmeza/idengine/api/DeviceException", DoNotGenerateAcw=true)]
	public partial class DeviceException : global::Java.Lang.Exception {
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected DeviceException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached delegate for the getDeviceError entry point, created on first request.
		/// </summary>
		static Delegate? cb_getDeviceError;

		public virtual unsafe global::Com.Calmeza.Idengine.Api.IDeviceError? DeviceError {
			[Register ("getDeviceError", "()Lcom/calmeza/idengine/api/DeviceError;", "GetGetDeviceErrorHandler")]
			get {
				const string __id = "getDeviceError.()Lcom/calmeza/idengine/api/DeviceError;";
				// No arguments are passed, so the args pointer is null.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef makes the returned wrapper own the local reference; a null Java
				// result yields null.
				return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.IDeviceError> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? GetGetDeviceErrorHandler ()
		{
			if (cb_getDeviceError is null)
				cb_getDeviceError = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDeviceError);
			return cb_getDeviceError;
		}

		/// <summary>
		/// Runs when Java calls getDeviceError on an instance whose managed type overrides
		/// DeviceError.
		/// </summary>
		static IntPtr n_GetDeviceError (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Calmeza.Idengine.Api.DeviceException> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a fresh local reference to Java, or zero when the property is null.
			return JNIEnv.ToLocalJniHandle (__this.DeviceError);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calmeza/idengine/api/DeviceException", typeof (DeviceException));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		[Register (".ctor", "(Lcom/calmeza/idengine/api/DeviceError;)V", "")]
		public unsafe DeviceException (global::Com.Calmeza.Idengine.Api.IDeviceError? error) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Lcom/calmeza/idengine/api/DeviceError;)V";

			// A handle that is already set means the Java exception exists, so no second one is
			// created.
			if (((global::Java.Lang.Throwable) this).Handle != IntPtr.Zero)
				return;

			var __p = stackalloc JniArgumentValue [1];
			// A null error is passed to the Java constructor as a null reference.
			__p [0] = new JniArgumentValue ((error == null) ? IntPtr.Zero : ((global::Java.Lang.Object) error).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __p);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __p);
		}

	}
}
