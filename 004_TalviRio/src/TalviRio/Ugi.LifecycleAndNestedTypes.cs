/*
 * Binds the Java reader class com/dratanex/api/Ugi and several of its nested Java classes to C#
 * through JNI. Each member looks up its JNI method or field ID on first use and keeps it in a
 * static field shared by all instances. It then calls into Java and wraps any returned reference
 * in a managed object. Virtual members also have a static handler and an n_ callback, so a Java
 * call on an object made from a managed subclass comes back to the C# override. The nested
 * Java.Lang.Enum types read their constants from static Java fields, and the completion interfaces
 * are the callback types the reader calls.
 */
using System;
using Android.Runtime;

namespace TalviRio {

	/// <summary>
	/// The reader: its connection, configuration, inventories and barcode scans. One instance
	/// exists per app, made by CreateSingleton.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dratanex.api']/class[@name='Ugi']"
	[global::Android.Runtime.Register ("com/dratanex/api/Ugi", DoNotGenerateAcw=true)]
	public partial class Ugi : global::Java.Lang.Object {

		/// <summary>
		/// Cached handle of the Java class, zero until class_ref is first read. Being static, it is
		/// shared by every Ugi and by every ID lookup in this class.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass returns the handle already stored in java_class_handle. On the first
				// call it finds the class by its JNI name, written with slashes rather than dots,
				// and stores it there.
				return JNIEnv.FindClass ("com/dratanex/api/Ugi", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and the C# type this binding wraps.
		/// Each instance member compares GetType() with ThresholdType to choose between a virtual
		/// and a nonvirtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Ugi); }
		}

