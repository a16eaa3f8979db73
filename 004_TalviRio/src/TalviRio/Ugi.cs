/*
 * Exposes a Java class to C# through JNI, so C# code can call its methods and Java can call C#
 * overrides of them. Each instance method looks up a Java method ID on first use and caches it in
 * a static field, packs its arguments into a stack array of JValue, and invokes the method on the
 * wrapped handle. Each virtual member also has a static handler getter and a static n_ function
 * that Java calls back into, which rebuild managed wrappers from raw handles and forward to the C#
 * method. Static members such as the byteProtocolHandlerHelper calls and CreateSingleton have no
 * handler and call through class_ref directly. The cached IDs and delegates are static, so every
 * instance shares them.
 */
using System;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Graphics;
using Java.Interop;
using Java.Lang;
using Java.Util;
using Android.Graphics.Drawables;
using Android.Util;
using Android.Bluetooth;
using Android.Content;
using Java.IO;
using Android.Webkit;


namespace TalviRio {
	public partial class Ugi : Java.Lang.Object {

#pragma warning disable 0169
		/// <summary>
		/// The third Register argument on AuthenticateGrokker names this getter, which is how it is
		/// reached rather than by a direct call. The delegate is built once and kept in a static
		/// field, so every later lookup returns the same wrapper.
		/// </summary>
		static Delegate GetAuthenticateGrokker_Ljava_lang_String_Lcom_dratanex_api_Ugi_SetGrokkerPasswordCompletion_Handler ()
		{
			if (cb_authenticateGrokker_Ljava_lang_String_Lcom_dratanex_api_Ugi_SetGrokkerPasswordCompletion_ == null)
				cb_authenticateGrokker_Ljava_lang_String_Lcom_dratanex_api_Ugi_SetGrokkerPasswordCompletion_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AuthenticateGrokker_Ljava_lang_String_Lcom_dratanex_api_Ugi_SetGrokkerPasswordCompletion_);
			return cb_authenticateGrokker_Ljava_lang_String_Lcom_dratanex_api_Ugi_SetGrokkerPasswordCompletion_;
		}

