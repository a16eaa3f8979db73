/*
 * Wraps a Java configuration object so managed code can read and write its four properties through
 * JNI: an audio-focus flag, a jack-on-top flag, an AudioConnectionParams object and a user message
 * string. Each managed accessor looks up its Java method ID once, caches it in a static field, and
 * calls into Java. For the opposite direction, each accessor has a lazily built delegate that the
 * Java side can invoke. That delegate finds the managed peer and routes through the virtual
 * property, so a managed subclass override receives calls made from Java. All lookups go through
 * class_ref, which resolves and caches the class reference on first use.
 */
using System;
using Android.Runtime;

namespace TalviRio
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dratanex.api']/class[@name='DeviceConfiguration']"
	[global::Android.Runtime.Register ("com/dratanex/api/DeviceConfiguration", DoNotGenerateAcw=true)]
	public partial class DeviceConfiguration : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// The class is resolved by name only on the first read; later reads return
				// java_class_handle.
				return JNIEnv.FindClass ("com/dratanex/api/DeviceConfiguration", ref java_class_handle);
			}
		}

		/// <summary>
		/// Accessors compare GetType() with ThresholdType. An exact match calls the Java method
		/// virtually. A managed subclass instead calls the ThresholdClass implementation
		/// nonvirtually, so an override that calls base does not loop back through Java into
		/// itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DeviceConfiguration); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether the wrapper takes over that
		/// reference or leaves it with the caller.
		/// </summary>
		protected DeviceConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Each cb_ field holds the delegate for one Java-to-managed callback. Its Get...Handler
		/// method builds the delegate on first request and returns that same delegate afterwards.
		/// The handler is found through the name given in the Register attribute on the accessor.
		/// </summary>
		static Delegate cb_isAlwaysHaveAudioFocus;
#pragma warning disable 0169
		static Delegate GetIsAlwaysHaveAudioFocusHandler ()
		{
			if (cb_isAlwaysHaveAudioFocus == null)
				cb_isAlwaysHaveAudioFocus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAlwaysHaveAudioFocus);
			return cb_isAlwaysHaveAudioFocus;
		}

		/// <summary>
		/// Runs when Java calls isAlwaysHaveAudioFocus on an object backed by managed code. It
		/// finds the managed peer for the Java this and returns the virtual property, so a managed
		/// override decides the result. DoNotTransfer leaves the JNI reference with the caller.
		/// </summary>
		static bool n_IsAlwaysHaveAudioFocus (IntPtr jnienv, IntPtr native__this)
		{
			global::TalviRio.DeviceConfiguration __this = global::Java.Lang.Object.GetObject<global::TalviRio.DeviceConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AlwaysHaveAudioFocus;
		}
#pragma warning restore 0169

		static Delegate cb_setAlwaysHaveAudioFocus_Z;
#pragma warning disable 0169
		static Delegate GetSetAlwaysHaveAudioFocus_ZHandler ()
		{
			if (cb_setAlwaysHaveAudioFocus_Z == null)
				cb_setAlwaysHaveAudioFocus_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetAlwaysHaveAudioFocus_Z);
			return cb_setAlwaysHaveAudioFocus_Z;
		}

		/// <summary>
		/// Setter callback from Java: finds the peer, then assigns p0 through the virtual property
		/// so an override sees the value.
		/// </summary>
		static void n_SetAlwaysHaveAudioFocus_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::TalviRio.DeviceConfiguration __this = global::Java.Lang.Object.GetObject<global::TalviRio.DeviceConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AlwaysHaveAudioFocus = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs are resolved against class_ref on first use and stay zero until then.
		/// </summary>
		static IntPtr id_isAlwaysHaveAudioFocus;
		static IntPtr id_setAlwaysHaveAudioFocus_Z;
		public virtual unsafe bool AlwaysHaveAudioFocus {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='DeviceConfiguration']/method[@name='isAlwaysHaveAudioFocus' and count(parameter)=0]"
			[Register ("isAlwaysHaveAudioFocus", "()Z", "GetIsAlwaysHaveAudioFocusHandler")]
			get {
				// Only the virtual branch uses the cached ID; the nonvirtual branch looks its ID
				// up on ThresholdClass on every call.
				if (id_isAlwaysHaveAudioFocus == IntPtr.Zero)
					id_isAlwaysHaveAudioFocus = JNIEnv.GetMethodID (class_ref, "isAlwaysHaveAudioFocus", "()Z");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isAlwaysHaveAudioFocus);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isAlwaysHaveAudioFocus", "()Z"));
				} finally {
				}
			}
			[Register ("setAlwaysHaveAudioFocus", "(Z)V", "GetSetAlwaysHaveAudioFocus_ZHandler")]
			set {
				if (id_setAlwaysHaveAudioFocus_Z == IntPtr.Zero)
					id_setAlwaysHaveAudioFocus_Z = JNIEnv.GetMethodID (class_ref, "setAlwaysHaveAudioFocus", "(Z)V");
				try {
					// One JNI argument slot on the stack carries the boolean for the
					// single-parameter Java setter.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setAlwaysHaveAudioFocus_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAlwaysHaveAudioFocus", "(Z)V"), __args);
				} finally {
				}
			}
		}

		static Delegate cb_getAudioConnectionParams;