		/// <summary>
		/// Builds a wrapper over a Java object that already exists; transfer tells whether the
		/// wrapper takes over the given reference. It is protected, so it serves subclasses and the
		/// runtime when it wraps a Java reference.
		/// </summary>
		protected Ugi (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The cached callback delegates and method IDs of the members in the other pieces of this
		/// class. Each stays null or IntPtr.Zero until its member is first used.
		/// </summary>
		static Delegate cb_authenticateGrokker_Ljava_lang_String_Lcom_dratanex_api_Ugi_SetGrokkerPasswordCompletion_;
		static Delegate cb_automaticCheckForFirmwareUpdate_Lcom_dratanex_api_Ugi_AutomaticCheckForFirmwareUpdateCompletion_;
		static Delegate cb_barcodeScan_Lcom_dratanex_api_UgiBarcodeConfiguration_Lcom_dratanex_api_Ugi_BarcodeScanCompletion_;
		static Delegate cb_cancelBarcodeScan;
		static Delegate cb_closeConnection;
		static Delegate cb_debug_getForceFirmwareUpdateToPreviousVersion;
		static Delegate cb_debug_setBatteryPercentageAdjustment_ILcom_dratanex_api_Ugi_DebugBattTempCompletion_;
		static Delegate cb_debug_setForceFirmwareUpdateToPreviousVersion_Z;
		static Delegate cb_debug_setIsTablet_Z;
		static Delegate cb_debug_setTemperatureAdjustment_ILcom_dratanex_api_Ugi_DebugBattTempCompletion_;
		static Delegate cb_debug_unsetRegionConfiguredFlag;
		static Delegate cb_setAudioJackLocation_Lcom_dratanex_api_Ugi_AudioJackLocation_;
		static Delegate cb_setFoundItemSound_arrayLcom_dratanex_api_Ugi_SpeakerTone_;
		static Delegate cb_setFoundLastItemSound_arrayLcom_dratanex_api_Ugi_SpeakerTone_;
		static Delegate cb_setGeigerCounterSound_Lcom_dratanex_api_Ugi_GeigerCounterSound_;
		static Delegate cb_setGrokkerPassword_Ljava_lang_String_Lcom_dratanex_api_Ugi_SetGrokkerPasswordCompletion_;
		static Delegate cb_setRegion_Ljava_lang_String_Lcom_dratanex_api_Ugi_SetRegionCompletion_;
		static Delegate cb_startContinuousModulation_IZIDDLjava_lang_Runnable_;
		static Delegate cb_startInventory_Lcom_dratanex_api_UgiInventoryDelegate_Lcom_dratanex_api_UgiRfidConfiguration_;
		static Delegate cb_startInventory_Lcom_dratanex_api_UgiInventoryDelegate_Lcom_dratanex_api_UgiRfidConfiguration_Lcom_dratanex_api_UgiEpc_;
		/// <summary>
		/// Each id_ field holds a JNI method ID, fetched once because an ID stays valid while its
		/// class is loaded. The suffix after the Java name spells the parameter types in JNI form,
		/// so _Z is one boolean. The two startInventory IDs differ only by the trailing UgiEpc,
		/// which keeps the overloads apart.
		/// </summary>
		static IntPtr id_authenticateGrokker_Ljava_lang_String_Lcom_dratanex_api_Ugi_SetGrokkerPasswordCompletion_;
		static IntPtr id_automaticCheckForFirmwareUpdate_Lcom_dratanex_api_Ugi_AutomaticCheckForFirmwareUpdateCompletion_;
		static IntPtr id_barcodeScan_Lcom_dratanex_api_UgiBarcodeConfiguration_Lcom_dratanex_api_Ugi_BarcodeScanCompletion_;
		static IntPtr id_byteProtocolHandlerHelper_byteReceived_B;
		static IntPtr id_byteProtocolHandlerHelper_callSubsequentReadTimeout;
		static IntPtr id_byteProtocolHandlerHelper_setConnectionState_Z;
		static IntPtr id_cancelBarcodeScan;
		static IntPtr id_closeConnection;
		static IntPtr id_createSingleton_Landroid_content_Context_;
		static IntPtr id_createSingleton_Landroid_content_Context_Lcom_dratanex_api_UgiConfigurationDelegate_;
		static IntPtr id_debug_getForceFirmwareUpdateToPreviousVersion;
		static IntPtr id_debug_setBatteryPercentageAdjustment_ILcom_dratanex_api_Ugi_DebugBattTempCompletion_;
		static IntPtr id_debug_setForceFirmwareUpdateToPreviousVersion_Z;
		static IntPtr id_debug_setIsTablet_Z;
		static IntPtr id_debug_setTemperatureAdjustment_ILcom_dratanex_api_Ugi_DebugBattTempCompletion_;
		static IntPtr id_resetGrokker_Lcom_dratanex_api_Ugi_ResetGrokkerCompletion_;
		static IntPtr id_setAudioJackLocation_Lcom_dratanex_api_Ugi_AudioJackLocation_;
		static IntPtr id_setFoundItemSound_arrayLcom_dratanex_api_Ugi_SpeakerTone_;
		static IntPtr id_setFoundLastItemSound_arrayLcom_dratanex_api_Ugi_SpeakerTone_;
		static IntPtr id_setGeigerCounterSound_Lcom_dratanex_api_Ugi_GeigerCounterSound_;
		static IntPtr id_setGrokkerPassword_Ljava_lang_String_Lcom_dratanex_api_Ugi_SetGrokkerPasswordCompletion_;
		static IntPtr id_setRegion_Ljava_lang_String_Lcom_dratanex_api_Ugi_SetRegionCompletion_;
		static IntPtr id_startContinuousModulation_IZIDDLjava_lang_Runnable_;
		static IntPtr id_startInventory_Lcom_dratanex_api_UgiInventoryDelegate_Lcom_dratanex_api_UgiRfidConfiguration_;

		/// <summary>
		/// Static Java method, so there is no subclass test and no handler; the empty third
		/// argument of the Register attribute on the getter means nothing can override it.
		/// </summary>
		static IntPtr id_getSingleton;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='Ugi']/method[@name='getSingleton' and count(parameter)=0]"
		public static unsafe global::TalviRio.Ugi Singleton {
			// The instance CreateSingleton made; null before that.
			[Register ("getSingleton", "()Lcom/dratanex/api/Ugi;", "")]
			get {
				// The first read stores the ID; later reads skip the lookup.
				if (id_getSingleton == IntPtr.Zero)
					id_getSingleton = JNIEnv.GetStaticMethodID (class_ref, "getSingleton", "()Lcom/dratanex/api/Ugi;");
				// CallStaticObjectMethod returns a local reference, and TransferLocalRef lets
				// GetObject take it over so it is released rather than left in the current JNI
				// frame. A zero reference comes back as null.
				return global::Java.Lang.Object.GetObject<global::TalviRio.Ugi> (JNIEnv.CallStaticObjectMethod (class_ref, id_getSingleton), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate built once by the handler below. The runtime uses it when it registers the Java
		/// native for activityOnCreate on a managed subclass.
		/// </summary>
		static Delegate cb_activityOnCreate_Landroid_app_Activity_ZZ;
#pragma warning disable 0169
		/// <summary>
		/// Named by the third argument of the Register attribute on ActivityOnCreate; the runtime
		/// finds the handler by that name. The null check means later registrations reuse the same
		/// delegate.
		/// </summary>
		static Delegate GetActivityOnCreate_Landroid_app_Activity_ZZHandler ()
		{
			if (cb_activityOnCreate_Landroid_app_Activity_ZZ == null)
				cb_activityOnCreate_Landroid_app_Activity_ZZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool, bool>) n_ActivityOnCreate_Landroid_app_Activity_ZZ);
			return cb_activityOnCreate_Landroid_app_Activity_ZZ;
		}

		/// <summary>
		/// Entry point when Java calls activityOnCreate on the Java side of a managed subclass.
		/// jnienv is the JNI environment, native__this the Java object and native_p0 the activity,
		/// while the two booleans arrive as plain values.
		/// </summary>
		static void n_ActivityOnCreate_Landroid_app_Activity_ZZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, bool p2)
		{
			// DoNotTransfer because these references belong to the Java caller's frame, so the
			// wrappers must not release them.
			global::TalviRio.Ugi __this = global::Java.Lang.Object.GetObject<global::TalviRio.Ugi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The virtual call lands in the subclass override. If that override calls base, it
			// reaches the nonvirtual branch of ActivityOnCreate and so runs the Java code, not
			// this callback again.
			__this.ActivityOnCreate (p0, p1, p2);
		}
#pragma warning restore 0169