		/// <summary>
		/// Java enters here when authenticateGrokker runs on an object backed by a managed
		/// subclass. The handles are local references owned by the JNI caller, which is why each
		/// lookup uses DoNotTransfer: the wrappers must not release them.
		/// </summary>
		static void n_AuthenticateGrokker_Ljava_lang_String_Lcom_dratanex_api_Ugi_SetGrokkerPasswordCompletion_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::TalviRio.Ugi __this = global::Java.Lang.Object.GetObject<global::TalviRio.Ugi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string's contents into a new C# string, leaving the Java reference
			// untouched.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::TalviRio.Ugi.ISetGrokkerPasswordCompletion p1 = global::Java.Lang.Object.GetObject<global::TalviRio.Ugi.ISetGrokkerPasswordCompletion> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual method, so a C# override receives the call; without an
			// override, the base method below calls straight back into Java.
			__this.AuthenticateGrokker (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// The signature string must match the Java method exactly; a mismatch is caught only when
		/// GetMethodID runs on the first call, not at compile time.
		/// </summary>
		[global::Android.Runtime.Register ("authenticateGrokker", "(Ljava/lang/String;Lcom/dratanex/api/Ugi$SetGrokkerPasswordCompletion;)V", "GetAuthenticateGrokker_Ljava_lang_String_Lcom_dratanex_api_Ugi_SetGrokkerPasswordCompletion_Handler")]
		public virtual unsafe void AuthenticateGrokker (string p0, global::TalviRio.Ugi.ISetGrokkerPasswordCompletion p1)
		{
			// IntPtr.Zero marks an ID that has not been looked up yet, so the lookup runs on the
			// first call and every instance reuses the result afterwards.
			if (id_authenticateGrokker_Ljava_lang_String_Lcom_dratanex_api_Ugi_SetGrokkerPasswordCompletion_ == IntPtr.Zero)
				id_authenticateGrokker_Ljava_lang_String_Lcom_dratanex_api_Ugi_SetGrokkerPasswordCompletion_ = JNIEnv.GetMethodID (class_ref, "authenticateGrokker", "(Ljava/lang/String;Lcom/dratanex/api/Ugi$SetGrokkerPasswordCompletion;)V");
			// Copies the C# string into a new Java string held as a local reference, which this
			// method owns and must free itself.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One slot per Java parameter, in signature order; the array lives only for the
				// duration of this call.
				JValue *__args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// When the runtime type is exactly the bound type, a normal virtual call is made;
				// for a managed subclass, the call goes non-virtually to ThresholdClass so that an
				// override calling base reaches the Java code instead of looping back into itself
				// through the callback.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_authenticateGrokker_Ljava_lang_String_Lcom_dratanex_api_Ugi_SetGrokkerPasswordCompletion_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "authenticateGrokker", "(Ljava/lang/String;Lcom/dratanex/api/Ugi$SetGrokkerPasswordCompletion;)V"), __args);
			} finally {
				// Runs even when the Java call throws, so repeated calls don't pile up local
				// references toward the JNI limit.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Same lazy, cached delegate pattern as above, typed for a single object argument after
		/// the environment and this pointers.
		/// </summary>
		static Delegate GetAutomaticCheckForFirmwareUpdate_Lcom_dratanex_api_Ugi_AutomaticCheckForFirmwareUpdateCompletion_Handler ()
		{
			if (cb_automaticCheckForFirmwareUpdate_Lcom_dratanex_api_Ugi_AutomaticCheckForFirmwareUpdateCompletion_ == null)
				cb_automaticCheckForFirmwareUpdate_Lcom_dratanex_api_Ugi_AutomaticCheckForFirmwareUpdateCompletion_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AutomaticCheckForFirmwareUpdate_Lcom_dratanex_api_Ugi_AutomaticCheckForFirmwareUpdateCompletion_);
			return cb_automaticCheckForFirmwareUpdate_Lcom_dratanex_api_Ugi_AutomaticCheckForFirmwareUpdateCompletion_;
		}

		/// <summary>
		/// Wraps the raw completion handle as the C# interface without taking ownership, then hands
		/// it to the virtual method.
		/// </summary>
		static void n_AutomaticCheckForFirmwareUpdate_Lcom_dratanex_api_Ugi_AutomaticCheckForFirmwareUpdateCompletion_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::TalviRio.Ugi __this = global::Java.Lang.Object.GetObject<global::TalviRio.Ugi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::TalviRio.Ugi.IAutomaticCheckForFirmwareUpdateCompletion p0 = global::Java.Lang.Object.GetObject<global::TalviRio.Ugi.IAutomaticCheckForFirmwareUpdateCompletion> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AutomaticCheckForFirmwareUpdate (p0);
		}
#pragma warning restore 0169
		
		/// <summary>
		/// The callback object is passed to Java as is, so no string or local reference has to be
		/// created or freed here.
		/// </summary>
		[global::Android.Runtime.Register ("automaticCheckForFirmwareUpdate", "(Lcom/dratanex/api/Ugi$AutomaticCheckForFirmwareUpdateCompletion;)V", "GetAutomaticCheckForFirmwareUpdate_Lcom_dratanex_api_Ugi_AutomaticCheckForFirmwareUpdateCompletion_Handler")]
		public virtual unsafe void AutomaticCheckForFirmwareUpdate (global::TalviRio.Ugi.IAutomaticCheckForFirmwareUpdateCompletion p0)
		{
			// The ID is cached on first use, like the other instance methods.
			if (id_automaticCheckForFirmwareUpdate_Lcom_dratanex_api_Ugi_AutomaticCheckForFirmwareUpdateCompletion_ == IntPtr.Zero)
				id_automaticCheckForFirmwareUpdate_Lcom_dratanex_api_Ugi_AutomaticCheckForFirmwareUpdateCompletion_ = JNIEnv.GetMethodID (class_ref, "automaticCheckForFirmwareUpdate", "(Lcom/dratanex/api/Ugi$AutomaticCheckForFirmwareUpdateCompletion;)V");
			// A single slot holds the completion object's handle.
			JValue *__args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Virtual or non-virtual dispatch is chosen as in AuthenticateGrokker, for the same
			// reason.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_automaticCheckForFirmwareUpdate_Lcom_dratanex_api_Ugi_AutomaticCheckForFirmwareUpdateCompletion_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "automaticCheckForFirmwareUpdate", "(Lcom/dratanex/api/Ugi$AutomaticCheckForFirmwareUpdateCompletion;)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// The delegate type ends in bool because the Java method returns a boolean, and the
		/// callback must hand a value back to Java.
		/// </summary>
		static Delegate GetBarcodeScan_Lcom_dratanex_api_UgiBarcodeConfiguration_Lcom_dratanex_api_Ugi_BarcodeScanCompletion_Handler ()
		{
			if (cb_barcodeScan_Lcom_dratanex_api_UgiBarcodeConfiguration_Lcom_dratanex_api_Ugi_BarcodeScanCompletion_ == null)
				cb_barcodeScan_Lcom_dratanex_api_UgiBarcodeConfiguration_Lcom_dratanex_api_Ugi_BarcodeScanCompletion_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_BarcodeScan_Lcom_dratanex_api_UgiBarcodeConfiguration_Lcom_dratanex_api_Ugi_BarcodeScanCompletion_);
			return cb_barcodeScan_Lcom_dratanex_api_UgiBarcodeConfiguration_Lcom_dratanex_api_Ugi_BarcodeScanCompletion_;
		}