#pragma warning disable 0169
		static Delegate GetGetAudioConnectionParamsHandler ()
		{
			if (cb_getAudioConnectionParams == null)
				cb_getAudioConnectionParams = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAudioConnectionParams);
			return cb_getAudioConnectionParams;
		}

		static IntPtr n_GetAudioConnectionParams (IntPtr jnienv, IntPtr native__this)
		{
			global::TalviRio.DeviceConfiguration __this = global::Java.Lang.Object.GetObject<global::TalviRio.DeviceConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed result into a local JNI reference that is
			// returned to the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.AudioConnectionParams);
		}
#pragma warning restore 0169

		static Delegate cb_setAudioConnectionParams_Lcom_dratanex_api_AudioConnectionParams_;
#pragma warning disable 0169
		static Delegate GetSetAudioConnectionParams_Lcom_dratanex_api_AudioConnectionParams_Handler ()
		{
			if (cb_setAudioConnectionParams_Lcom_dratanex_api_AudioConnectionParams_ == null)
				cb_setAudioConnectionParams_Lcom_dratanex_api_AudioConnectionParams_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAudioConnectionParams_Lcom_dratanex_api_AudioConnectionParams_);
			return cb_setAudioConnectionParams_Lcom_dratanex_api_AudioConnectionParams_;
		}

		static void n_SetAudioConnectionParams_Lcom_dratanex_api_AudioConnectionParams_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::TalviRio.DeviceConfiguration __this = global::Java.Lang.Object.GetObject<global::TalviRio.DeviceConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is wrapped with DoNotTransfer because the reference stays owned by the
			// Java caller.
			global::TalviRio.AudioConnectionParams p0 = global::Java.Lang.Object.GetObject<global::TalviRio.AudioConnectionParams> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AudioConnectionParams = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getAudioConnectionParams;
		static IntPtr id_setAudioConnectionParams_Lcom_dratanex_api_AudioConnectionParams_;
		public virtual unsafe global::TalviRio.AudioConnectionParams AudioConnectionParams {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='DeviceConfiguration']/method[@name='getAudioConnectionParams' and count(parameter)=0]"
			[Register ("getAudioConnectionParams", "()Lcom/dratanex/api/AudioConnectionParams;", "GetGetAudioConnectionParamsHandler")]
			get {
				if (id_getAudioConnectionParams == IntPtr.Zero)
					id_getAudioConnectionParams = JNIEnv.GetMethodID (class_ref, "getAudioConnectionParams", "()Lcom/dratanex/api/AudioConnectionParams;");
				try {

					// CallObjectMethod returns a local reference. GetObject with TransferLocalRef
					// takes it over and hands back an AudioConnectionParams wrapper for it.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::TalviRio.AudioConnectionParams> (JNIEnv.CallObjectMethod  (Handle, id_getAudioConnectionParams), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::TalviRio.AudioConnectionParams> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAudioConnectionParams", "()Lcom/dratanex/api/AudioConnectionParams;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setAudioConnectionParams", "(Lcom/dratanex/api/AudioConnectionParams;)V", "GetSetAudioConnectionParams_Lcom_dratanex_api_AudioConnectionParams_Handler")]
			set {
				if (id_setAudioConnectionParams_Lcom_dratanex_api_AudioConnectionParams_ == IntPtr.Zero)
					id_setAudioConnectionParams_Lcom_dratanex_api_AudioConnectionParams_ = JNIEnv.GetMethodID (class_ref, "setAudioConnectionParams", "(Lcom/dratanex/api/AudioConnectionParams;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// new JValue(value) passes the wrapped Java object's handle as the single
					// argument.
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setAudioConnectionParams_Lcom_dratanex_api_AudioConnectionParams_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAudioConnectionParams", "(Lcom/dratanex/api/AudioConnectionParams;)V"), __args);
				} finally {
				}
			}
		}

		static Delegate cb_isJackOnTop;
#pragma warning disable 0169
		static Delegate GetIsJackOnTopHandler ()
		{
			if (cb_isJackOnTop == null)
				cb_isJackOnTop = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsJackOnTop);
			return cb_isJackOnTop;
		}

		static bool n_IsJackOnTop (IntPtr jnienv, IntPtr native__this)
		{
			global::TalviRio.DeviceConfiguration __this = global::Java.Lang.Object.GetObject<global::TalviRio.DeviceConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.JackOnTop;
		}