		static IntPtr id_activityOnCreate_Landroid_app_Activity_ZZ;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='Ugi']/method[@name='activityOnCreate' and count(parameter)=3]"
		[Register ("activityOnCreate", "(Landroid/app/Activity;ZZ)V", "GetActivityOnCreate_Landroid_app_Activity_ZZHandler")]
		public virtual unsafe void ActivityOnCreate (global::Android.App.Activity p0, bool p1, bool p2)
		{
			// To be called from the main activity's OnCreate. p1: whether the library handles screen
			// rotation; p2: whether rotation is allowed on tablets.
			if (id_activityOnCreate_Landroid_app_Activity_ZZ == IntPtr.Zero)
				id_activityOnCreate_Landroid_app_Activity_ZZ = JNIEnv.GetMethodID (class_ref, "activityOnCreate", "(Landroid/app/Activity;ZZ)V");
			// The arguments go in a stack buffer in signature order: Activity, boolean, boolean.
			// The buffer only has to live until the synchronous JNI call returns.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// Example: for an instance of a class MyUgi : Ugi, GetType() is MyUgi, not Ugi, so the
			// else branch runs. A virtual Java call would find the subclass's Java side and return
			// through n_ActivityOnCreate to the MyUgi override; if that override calls base, it
			// would loop without end. The nonvirtual call runs Ugi's own Java activityOnCreate
			// instead. This branch looks up its ID anew on every call rather than using the cached
			// field.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_activityOnCreate_Landroid_app_Activity_ZZ, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "activityOnCreate", "(Landroid/app/Activity;ZZ)V"), __args);
		}

		/// <summary>
		/// Same pattern as activityOnCreate: the delegate is cached for the runtime when a managed
		/// subclass overrides ActivityOnResume.
		/// </summary>
		static Delegate cb_activityOnResume_Landroid_app_Activity_;
#pragma warning disable 0169
		static Delegate GetActivityOnResume_Landroid_app_Activity_Handler ()
		{
			if (cb_activityOnResume_Landroid_app_Activity_ == null)
				cb_activityOnResume_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ActivityOnResume_Landroid_app_Activity_);
			return cb_activityOnResume_Landroid_app_Activity_;
		}

		/// <summary>
		/// Wraps the two Java references without taking them over, then dispatches virtually so
		/// that an override runs.
		/// </summary>
		static void n_ActivityOnResume_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::TalviRio.Ugi __this = global::Java.Lang.Object.GetObject<global::TalviRio.Ugi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ActivityOnResume (p0);
		}
#pragma warning restore 0169

		static IntPtr id_activityOnResume_Landroid_app_Activity_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='Ugi']/method[@name='activityOnResume' and count(parameter)=1]"
		[Register ("activityOnResume", "(Landroid/app/Activity;)V", "GetActivityOnResume_Landroid_app_Activity_Handler")]
		public virtual unsafe void ActivityOnResume (global::Android.App.Activity p0)
		{
			// An activity came to the front: it becomes the current activity and the connection to the
			// reader is opened.
			if (id_activityOnResume_Landroid_app_Activity_ == IntPtr.Zero)
				id_activityOnResume_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "activityOnResume", "(Landroid/app/Activity;)V");
			// One slot for the single Activity argument, as in the signature
			// (Landroid/app/Activity;)V.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Direct Ugi instances use the cached ID. Subclass instances call Java's own
			// activityOnResume nonvirtually, so base calls do not come back through
			// n_ActivityOnResume_Landroid_app_Activity_.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_activityOnResume_Landroid_app_Activity_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "activityOnResume", "(Landroid/app/Activity;)V"), __args);
		}

		/// <summary>
		/// Callback delegate for overrides of ActivityOnPause, built by the handler below the first
		/// time the runtime asks for it.
		/// </summary>
		static Delegate cb_activityOnPause_Landroid_app_Activity_;
#pragma warning disable 0169
		static Delegate GetActivityOnPause_Landroid_app_Activity_Handler ()
		{
			if (cb_activityOnPause_Landroid_app_Activity_ == null)
				cb_activityOnPause_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ActivityOnPause_Landroid_app_Activity_);
			return cb_activityOnPause_Landroid_app_Activity_;
		}

		static void n_ActivityOnPause_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// The Ugi wrapper is looked up through jnienv, while the activity reference is looked
			// up directly; neither is taken over.
			global::TalviRio.Ugi __this = global::Java.Lang.Object.GetObject<global::TalviRio.Ugi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ActivityOnPause (p0);
		}
#pragma warning restore 0169

		static IntPtr id_activityOnPause_Landroid_app_Activity_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='Ugi']/method[@name='activityOnPause' and count(parameter)=1]"
		[Register ("activityOnPause", "(Landroid/app/Activity;)V", "GetActivityOnPause_Landroid_app_Activity_Handler")]
		public virtual unsafe void ActivityOnPause (global::Android.App.Activity p0)
		{
			// The activity left the front; the connection is closed unless another activity resumes.
			if (id_activityOnPause_Landroid_app_Activity_ == IntPtr.Zero)
				id_activityOnPause_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "activityOnPause", "(Landroid/app/Activity;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Same threshold test as the other activity calls, so a subclass instance reaches the
			// Java implementation directly.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_activityOnPause_Landroid_app_Activity_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "activityOnPause", "(Landroid/app/Activity;)V"), __args);
		}

		/// <summary>
		/// Callback delegate for overrides of the CurrentActivity getter; the getter's Register
		/// attribute names GetGetCurrentActivityHandler as its handler.
		/// </summary>
		static Delegate cb_getCurrentActivity;