		/// <summary>
		/// Returns the override's result to Java as its boolean return value.
		/// </summary>
		static bool n_BarcodeScan_Lcom_dratanex_api_UgiBarcodeConfiguration_Lcom_dratanex_api_Ugi_BarcodeScanCompletion_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::TalviRio.Ugi __this = global::Java.Lang.Object.GetObject<global::TalviRio.Ugi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::TalviRio.UgiBarcodeConfiguration p0 = global::Java.Lang.Object.GetObject<global::TalviRio.UgiBarcodeConfiguration> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::TalviRio.Ugi.IBarcodeScanCompletion p1 = global::Java.Lang.Object.GetObject<global::TalviRio.Ugi.IBarcodeScanCompletion> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Whatever the C# implementation returns becomes the Java caller's result.
			return __this.BarcodeScan (p0, p1);
		}
#pragma warning restore 0169
		
		/// <summary>
		/// The trailing Z in the signature is the JNI code for a boolean return, which pairs with
		/// CallBooleanMethod below.
		/// </summary>
		[global::Android.Runtime.Register ("barcodeScan", "(Lcom/dratanex/api/UgiBarcodeConfiguration;Lcom/dratanex/api/Ugi$BarcodeScanCompletion;)Z", "GetBarcodeScan_Lcom_dratanex_api_UgiBarcodeConfiguration_Lcom_dratanex_api_Ugi_BarcodeScanCompletion_Handler")]
		public virtual unsafe bool BarcodeScan (global::TalviRio.UgiBarcodeConfiguration p0, global::TalviRio.Ugi.IBarcodeScanCompletion p1)
		{
			if (id_barcodeScan_Lcom_dratanex_api_UgiBarcodeConfiguration_Lcom_dratanex_api_Ugi_BarcodeScanCompletion_ == IntPtr.Zero)
				id_barcodeScan_Lcom_dratanex_api_UgiBarcodeConfiguration_Lcom_dratanex_api_Ugi_BarcodeScanCompletion_ = JNIEnv.GetMethodID (class_ref, "barcodeScan", "(Lcom/dratanex/api/UgiBarcodeConfiguration;Lcom/dratanex/api/Ugi$BarcodeScanCompletion;)Z");
			// Two slots: the configuration object first, then the completion callback.
			JValue *__args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Both dispatch branches assign this, so it always holds the Java method's result
			// before it is returned.
			bool __ret;
			// The dispatch rule matches the void methods above; only the call flavour changes, to
			// fetch a boolean result.
			if (((object) this).GetType () == ThresholdType) {
				__ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_barcodeScan_Lcom_dratanex_api_UgiBarcodeConfiguration_Lcom_dratanex_api_Ugi_BarcodeScanCompletion_, __args);
			}
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "barcodeScan", "(Lcom/dratanex/api/UgiBarcodeConfiguration;Lcom/dratanex/api/Ugi$BarcodeScanCompletion;)Z"), __args);
			// Passes the Java boolean through unchanged.
			return __ret;
		}
		
		/// <summary>
		/// The empty connector means there is no handler: a static method can't be overridden, so
		/// Java has nothing to route back into C#.
		/// </summary>
		[global::Android.Runtime.Register ("byteProtocolHandlerHelper_byteReceived", "(B)V", "")]
		public static unsafe void ByteProtocolHandlerHelper_byteReceived (sbyte p0)
		{
			// Static methods need GetStaticMethodID; an ID from GetMethodID would not be valid for
			// CallStaticVoidMethod.
			if (id_byteProtocolHandlerHelper_byteReceived_B == IntPtr.Zero)
				id_byteProtocolHandlerHelper_byteReceived_B = JNIEnv.GetStaticMethodID (class_ref, "byteProtocolHandlerHelper_byteReceived", "(B)V");
			JValue *__args = stackalloc JValue [1];
			// The value is an sbyte because a Java byte is signed; for example, a received byte
			// 0xFF arrives as -1, and the bits are kept unchanged.
			__args [0] = new JValue (p0);
			// Called on the class reference rather than an instance handle, because the method is
			// static.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_byteProtocolHandlerHelper_byteReceived_B, __args);
		}
		
		/// <summary>
		/// Takes no arguments, so it needs no argument array or unsafe buffer.
		/// </summary>
		[global::Android.Runtime.Register ("byteProtocolHandlerHelper_callSubsequentReadTimeout", "()V", "")]
		public static unsafe void ByteProtocolHandlerHelper_callSubsequentReadTimeout ()
		{
			// The ID is looked up once and kept for every later call.
			if (id_byteProtocolHandlerHelper_callSubsequentReadTimeout == IntPtr.Zero)
				id_byteProtocolHandlerHelper_callSubsequentReadTimeout = JNIEnv.GetStaticMethodID (class_ref, "byteProtocolHandlerHelper_callSubsequentReadTimeout", "()V");
			JNIEnv.CallStaticVoidMethod (class_ref, id_byteProtocolHandlerHelper_callSubsequentReadTimeout);
		}
		
		/// <summary>
		/// A static Java method that takes one boolean and has no managed callback path.
		/// </summary>
		[global::Android.Runtime.Register ("byteProtocolHandlerHelper_setConnectionState", "(Z)V", "")]
		public static unsafe void ByteProtocolHandlerHelper_setConnectionState (bool p0)
		{
			if (id_byteProtocolHandlerHelper_setConnectionState_Z == IntPtr.Zero)
				id_byteProtocolHandlerHelper_setConnectionState_Z = JNIEnv.GetStaticMethodID (class_ref, "byteProtocolHandlerHelper_setConnectionState", "(Z)V");
			JValue *__args = stackalloc JValue [1];
			// The C# bool is stored as a JNI boolean in the single argument slot.
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_byteProtocolHandlerHelper_setConnectionState_Z, __args);
		}
		
