/*
 * Exposes the Java beacon-read object as a managed peer, giving its data string, sub type, type,
 * read time, signal strength and identifier list. Calls run in two directions. Each managed getter
 * invokes the Java getter through the shared _members lookup and converts the JNI result to a .NET
 * value. Each static n_ method takes a call coming from Java, finds the managed peer and returns
 * its property as a JNI value. The runtime reaches those n_ methods through cached delegates from
 * the Get...Handler methods that the Register attributes name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Calmeza.Idengine.Ble.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.calmeza.idengine.ble.internal']/class[@name='BleBeaconImpl']"
	[global::Android.Runtime.Register ("com/calmeza/idengine/ble/internal/BleBeaconImpl", DoNotGenerateAcw=true)]
	public class BleBeaconImpl : global::Com.Calmeza.Idengine.Internal.DeviceResponseImpl, global::Com.Calmeza.Idengine.Ble.Api.IBleBeacon, global::Com.Calmeza.Idengine.Api.IDeviceDataResponse, global::Com.Calmeza.Idengine.Api.IDeviceResponse {
		/// <summary>
		/// Delegates for calls from Java, one per getter; each stays null until its Get...Handler
		/// first runs, and is then reused.
		/// </summary>
		static Delegate cb_getDataString;
		static Delegate cb_getDataSubType;
		static Delegate cb_getDataType;
		static Delegate cb_getReadTime;
		static Delegate cb_getRssi;
		static Delegate cb_getIdentifiers;
		/// <summary>
		/// Lookup table for the Java class: it resolves and caches method IDs keyed by the __id
		/// strings below, and supplies the class handle and managed type returned by class_ref,
		/// ThresholdClass and ThresholdType.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calmeza/idengine/ble/internal/BleBeaconImpl", typeof (BleBeaconImpl));
		/// <summary>
		/// Handle of the Java class reference; new hides any same-named member inherited from the
		/// base class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base class which Java class and managed type
		/// this wrapper stands for, both read from _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the given reference or only borrows it.
		/// </summary>
		protected BleBeaconImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.calmeza.idengine.ble.internal']/class[@name='BleBeaconImpl']/constructor[@name='BleBeaconImpl' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
		[Register (".ctor", "(Landroid/content/Intent;)V", "")]
		public unsafe BleBeaconImpl (global::Android.Content.Intent intent)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already attached to this peer, so no second
			// Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			// JNI constructor signature: one android.content.Intent argument, void result.
			const string __id = "(Landroid/content/Intent;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null intent reaches the Java constructor as a null reference.
			__args [0] = new JniArgumentValue (intent == null ? IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
			// StartCreateInstance makes the Java object for this instance's runtime type, and
			// SetHandle binds it and takes over the local reference. Only then does
			// FinishCreateInstance complete construction, so the peer is already attached when
			// that step runs.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		/// <summary>
		/// Returns the delegate the runtime uses as the native body of Java getDataString, as named
		/// in the Register attribute on DataString. It is built once from n_GetDataString and
		/// wrapped for calls from native code; the other Get...Handler methods follow the same
		/// pattern.
		/// </summary>
		static Delegate GetGetDataStringHandler ()
		{
			if (cb_getDataString == null)
				cb_getDataString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDataString);
			return cb_getDataString;
		}

		/// <summary>
		/// Entry point for Java calls to getDataString. GetObject finds the managed peer for
		/// native__this without taking over that reference. DataString is then read through the
		/// virtual property, so a managed override runs, and the result goes back as a new Java
		/// string local reference.
		/// </summary>
		static IntPtr n_GetDataString (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Ble.Internal.BleBeaconImpl __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Ble.Internal.BleBeaconImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.DataString);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.ble.internal']/class[@name='BleBeaconImpl']/method[@name='getDataString' and count(parameter)=0]"
		public virtual unsafe string DataString {
			[Register ("getDataString", "()Ljava/lang/String;", "GetGetDataStringHandler")]
			get {
				// Method name plus JNI signature; _members uses this key to look up the Java
				// method and reuses the result on later calls.
				const string __id = "getDataString.()Ljava/lang/String;";
				try {
					// Calls the Java getter virtually, so a Java subclass override applies;
					// GetString copies the returned Java string into a .NET string and releases
					// the local reference.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate GetGetDataSubTypeHandler ()
		{
			if (cb_getDataSubType == null)
				cb_getDataSubType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDataSubType);
			return cb_getDataSubType;
		}

		/// <summary>
		/// Same path as n_GetDataString, but reading DataSubType.
		/// </summary>
		static IntPtr n_GetDataSubType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Ble.Internal.BleBeaconImpl __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Ble.Internal.BleBeaconImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.DataSubType);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.ble.internal']/class[@name='BleBeaconImpl']/method[@name='getDataSubType' and count(parameter)=0]"
		public virtual unsafe string DataSubType {
			[Register ("getDataSubType", "()Ljava/lang/String;", "GetGetDataSubTypeHandler")]
			get {
				const string __id = "getDataSubType.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate GetGetDataTypeHandler ()
		{
			if (cb_getDataType == null)
				cb_getDataType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDataType);
			return cb_getDataType;
		}

		/// <summary>
		/// Same path as n_GetDataString, but reading DataType.
		/// </summary>
		static IntPtr n_GetDataType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Ble.Internal.BleBeaconImpl __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Ble.Internal.BleBeaconImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.DataType);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.ble.internal']/class[@name='BleBeaconImpl']/method[@name='getDataType' and count(parameter)=0]"
		public virtual unsafe string DataType {
			[Register ("getDataType", "()Ljava/lang/String;", "GetGetDataTypeHandler")]
			get {
				const string __id = "getDataType.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate GetGetReadTimeHandler ()
		{
			if (cb_getReadTime == null)
				cb_getReadTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetReadTime);
			return cb_getReadTime;
		}

		/// <summary>
		/// A Java long maps straight to a .NET long, so the value comes back with no conversion and
		/// no references to release.
		/// </summary>
		static long n_GetReadTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Ble.Internal.BleBeaconImpl __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Ble.Internal.BleBeaconImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ReadTime;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.ble.internal']/class[@name='BleBeaconImpl']/method[@name='getReadTime' and count(parameter)=0]"
		public virtual unsafe long ReadTime {
			[Register ("getReadTime", "()J", "GetGetReadTimeHandler")]
			get {
				const string __id = "getReadTime.()J";
				try {
					// InvokeVirtualInt64Method matches the J return type in the signature.
					return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				} finally {
				}
			}
		}

		static Delegate GetGetRssiHandler ()
		{
			if (cb_getRssi == null)
				cb_getRssi = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRssi);
			return cb_getRssi;
		}

		/// <summary>
		/// As with read time, the int value is returned as is.
		/// </summary>
		static int n_GetRssi (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Ble.Internal.BleBeaconImpl __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Ble.Internal.BleBeaconImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Rssi;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.ble.internal']/class[@name='BleBeaconImpl']/method[@name='getRssi' and count(parameter)=0]"
		public virtual unsafe int Rssi {
			[Register ("getRssi", "()I", "GetGetRssiHandler")]
			get {
				const string __id = "getRssi.()I";
				try {
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		static Delegate GetGetIdentifiersHandler ()
		{
			if (cb_getIdentifiers == null)
				cb_getIdentifiers = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIdentifiers);
			return cb_getIdentifiers;
		}

		/// <summary>
		/// Gets the managed identifier array, from an override if there is one, and NewArray builds
		/// a Java String[] from it to return to the Java caller.
		/// </summary>
		static IntPtr n_GetIdentifiers (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Ble.Internal.BleBeaconImpl __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Ble.Internal.BleBeaconImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetIdentifiers ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.ble.internal']/class[@name='BleBeaconImpl']/method[@name='getIdentifiers' and count(parameter)=0]"
		[Register ("getIdentifiers", "()[Ljava/lang/String;", "GetGetIdentifiersHandler")]
		public virtual unsafe string[] GetIdentifiers ()
		{
			const string __id = "getIdentifiers.()[Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetArray copies the Java String[] into a managed array and releases the local
				// reference; the cast is needed because GetArray returns an untyped Array.
				return (string[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
			}
		}

	}
}