#pragma warning disable 0169
		static Delegate GetGetCurrentActivityHandler ()
		{
			if (cb_getCurrentActivity == null)
				cb_getCurrentActivity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrentActivity);
			return cb_getCurrentActivity;
		}

		static IntPtr n_GetCurrentActivity (IntPtr jnienv, IntPtr native__this)
		{
			global::TalviRio.Ugi __this = global::Java.Lang.Object.GetObject<global::TalviRio.Ugi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java uses the returned reference after this method returns, so the activity wrapper
			// is turned into a new local JNI handle rather than handing back the wrapper's own
			// handle.
			return JNIEnv.ToLocalJniHandle (__this.CurrentActivity);
		}
#pragma warning restore 0169

		static IntPtr id_getCurrentActivity;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='Ugi']/method[@name='getCurrentActivity' and count(parameter)=0]"
		public virtual unsafe global::Android.App.Activity CurrentActivity {
			// The activity last resumed, which the library's dialogs attach to.
			[Register ("getCurrentActivity", "()Landroid/app/Activity;", "GetGetCurrentActivityHandler")]
			get {
				if (id_getCurrentActivity == IntPtr.Zero)
					id_getCurrentActivity = JNIEnv.GetMethodID (class_ref, "getCurrentActivity", "()Landroid/app/Activity;");
				// Both branches pass TransferLocalRef, so GetObject owns and releases the local
				// reference returned by Java.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.App.Activity> (JNIEnv.CallObjectMethod (Handle, id_getCurrentActivity), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.App.Activity> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCurrentActivity", "()Landroid/app/Activity;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getConnectionState;
#pragma warning disable 0169
		static Delegate GetGetConnectionStateHandler ()
		{
			if (cb_getConnectionState == null)
				cb_getConnectionState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConnectionState);
			return cb_getConnectionState;
		}

		/// <summary>
		/// Called from Java for a managed subclass; the override's result goes back as a new local
		/// reference.
		/// </summary>
		static IntPtr n_GetConnectionState (IntPtr jnienv, IntPtr native__this)
		{
			global::TalviRio.Ugi __this = global::Java.Lang.Object.GetObject<global::TalviRio.Ugi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ConnectionState);
		}
#pragma warning restore 0169

		static IntPtr id_getConnectionState;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='Ugi']/method[@name='getConnectionState' and count(parameter)=0]"
		public virtual unsafe global::TalviRio.Ugi.ConnectionStates ConnectionState {
			[Register ("getConnectionState", "()Lcom/dratanex/api/Ugi$ConnectionStates;", "GetGetConnectionStateHandler")]
			get {
				if (id_getConnectionState == IntPtr.Zero)
					id_getConnectionState = JNIEnv.GetMethodID (class_ref, "getConnectionState", "()Lcom/dratanex/api/Ugi$ConnectionStates;");
				// The result wraps one of the Java enum constants, such as those read by
				// ConnectionStates.Closed and Configured. The GetType() test follows the same rule
				// as the activity calls.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::TalviRio.Ugi.ConnectionStates> (JNIEnv.CallObjectMethod (Handle, id_getConnectionState), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::TalviRio.Ugi.ConnectionStates> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getConnectionState", "()Lcom/dratanex/api/Ugi$ConnectionStates;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate for overrides of ActiveInventory, created only when the runtime first
		/// requests it.
		/// </summary>
		static Delegate cb_getActiveInventory;
#pragma warning disable 0169
		static Delegate GetGetActiveInventoryHandler ()
		{
			if (cb_getActiveInventory == null)
				cb_getActiveInventory = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetActiveInventory);
			return cb_getActiveInventory;
		}

		static IntPtr n_GetActiveInventory (IntPtr jnienv, IntPtr native__this)
		{
			global::TalviRio.Ugi __this = global::Java.Lang.Object.GetObject<global::TalviRio.Ugi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ActiveInventory);
		}