#pragma warning disable 0169
		/// <summary>
		/// The handler's delegate takes only the environment and this pointers, matching a Java
		/// method with no parameters.
		/// </summary>
		static Delegate GetCancelBarcodeScanHandler ()
		{
			if (cb_cancelBarcodeScan == null)
				cb_cancelBarcodeScan = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CancelBarcodeScan);
			return cb_cancelBarcodeScan;
		}

		/// <summary>
		/// Rebuilds the managed wrapper for the Java object and forwards the call to the virtual
		/// CancelBarcodeScan.
		/// </summary>
		static void n_CancelBarcodeScan (IntPtr jnienv, IntPtr native__this)
		{
			global::TalviRio.Ugi __this = global::Java.Lang.Object.GetObject<global::TalviRio.Ugi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CancelBarcodeScan ();
		}
#pragma warning restore 0169

		/// <summary>
		/// No arguments are marshalled, so this method needs no unsafe block or stack buffer.
		/// </summary>
		[global::Android.Runtime.Register ("cancelBarcodeScan", "()V", "GetCancelBarcodeScanHandler")]
		public virtual void CancelBarcodeScan ()
		{
			// The ID is resolved on the first call and cached for every later one.
			if (id_cancelBarcodeScan == IntPtr.Zero)
				id_cancelBarcodeScan = JNIEnv.GetMethodID (class_ref, "cancelBarcodeScan", "()V");
			// The type check picks virtual or non-virtual dispatch, as in the other instance
			// methods.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_cancelBarcodeScan);
			else
				JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cancelBarcodeScan", "()V"));
		}
		