#pragma warning restore 0169

		static Delegate cb_setJackOnTop_Z;
#pragma warning disable 0169
		static Delegate GetSetJackOnTop_ZHandler ()
		{
			if (cb_setJackOnTop_Z == null)
				cb_setJackOnTop_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetJackOnTop_Z);
			return cb_setJackOnTop_Z;
		}

		/// <summary>
		/// Same route as the other setter callbacks: look up the peer, then assign through the
		/// virtual JackOnTop property.
		/// </summary>
		static void n_SetJackOnTop_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::TalviRio.DeviceConfiguration __this = global::Java.Lang.Object.GetObject<global::TalviRio.DeviceConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.JackOnTop = p0;
		}
#pragma warning restore 0169

		static IntPtr id_isJackOnTop;
		static IntPtr id_setJackOnTop_Z;
		public virtual unsafe bool JackOnTop {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='DeviceConfiguration']/method[@name='isJackOnTop' and count(parameter)=0]"
			[Register ("isJackOnTop", "()Z", "GetIsJackOnTopHandler")]
			get {
				// Resolved once against class_ref; a subclass call still looks up its nonvirtual
				// ID each time, as in the other getters.
				if (id_isJackOnTop == IntPtr.Zero)
					id_isJackOnTop = JNIEnv.GetMethodID (class_ref, "isJackOnTop", "()Z");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isJackOnTop);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isJackOnTop", "()Z"));
				} finally {
				}
			}
			[Register ("setJackOnTop", "(Z)V", "GetSetJackOnTop_ZHandler")]
			set {
				if (id_setJackOnTop_Z == IntPtr.Zero)
					id_setJackOnTop_Z = JNIEnv.GetMethodID (class_ref, "setJackOnTop", "(Z)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setJackOnTop_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setJackOnTop", "(Z)V"), __args);
				} finally {
				}
			}
		}

		static Delegate cb_getUserMessage;
#pragma warning disable 0169
		static Delegate GetGetUserMessageHandler ()
		{
			if (cb_getUserMessage == null)
				cb_getUserMessage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserMessage);
			return cb_getUserMessage;
		}

		static IntPtr n_GetUserMessage (IntPtr jnienv, IntPtr native__this)
		{
			global::TalviRio.DeviceConfiguration __this = global::Java.Lang.Object.GetObject<global::TalviRio.DeviceConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString builds a Java string local reference from the managed value, which is what
			// Java receives as the return value.
			return JNIEnv.NewString (__this.UserMessage);
		}
#pragma warning restore 0169

		static Delegate cb_setUserMessage_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetUserMessage_Ljava_lang_String_Handler ()
		{
			if (cb_setUserMessage_Ljava_lang_String_ == null)
				cb_setUserMessage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUserMessage_Ljava_lang_String_);
			return cb_setUserMessage_Ljava_lang_String_;
		}

		static void n_SetUserMessage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::TalviRio.DeviceConfiguration __this = global::Java.Lang.Object.GetObject<global::TalviRio.DeviceConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString copies the Java string into a managed string; DoNotTransfer leaves the
			// argument reference with Java.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UserMessage = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getUserMessage;
		static IntPtr id_setUserMessage_Ljava_lang_String_;
		public virtual unsafe string UserMessage {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='DeviceConfiguration']/method[@name='getUserMessage' and count(parameter)=0]"
			[Register ("getUserMessage", "()Ljava/lang/String;", "GetGetUserMessageHandler")]
			get {
				if (id_getUserMessage == IntPtr.Zero)
					id_getUserMessage = JNIEnv.GetMethodID (class_ref, "getUserMessage", "()Ljava/lang/String;");
				try {

					// GetString converts the returned Java string, and TransferLocalRef makes it
					// release the local reference it took over.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getUserMessage), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUserMessage", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setUserMessage", "(Ljava/lang/String;)V", "GetSetUserMessage_Ljava_lang_String_Handler")]
			set {
				if (id_setUserMessage_Ljava_lang_String_ == IntPtr.Zero)
					id_setUserMessage_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setUserMessage", "(Ljava/lang/String;)V");
				// The Java string is created before the try, so the finally block deletes that
				// local reference whether the Java call returns or throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setUserMessage_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUserMessage", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

	}
}