#pragma warning restore 0169

		static IntPtr id_getActiveInventory;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='Ugi']/method[@name='getActiveInventory' and count(parameter)=0]"
		public virtual unsafe global::TalviRio.UgiInventory ActiveInventory {
			// The inventory started by StartInventory until it stops; null while none runs.
			[Register ("getActiveInventory", "()Lcom/dratanex/api/UgiInventory;", "GetGetActiveInventoryHandler")]
			get {
				if (id_getActiveInventory == IntPtr.Zero)
					id_getActiveInventory = JNIEnv.GetMethodID (class_ref, "getActiveInventory", "()Lcom/dratanex/api/UgiInventory;");
				// The returned UgiInventory wrapper owns the local reference; a subclass instance
				// calls getActiveInventory nonvirtually.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::TalviRio.UgiInventory> (JNIEnv.CallObjectMethod (Handle, id_getActiveInventory), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::TalviRio.UgiInventory> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getActiveInventory", "()Lcom/dratanex/api/UgiInventory;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getFirmwareVersionMajor;
#pragma warning disable 0169
		static Delegate GetGetFirmwareVersionMajorHandler ()
		{
			if (cb_getFirmwareVersionMajor == null)
				cb_getFirmwareVersionMajor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetFirmwareVersionMajor);
			return cb_getFirmwareVersionMajor;
		}

		/// <summary>
		/// An int result crosses JNI as is, with no handle to convert.
		/// </summary>
		static int n_GetFirmwareVersionMajor (IntPtr jnienv, IntPtr native__this)
		{
			global::TalviRio.Ugi __this = global::Java.Lang.Object.GetObject<global::TalviRio.Ugi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FirmwareVersionMajor;
		}
#pragma warning restore 0169

		static IntPtr id_getFirmwareVersionMajor;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='Ugi']/method[@name='getFirmwareVersionMajor' and count(parameter)=0]"
		public virtual unsafe int FirmwareVersionMajor {
			[Register ("getFirmwareVersionMajor", "()I", "GetGetFirmwareVersionMajorHandler")]
			get {
				if (id_getFirmwareVersionMajor == IntPtr.Zero)
					id_getFirmwareVersionMajor = JNIEnv.GetMethodID (class_ref, "getFirmwareVersionMajor", "()I");
				// A Java int maps to a C# int, so no wrapper or reference is made here.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getFirmwareVersionMajor);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFirmwareVersionMajor", "()I"));
			}
		}

		static Delegate cb_getFirmwareVersionMinor;
#pragma warning disable 0169
		static Delegate GetGetFirmwareVersionMinorHandler ()
		{
			if (cb_getFirmwareVersionMinor == null)
				cb_getFirmwareVersionMinor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetFirmwareVersionMinor);
			return cb_getFirmwareVersionMinor;
		}

		static int n_GetFirmwareVersionMinor (IntPtr jnienv, IntPtr native__this)
		{
			global::TalviRio.Ugi __this = global::Java.Lang.Object.GetObject<global::TalviRio.Ugi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FirmwareVersionMinor;
		}
#pragma warning restore 0169

		static IntPtr id_getFirmwareVersionMinor;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='Ugi']/method[@name='getFirmwareVersionMinor' and count(parameter)=0]"
		public virtual unsafe int FirmwareVersionMinor {
			[Register ("getFirmwareVersionMinor", "()I", "GetGetFirmwareVersionMinorHandler")]
			get {
				if (id_getFirmwareVersionMinor == IntPtr.Zero)
					id_getFirmwareVersionMinor = JNIEnv.GetMethodID (class_ref, "getFirmwareVersionMinor", "()I");
				// Major, minor and build come from three separate Java calls, so a version put
				// together from them is not read in one step.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getFirmwareVersionMinor);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFirmwareVersionMinor", "()I"));
			}
		}

		static Delegate cb_getFirmwareVersionBuild;
#pragma warning disable 0169
		static Delegate GetGetFirmwareVersionBuildHandler ()
		{
			if (cb_getFirmwareVersionBuild == null)
				cb_getFirmwareVersionBuild = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetFirmwareVersionBuild);
			return cb_getFirmwareVersionBuild;
		}

		static int n_GetFirmwareVersionBuild (IntPtr jnienv, IntPtr native__this)
		{
			global::TalviRio.Ugi __this = global::Java.Lang.Object.GetObject<global::TalviRio.Ugi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FirmwareVersionBuild;
		}
#pragma warning restore 0169

		static IntPtr id_getFirmwareVersionBuild;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='Ugi']/method[@name='getFirmwareVersionBuild' and count(parameter)=0]"
		public virtual unsafe int FirmwareVersionBuild {
			[Register ("getFirmwareVersionBuild", "()I", "GetGetFirmwareVersionBuildHandler")]
			get {
				if (id_getFirmwareVersionBuild == IntPtr.Zero)
					id_getFirmwareVersionBuild = JNIEnv.GetMethodID (class_ref, "getFirmwareVersionBuild", "()I");
				// Same scheme as the major and minor parts: a cached ID for direct instances and a
				// fresh lookup on ThresholdClass for subclasses.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getFirmwareVersionBuild);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFirmwareVersionBuild", "()I"));
			}
		}

		static Delegate cb_getReaderSerialNumber;
#pragma warning disable 0169
		static Delegate GetGetReaderSerialNumberHandler ()
		{
			if (cb_getReaderSerialNumber == null)
				cb_getReaderSerialNumber = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetReaderSerialNumber);
			return cb_getReaderSerialNumber;
		}

		static IntPtr n_GetReaderSerialNumber (IntPtr jnienv, IntPtr native__this)
		{
			global::TalviRio.Ugi __this = global::Java.Lang.Object.GetObject<global::TalviRio.Ugi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Strings cross JNI as Java String objects: NewString makes a new one from the managed
			// text for Java to receive.
			return JNIEnv.NewString (__this.ReaderSerialNumber);
		}
