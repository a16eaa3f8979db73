/*
 * Wraps a Java callback class so C# can both call it and override it. Each callback (device
 * availability, a device response, a changed settings list) has a public virtual method and a
 * static entry point. The public method calls the Java method on this object's peer through the
 * shared _members table. The entry point converts the JNI arguments and passes them to the managed
 * override. Each entry point's delegate is created once and cached in a static field.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Calmeza.Idengine.Api{
	
	[global::Android.Runtime.RegisterAttribute ("com/calmeza/idengine/api/DeviceCallback", DoNotGenerateAcw=true)]
	public partial class DeviceCallback : global::Java.Lang.Object {
		/// <summary>
		/// JNI class handle for com/calmeza/idengine/api/DeviceCallback, resolved through the
		/// shared peer members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the given
		/// JNI reference.
		/// </summary>
		protected DeviceCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Filled lazily by the handler below and reused for every later lookup.
		/// </summary>
		static Delegate? cb_onDeviceAvailable_Z;

		[global::Android.Runtime.RegisterAttribute ("onDeviceAvailable", "(Z)V", "GetOnDeviceAvailable_ZHandler")]
		public virtual unsafe void OnDeviceAvailable (bool isAvailable)
		{
			// The id is the Java method name plus its JNI signature: Z is boolean and V is void.
			const string __id = "onDeviceAvailable.(Z)V";
			var native_isAvailable = isAvailable;
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_isAvailable);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
		/// <summary>
		/// The runtime finds this method by the name given in the Register attribute and uses its
		/// delegate as the native entry point for onDeviceAvailable.
		/// </summary>
		static Delegate? GetOnDeviceAvailable_ZHandler ()
		{
			if (cb_onDeviceAvailable_Z is null)
				cb_onDeviceAvailable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnDeviceAvailable_Z);
			return cb_onDeviceAvailable_Z;
		}

		/// <summary>
		/// DoNotTransfer is used because the caller owns native__this. The call to
		/// OnDeviceAvailable is virtual, so a managed subclass's override runs.
		/// </summary>
		static void n_OnDeviceAvailable_Z (IntPtr jnienv, IntPtr native__this, bool isAvailable)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Calmeza.Idengine.Api.DeviceCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnDeviceAvailable (isAvailable);
		}

		static Delegate? cb_onDeviceResponse_Lcom_calmeza_idengine_api_DeviceResponse_;

		[global::Android.Runtime.RegisterAttribute ("onDeviceResponse", "(Lcom/calmeza/idengine/api/DeviceResponse;)V", "GetOnDeviceResponse_Lcom_calmeza_idengine_api_DeviceResponse_Handler")]
		public virtual unsafe void OnDeviceResponse (global::Com.Calmeza.Idengine.Api.IDeviceResponse? response)
		{
			const string __id = "onDeviceResponse.(Lcom/calmeza/idengine/api/DeviceResponse;)V";
			// A null response becomes IntPtr.Zero, which Java receives as null; otherwise the
			// existing handle is passed with no new reference.
			var native_response = ((global::Java.Lang.Object?) response) == null ? IntPtr.Zero : ((global::Java.Lang.Object) response).Handle;
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_response);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
		static Delegate? GetOnDeviceResponse_Lcom_calmeza_idengine_api_DeviceResponse_Handler ()
		{
			if (cb_onDeviceResponse_Lcom_calmeza_idengine_api_DeviceResponse_ is null)
				cb_onDeviceResponse_Lcom_calmeza_idengine_api_DeviceResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDeviceResponse_Lcom_calmeza_idengine_api_DeviceResponse_);
			return cb_onDeviceResponse_Lcom_calmeza_idengine_api_DeviceResponse_;
		}

		static void n_OnDeviceResponse_Lcom_calmeza_idengine_api_DeviceResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_response)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Calmeza.Idengine.Api.DeviceCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Unlike __this, response is not forced non-null, so the override can receive null.
			var response = global::Java.Lang.Object.GetObject<Com.Calmeza.Idengine.Api.IDeviceResponse> (native_response, JniHandleOwnership.DoNotTransfer);
			__this.OnDeviceResponse (response);
		}

		static Delegate? cb_onSettingsChanged_Ljava_util_List_;
		static Delegate? GetOnSettingsChanged_Ljava_util_List_Handler ()
		{
			if (cb_onSettingsChanged_Ljava_util_List_ == null)
				cb_onSettingsChanged_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSettingsChanged_Ljava_util_List_);
			return cb_onSettingsChanged_Ljava_util_List_;
		}

		static void n_OnSettingsChanged_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_settings)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Calmeza.Idengine.Api.DeviceCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the caller's java.util.List without taking ownership of its reference.
			var settings = global::Android.Runtime.JavaList<global::Com.Calmeza.Idengine.Api.ISettingInfo>.FromJniHandle (native_settings, JniHandleOwnership.DoNotTransfer)!;
			__this.OnSettingsChanged (settings);
		}

		[global::Android.Runtime.Register ("onSettingsChanged", "(Ljava/util/List;)V", "GetOnSettingsChanged_Ljava_util_List_Handler")]
		public virtual unsafe void OnSettingsChanged (global::System.Collections.Generic.IList<global::Com.Calmeza.Idengine.Api.ISettingInfo>? settings)
		{
			const string __id = "onSettingsChanged.(Ljava/util/List;)V";
			// Creates a local reference for the managed list. The finally block deletes it even if
			// the Java call throws, so local references do not build up.
			IntPtr native_settings = global::Android.Runtime.JavaList<Com.Calmeza.Idengine.Api.ISettingInfo>.ToLocalJniHandle (settings);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_settings);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_settings);
			}
		}

		/// <summary>
		/// Ties the Java class name to this managed type. Every member above resolves methods and
		/// the class handle through this one static table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calmeza/idengine/api/DeviceCallback", typeof (DeviceCallback));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		/// <summary>
		/// These thresholds tell the base Object which Java class and managed type this wrapper
		/// itself binds.
		/// </summary>
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		[Register (".ctor", "()V", "")]
		public unsafe DeviceCallback () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// If the handle is already set, a Java object exists for this instance, and creating
			// another would replace it.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// GetType() lets a managed subclass get a matching Java instance. SetHandle must take
			// the new local reference before FinishCreateInstance runs the Java constructor on
			// this.
			JniObjectReference __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

	}
}