#pragma warning disable 0169
		/// <summary>
		/// The delegate is built lazily and cached for the closeConnection callback.
		/// </summary>
		static Delegate GetCloseConnectionHandler ()
		{
			if (cb_closeConnection == null)
				cb_closeConnection = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CloseConnection);
			return cb_closeConnection;
		}

		/// <summary>
		/// Java calls this for closeConnection on a managed subclass; it forwards to the C#
		/// override.
		/// </summary>
		static void n_CloseConnection (IntPtr jnienv, IntPtr native__this)
		{
			global::TalviRio.Ugi __this = global::Java.Lang.Object.GetObject<global::TalviRio.Ugi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CloseConnection ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Takes no parameters; the call pattern is the same as CancelBarcodeScan.
		/// </summary>
		[global::Android.Runtime.Register ("closeConnection", "()V", "GetCloseConnectionHandler")]
		public virtual void CloseConnection ()
		{
			// The cached ID avoids a JNI lookup on every call.
			if (id_closeConnection == IntPtr.Zero)
				id_closeConnection = JNIEnv.GetMethodID (class_ref, "closeConnection", "()V");
			// A subclass's base call goes non-virtually to the Java code instead of recursing into
			// the override.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_closeConnection);
			else
				JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "closeConnection", "()V"));
		}
		
		/// <summary>
		/// Static, with an empty connector, so C# can't override it; it returns a managed wrapper
		/// around the Java object that comes back.
		/// </summary>
		[global::Android.Runtime.Register ("createSingleton", "(Landroid/content/Context;)Lcom/dratanex/api/Ugi;", "")]
		public static unsafe global::TalviRio.Ugi CreateSingleton (global::Android.Content.Context p0)
		{
			// Has its own cached ID field, separate from the two-argument overload, because JNI
			// tells overloads apart only by signature.
			if (id_createSingleton_Landroid_content_Context_ == IntPtr.Zero)
				id_createSingleton_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "createSingleton", "(Landroid/content/Context;)Lcom/dratanex/api/Ugi;");
			// One slot holds the Context handle.
			JValue *__args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The call returns a local reference; TransferLocalRef gives ownership to the wrapper,
			// so the caller must not delete it.
			return Java.Lang.Object.GetObject<global::TalviRio.Ugi>(JNIEnv.CallStaticObjectMethod (class_ref, id_createSingleton_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
		}
		
		/// <summary>
		/// This overload also passes a configuration delegate object, giving it a different
		/// signature and method ID.
		/// </summary>
		[global::Android.Runtime.Register ("createSingleton", "(Landroid/content/Context;Lcom/dratanex/api/UgiConfigurationDelegate;)Lcom/dratanex/api/Ugi;", "")]
		public static unsafe global::TalviRio.Ugi CreateSingleton (global::Android.Content.Context p0, global::TalviRio.IUgiConfigurationDelegate p1)
		{
			// Looked up once, independently of the one-argument overload.
			if (id_createSingleton_Landroid_content_Context_Lcom_dratanex_api_UgiConfigurationDelegate_ == IntPtr.Zero)
				id_createSingleton_Landroid_content_Context_Lcom_dratanex_api_UgiConfigurationDelegate_ = JNIEnv.GetStaticMethodID (class_ref, "createSingleton", "(Landroid/content/Context;Lcom/dratanex/api/UgiConfigurationDelegate;)Lcom/dratanex/api/Ugi;");
			// The slots follow signature order: context first, then the delegate.
			JValue *__args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// The returned local reference is handed to the wrapper just as in the other overload.
			return global::Java.Lang.Object.GetObject<global::TalviRio.Ugi> (JNIEnv.CallStaticObjectMethod  (class_ref, id_createSingleton_Landroid_content_Context_Lcom_dratanex_api_UgiConfigurationDelegate_, __args), JniHandleOwnership.TransferLocalRef);
		}
		
#pragma warning disable 0169
		/// <summary>
		/// The delegate returns bool so that the callback can hand the flag value back to Java.
		/// </summary>
		static Delegate GetDebug_getForceFirmwareUpdateToPreviousVersionHandler ()
		{
			if (cb_debug_getForceFirmwareUpdateToPreviousVersion == null)
				cb_debug_getForceFirmwareUpdateToPreviousVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_Debug_getForceFirmwareUpdateToPreviousVersion);
			return cb_debug_getForceFirmwareUpdateToPreviousVersion;
		}

		/// <summary>
		/// Gives Java the value reported by the C# override.
		/// </summary>
		static bool n_Debug_getForceFirmwareUpdateToPreviousVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::TalviRio.Ugi __this = global::Java.Lang.Object.GetObject<global::TalviRio.Ugi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Debug_getForceFirmwareUpdateToPreviousVersion ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads a boolean from the Java object; there are no arguments to marshal.
		/// </summary>
		[global::Android.Runtime.Register ("debug_getForceFirmwareUpdateToPreviousVersion", "()Z", "GetDebug_getForceFirmwareUpdateToPreviousVersionHandler")]
		public virtual bool Debug_getForceFirmwareUpdateToPreviousVersion ()
		{
			// The ID is cached on first use.
			if (id_debug_getForceFirmwareUpdateToPreviousVersion == IntPtr.Zero)
				id_debug_getForceFirmwareUpdateToPreviousVersion = JNIEnv.GetMethodID (class_ref, "debug_getForceFirmwareUpdateToPreviousVersion", "()Z");
			// Each branch returns the Java result directly, so no temporary variable is needed.
			if (((object) this).GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_debug_getForceFirmwareUpdateToPreviousVersion);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "debug_getForceFirmwareUpdateToPreviousVersion", "()Z"));
		}
		