#pragma warning restore 0169

		static IntPtr id_getReaderSerialNumber;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='Ugi']/method[@name='getReaderSerialNumber' and count(parameter)=0]"
		public virtual unsafe string ReaderSerialNumber {
			[Register ("getReaderSerialNumber", "()Ljava/lang/String;", "GetGetReaderSerialNumberHandler")]
			get {
				if (id_getReaderSerialNumber == IntPtr.Zero)
					id_getReaderSerialNumber = JNIEnv.GetMethodID (class_ref, "getReaderSerialNumber", "()Ljava/lang/String;");
				// GetString copies the Java string into a .NET string and, with TransferLocalRef,
				// releases the local reference.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getReaderSerialNumber), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getReaderSerialNumber", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getBatteryInfo;
#pragma warning disable 0169
		static Delegate GetGetBatteryInfoHandler ()
		{
			if (cb_getBatteryInfo == null)
				cb_getBatteryInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBatteryInfo);
			return cb_getBatteryInfo;
		}

		static IntPtr n_GetBatteryInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::TalviRio.Ugi __this = global::Java.Lang.Object.GetObject<global::TalviRio.Ugi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetBatteryInfo is a method rather than a property here, but its callback works the
			// same way: the override's result becomes a new local handle.
			return JNIEnv.ToLocalJniHandle (__this.GetBatteryInfo ());
		}
