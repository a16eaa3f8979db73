/*
 * Exposes the Java object that turns an Intent into a device response. MakeDeviceResponse sends
 * the Intent to the Java method and wraps the returned Java object as IDeviceResponse. The static
 * n_ method handles the other direction, letting Java calls reach a managed override. The runtime
 * gets that entry point through the cached delegate from the handler named in the Register
 * attribute.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Calmeza.Idengine.Ble.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.calmeza.idengine.ble.internal']/class[@name='BleResponseMaker']"
	[global::Android.Runtime.Register ("com/calmeza/idengine/ble/internal/BleResponseMaker", DoNotGenerateAcw=true)]
	public class BleResponseMaker : global::Java.Lang.Object, global::Com.Calmeza.Idengine.Internal.IDeviceResponseMaker {
		/// <summary>
		/// Delegate for Java calls to makeDeviceResponse; null until its handler first runs, then
		/// reused.
		/// </summary>
		static Delegate cb_makeDeviceResponse_Landroid_content_Intent_;
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calmeza/idengine/ble/internal/BleResponseMaker", typeof (BleResponseMaker));
		internal static new IntPtr class_ref {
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

		protected BleResponseMaker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.calmeza.idengine.ble.internal']/class[@name='BleResponseMaker']/constructor[@name='BleResponseMaker' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BleResponseMaker ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already attached, so no second instance is
			// made.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		static Delegate GetMakeDeviceResponse_Landroid_content_Intent_Handler ()
		{
			if (cb_makeDeviceResponse_Landroid_content_Intent_ == null)
				cb_makeDeviceResponse_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_MakeDeviceResponse_Landroid_content_Intent_);
			return cb_makeDeviceResponse_Landroid_content_Intent_;
		}

		/// <summary>
		/// Entry point for Java calls to makeDeviceResponse. Both incoming references are borrowed,
		/// so GetObject wraps them without taking ownership. MakeDeviceResponse is called virtually
		/// so a managed override applies, and ToLocalJniHandle returns its result as a new local
		/// reference for the Java caller.
		/// </summary>
		static IntPtr n_MakeDeviceResponse_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_intent)
		{
			global::Com.Calmeza.Idengine.Ble.Internal.BleResponseMaker __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Ble.Internal.BleResponseMaker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Intent intent = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_intent, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MakeDeviceResponse (intent));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.ble.internal']/class[@name='BleResponseMaker']/method[@name='makeDeviceResponse' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
		[Register ("makeDeviceResponse", "(Landroid/content/Intent;)Lcom/calmeza/idengine/api/DeviceResponse;", "GetMakeDeviceResponse_Landroid_content_Intent_Handler")]
		public virtual unsafe global::Com.Calmeza.Idengine.Api.IDeviceResponse MakeDeviceResponse (global::Android.Content.Intent intent)
		{
			// Method name plus JNI signature: takes an Intent and returns a
			// com/calmeza/idengine/api/DeviceResponse.
			const string __id = "makeDeviceResponse.(Landroid/content/Intent;)Lcom/calmeza/idengine/api/DeviceResponse;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null intent is sent to Java as a null reference.
			__args [0] = new JniArgumentValue (intent == null ? IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned Java object as IDeviceResponse and takes over the local
				// reference; a null Java result comes back as null.
				return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.IDeviceResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