#pragma warning disable 0169
		/// <summary>
		/// An int in the delegate type matches the Java int parameter, which crosses JNI without
		/// conversion.
		/// </summary>
		static Delegate GetDebug_setBatteryPercentageAdjustment_ILcom_dratanex_api_Ugi_DebugBattTempCompletion_Handler ()
		{
			if (cb_debug_setBatteryPercentageAdjustment_ILcom_dratanex_api_Ugi_DebugBattTempCompletion_ == null)
				cb_debug_setBatteryPercentageAdjustment_ILcom_dratanex_api_Ugi_DebugBattTempCompletion_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_Debug_setBatteryPercentageAdjustment_ILcom_dratanex_api_Ugi_DebugBattTempCompletion_);
			return cb_debug_setBatteryPercentageAdjustment_ILcom_dratanex_api_Ugi_DebugBattTempCompletion_;
		}

		/// <summary>
		/// The int adjustment arrives as a plain value; only the completion handle needs wrapping.
		/// </summary>
		static void n_Debug_setBatteryPercentageAdjustment_ILcom_dratanex_api_Ugi_DebugBattTempCompletion_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::TalviRio.Ugi __this = global::Java.Lang.Object.GetObject<global::TalviRio.Ugi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::TalviRio.Ugi.IDebugBattTempCompletion p1 = global::Java.Lang.Object.GetObject<global::TalviRio.Ugi.IDebugBattTempCompletion> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Debug_setBatteryPercentageAdjustment (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Takes the adjustment value and a completion callback that is shared with
		/// Debug_setTemperatureAdjustment.
		/// </summary>
		[global::Android.Runtime.Register ("debug_setBatteryPercentageAdjustment", "(ILcom/dratanex/api/Ugi$DebugBattTempCompletion;)V", "GetDebug_setBatteryPercentageAdjustment_ILcom_dratanex_api_Ugi_DebugBattTempCompletion_Handler")]
		public virtual unsafe void Debug_setBatteryPercentageAdjustment (int p0, global::TalviRio.Ugi.IDebugBattTempCompletion p1)
		{
			// The cached ID is specific to this method's signature.
			if (id_debug_setBatteryPercentageAdjustment_ILcom_dratanex_api_Ugi_DebugBattTempCompletion_ == IntPtr.Zero)
				id_debug_setBatteryPercentageAdjustment_ILcom_dratanex_api_Ugi_DebugBattTempCompletion_ = JNIEnv.GetMethodID (class_ref, "debug_setBatteryPercentageAdjustment", "(ILcom/dratanex/api/Ugi$DebugBattTempCompletion;)V");
			// The integer goes in the first slot and the completion object in the second.
			JValue *__args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Dispatch follows the same ThresholdType rule as the other instance methods.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_debug_setBatteryPercentageAdjustment_ILcom_dratanex_api_Ugi_DebugBattTempCompletion_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "debug_setBatteryPercentageAdjustment", "(ILcom/dratanex/api/Ugi$DebugBattTempCompletion;)V"), __args);
		}
		
