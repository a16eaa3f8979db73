using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Calmeza.Idengine.Internal {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.calmeza.idengine.internal']/class[@name='DeviceResponseImpl']"
	[global::Android.Runtime.Register ("com/calmeza/idengine/internal/DeviceResponseImpl", DoNotGenerateAcw=true)]
	public class DeviceResponseImpl : global::Java.Lang.Object, global::Com.Calmeza.Idengine.Api.IDeviceResponse {
		/// <summary>
		/// Binds the Java class name to this managed type and caches the class and method lookups
		/// that both getters make through InstanceMethods.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calmeza/idengine/internal/DeviceResponseImpl", typeof (DeviceResponseImpl));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// With ThresholdType, tells the runtime which Java class and managed type this binding
		/// stands for, so that a call on a managed subclass can be told apart from a call on the
		/// bound class itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java instance that already exists; transfer says whether
		/// the wrapper takes over the incoming reference.
		/// </summary>
		protected DeviceResponseImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_getDeviceInfo;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on first request and keeps it in cb_getDeviceInfo; the runtime asks
		/// for it by the name given in the getter's Register attribute when it links a managed
		/// override to the Java method.
		/// </summary>
		static Delegate GetGetDeviceInfoHandler ()
		{
			if (cb_getDeviceInfo == null)
				cb_getDeviceInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDeviceInfo);
			return cb_getDeviceInfo;
		}

		/// <summary>
		/// Called from Java: DoNotTransfer leaves the caller's reference to the object alone, and
		/// ToLocalJniHandle hands the property's value back as a new local reference for Java to
		/// own.
		/// </summary>
		static IntPtr n_GetDeviceInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Internal.DeviceResponseImpl __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.DeviceResponseImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DeviceInfo);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.internal']/class[@name='DeviceResponseImpl']/method[@name='getDeviceInfo' and count(parameter)=0]"
		public virtual unsafe global::Com.Calmeza.Idengine.Api.IDeviceInfo DeviceInfo {
			[Register ("getDeviceInfo", "()Lcom/calmeza/idengine/api/DeviceInfo;", "GetGetDeviceInfoHandler")]
			get {
				const string __id = "getDeviceInfo.()Lcom/calmeza/idengine/api/DeviceInfo;";
				// Virtual dispatch runs whichever getDeviceInfo the Java object's class provides;
				// TransferLocalRef then gives the returned local reference to the wrapper, so it
				// is released rather than leaked.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.IDeviceInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getIntent;
#pragma warning disable 0169
		static Delegate GetGetIntentHandler ()
		{
			if (cb_getIntent == null)
				cb_getIntent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIntent);
			return cb_getIntent;
		}

		static IntPtr n_GetIntent (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Internal.DeviceResponseImpl __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.DeviceResponseImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Intent);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.internal']/class[@name='DeviceResponseImpl']/method[@name='getIntent' and count(parameter)=0]"
		public virtual unsafe global::Android.Content.Intent Intent {
			[Register ("getIntent", "()Landroid/content/Intent;", "GetGetIntentHandler")]
			get {
				const string __id = "getIntent.()Landroid/content/Intent;";
				// Same path as DeviceInfo, with the returned reference wrapped as an Android
				// Intent.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
