/*
 * Exposes a Java barcode-scanner class to C# as a managed peer. Every public property and method
 * packs its arguments into JNI values and calls the Java method of the same name through the
 * shared static _members table, so all state lives on the Java object. In the other direction,
 * each cb_ field caches a delegate that points at an n_ method; its Get...Handler method builds
 * that delegate on first request. These paths let Java calls reach overrides in managed
 * subclasses. An n_ method turns raw JNI handles back into managed objects and calls the matching
 * virtual member, which an override may replace or which forwards back to Java.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Com.Calmeza.Idengine.Api;
using Java.Interop;

namespace Com.Calmeza.Idengine.Barcode.Api {

	/// <summary>
	/// Binds to an existing Java class of this name, and Device supplies the inherited device
	/// plumbing. DoNotGenerateAcw means no Java wrapper class is produced for this type itself.
	/// Managed subclasses still get one, and they rely on the handler methods below to route Java
	/// calls into C#.
	/// </summary>
	[global::Android.Runtime.Register ("com/calmeza/idengine/barcode/api/BarcodeScanner", DoNotGenerateAcw=true)]
	public class BarcodeScanner : global::Com.Calmeza.Idengine.Api.Device {
		/// <summary>
		/// Hides the inherited class_ref so that code using this type gets the JNI class handle for
		/// this Java class rather than the Device one. The value comes from _members, so this
		/// handle and every method lookup below always agree.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the same table that the members below use, so runtime code that asks this object
		/// for its peer members gets this Java class rather than Device.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this class's JNI handle and managed type. The
		/// runtime compares an instance's actual type against them to tell a plain wrapper from a
		/// managed subclass when it chooses how to dispatch a call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Paired with ThresholdClass; both must describe the same class, which holds because both
		/// read from _members.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, such as one returned from a Java call. The
		/// transfer value says whether this peer takes over the incoming reference
		/// (TransferLocalRef) or only borrows it (DoNotTransfer).
		/// </summary>
		protected BarcodeScanner (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Lcom/calmeza/idengine/api/DeviceManager;Lcom/calmeza/idengine/api/DeviceInfo;)V", "")]
		protected unsafe BarcodeScanner (global::Com.Calmeza.Idengine.Api.DeviceManager deviceManager, global::Com.Calmeza.Idengine.Api.IDeviceInfo deviceInfo)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The chained base call starts with no handle. A non-zero Handle here means the Java
			// object already exists and this managed peer is being attached to it, for instance
			// when Java itself constructed a managed subclass. In that case creating a second Java
			// object must be skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Two JNI argument slots live on the stack, one per constructor parameter, in the
			// order of the signature string. A null deviceManager or deviceInfo is sent as
			// IntPtr.Zero, which Java receives as null.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((deviceManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) deviceManager).Handle);
			__args [1] = new JniArgumentValue ((deviceInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) deviceInfo).Handle);
			// Creation is split in two steps. StartCreateInstance makes the Java object and
			// returns a local reference. It uses the runtime type from GetType(), so a managed
			// subclass gets an instance of its own Java type.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/calmeza/idengine/api/DeviceManager;Lcom/calmeza/idengine/api/DeviceInfo;)V", GetType (), __args);
			// SetHandle registers this peer and takes over the local reference before
			// FinishCreateInstance runs the Java constructor for a managed subclass. Because of
			// this order, any overridden method that Java calls during construction already finds
			// this managed object; swapping these two lines would break that.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// The signature string and arguments must be the same ones given to
			// StartCreateInstance, or the constructor lookup no longer matches the object just
			// created.
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/calmeza/idengine/api/DeviceManager;Lcom/calmeza/idengine/api/DeviceInfo;)V", this, __args);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of isBatchMode. It stays null until
		/// GetIsBatchModeHandler first runs and is then reused for every later request.
		/// </summary>
		static Delegate cb_isBatchMode;
		#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on BatchMode's getter names this method, so the runtime can find
		/// it by name when it binds Java native methods for a managed subclass. Nothing in C# calls
		/// it directly.
		/// </summary>
		static Delegate GetIsBatchModeHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_IsBatchMode. The Func type fixes the shape
			// JNI expects: the JNIEnv pointer, the Java this handle, and a boolean result.
			if (cb_isBatchMode == null)
				cb_isBatchMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsBatchMode);
			return cb_isBatchMode;
		}

		/// <summary>
		/// Entry point when Java calls isBatchMode on an object whose class is a managed subclass.
		/// It maps native__this to the existing managed peer and reads BatchMode, so a C# override
		/// of the property supplies the answer.
		/// </summary>
		static bool n_IsBatchMode (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the handle belongs to the current JNI call; the peer
			// only borrows it and must not release it.
			global::Com.Calmeza.Idengine.Barcode.Api.BarcodeScanner __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.BarcodeScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BatchMode;
		}
		#pragma warning restore 0169

		static Delegate cb_setBatchMode_Z;
		#pragma warning disable 0169
		static Delegate GetSetBatchMode_ZHandler ()
		{
			if (cb_setBatchMode_Z == null)
				cb_setBatchMode_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetBatchMode_Z);
			return cb_setBatchMode_Z;
		}

		/// <summary>
		/// Reverse path of setBatchMode: the boolean from Java goes straight to the BatchMode
		/// setter, which runs any managed override.
		/// </summary>
		static void n_SetBatchMode_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			global::Com.Calmeza.Idengine.Barcode.Api.BarcodeScanner __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.BarcodeScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.BatchMode = enabled;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Each accessor forwards to the Java method named in its Register attribute. The third
		/// string in that attribute names the handler method above, which routes Java calls back
		/// here.
		/// </summary>
		public virtual unsafe bool BatchMode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.barcode.api']/class[@name='BarcodeScanner']/method[@name='isBatchMode' and count(parameter)=0]"
			[Register ("isBatchMode", "()Z", "GetIsBatchModeHandler")]
			get {
				// The __id key is the Java method name, a dot, and its JNI signature. In
				// isBatchMode.()Z, the empty parentheses mean no arguments and Z means a boolean
				// result. The key is resolved against this Java class, so a spelling that does not
				// match the Java method makes the call fail at run time.
				const string __id = "isBatchMode.()Z";
				// The argument pointer is null because the method takes no arguments. For a plain
				// wrapper, InvokeVirtual calls dispatch through Java normally. When the object is
				// a managed subclass, they make a non-virtual call to this class's Java method, so
				// an override that calls base does not loop back into itself.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.barcode.api']/class[@name='BarcodeScanner']/method[@name='setBatchMode' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setBatchMode", "(Z)V", "GetSetBatchMode_ZHandler")]
			set {
				const string __id = "setBatchMode.(Z)V";
				// One stackalloc'd slot holds the boolean. The memory lasts only for this call,
				// which is enough because JNI reads the arguments before the call returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// From here on, each property repeats BatchMode's pattern: a cached delegate, a handler
		/// getter and an n_ callback per accessor, then the property that calls Java. Only the JNI
		/// type letters and the value conversion differ.
		/// </summary>
		static Delegate cb_isFailureBeepEnabled;
		#pragma warning disable 0169
		static Delegate GetIsFailureBeepEnabledHandler ()
		{
			if (cb_isFailureBeepEnabled == null)
				cb_isFailureBeepEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsFailureBeepEnabled);
			return cb_isFailureBeepEnabled;
		}

		static bool n_IsFailureBeepEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Barcode.Api.BarcodeScanner __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.BarcodeScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FailureBeepEnabled;
		}
		#pragma warning restore 0169

		static Delegate cb_setFailureBeepEnabled_Z;
		#pragma warning disable 0169
		static Delegate GetSetFailureBeepEnabled_ZHandler ()
		{
			if (cb_setFailureBeepEnabled_Z == null)
				cb_setFailureBeepEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetFailureBeepEnabled_Z);
			return cb_setFailureBeepEnabled_Z;
		}

		static void n_SetFailureBeepEnabled_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			global::Com.Calmeza.Idengine.Barcode.Api.BarcodeScanner __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.BarcodeScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FailureBeepEnabled = enabled;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Boolean flag on the Java object, read with isFailureBeepEnabled.()Z and written with
		/// setFailureBeepEnabled.(Z)V. No copy is kept on the C# side, so each read is a fresh JNI
		/// call.
		/// </summary>
		public virtual unsafe bool FailureBeepEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.barcode.api']/class[@name='BarcodeScanner']/method[@name='isFailureBeepEnabled' and count(parameter)=0]"
			[Register ("isFailureBeepEnabled", "()Z", "GetIsFailureBeepEnabledHandler")]
			get {
				const string __id = "isFailureBeepEnabled.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.barcode.api']/class[@name='BarcodeScanner']/method[@name='setFailureBeepEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setFailureBeepEnabled", "(Z)V", "GetSetFailureBeepEnabled_ZHandler")]
			set {
				const string __id = "setFailureBeepEnabled.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_getFailureBeepSound;
		#pragma warning disable 0169
		static Delegate GetGetFailureBeepSoundHandler ()
		{
			if (cb_getFailureBeepSound == null)
				cb_getFailureBeepSound = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFailureBeepSound);
			return cb_getFailureBeepSound;
		}

		/// <summary>
		/// The Func returns IntPtr here because a Uri is a Java object and must go back to Java as
		/// a reference rather than a value.
		/// </summary>
		static IntPtr n_GetFailureBeepSound (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Barcode.Api.BarcodeScanner __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.BarcodeScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the Uri that the managed getter
			// returned. A null Uri goes back to Java as a null reference.
			return JNIEnv.ToLocalJniHandle (__this.FailureBeepSound);
		}
		#pragma warning restore 0169

		static Delegate cb_setFailureBeepSound_Landroid_net_Uri_;
		#pragma warning disable 0169
		static Delegate GetSetFailureBeepSound_Landroid_net_Uri_Handler ()
		{
			if (cb_setFailureBeepSound_Landroid_net_Uri_ == null)
				cb_setFailureBeepSound_Landroid_net_Uri_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFailureBeepSound_Landroid_net_Uri_);
			return cb_setFailureBeepSound_Landroid_net_Uri_;
		}

		static void n_SetFailureBeepSound_Landroid_net_Uri_ (IntPtr jnienv, IntPtr native__this, IntPtr native_uri)
		{
			global::Com.Calmeza.Idengine.Barcode.Api.BarcodeScanner __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.BarcodeScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming Uri handle is borrowed from the JNI frame, hence DoNotTransfer. A null
			// handle becomes a null Uri before the setter runs.
			global::Android.Net.Uri uri = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_uri, JniHandleOwnership.DoNotTransfer);
			__this.FailureBeepSound = uri;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Sound for a failed scan, held as an Android Uri on the Java object. Each read builds a
		/// managed Uri from the Java result.
		/// </summary>
		public virtual unsafe global::Android.Net.Uri FailureBeepSound {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.barcode.api']/class[@name='BarcodeScanner']/method[@name='getFailureBeepSound' and count(parameter)=0]"
			[Register ("getFailureBeepSound", "()Landroid/net/Uri;", "GetGetFailureBeepSoundHandler")]
			get {
				const string __id = "getFailureBeepSound.()Landroid/net/Uri;";
				// TransferLocalRef hands the returned local reference to the Uri wrapper, which
				// then owns it. If Java returns null, the getter returns null.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.barcode.api']/class[@name='BarcodeScanner']/method[@name='setFailureBeepSound' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
			[Register ("setFailureBeepSound", "(Landroid/net/Uri;)V", "GetSetFailureBeepSound_Landroid_net_Uri_Handler")]
			set {
				const string __id = "setFailureBeepSound.(Landroid/net/Uri;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null value is sent as IntPtr.Zero, so setting null passes a Java null to
				// setFailureBeepSound.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// The hardware beep flags follow the same pattern as FailureBeepEnabled but map to their
		/// own Java methods. Each flag is therefore read and written through its own pair of JNI
		/// calls.
		/// </summary>
		static Delegate cb_isHardwareFailureBeepEnabled;
		#pragma warning disable 0169
		static Delegate GetIsHardwareFailureBeepEnabledHandler ()
		{
			if (cb_isHardwareFailureBeepEnabled == null)
				cb_isHardwareFailureBeepEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsHardwareFailureBeepEnabled);
			return cb_isHardwareFailureBeepEnabled;
		}

		static bool n_IsHardwareFailureBeepEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Barcode.Api.BarcodeScanner __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.BarcodeScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HardwareFailureBeepEnabled;
		}
		#pragma warning restore 0169

		static Delegate cb_setHardwareFailureBeepEnabled_Z;
		#pragma warning disable 0169
		static Delegate GetSetHardwareFailureBeepEnabled_ZHandler ()
		{
			if (cb_setHardwareFailureBeepEnabled_Z == null)
				cb_setHardwareFailureBeepEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetHardwareFailureBeepEnabled_Z);
			return cb_setHardwareFailureBeepEnabled_Z;
		}

		static void n_SetHardwareFailureBeepEnabled_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			global::Com.Calmeza.Idengine.Barcode.Api.BarcodeScanner __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.BarcodeScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.HardwareFailureBeepEnabled = enabled;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Flag read and written through isHardwareFailureBeepEnabled and
		/// setHardwareFailureBeepEnabled, both boolean, with one JNI call per access.
		/// </summary>
		public virtual unsafe bool HardwareFailureBeepEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.barcode.api']/class[@name='BarcodeScanner']/method[@name='isHardwareFailureBeepEnabled' and count(parameter)=0]"
			[Register ("isHardwareFailureBeepEnabled", "()Z", "GetIsHardwareFailureBeepEnabledHandler")]
			get {
				const string __id = "isHardwareFailureBeepEnabled.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.barcode.api']/class[@name='BarcodeScanner']/method[@name='setHardwareFailureBeepEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setHardwareFailureBeepEnabled", "(Z)V", "GetSetHardwareFailureBeepEnabled_ZHandler")]
			set {
				const string __id = "setHardwareFailureBeepEnabled.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_isHardwareSuccessBeepEnabled;
		#pragma warning disable 0169
		static Delegate GetIsHardwareSuccessBeepEnabledHandler ()
		{
			if (cb_isHardwareSuccessBeepEnabled == null)
				cb_isHardwareSuccessBeepEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsHardwareSuccessBeepEnabled);
			return cb_isHardwareSuccessBeepEnabled;
		}

		static bool n_IsHardwareSuccessBeepEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Barcode.Api.BarcodeScanner __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.BarcodeScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HardwareSuccessBeepEnabled;
		}
		#pragma warning restore 0169

		static Delegate cb_setHardwareSuccessBeepEnabled_Z;
		#pragma warning disable 0169
		static Delegate GetSetHardwareSuccessBeepEnabled_ZHandler ()
		{
			if (cb_setHardwareSuccessBeepEnabled_Z == null)
				cb_setHardwareSuccessBeepEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetHardwareSuccessBeepEnabled_Z);
			return cb_setHardwareSuccessBeepEnabled_Z;
		}

		static void n_SetHardwareSuccessBeepEnabled_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			global::Com.Calmeza.Idengine.Barcode.Api.BarcodeScanner __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.BarcodeScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.HardwareSuccessBeepEnabled = enabled;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Flag read and written through isHardwareSuccessBeepEnabled and
		/// setHardwareSuccessBeepEnabled. It is separate from HardwareFailureBeepEnabled and from
		/// SuccessBeepEnabled.
		/// </summary>
		public virtual unsafe bool HardwareSuccessBeepEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.barcode.api']/class[@name='BarcodeScanner']/method[@name='isHardwareSuccessBeepEnabled' and count(parameter)=0]"
			[Register ("isHardwareSuccessBeepEnabled", "()Z", "GetIsHardwareSuccessBeepEnabledHandler")]
			get {
				const string __id = "isHardwareSuccessBeepEnabled.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.barcode.api']/class[@name='BarcodeScanner']/method[@name='setHardwareSuccessBeepEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setHardwareSuccessBeepEnabled", "(Z)V", "GetSetHardwareSuccessBeepEnabled_ZHandler")]
			set {
				const string __id = "setHardwareSuccessBeepEnabled.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_isKeyboardWedgeEnabled;
		#pragma warning disable 0169
		static Delegate GetIsKeyboardWedgeEnabledHandler ()
		{
			if (cb_isKeyboardWedgeEnabled == null)
				cb_isKeyboardWedgeEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsKeyboardWedgeEnabled);
			return cb_isKeyboardWedgeEnabled;
		}

		static bool n_IsKeyboardWedgeEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Barcode.Api.BarcodeScanner __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.BarcodeScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.KeyboardWedgeEnabled;
		}
		#pragma warning restore 0169

		static Delegate cb_setKeyboardWedgeEnabled_Z;
		#pragma warning disable 0169
		static Delegate GetSetKeyboardWedgeEnabled_ZHandler ()
		{
			if (cb_setKeyboardWedgeEnabled_Z == null)
				cb_setKeyboardWedgeEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetKeyboardWedgeEnabled_Z);
			return cb_setKeyboardWedgeEnabled_Z;
		}

		static void n_SetKeyboardWedgeEnabled_Z (IntPtr jnienv, IntPtr native__this, bool enable)
		{
			global::Com.Calmeza.Idengine.Barcode.Api.BarcodeScanner __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.BarcodeScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.KeyboardWedgeEnabled = enable;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Boolean switch for the keyboard wedge, using the same calling pattern as BatchMode. The
		/// callback names its parameter enable rather than enabled, which has no bearing on the
		/// Java binding.
		/// </summary>
		public virtual unsafe bool KeyboardWedgeEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.barcode.api']/class[@name='BarcodeScanner']/method[@name='isKeyboardWedgeEnabled' and count(parameter)=0]"
			[Register ("isKeyboardWedgeEnabled", "()Z", "GetIsKeyboardWedgeEnabledHandler")]
			get {
				const string __id = "isKeyboardWedgeEnabled.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.barcode.api']/class[@name='BarcodeScanner']/method[@name='setKeyboardWedgeEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setKeyboardWedgeEnabled", "(Z)V", "GetSetKeyboardWedgeEnabled_ZHandler")]
			set {
				const string __id = "setKeyboardWedgeEnabled.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_getKeyboardWedgePrefix;
		#pragma warning disable 0169
		static Delegate GetGetKeyboardWedgePrefixHandler ()
		{
			if (cb_getKeyboardWedgePrefix == null)
				cb_getKeyboardWedgePrefix = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetKeyboardWedgePrefix);
			return cb_getKeyboardWedgePrefix;
		}

		/// <summary>
		/// The callback returns IntPtr because a Java String is an object reference.
		/// </summary>
		static IntPtr n_GetKeyboardWedgePrefix (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Barcode.Api.BarcodeScanner __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.BarcodeScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString builds a new Java String from the managed value and returns a local
			// reference. That reference goes back to Java as the result of getKeyboardWedgePrefix.
			return JNIEnv.NewString (__this.KeyboardWedgePrefix);
		}
		#pragma warning restore 0169

		static Delegate cb_setKeyboardWedgePrefix_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetSetKeyboardWedgePrefix_Ljava_lang_String_Handler ()
		{
			if (cb_setKeyboardWedgePrefix_Ljava_lang_String_ == null)
				cb_setKeyboardWedgePrefix_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetKeyboardWedgePrefix_Ljava_lang_String_);
			return cb_setKeyboardWedgePrefix_Ljava_lang_String_;
		}

		static void n_SetKeyboardWedgePrefix_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_newValue)
		{
			global::Com.Calmeza.Idengine.Barcode.Api.BarcodeScanner __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.BarcodeScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString converts the Java string into a managed string. DoNotTransfer leaves the
			// incoming reference with the JNI frame that owns it.
			string newValue = JNIEnv.GetString (native_newValue, JniHandleOwnership.DoNotTransfer);
			__this.KeyboardWedgePrefix = newValue;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Text held by the Java object, accessed through getKeyboardWedgePrefix and
		/// setKeyboardWedgePrefix. Every read makes a new managed string from the Java one.
		/// </summary>
		public virtual unsafe string KeyboardWedgePrefix {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.barcode.api']/class[@name='BarcodeScanner']/method[@name='getKeyboardWedgePrefix' and count(parameter)=0]"
			[Register ("getKeyboardWedgePrefix", "()Ljava/lang/String;", "GetGetKeyboardWedgePrefixHandler")]
			get {
				const string __id = "getKeyboardWedgePrefix.()Ljava/lang/String;";
				// TransferLocalRef lets GetString release the local reference returned by Java
				// once the managed string has been made.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.barcode.api']/class[@name='BarcodeScanner']/method[@name='setKeyboardWedgePrefix' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setKeyboardWedgePrefix", "(Ljava/lang/String;)V", "GetSetKeyboardWedgePrefix_Ljava_lang_String_Handler")]
			set {
				const string __id = "setKeyboardWedgePrefix.(Ljava/lang/String;)V";
				// Unlike the boolean setters, a string must first become a Java object. NewString
				// returns a local reference that this setter owns and must release.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deleting the local reference in finally frees it even when the Java call
					// throws. Without this, repeated sets inside one long native frame would fill
					// the JNI local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_getKeyboardWedgeSuffix;
		#pragma warning disable 0169
		static Delegate GetGetKeyboardWedgeSuffixHandler ()
		{
			if (cb_getKeyboardWedgeSuffix == null)
				cb_getKeyboardWedgeSuffix = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetKeyboardWedgeSuffix);
			return cb_getKeyboardWedgeSuffix;
		}

		static IntPtr n_GetKeyboardWedgeSuffix (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Barcode.Api.BarcodeScanner __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.BarcodeScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.KeyboardWedgeSuffix);
		}
		#pragma warning restore 0169

		static Delegate cb_setKeyboardWedgeSuffix_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetSetKeyboardWedgeSuffix_Ljava_lang_String_Handler ()
		{
			if (cb_setKeyboardWedgeSuffix_Ljava_lang_String_ == null)
				cb_setKeyboardWedgeSuffix_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetKeyboardWedgeSuffix_Ljava_lang_String_);
			return cb_setKeyboardWedgeSuffix_Ljava_lang_String_;
		}

		static void n_SetKeyboardWedgeSuffix_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_newValue)
		{
			global::Com.Calmeza.Idengine.Barcode.Api.BarcodeScanner __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.BarcodeScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string newValue = JNIEnv.GetString (native_newValue, JniHandleOwnership.DoNotTransfer);
			__this.KeyboardWedgeSuffix = newValue;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Suffix counterpart of KeyboardWedgePrefix, with the same string conversion and the same
		/// local-reference cleanup in the setter.
		/// </summary>
		public virtual unsafe string KeyboardWedgeSuffix {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.barcode.api']/class[@name='BarcodeScanner']/method[@name='getKeyboardWedgeSuffix' and count(parameter)=0]"
			[Register ("getKeyboardWedgeSuffix", "()Ljava/lang/String;", "GetGetKeyboardWedgeSuffixHandler")]
			get {
				const string __id = "getKeyboardWedgeSuffix.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.barcode.api']/class[@name='BarcodeScanner']/method[@name='setKeyboardWedgeSuffix' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setKeyboardWedgeSuffix", "(Ljava/lang/String;)V", "GetSetKeyboardWedgeSuffix_Ljava_lang_String_Handler")]
			set {
				const string __id = "setKeyboardWedgeSuffix.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_getScanTimeout;
		#pragma warning disable 0169
		static Delegate GetGetScanTimeoutHandler ()
		{
			if (cb_getScanTimeout == null)
				cb_getScanTimeout = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetScanTimeout);
			return cb_getScanTimeout;
		}

		/// <summary>
		/// Returns the int from ScanTimeout straight to Java; a primitive needs no conversion.
		/// </summary>
		static int n_GetScanTimeout (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Barcode.Api.BarcodeScanner __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.BarcodeScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ScanTimeout;
		}
		#pragma warning restore 0169

		static Delegate cb_setScanTimeout_I;
		#pragma warning disable 0169
		static Delegate GetSetScanTimeout_IHandler ()
		{
			if (cb_setScanTimeout_I == null)
				cb_setScanTimeout_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetScanTimeout_I);
			return cb_setScanTimeout_I;
		}

		/// <summary>
		/// The Java argument arrives as a plain int named milliseconds and is assigned to
		/// ScanTimeout unchanged. No range check happens here, so zero or negative values reach the
		/// setter as given.
		/// </summary>
		static void n_SetScanTimeout_I (IntPtr jnienv, IntPtr native__this, int milliseconds)
		{
			global::Com.Calmeza.Idengine.Barcode.Api.BarcodeScanner __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.BarcodeScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ScanTimeout = milliseconds;
		}
		#pragma warning restore 0169

		public virtual unsafe int ScanTimeout {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.barcode.api']/class[@name='BarcodeScanner']/method[@name='getScanTimeout' and count(parameter)=0]"
			[Register ("getScanTimeout", "()I", "GetGetScanTimeoutHandler")]
			get {
				const string __id = "getScanTimeout.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.barcode.api']/class[@name='BarcodeScanner']/method[@name='setScanTimeout' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setScanTimeout", "(I)V", "GetSetScanTimeout_IHandler")]
			set {
				const string __id = "setScanTimeout.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_isScannerEnabled;
		#pragma warning disable 0169
		static Delegate GetIsScannerEnabledHandler ()
		{
			if (cb_isScannerEnabled == null)
				cb_isScannerEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsScannerEnabled);
			return cb_isScannerEnabled;
		}

		static bool n_IsScannerEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Barcode.Api.BarcodeScanner __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.BarcodeScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ScannerEnabled;
		}
		#pragma warning restore 0169

		static Delegate cb_setScannerEnabled_Z;
		#pragma warning disable 0169
		static Delegate GetSetScannerEnabled_ZHandler ()
		{
			if (cb_setScannerEnabled_Z == null)
				cb_setScannerEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetScannerEnabled_Z);
			return cb_setScannerEnabled_Z;
		}

		static void n_SetScannerEnabled_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			global::Com.Calmeza.Idengine.Barcode.Api.BarcodeScanner __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.BarcodeScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ScannerEnabled = enabled;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Enable flag for the scanner on the Java object, accessed through isScannerEnabled and
		/// setScannerEnabled, with each access a separate JNI call.
		/// </summary>
		public virtual unsafe bool ScannerEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.barcode.api']/class[@name='BarcodeScanner']/method[@name='isScannerEnabled' and count(parameter)=0]"
			[Register ("isScannerEnabled", "()Z", "GetIsScannerEnabledHandler")]
			get {
				const string __id = "isScannerEnabled.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.barcode.api']/class[@name='BarcodeScanner']/method[@name='setScannerEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setScannerEnabled", "(Z)V", "GetSetScannerEnabled_ZHandler")]
			set {
				const string __id = "setScannerEnabled.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_isSuccessBeepEnabled;
		#pragma warning disable 0169
		static Delegate GetIsSuccessBeepEnabledHandler ()
		{
			if (cb_isSuccessBeepEnabled == null)
				cb_isSuccessBeepEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSuccessBeepEnabled);
			return cb_isSuccessBeepEnabled;
		}

		static bool n_IsSuccessBeepEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Barcode.Api.BarcodeScanner __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.BarcodeScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SuccessBeepEnabled;
		}
		#pragma warning restore 0169

		static Delegate cb_setSuccessBeepEnabled_Z;
		#pragma warning disable 0169
		static Delegate GetSetSuccessBeepEnabled_ZHandler ()
		{
			if (cb_setSuccessBeepEnabled_Z == null)
				cb_setSuccessBeepEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetSuccessBeepEnabled_Z);
			return cb_setSuccessBeepEnabled_Z;
		}

		static void n_SetSuccessBeepEnabled_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			global::Com.Calmeza.Idengine.Barcode.Api.BarcodeScanner __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.BarcodeScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SuccessBeepEnabled = enabled;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Success counterpart to FailureBeepEnabled; the two go through separate Java methods.
		/// </summary>
		public virtual unsafe bool SuccessBeepEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.barcode.api']/class[@name='BarcodeScanner']/method[@name='isSuccessBeepEnabled' and count(parameter)=0]"
			[Register ("isSuccessBeepEnabled", "()Z", "GetIsSuccessBeepEnabledHandler")]
			get {
				const string __id = "isSuccessBeepEnabled.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.barcode.api']/class[@name='BarcodeScanner']/method[@name='setSuccessBeepEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setSuccessBeepEnabled", "(Z)V", "GetSetSuccessBeepEnabled_ZHandler")]
			set {
				const string __id = "setSuccessBeepEnabled.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_getSuccessBeepSound;
		#pragma warning disable 0169
		static Delegate GetGetSuccessBeepSoundHandler ()
		{
			if (cb_getSuccessBeepSound == null)
				cb_getSuccessBeepSound = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSuccessBeepSound);
			return cb_getSuccessBeepSound;
		}

		static IntPtr n_GetSuccessBeepSound (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Barcode.Api.BarcodeScanner __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.BarcodeScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SuccessBeepSound);
		}
		#pragma warning restore 0169

		static Delegate cb_setSuccessBeepSound_Landroid_net_Uri_;
		#pragma warning disable 0169
		static Delegate GetSetSuccessBeepSound_Landroid_net_Uri_Handler ()
		{
			if (cb_setSuccessBeepSound_Landroid_net_Uri_ == null)
				cb_setSuccessBeepSound_Landroid_net_Uri_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSuccessBeepSound_Landroid_net_Uri_);
			return cb_setSuccessBeepSound_Landroid_net_Uri_;
		}

		static void n_SetSuccessBeepSound_Landroid_net_Uri_ (IntPtr jnienv, IntPtr native__this, IntPtr native_uri)
		{
			global::Com.Calmeza.Idengine.Barcode.Api.BarcodeScanner __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.BarcodeScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Net.Uri uri = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_uri, JniHandleOwnership.DoNotTransfer);
			__this.SuccessBeepSound = uri;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Uri of the success sound. The getter and setter treat null and references the same way
		/// as FailureBeepSound.
		/// </summary>
		public virtual unsafe global::Android.Net.Uri SuccessBeepSound {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.barcode.api']/class[@name='BarcodeScanner']/method[@name='getSuccessBeepSound' and count(parameter)=0]"
			[Register ("getSuccessBeepSound", "()Landroid/net/Uri;", "GetGetSuccessBeepSoundHandler")]
			get {
				const string __id = "getSuccessBeepSound.()Landroid/net/Uri;";
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.barcode.api']/class[@name='BarcodeScanner']/method[@name='setSuccessBeepSound' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
			[Register ("setSuccessBeepSound", "(Landroid/net/Uri;)V", "GetSetSuccessBeepSound_Landroid_net_Uri_Handler")]
			set {
				const string __id = "setSuccessBeepSound.(Landroid/net/Uri;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_getSupportedSymbologies;
		#pragma warning disable 0169
		static Delegate GetGetSupportedSymbologiesHandler ()
		{
			if (cb_getSupportedSymbologies == null)
				cb_getSupportedSymbologies = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSupportedSymbologies);
			return cb_getSupportedSymbologies;
		}

		/// <summary>
		/// Callback for getSupportedSymbologies. The managed list from SupportedSymbologies is
		/// turned into a Java List reference for the Java caller.
		/// </summary>
		static IntPtr n_GetSupportedSymbologies (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Barcode.Api.BarcodeScanner __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.BarcodeScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaList.ToLocalJniHandle produces a local reference to a java.util.List holding the
			// ISymbology items. The type argument fixes how each item is marshalled.
			return JavaList<global::Com.Calmeza.Idengine.Barcode.Api.ISymbology>.ToLocalJniHandle (__this.SupportedSymbologies);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Read-only because only a Java getter is bound here, so there is no setter, callback or
		/// cb_ field for writing.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Calmeza.Idengine.Barcode.Api.ISymbology> SupportedSymbologies {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.barcode.api']/class[@name='BarcodeScanner']/method[@name='getSupportedSymbologies' and count(parameter)=0]"
			[Register ("getSupportedSymbologies", "()Ljava/util/List;", "GetGetSupportedSymbologiesHandler")]
			get {
				const string __id = "getSupportedSymbologies.()Ljava/util/List;";
				// The java.util.List local reference from Java is wrapped as a JavaList of
				// ISymbology, and TransferLocalRef gives the wrapper ownership of that reference.
				return global::Android.Runtime.JavaList<global::Com.Calmeza.Idengine.Barcode.Api.ISymbology>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The long names spell out the Java parameter types so each method gets its own cached
		/// delegate. For getSettingInfo, the name encodes a Symbology and a Setting argument.
		/// </summary>
		static Delegate cb_getSettingInfo_Lcom_calmeza_idengine_barcode_api_Symbology_Lcom_calmeza_idengine_api_Setting_;
#pragma warning disable 0169
		static Delegate GetGetSettingInfo_Lcom_calmeza_idengine_barcode_api_Symbology_Lcom_calmeza_idengine_api_Setting_Handler ()
		{
			if (cb_getSettingInfo_Lcom_calmeza_idengine_barcode_api_Symbology_Lcom_calmeza_idengine_api_Setting_ == null)
				cb_getSettingInfo_Lcom_calmeza_idengine_barcode_api_Symbology_Lcom_calmeza_idengine_api_Setting_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSettingInfo_Lcom_calmeza_idengine_barcode_api_Symbology_Lcom_calmeza_idengine_api_Setting_);
			return cb_getSettingInfo_Lcom_calmeza_idengine_barcode_api_Symbology_Lcom_calmeza_idengine_api_Setting_;
		}

		/// <summary>
		/// Four handles arrive: the JNI environment, the Java this, the symbology and the setting.
		/// Each object handle is borrowed and mapped to its managed type before GetSettingInfo is
		/// called.
		/// </summary>
		static IntPtr n_GetSettingInfo_Lcom_calmeza_idengine_barcode_api_Symbology_Lcom_calmeza_idengine_api_Setting_ (IntPtr jnienv, IntPtr native__this, IntPtr native_symbology, IntPtr native_setting)
		{
			global::Com.Calmeza.Idengine.Barcode.Api.BarcodeScanner __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.BarcodeScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Mapped to the ISymbology interface type. A null handle yields null, which
			// GetSettingInfo then passes back to Java as null.
			global::Com.Calmeza.Idengine.Barcode.Api.ISymbology symbology = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.ISymbology> (native_symbology, JniHandleOwnership.DoNotTransfer);
			global::Com.Calmeza.Idengine.Api.ISetting setting = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISetting> (native_setting, JniHandleOwnership.DoNotTransfer);
			// The ISettingInfo result goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.GetSettingInfo (symbology, setting));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.barcode.api']/class[@name='BarcodeScanner']/method[@name='getSettingInfo' and count(parameter)=2 and parameter[1][@type='com.calmeza.idengine.barcode.api.Symbology'] and parameter[2][@type='com.calmeza.idengine.api.Setting']]"
		[Register ("getSettingInfo", "(Lcom/calmeza/idengine/barcode/api/Symbology;Lcom/calmeza/idengine/api/Setting;)Lcom/calmeza/idengine/api/SettingInfo;", "GetGetSettingInfo_Lcom_calmeza_idengine_barcode_api_Symbology_Lcom_calmeza_idengine_api_Setting_Handler")]
		public virtual unsafe global::Com.Calmeza.Idengine.Api.ISettingInfo GetSettingInfo (global::Com.Calmeza.Idengine.Barcode.Api.ISymbology symbology, global::Com.Calmeza.Idengine.Api.ISetting setting)
		{
			// The key shows two object parameters and a SettingInfo object result. Changing the C#
			// parameters without updating this string would resolve to a different or absent Java
			// method.
			const string __id = "getSettingInfo.(Lcom/calmeza/idengine/barcode/api/Symbology;Lcom/calmeza/idengine/api/Setting;)Lcom/calmeza/idengine/api/SettingInfo;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Each argument is cast to Java.Lang.Object to reach its Handle, so any ISymbology or
			// ISetting passed in must be backed by a Java object or the cast throws. Null becomes
			// IntPtr.Zero.
			__args [0] = new JniArgumentValue ((symbology == null) ? IntPtr.Zero : ((global::Java.Lang.Object) symbology).Handle);
			__args [1] = new JniArgumentValue ((setting == null) ? IntPtr.Zero : ((global::Java.Lang.Object) setting).Handle);
			// The SettingInfo reference from Java is wrapped as ISettingInfo, and the wrapper
			// takes ownership of the local reference.
			return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISettingInfo> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_getSymbologySettingValue_Lcom_calmeza_idengine_barcode_api_Symbology_Lcom_calmeza_idengine_api_Setting_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetGetSymbologySettingValue_Lcom_calmeza_idengine_barcode_api_Symbology_Lcom_calmeza_idengine_api_Setting_Ljava_lang_Object_Handler ()
		{
			if (cb_getSymbologySettingValue_Lcom_calmeza_idengine_barcode_api_Symbology_Lcom_calmeza_idengine_api_Setting_Ljava_lang_Object_ == null)
				cb_getSymbologySettingValue_Lcom_calmeza_idengine_barcode_api_Symbology_Lcom_calmeza_idengine_api_Setting_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSymbologySettingValue_Lcom_calmeza_idengine_barcode_api_Symbology_Lcom_calmeza_idengine_api_Setting_Ljava_lang_Object_);
			return cb_getSymbologySettingValue_Lcom_calmeza_idengine_barcode_api_Symbology_Lcom_calmeza_idengine_api_Setting_Ljava_lang_Object_;
		}

		/// <summary>
		/// Adds a third borrowed handle, defaultValue, which is mapped to Java.Lang.Object before
		/// the managed method runs.
		/// </summary>
		static IntPtr n_GetSymbologySettingValue_Lcom_calmeza_idengine_barcode_api_Symbology_Lcom_calmeza_idengine_api_Setting_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_symbology, IntPtr native_setting, IntPtr native_defaultValue)
		{
			global::Com.Calmeza.Idengine.Barcode.Api.BarcodeScanner __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.BarcodeScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Calmeza.Idengine.Barcode.Api.ISymbology symbology = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.ISymbology> (native_symbology, JniHandleOwnership.DoNotTransfer);
			global::Com.Calmeza.Idengine.Api.ISetting setting = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISetting> (native_setting, JniHandleOwnership.DoNotTransfer);
			// defaultValue stays a general Java.Lang.Object because the Java parameter is
			// java.lang.Object; no narrowing cast happens here.
			global::Java.Lang.Object defaultValue = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_defaultValue, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetSymbologySettingValue (symbology, setting, defaultValue));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.barcode.api']/class[@name='BarcodeScanner']/method[@name='getSymbologySettingValue' and count(parameter)=3 and parameter[1][@type='com.calmeza.idengine.barcode.api.Symbology'] and parameter[2][@type='com.calmeza.idengine.api.Setting'] and parameter[3][@type='java.lang.Object']]"
		[Register ("getSymbologySettingValue", "(Lcom/calmeza/idengine/barcode/api/Symbology;Lcom/calmeza/idengine/api/Setting;Ljava/lang/Object;)Ljava/lang/Object;", "GetGetSymbologySettingValue_Lcom_calmeza_idengine_barcode_api_Symbology_Lcom_calmeza_idengine_api_Setting_Ljava_lang_Object_Handler")]
		public virtual unsafe global::Java.Lang.Object GetSymbologySettingValue (global::Com.Calmeza.Idengine.Barcode.Api.ISymbology symbology, global::Com.Calmeza.Idengine.Api.ISetting setting, global::Java.Lang.Object defaultValue)
		{
			// Three object arguments and one java.lang.Object result, matching the three-slot
			// stackalloc below.
			const string __id = "getSymbologySettingValue.(Lcom/calmeza/idengine/barcode/api/Symbology;Lcom/calmeza/idengine/api/Setting;Ljava/lang/Object;)Ljava/lang/Object;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((symbology == null) ? IntPtr.Zero : ((global::Java.Lang.Object) symbology).Handle);
			__args [1] = new JniArgumentValue ((setting == null) ? IntPtr.Zero : ((global::Java.Lang.Object) setting).Handle);
			__args [2] = new JniArgumentValue ((defaultValue == null) ? IntPtr.Zero : ((global::Java.Lang.Object) defaultValue).Handle);
			// The result comes back as a plain Java.Lang.Object wrapper. Callers that need a
			// concrete Java type must convert it themselves, for example with JavaCast.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_getSymbologySettings_Lcom_calmeza_idengine_barcode_api_Symbology_;
#pragma warning disable 0169
		static Delegate GetGetSymbologySettings_Lcom_calmeza_idengine_barcode_api_Symbology_Handler ()
		{
			if (cb_getSymbologySettings_Lcom_calmeza_idengine_barcode_api_Symbology_ == null)
				cb_getSymbologySettings_Lcom_calmeza_idengine_barcode_api_Symbology_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSymbologySettings_Lcom_calmeza_idengine_barcode_api_Symbology_);
			return cb_getSymbologySettings_Lcom_calmeza_idengine_barcode_api_Symbology_;
		}

		static IntPtr n_GetSymbologySettings_Lcom_calmeza_idengine_barcode_api_Symbology_ (IntPtr jnienv, IntPtr native__this, IntPtr native_symbology)
		{
			global::Com.Calmeza.Idengine.Barcode.Api.BarcodeScanner __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.BarcodeScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Calmeza.Idengine.Barcode.Api.ISymbology symbology = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.ISymbology> (native_symbology, JniHandleOwnership.DoNotTransfer);
			// The ISetting list from the managed method is handed back to Java as a java.util.List
			// local reference.
			return JavaList<global::Com.Calmeza.Idengine.Api.ISetting>.ToLocalJniHandle (__this.GetSymbologySettings (symbology));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.barcode.api']/class[@name='BarcodeScanner']/method[@name='getSymbologySettings' and count(parameter)=1 and parameter[1][@type='com.calmeza.idengine.barcode.api.Symbology']]"
		[Register ("getSymbologySettings", "(Lcom/calmeza/idengine/barcode/api/Symbology;)Ljava/util/List;", "GetGetSymbologySettings_Lcom_calmeza_idengine_barcode_api_Symbology_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Calmeza.Idengine.Api.ISetting> GetSymbologySettings (global::Com.Calmeza.Idengine.Barcode.Api.ISymbology symbology)
		{
			// One object argument; the java.util.List result becomes a JavaList of ISetting.
			const string __id = "getSymbologySettings.(Lcom/calmeza/idengine/barcode/api/Symbology;)Ljava/util/List;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((symbology == null) ? IntPtr.Zero : ((global::Java.Lang.Object) symbology).Handle);
			return global::Android.Runtime.JavaList<global::Com.Calmeza.Idengine.Api.ISetting>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_isSymbologyEnabled_Lcom_calmeza_idengine_barcode_api_Symbology_;
#pragma warning disable 0169
		static Delegate GetIsSymbologyEnabled_Lcom_calmeza_idengine_barcode_api_Symbology_Handler ()
		{
			if (cb_isSymbologyEnabled_Lcom_calmeza_idengine_barcode_api_Symbology_ == null)
				cb_isSymbologyEnabled_Lcom_calmeza_idengine_barcode_api_Symbology_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsSymbologyEnabled_Lcom_calmeza_idengine_barcode_api_Symbology_);
			return cb_isSymbologyEnabled_Lcom_calmeza_idengine_barcode_api_Symbology_;
		}

		static bool n_IsSymbologyEnabled_Lcom_calmeza_idengine_barcode_api_Symbology_ (IntPtr jnienv, IntPtr native__this, IntPtr native_symbology)
		{
			global::Com.Calmeza.Idengine.Barcode.Api.BarcodeScanner __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.BarcodeScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Calmeza.Idengine.Barcode.Api.ISymbology symbology = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.ISymbology> (native_symbology, JniHandleOwnership.DoNotTransfer);
			// Returns the boolean from the managed IsSymbologyEnabled directly. A null symbology
			// handle reaches that method as null.
			return __this.IsSymbologyEnabled (symbology);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.barcode.api']/class[@name='BarcodeScanner']/method[@name='isSymbologyEnabled' and count(parameter)=1 and parameter[1][@type='com.calmeza.idengine.barcode.api.Symbology']]"
		[Register ("isSymbologyEnabled", "(Lcom/calmeza/idengine/barcode/api/Symbology;)Z", "GetIsSymbologyEnabled_Lcom_calmeza_idengine_barcode_api_Symbology_Handler")]
		public virtual unsafe bool IsSymbologyEnabled (global::Com.Calmeza.Idengine.Barcode.Api.ISymbology symbology)
		{
			const string __id = "isSymbologyEnabled.(Lcom/calmeza/idengine/barcode/api/Symbology;)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((symbology == null) ? IntPtr.Zero : ((global::Java.Lang.Object) symbology).Handle);
			// The signature ends in Z, so the boolean result of isSymbologyEnabled has to be read
			// with InvokeVirtualBooleanMethod.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		}

		static Delegate cb_setSymbologyEnabled_Lcom_calmeza_idengine_barcode_api_Symbology_Z;
#pragma warning disable 0169
		static Delegate GetSetSymbologyEnabled_Lcom_calmeza_idengine_barcode_api_Symbology_ZHandler ()
		{
			if (cb_setSymbologyEnabled_Lcom_calmeza_idengine_barcode_api_Symbology_Z == null)
				cb_setSymbologyEnabled_Lcom_calmeza_idengine_barcode_api_Symbology_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_SetSymbologyEnabled_Lcom_calmeza_idengine_barcode_api_Symbology_Z);
			return cb_setSymbologyEnabled_Lcom_calmeza_idengine_barcode_api_Symbology_Z;
		}

		/// <summary>
		/// The signature mixes an object and a primitive, so the callback receives one IntPtr for
		/// the symbology and a plain bool.
		/// </summary>
		static void n_SetSymbologyEnabled_Lcom_calmeza_idengine_barcode_api_Symbology_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_symbology, bool enabled)
		{
			global::Com.Calmeza.Idengine.Barcode.Api.BarcodeScanner __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.BarcodeScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Calmeza.Idengine.Barcode.Api.ISymbology symbology = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.ISymbology> (native_symbology, JniHandleOwnership.DoNotTransfer);
			__this.SetSymbologyEnabled (symbology, enabled);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.barcode.api']/class[@name='BarcodeScanner']/method[@name='setSymbologyEnabled' and count(parameter)=2 and parameter[1][@type='com.calmeza.idengine.barcode.api.Symbology'] and parameter[2][@type='boolean']]"
		[Register ("setSymbologyEnabled", "(Lcom/calmeza/idengine/barcode/api/Symbology;Z)V", "GetSetSymbologyEnabled_Lcom_calmeza_idengine_barcode_api_Symbology_ZHandler")]
		public virtual unsafe void SetSymbologyEnabled (global::Com.Calmeza.Idengine.Barcode.Api.ISymbology symbology, bool enabled)
		{
			const string __id = "setSymbologyEnabled.(Lcom/calmeza/idengine/barcode/api/Symbology;Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((symbology == null) ? IntPtr.Zero : ((global::Java.Lang.Object) symbology).Handle);
			// Slot order follows the signature, symbology first and then the Z flag; swapping them
			// would hand Java mistyped arguments.
			__args [1] = new JniArgumentValue (enabled);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_setSymbologySettingValue_Lcom_calmeza_idengine_barcode_api_Symbology_Lcom_calmeza_idengine_api_Setting_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetSetSymbologySettingValue_Lcom_calmeza_idengine_barcode_api_Symbology_Lcom_calmeza_idengine_api_Setting_Ljava_lang_Object_Handler ()
		{
			if (cb_setSymbologySettingValue_Lcom_calmeza_idengine_barcode_api_Symbology_Lcom_calmeza_idengine_api_Setting_Ljava_lang_Object_ == null)
				cb_setSymbologySettingValue_Lcom_calmeza_idengine_barcode_api_Symbology_Lcom_calmeza_idengine_api_Setting_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SetSymbologySettingValue_Lcom_calmeza_idengine_barcode_api_Symbology_Lcom_calmeza_idengine_api_Setting_Ljava_lang_Object_);
			return cb_setSymbologySettingValue_Lcom_calmeza_idengine_barcode_api_Symbology_Lcom_calmeza_idengine_api_Setting_Ljava_lang_Object_;
		}

		/// <summary>
		/// Maps three borrowed handles to symbology, setting and value, then calls
		/// SetSymbologySettingValue, which a managed override or this class's forwarder handles.
		/// </summary>
		static void n_SetSymbologySettingValue_Lcom_calmeza_idengine_barcode_api_Symbology_Lcom_calmeza_idengine_api_Setting_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_symbology, IntPtr native_setting, IntPtr native_value)
		{
			global::Com.Calmeza.Idengine.Barcode.Api.BarcodeScanner __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.BarcodeScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Calmeza.Idengine.Barcode.Api.ISymbology symbology = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.ISymbology> (native_symbology, JniHandleOwnership.DoNotTransfer);
			global::Com.Calmeza.Idengine.Api.ISetting setting = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISetting> (native_setting, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.SetSymbologySettingValue (symbology, setting, value);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.barcode.api']/class[@name='BarcodeScanner']/method[@name='setSymbologySettingValue' and count(parameter)=3 and parameter[1][@type='com.calmeza.idengine.barcode.api.Symbology'] and parameter[2][@type='com.calmeza.idengine.api.Setting'] and parameter[3][@type='java.lang.Object']]"
		[Register ("setSymbologySettingValue", "(Lcom/calmeza/idengine/barcode/api/Symbology;Lcom/calmeza/idengine/api/Setting;Ljava/lang/Object;)V", "GetSetSymbologySettingValue_Lcom_calmeza_idengine_barcode_api_Symbology_Lcom_calmeza_idengine_api_Setting_Ljava_lang_Object_Handler")]
		public virtual unsafe void SetSymbologySettingValue (global::Com.Calmeza.Idengine.Barcode.Api.ISymbology symbology, global::Com.Calmeza.Idengine.Api.ISetting setting, global::Java.Lang.Object value)
		{
			const string __id = "setSymbologySettingValue.(Lcom/calmeza/idengine/barcode/api/Symbology;Lcom/calmeza/idengine/api/Setting;Ljava/lang/Object;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((symbology == null) ? IntPtr.Zero : ((global::Java.Lang.Object) symbology).Handle);
			__args [1] = new JniArgumentValue ((setting == null) ? IntPtr.Zero : ((global::Java.Lang.Object) setting).Handle);
			// value is sent as a java.lang.Object. A null value still makes the call, with a Java
			// null in that slot.
			__args [2] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// startScan has two Java overloads, so there are two delegate caches: cb_startScan for ()V
		/// and cb_startScan_I for (I)V.
		/// </summary>
		static Delegate cb_startScan;
		#pragma warning disable 0169
		static Delegate GetStartScanHandler ()
		{
			if (cb_startScan == null)
				cb_startScan = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartScan);
			return cb_startScan;
		}

		/// <summary>
		/// Java's no-argument startScan reaches the parameterless StartScan overload.
		/// </summary>
		static void n_StartScan (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Barcode.Api.BarcodeScanner __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.BarcodeScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartScan ();
		}
		#pragma warning restore 0169

		static Delegate cb_startScan_I;
		#pragma warning disable 0169
		static Delegate GetStartScan_IHandler ()
		{
			if (cb_startScan_I == null)
				cb_startScan_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_StartScan_I);
			return cb_startScan_I;
		}

		/// <summary>
		/// The int from Java is passed to StartScan(int) unchanged.
		/// </summary>
		static void n_StartScan_I (IntPtr jnienv, IntPtr native__this, int timeout)
		{
			global::Com.Calmeza.Idengine.Barcode.Api.BarcodeScanner __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.BarcodeScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartScan (timeout);
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.barcode.api']/class[@name='BarcodeScanner']/method[@name='startScan' and count(parameter)=0]"
		[Register ("startScan", "()V", "GetStartScanHandler")]
		public virtual unsafe void StartScan ()
		{
			const string __id = "startScan.()V";
			// No arguments, so a null argument pointer is passed.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.barcode.api']/class[@name='BarcodeScanner']/method[@name='startScan' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("startScan", "(I)V", "GetStartScan_IHandler")]
		public virtual unsafe void StartScan (int timeout)
		{
			const string __id = "startScan.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (timeout);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_stopScan;
		#pragma warning disable 0169
		static Delegate GetStopScanHandler ()
		{
			if (cb_stopScan == null)
				cb_stopScan = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopScan);
			return cb_stopScan;
		}

		/// <summary>
		/// Java's stopScan call lands here and runs the managed StopScan, so a subclass override
		/// sees stop requests made from Java.
		/// </summary>
		static void n_StopScan (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Barcode.Api.BarcodeScanner __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.BarcodeScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopScan ();
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.barcode.api']/class[@name='BarcodeScanner']/method[@name='stopScan' and count(parameter)=0]"
		[Register ("stopScan", "()V", "GetStopScanHandler")]
		public virtual unsafe void StopScan ()
		{
			const string __id = "stopScan.()V";
			// Like StartScan, this only forwards to Java; no scan state is kept in this class.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// One table serves every member above. It holds the JNI class for this Java name and
		/// resolves methods by their __id keys. It pairs the Java class name with
		/// typeof(BarcodeScanner), so the name must match the Java class exactly for any lookup to
		/// succeed.
		/// </summary>
		private static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/calmeza/idengine/barcode/api/BarcodeScanner", typeof (BarcodeScanner));
	}
}