#pragma warning disable 0169
		/// <summary>
		/// Built lazily and reused for every callback into the boolean setter.
		/// </summary>
		static Delegate GetDebug_setForceFirmwareUpdateToPreviousVersion_ZHandler ()
		{
			if (cb_debug_setForceFirmwareUpdateToPreviousVersion_Z == null)
				cb_debug_setForceFirmwareUpdateToPreviousVersion_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_Debug_setForceFirmwareUpdateToPreviousVersion_Z);
			return cb_debug_setForceFirmwareUpdateToPreviousVersion_Z;
		}

		/// <summary>
		/// A Java boolean arrives as a C# bool and is forwarded without further conversion.
		/// </summary>
		static void n_Debug_setForceFirmwareUpdateToPreviousVersion_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::TalviRio.Ugi __this = global::Java.Lang.Object.GetObject<global::TalviRio.Ugi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Debug_setForceFirmwareUpdateToPreviousVersion (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sets a boolean flag on the Java object; this setter is paired with
		/// Debug_getForceFirmwareUpdateToPreviousVersion.
		/// </summary>
		[global::Android.Runtime.Register ("debug_setForceFirmwareUpdateToPreviousVersion", "(Z)V", "GetDebug_setForceFirmwareUpdateToPreviousVersion_ZHandler")]
		public virtual unsafe void Debug_setForceFirmwareUpdateToPreviousVersion (bool p0)
		{
			// Resolved once and then reused.
			if (id_debug_setForceFirmwareUpdateToPreviousVersion_Z == IntPtr.Zero)
				id_debug_setForceFirmwareUpdateToPreviousVersion_Z = JNIEnv.GetMethodID (class_ref, "debug_setForceFirmwareUpdateToPreviousVersion", "(Z)V");
			// One slot holds the flag.
			JValue *__args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A managed subclass's base call goes non-virtually to ThresholdClass.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_debug_setForceFirmwareUpdateToPreviousVersion_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "debug_setForceFirmwareUpdateToPreviousVersion", "(Z)V"), __args);
		}
		
#pragma warning disable 0169
		/// <summary>
		/// The handler follows the same shape as the other single-boolean setter.
		/// </summary>
		static Delegate GetDebug_setIsTablet_ZHandler ()
		{
			if (cb_debug_setIsTablet_Z == null)
				cb_debug_setIsTablet_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_Debug_setIsTablet_Z);
			return cb_debug_setIsTablet_Z;
		}

		/// <summary>
		/// Forwards the flag to the virtual C# method.
		/// </summary>
		static void n_Debug_setIsTablet_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::TalviRio.Ugi __this = global::Java.Lang.Object.GetObject<global::TalviRio.Ugi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Debug_setIsTablet (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Another single-boolean setter with the standard two-path dispatch.
		/// </summary>
		[global::Android.Runtime.Register ("debug_setIsTablet", "(Z)V", "GetDebug_setIsTablet_ZHandler")]
		public virtual unsafe void Debug_setIsTablet (bool p0)
		{
			// The ID is cached per process.
			if (id_debug_setIsTablet_Z == IntPtr.Zero)
				id_debug_setIsTablet_Z = JNIEnv.GetMethodID (class_ref, "debug_setIsTablet", "(Z)V");
			// One slot holds the flag value.
			JValue *__args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Chooses virtual or non-virtual dispatch, as in the other instance methods.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_debug_setIsTablet_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "debug_setIsTablet", "(Z)V"), __args);
		}
		