#pragma warning restore 0169

		static IntPtr id_getBatteryInfo;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='Ugi']/method[@name='getBatteryInfo' and count(parameter)=0]"
		[Register ("getBatteryInfo", "()Lcom/dratanex/api/Ugi$BatteryInfo;", "GetGetBatteryInfoHandler")]
		public virtual unsafe global::TalviRio.Ugi.BatteryInfo GetBatteryInfo ()
		{
			// The last battery report of the connected reader; null while no reader has reported.
			if (id_getBatteryInfo == IntPtr.Zero)
				id_getBatteryInfo = JNIEnv.GetMethodID (class_ref, "getBatteryInfo", "()Lcom/dratanex/api/Ugi$BatteryInfo;");
			// The result is wrapped as the nested BatteryInfo type; reading PercentRemaining on it
			// needs a further JNI call.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::TalviRio.Ugi.BatteryInfo> (JNIEnv.CallObjectMethod (Handle, id_getBatteryInfo), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::TalviRio.Ugi.BatteryInfo> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBatteryInfo", "()Lcom/dratanex/api/Ugi$BatteryInfo;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Only the method ID is cached here. The method builds no argument buffer, so it is not
		/// marked unsafe.
		/// </summary>
		static IntPtr id_debug_unsetRegionConfiguredFlag;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='Ugi']/method[@name='debug_unsetRegionConfiguredFlag' and count(parameter)=0]"
		[Register ("debug_unsetRegionConfiguredFlag", "()Z", "GetDebug_unsetRegionConfiguredFlagHandler")]
		public virtual bool Debug_unsetRegionConfiguredFlag ()
		{
			// Makes the reader ask for its region again; the result says whether the flag was set.
			if (id_debug_unsetRegionConfiguredFlag == IntPtr.Zero)
				id_debug_unsetRegionConfiguredFlag = JNIEnv.GetMethodID (class_ref, "debug_unsetRegionConfiguredFlag", "()Z");
			// The Java boolean comes back as a C# bool; a subclass instance goes through the
			// nonvirtual call, as elsewhere.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_debug_unsetRegionConfiguredFlag);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "debug_unsetRegionConfiguredFlag", "()Z"));
		}

		/// <summary>
		/// Kept apart from the two-argument startInventory ID, because JNI method IDs are per
		/// signature and this overload needs its own.
		/// </summary>
		static IntPtr id_startInventory_Lcom_dratanex_api_UgiInventoryDelegate_Lcom_dratanex_api_UgiRfidConfiguration_Lcom_dratanex_api_UgiEpc_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='Ugi']/method[@name='startInventory' and count(parameter)=3]"
		[Register ("startInventory", "(Lcom/dratanex/api/UgiInventoryDelegate;Lcom/dratanex/api/UgiRfidConfiguration;Lcom/dratanex/api/UgiEpc;)Lcom/dratanex/api/UgiInventory;", "GetStartInventory_Lcom_dratanex_api_UgiInventoryDelegate_Lcom_dratanex_api_UgiRfidConfiguration_Lcom_dratanex_api_UgiEpc_Handler")]
		public virtual unsafe global::TalviRio.UgiInventory StartInventory (global::TalviRio.IUgiInventoryDelegate p0, global::TalviRio.VeldariaRfidConfiguration p1, global::TalviRio.UgiEpc p2)
		{
			// Like the two-argument overload, but the inventory looks for the one tag with EPC p2.
			if (id_startInventory_Lcom_dratanex_api_UgiInventoryDelegate_Lcom_dratanex_api_UgiRfidConfiguration_Lcom_dratanex_api_UgiEpc_ == IntPtr.Zero)
				id_startInventory_Lcom_dratanex_api_UgiInventoryDelegate_Lcom_dratanex_api_UgiRfidConfiguration_Lcom_dratanex_api_UgiEpc_ = JNIEnv.GetMethodID (class_ref, "startInventory", "(Lcom/dratanex/api/UgiInventoryDelegate;Lcom/dratanex/api/UgiRfidConfiguration;Lcom/dratanex/api/UgiEpc;)Lcom/dratanex/api/UgiInventory;");
			// Arguments go in signature order: delegate, configuration, EPC. Swapping them would
			// pass objects of the wrong Java type to the method.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// The returned local reference becomes a TalviRio.UgiInventory wrapper that owns it; a
			// zero reference gives null.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::TalviRio.UgiInventory> (JNIEnv.CallObjectMethod (Handle, id_startInventory_Lcom_dratanex_api_UgiInventoryDelegate_Lcom_dratanex_api_UgiRfidConfiguration_Lcom_dratanex_api_UgiEpc_, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::TalviRio.UgiInventory> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startInventory", "(Lcom/dratanex/api/UgiInventoryDelegate;Lcom/dratanex/api/UgiRfidConfiguration;Lcom/dratanex/api/UgiEpc;)Lcom/dratanex/api/UgiInventory;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// A battery report of the reader.
		/// </summary>
		// Metadata.xml XPath class reference: path="/api/package[@name='com.dratanex.api']/class[@name='Ugi.BatteryInfo']"
		[global::Android.Runtime.Register ("com/dratanex/api/Ugi$BatteryInfo", DoNotGenerateAcw=true)]
		public sealed class BatteryInfo : global::Java.Lang.Object {

			/// <summary>
			/// Each nested class keeps its own class handle; its JNI name joins the outer and
			/// nested class with $.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/dratanex/api/Ugi$BatteryInfo", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (BatteryInfo); }
			}

			/// <summary>
			/// Internal, so code outside this assembly does not construct it; instances come from
			/// wrapping Java references, such as the one GetBatteryInfo returns.
			/// </summary>
			internal BatteryInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_getPercentRemaining;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='Ugi.BatteryInfo']/method[@name='getPercentRemaining' and count(parameter)=0]"
			public int PercentRemaining {
				// 0 to 100.
				[Register ("getPercentRemaining", "()I", "")]
				get {
					// No GetType() test is needed: BatteryInfo is sealed, so every instance is
					// exactly this type. The empty connector in Register leaves nothing to
					// override.
					if (id_getPercentRemaining == IntPtr.Zero)
						id_getPercentRemaining = JNIEnv.GetMethodID (class_ref, "getPercentRemaining", "()I");
					return JNIEnv.CallIntMethod (Handle, id_getPercentRemaining);
				}
			}
		}

		/// <summary>
		/// The state of the connection to the reader, from closed (no reader) to configured (ready
		/// for inventories).
		/// </summary>
		// Metadata.xml XPath class reference: path="/api/package[@name='com.dratanex.api']/class[@name='Ugi.ConnectionStates']"
		[global::Android.Runtime.Register ("com/dratanex/api/Ugi$ConnectionStates", DoNotGenerateAcw=true)]
		public sealed class ConnectionStates : global::Java.Lang.Enum {

			/// <summary>
			/// Field IDs are cached like method IDs; each read still fetches the static field anew
			/// and wraps the constant.
			/// </summary>
			static IntPtr CLOSED_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.dratanex.api']/class[@name='Ugi.ConnectionStates']/field[@name='CLOSED']"
			[Register ("CLOSED")]
			public static global::TalviRio.Ugi.ConnectionStates Closed {
				get {
					if (CLOSED_jfieldId == IntPtr.Zero)
						CLOSED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CLOSED", "Lcom/dratanex/api/Ugi$ConnectionStates;");
					// GetStaticObjectField returns a local reference, which the wrapper takes over
					// through TransferLocalRef.
					return global::Java.Lang.Object.GetObject<global::TalviRio.Ugi.ConnectionStates> (JNIEnv.GetStaticObjectField (class_ref, CLOSED_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr CONFIGURED_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.dratanex.api']/class[@name='Ugi.ConnectionStates']/field[@name='CONFIGURED']"
			[Register ("CONFIGURED")]
			public static global::TalviRio.Ugi.ConnectionStates Configured {
				get {
					if (CONFIGURED_jfieldId == IntPtr.Zero)
						CONFIGURED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CONFIGURED", "Lcom/dratanex/api/Ugi$ConnectionStates;");
					return global::Java.Lang.Object.GetObject<global::TalviRio.Ugi.ConnectionStates> (JNIEnv.GetStaticObjectField (class_ref, CONFIGURED_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// This handle is also used by the Closed and Configured getters above, which look up
			/// their field IDs on it.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/dratanex/api/Ugi$ConnectionStates", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ConnectionStates); }
			}

			/// <summary>
			/// Internal, since its values are Java enum constants that Java creates; C# only wraps
			/// them.
			/// </summary>
			internal ConnectionStates (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		/// <summary>
		/// Where the headphone jack sits on the phone, which an audio-jack reader needs to know.
		/// </summary>
		// Metadata.xml XPath class reference: path="/api/package[@name='com.dratanex.api']/class[@name='Ugi.AudioJackLocation']"
		[global::Android.Runtime.Register ("com/dratanex/api/Ugi$AudioJackLocation", DoNotGenerateAcw=true)]
		public sealed class AudioJackLocation : global::Java.Lang.Enum {

			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					// Class handle for the nested Java enum, found by its $ name on first use and
					// reused afterwards.
					return JNIEnv.FindClass ("com/dratanex/api/Ugi$AudioJackLocation", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (AudioJackLocation); }
			}

			/// <summary>
			/// Internal like the other enum wrappers: its values come only from Java references.
			/// </summary>
			internal AudioJackLocation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		/// <summary>
		/// Whether a firmware update suits the connected reader and this library.
		/// </summary>
		// Metadata.xml XPath class reference: path="/api/package[@name='com.dratanex.api']/class[@name='Ugi.CompatibilityValues']"
		[global::Android.Runtime.Register ("com/dratanex/api/Ugi$CompatibilityValues", DoNotGenerateAcw=true)]
		public sealed class CompatibilityValues : global::Java.Lang.Enum {

			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					// Same lazy class lookup as the other nested types, keyed on its own
					// java_class_handle.
					return JNIEnv.FindClass ("com/dratanex/api/Ugi$CompatibilityValues", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (CompatibilityValues); }
			}

			internal CompatibilityValues (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		/// <summary>
		/// How a firmware update ended.
		/// </summary>
		// Metadata.xml XPath class reference: path="/api/package[@name='com.dratanex.api']/class[@name='Ugi.FirmwareUpdateReturnValues']"
		[global::Android.Runtime.Register ("com/dratanex/api/Ugi$FirmwareUpdateReturnValues", DoNotGenerateAcw=true)]
		public sealed class FirmwareUpdateReturnValues : global::Java.Lang.Enum {

			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					// Same lazy class lookup as the other nested types, keyed on its own
					// java_class_handle.
					return JNIEnv.FindClass ("com/dratanex/api/Ugi$FirmwareUpdateReturnValues", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (FirmwareUpdateReturnValues); }
			}

			internal FirmwareUpdateReturnValues (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		/// <summary>
		/// One tone of a sound the reader plays: a frequency for a time.
		/// </summary>
		// Metadata.xml XPath class reference: path="/api/package[@name='com.dratanex.api']/class[@name='Ugi.SpeakerTone']"
		[global::Android.Runtime.Register ("com/dratanex/api/Ugi$SpeakerTone", DoNotGenerateAcw=true)]
		public class SpeakerTone : global::Java.Lang.Object {

			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					// SpeakerTone is not sealed, unlike the enum wrappers above it.
					return JNIEnv.FindClass ("com/dratanex/api/Ugi$SpeakerTone", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (SpeakerTone); }
			}

			/// <summary>
			/// Protected rather than internal, so managed subclasses can also wrap existing Java
			/// references.
			/// </summary>
			protected SpeakerTone (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		/// <summary>
		/// The clicking sound played while an inventory finds tags.
		/// </summary>
		// Metadata.xml XPath class reference: path="/api/package[@name='com.dratanex.api']/class[@name='Ugi.GeigerCounterSound']"
		[global::Android.Runtime.Register ("com/dratanex/api/Ugi$GeigerCounterSound", DoNotGenerateAcw=true)]
		public class GeigerCounterSound : global::Java.Lang.Object {

			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					// Class handle for Ugi$GeigerCounterSound, cached on first use like the
					// others.
					return JNIEnv.FindClass ("com/dratanex/api/Ugi$GeigerCounterSound", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (GeigerCounterSound); }
			}

			/// <summary>
			/// Protected, as for SpeakerTone, so the class can be subclassed in C#.
			/// </summary>
			protected GeigerCounterSound (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		/// <summary>
		/// Called with the outcome of AutomaticCheckForFirmwareUpdate.
		/// </summary>
		[Register ("com/dratanex/api/Ugi$AutomaticCheckForFirmwareUpdateCompletion", "", "TalviRio.Ugi/IAutomaticCheckForFirmwareUpdateCompletionInvoker")]
		public interface IAutomaticCheckForFirmwareUpdateCompletion : IJavaObject, IDisposable {
		}

		/// <summary>
		/// Called with the outcome of BarcodeScan.
		/// </summary>
		[Register ("com/dratanex/api/Ugi$BarcodeScanCompletion", "", "TalviRio.Ugi/IBarcodeScanCompletionInvoker")]
		public interface IBarcodeScanCompletion : IJavaObject, IDisposable {
		}

		/// <summary>
		/// Called once a debug battery or temperature adjustment is applied.
		/// </summary>
		[Register ("com/dratanex/api/Ugi$DebugBattTempCompletion", "", "TalviRio.Ugi/IDebugBattTempCompletionInvoker")]
		public interface IDebugBattTempCompletion : IJavaObject, IDisposable {
		}

		/// <summary>
		/// Called once ResetGrokker has finished.
		/// </summary>
		[Register ("com/dratanex/api/Ugi$ResetGrokkerCompletion", "", "TalviRio.Ugi/IResetGrokkerCompletionInvoker")]
		public interface IResetGrokkerCompletion : IJavaObject, IDisposable {
		}

		/// <summary>
		/// Called with the outcome of SetGrokkerPassword or AuthenticateGrokker.
		/// </summary>
		[Register ("com/dratanex/api/Ugi$SetGrokkerPasswordCompletion", "", "TalviRio.Ugi/ISetGrokkerPasswordCompletionInvoker")]
		public interface ISetGrokkerPasswordCompletion : IJavaObject, IDisposable {
		}

		/// <summary>
		/// Called with the outcome of SetRegion.
		/// </summary>
		[Register ("com/dratanex/api/Ugi$SetRegionCompletion", "", "TalviRio.Ugi/ISetRegionCompletionInvoker")]
		public interface ISetRegionCompletion : IJavaObject, IDisposable {
		}
	}
}