#pragma warning disable 0169
		/// <summary>
		/// Has the same delegate shape as the battery adjustment handler but a separate cache
		/// field, because it is registered against a different Java method.
		/// </summary>
		static Delegate GetDebug_setTemperatureAdjustment_ILcom_dratanex_api_Ugi_DebugBattTempCompletion_Handler ()
		{
			if (cb_debug_setTemperatureAdjustment_ILcom_dratanex_api_Ugi_DebugBattTempCompletion_ == null)
				cb_debug_setTemperatureAdjustment_ILcom_dratanex_api_Ugi_DebugBattTempCompletion_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_Debug_setTemperatureAdjustment_ILcom_dratanex_api_Ugi_DebugBattTempCompletion_);
			return cb_debug_setTemperatureAdjustment_ILcom_dratanex_api_Ugi_DebugBattTempCompletion_;
		}

		/// <summary>
		/// Wraps the completion callback and forwards the int and the callback to the C# method.
		/// </summary>
		static void n_Debug_setTemperatureAdjustment_ILcom_dratanex_api_Ugi_DebugBattTempCompletion_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::TalviRio.Ugi __this = global::Java.Lang.Object.GetObject<global::TalviRio.Ugi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::TalviRio.Ugi.IDebugBattTempCompletion p1 = global::Java.Lang.Object.GetObject<global::TalviRio.Ugi.IDebugBattTempCompletion> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Debug_setTemperatureAdjustment (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Takes the same int and completion callback arrangement as
		/// Debug_setBatteryPercentageAdjustment.
		/// </summary>
		[global::Android.Runtime.Register ("debug_setTemperatureAdjustment", "(ILcom/dratanex/api/Ugi$DebugBattTempCompletion;)V", "GetDebug_setTemperatureAdjustment_ILcom_dratanex_api_Ugi_DebugBattTempCompletion_Handler")]
		public virtual unsafe void Debug_setTemperatureAdjustment (int p0, global::TalviRio.Ugi.IDebugBattTempCompletion p1)
		{
			// Uses its own ID even though the signature matches the battery method's, because the
			// Java method name differs.
			if (id_debug_setTemperatureAdjustment_ILcom_dratanex_api_Ugi_DebugBattTempCompletion_ == IntPtr.Zero)
				id_debug_setTemperatureAdjustment_ILcom_dratanex_api_Ugi_DebugBattTempCompletion_ = JNIEnv.GetMethodID (class_ref, "debug_setTemperatureAdjustment", "(ILcom/dratanex/api/Ugi$DebugBattTempCompletion;)V");
			// The argument order follows the signature: the int, then the completion object.
			JValue *__args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Dispatch follows the same ThresholdType rule as elsewhere.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_debug_setTemperatureAdjustment_ILcom_dratanex_api_Ugi_DebugBattTempCompletion_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "debug_setTemperatureAdjustment", "(ILcom/dratanex/api/Ugi$DebugBattTempCompletion;)V"), __args);
		}
		
#pragma warning disable 0169
		/// <summary>
		/// The bool-returning delegate lets the callback report its result back to Java.
		/// </summary>
		static Delegate GetDebug_unsetRegionConfiguredFlagHandler ()
		{
			if (cb_debug_unsetRegionConfiguredFlag == null)
				cb_debug_unsetRegionConfiguredFlag = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_Debug_unsetRegionConfiguredFlag);
			return cb_debug_unsetRegionConfiguredFlag;
		}

		/// <summary>
		/// Java enters here for debug_unsetRegionConfiguredFlag on a managed subclass.
		/// </summary>
		static bool n_Debug_unsetRegionConfiguredFlag (IntPtr jnienv, IntPtr native__this)
		{
			global::TalviRio.Ugi __this = global::Java.Lang.Object.GetObject<global::TalviRio.Ugi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed method's boolean result to the Java caller.
			return __this.Debug_unsetRegionConfiguredFlag ();
		}
#pragma warning restore 0169
	}
}
