/*
 * Exposes a Java class of static dialog helpers to C# through JNI, together with the nested types
 * its methods take. Each member looks up its Java method ID on first use and keeps it in a static
 * field. It then packs its arguments into a stack-allocated JValue array in the order the Java
 * signature lists them, and calls the Java method on the class reference that class_ref caches.
 * Strings and arrays become Java local references, which each method frees in a finally block;
 * returned objects and strings are wrapped with their local reference handed over. Most Show
 * methods return a Java object of the kind HideUI, UpdateAlert and UpdateAlertTitle take as p0,
 * while ShowWaiting, UpdateWaiting and HideWaiting pass no such object.
 */
using System;
using Android.Runtime;

namespace TalviRio {

	/// <summary>
	/// The library's dialogs: alerts, choices, text input, waiting and the reader-disconnected
	/// alert. All members are static; the dialogs attach to the activity passed in.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dratanex.api']/class[@name='UgiUiUtil']"
	[global::Android.Runtime.Register ("com/dratanex/api/UgiUiUtil", DoNotGenerateAcw=true)]
	public class UgiUiUtil : global::Java.Lang.Object {

		/// <summary>
		/// Zero until the first FindClass call stores the class reference here; from then on
		/// class_ref returns it without another lookup. It is shared by every static call in this
		/// class but not by the nested MenuTitleAndHandler, which keeps its own.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every member below reaches Java through this property, so whichever member is used first
		/// triggers the class lookup. If the Java class cannot be found, that first call fails
		/// rather than later ones.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dratanex/api/UgiUiUtil", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, this tells the Java.Lang.Object base which Java class and
		/// which managed type this wrapper binds. The runtime uses the pair to tell a plain wrapper
		/// from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Must name this exact type; a copy-pasted typeof from another wrapper would make the
		/// runtime treat this class as a subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (UgiUiUtil); }
		}

		/// <summary>
		/// The only constructor here, so instances come from existing Java handles (for example
		/// through GetObject) or from subclasses. transfer says whether the wrapper takes over the
		/// reference it is given or copies it.
		/// </summary>
		protected UgiUiUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Getter and setter are different Java methods, so each gets its own cached ID field.
		/// </summary>
		static IntPtr id_getUiDelegate;
		static IntPtr id_setUiDelegate_Lcom_dratanex_api_UgiUiUtil_UiDelegate_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='UgiUiUtil']/method[@name='getUiDelegate' and count(parameter)=0]"
		public static unsafe global::TalviRio.UgiUiUtil.IUiDelegate UiDelegate {
			// Where the library's dialogs get their activity and colours; a Java-side default is used
			// while none is set.
			[Register ("getUiDelegate", "()Lcom/dratanex/api/UgiUiUtil$UiDelegate;", "")]
			get {
				// Zero means the ID has not been looked up yet. The lookup happens once and the
				// result is reused, since a method ID stays valid for as long as its class is
				// loaded. Every other member repeats this pattern with its own field.
				if (id_getUiDelegate == IntPtr.Zero)
					id_getUiDelegate = JNIEnv.GetStaticMethodID (class_ref, "getUiDelegate", "()Lcom/dratanex/api/UgiUiUtil$UiDelegate;");
				// TransferLocalRef hands the returned local reference to the wrapper, which
				// releases it. A Java null yields a C# null. A Java object that is not a managed
				// implementation is wrapped through the invoker type named on IUiDelegate's
				// Register attribute.
				return global::Java.Lang.Object.GetObject<global::TalviRio.UgiUiUtil.IUiDelegate> (JNIEnv.CallStaticObjectMethod (class_ref, id_getUiDelegate), JniHandleOwnership.TransferLocalRef);
			}
			// A managed implementation of IUiDelegate needs a Java peer for the JValue to carry,
			// so it must derive from Java.Lang.Object as well as implement the interface.
			[Register ("setUiDelegate", "(Lcom/dratanex/api/UgiUiUtil$UiDelegate;)V", "")]
			set {
				if (id_setUiDelegate_Lcom_dratanex_api_UgiUiUtil_UiDelegate_ == IntPtr.Zero)
					id_setUiDelegate_Lcom_dratanex_api_UgiUiUtil_UiDelegate_ = JNIEnv.GetStaticMethodID (class_ref, "setUiDelegate", "(Lcom/dratanex/api/UgiUiUtil$UiDelegate;)V");
				// One slot for the one parameter. The array lives on the stack only for this call,
				// which is all that CallStaticVoidMethod needs.
				JValue* __args = stackalloc JValue [1];
				// JValue takes the object's Java handle; a null value becomes a null Java
				// reference, which clears whatever the Java side held.
				__args [0] = new JValue (value);
				JNIEnv.CallStaticVoidMethod (class_ref, id_setUiDelegate_Lcom_dratanex_api_UgiUiUtil_UiDelegate_, __args);
			}
		}

		/// <summary>
		/// Separate cached IDs for the two accessors of the same flag.
		/// </summary>
		static IntPtr id_getUseDrataNexStyleAlerts;
		static IntPtr id_setUseDrataNexStyleAlerts_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='UgiUiUtil']/method[@name='getUseDrataNexStyleAlerts' and count(parameter)=0]"
		public static unsafe bool UseDrataNexStyleAlerts {
			// True draws alerts in the library's own style rather than as platform dialogs.
			[Register ("getUseDrataNexStyleAlerts", "()Z", "")]
			get {
				// Same lazy lookup as UiDelegate, using the "()Z" descriptor for a Java boolean
				// return.
				if (id_getUseDrataNexStyleAlerts == IntPtr.Zero)
					id_getUseDrataNexStyleAlerts = JNIEnv.GetStaticMethodID (class_ref, "getUseDrataNexStyleAlerts", "()Z");
				// CallStaticBooleanMethod converts the returned jboolean to a C# bool.
				return JNIEnv.CallStaticBooleanMethod (class_ref, id_getUseDrataNexStyleAlerts);
			}
			[Register ("setUseDrataNexStyleAlerts", "(Z)V", "")]
			set {
				// A missing or changed Java setter signature surfaces here on the first write, not
				// at startup.
				if (id_setUseDrataNexStyleAlerts_Z == IntPtr.Zero)
					id_setUseDrataNexStyleAlerts_Z = JNIEnv.GetStaticMethodID (class_ref, "setUseDrataNexStyleAlerts", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				// The bool is stored as a jboolean to match the "(Z)V" descriptor.
				__args [0] = new JValue (value);
				JNIEnv.CallStaticVoidMethod (class_ref, id_setUseDrataNexStyleAlerts_Z, __args);
			}
		}

		/// <summary>
		/// Read-only: there is no setter ID, and the state changes only through
		/// StartDisconnectedAlert and StopDisconnectedAlert.
		/// </summary>
		static IntPtr id_isDisconnectedAlertActive;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='UgiUiUtil']/method[@name='isDisconnectedAlertActive' and count(parameter)=0]"
		public static unsafe bool IsDisconnectedAlertActive {
			[Register ("isDisconnectedAlertActive", "()Z", "")]
			get {
				// Looked up with GetStaticMethodID because the Java method is static; using
				// GetMethodID here would fail to find it.
				if (id_isDisconnectedAlertActive == IntPtr.Zero)
					id_isDisconnectedAlertActive = JNIEnv.GetStaticMethodID (class_ref, "isDisconnectedAlertActive", "()Z");
				// Re-read from Java on every access; nothing is cached on the C# side, so two
				// reads can differ.
				return JNIEnv.CallStaticBooleanMethod (class_ref, id_isDisconnectedAlertActive);
			}
		}

		/// <summary>
		/// No parameters and a String return, so the call needs no argument array and no cleanup of
		/// its own.
		/// </summary>
		static IntPtr id_getBarcodeScanErrorMessage;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='UgiUiUtil']/method[@name='getBarcodeScanErrorMessage' and count(parameter)=0]"
		public static unsafe string BarcodeScanErrorMessage {
			[Register ("getBarcodeScanErrorMessage", "()Ljava/lang/String;", "")]
			get {
				// The descriptor "()Ljava/lang/String;" must match the Java method exactly, return
				// type included, or the lookup fails.
				if (id_getBarcodeScanErrorMessage == IntPtr.Zero)
					id_getBarcodeScanErrorMessage = JNIEnv.GetStaticMethodID (class_ref, "getBarcodeScanErrorMessage", "()Ljava/lang/String;");
				// GetString copies the Java string into a .NET string and, with TransferLocalRef,
				// deletes the local reference. A Java null comes back as null.
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod (class_ref, id_getBarcodeScanErrorMessage), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// One ID for the one-argument overload, as the descriptor fixes both parameter count and
		/// types.
		/// </summary>
		static IntPtr id_hideUI_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='UgiUiUtil']/method[@name='hideUI' and count(parameter)=1]"
		[Register ("hideUI", "(Ljava/lang/Object;)V", "")]
		public static unsafe void HideUI (global::Java.Lang.Object p0)
		{
			// Takes the object a Show method returned.
			if (id_hideUI_Ljava_lang_Object_ == IntPtr.Zero)
				id_hideUI_Ljava_lang_Object_ = JNIEnv.GetStaticMethodID (class_ref, "hideUI", "(Ljava/lang/Object;)V");
			// Only one Java object is passed, so no local reference is created and no finally
			// block is needed.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The Java method returns void, so nothing comes back to wrap or release.
			JNIEnv.CallStaticVoidMethod (class_ref, id_hideUI_Ljava_lang_Object_, __args);
		}

		/// <summary>
		/// Cached ID for the two-argument updateAlert; UpdateAlertTitle below uses a different Java
		/// method with the same descriptor.
		/// </summary>
		static IntPtr id_updateAlert_Ljava_lang_Object_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='UgiUiUtil']/method[@name='updateAlert' and count(parameter)=2]"
		[Register ("updateAlert", "(Ljava/lang/Object;Ljava/lang/String;)V", "")]
		public static unsafe void UpdateAlert (global::Java.Lang.Object p0, string p1)
		{
			// Same lazy lookup; the ID is shared by all calls because it belongs to the class, not
			// to a dialog.
			if (id_updateAlert_Ljava_lang_Object_Ljava_lang_String_ == IntPtr.Zero)
				id_updateAlert_Ljava_lang_Object_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "updateAlert", "(Ljava/lang/Object;Ljava/lang/String;)V");
			// NewString creates a Java string as a local reference. It must be deleted because
			// local references fill a limited table until the thread returns to Java.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// The try starts after NewString, so the finally always has a reference to delete.
			try {
				// Two slots: slot 0 is the dialog object and slot 1 the new text, in descriptor
				// order.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				JNIEnv.CallStaticVoidMethod (class_ref, id_updateAlert_Ljava_lang_Object_Ljava_lang_String_, __args);
			} finally {
				// Runs even when the Java call throws, so repeated updates cannot pile up local
				// references.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Holds the ID of updateAlertTitle, which takes the same argument types as updateAlert but
		/// changes the title instead of the message.
		/// </summary>
		static IntPtr id_updateAlertTitle_Ljava_lang_Object_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='UgiUiUtil']/method[@name='updateAlertTitle' and count(parameter)=2]"
		[Register ("updateAlertTitle", "(Ljava/lang/Object;Ljava/lang/String;)V", "")]
		public static unsafe void UpdateAlertTitle (global::Java.Lang.Object p0, string p1)
		{
			// Lazy lookup with the same pattern and descriptor as UpdateAlert, but the method name
			// differs.
			if (id_updateAlertTitle_Ljava_lang_Object_Ljava_lang_String_ == IntPtr.Zero)
				id_updateAlertTitle_Ljava_lang_Object_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "updateAlertTitle", "(Ljava/lang/Object;Ljava/lang/String;)V");
			// Same local-reference handling as UpdateAlert: created here, deleted in the finally
			// below.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				JNIEnv.CallStaticVoidMethod (class_ref, id_updateAlertTitle_Ljava_lang_Object_Ljava_lang_String_, __args);
			} finally {
				// Deleting the string's local reference releases only this side's hold; whatever
				// the Java method kept is its own reference.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Caches the seven-argument showOkCancel ID; the long name spells out the descriptor so
		/// overloads cannot share a field.
		/// </summary>
		static IntPtr id_showOkCancel_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Runnable_Ljava_lang_Runnable_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='UgiUiUtil']/method[@name='showOkCancel' and count(parameter)=7]"
		[Register ("showOkCancel", "(Landroid/app/Activity;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Runnable;Ljava/lang/Runnable;)Ljava/lang/Object;", "")]
		public static unsafe global::Java.Lang.Object ShowOkCancel (global::Android.App.Activity p0, string p1, string p2, string p3, string p4, global::Java.Lang.IRunnable p5, global::Java.Lang.IRunnable p6)
		{
			// Empty button titles give the library's default OK and Cancel texts; a null runnable
			// leaves that button without an action. The returned object identifies the dialog for
			// HideUI and UpdateAlert.
			if (id_showOkCancel_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Runnable_Ljava_lang_Runnable_ == IntPtr.Zero)
				id_showOkCancel_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Runnable_Ljava_lang_Runnable_ = JNIEnv.GetStaticMethodID (class_ref, "showOkCancel", "(Landroid/app/Activity;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Runnable;Ljava/lang/Runnable;)Ljava/lang/Object;");
			// Four strings become four local references before the try. The finally deletes all
			// four whether the call returns or throws.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			try {
				// Seven slots in descriptor order: activity, four strings, then the two runnables.
				// For example, p5 goes into slot 5 and p6 into slot 6, matching the two Runnable
				// entries at the end of the signature.
				JValue* __args = stackalloc JValue [7];
				// The activity is passed by its Java handle; no new reference is made, so nothing
				// is freed for it.
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (native_p3);
				__args [4] = new JValue (native_p4);
				// Runnables go in as their Java handles. A managed IRunnable must therefore have a
				// Java peer, which deriving from Java.Lang.Object provides.
				__args [5] = new JValue (p5);
				__args [6] = new JValue (p6);
				// The result is wrapped with TransferLocalRef, so the wrapper owns the returned
				// reference. Keep it for as long as the dialog may need hiding or updating.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallStaticObjectMethod (class_ref, id_showOkCancel_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Runnable_Ljava_lang_Runnable_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the strings only. The returned object's reference already belongs to the
				// wrapper made on the line before the finally runs.
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p4);
			}
		}

		/// <summary>
		/// ID for the nine-argument showOkNeutralCancel, kept apart from showOkCancel because the
		/// descriptors differ.
		/// </summary>
		static IntPtr id_showOkNeutralCancel_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Runnable_Ljava_lang_Runnable_Ljava_lang_Runnable_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='UgiUiUtil']/method[@name='showOkNeutralCancel' and count(parameter)=9]"
		[Register ("showOkNeutralCancel", "(Landroid/app/Activity;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Runnable;Ljava/lang/Runnable;Ljava/lang/Runnable;)Ljava/lang/Object;", "")]
		public static unsafe global::Java.Lang.Object ShowOkNeutralCancel (global::Android.App.Activity p0, string p1, string p2, string p3, string p4, string p5, global::Java.Lang.IRunnable p6, global::Java.Lang.IRunnable p7, global::Java.Lang.IRunnable p8)
		{
			// Same lazy lookup as ShowOkCancel with a descriptor of five strings and three
			// runnables.
			if (id_showOkNeutralCancel_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Runnable_Ljava_lang_Runnable_Ljava_lang_Runnable_ == IntPtr.Zero)
				id_showOkNeutralCancel_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Runnable_Ljava_lang_Runnable_Ljava_lang_Runnable_ = JNIEnv.GetStaticMethodID (class_ref, "showOkNeutralCancel", "(Landroid/app/Activity;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Runnable;Ljava/lang/Runnable;Ljava/lang/Runnable;)Ljava/lang/Object;");
			// Five strings, five local references, all deleted in the finally.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			IntPtr native_p5 = JNIEnv.NewString (p5);
			try {
				// Nine slots: activity in 0, strings p1 to p5 in 1 to 5, runnables p6 to p8 in 6
				// to 8. Swapping two runnables here would attach each action to the wrong button,
				// with no error.
				JValue* __args = stackalloc JValue [9];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (native_p3);
				__args [4] = new JValue (native_p4);
				__args [5] = new JValue (native_p5);
				__args [6] = new JValue (p6);
				__args [7] = new JValue (p7);
				__args [8] = new JValue (p8);
				// Wrapped and owned as in ShowOkCancel; a Java null gives a null result.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallStaticObjectMethod (class_ref, id_showOkNeutralCancel_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Runnable_Ljava_lang_Runnable_Ljava_lang_Runnable_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes exactly the five references created above; the runnables and activity
				// were passed by handle and are not deleted.
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p4);
				JNIEnv.DeleteLocalRef (native_p5);
			}
		}

		/// <summary>
		/// ID for the ten-argument showChoices, whose descriptor mixes an array, an int, strings, a
		/// boolean and three callback types.
		/// </summary>
		static IntPtr id_showChoices_Landroid_app_Activity_arrayLjava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_ZLcom_dratanex_api_UgiUiUtil_ShowChoicesCompletion_Lcom_dratanex_api_UgiUiUtil_ShowChoicesConfirmationCompletion_Ljava_lang_Runnable_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='UgiUiUtil']/method[@name='showChoices' and count(parameter)=10]"
		[Register ("showChoices", "(Landroid/app/Activity;[Ljava/lang/String;ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;ZLcom/dratanex/api/UgiUiUtil$ShowChoicesCompletion;Lcom/dratanex/api/UgiUiUtil$ShowChoicesConfirmationCompletion;Ljava/lang/Runnable;)Ljava/lang/Object;", "")]
		public static unsafe global::Java.Lang.Object ShowChoices (global::Android.App.Activity p0, string[] p1, int p2, string p3, string p4, string p5, bool p6, global::TalviRio.UgiUiUtil.IShowChoicesCompletion p7, global::TalviRio.UgiUiUtil.IShowChoicesConfirmationCompletion p8, global::Java.Lang.IRunnable p9)
		{
			// Same lazy lookup; the descriptor's leading "[" marks the String array parameter.
			if (id_showChoices_Landroid_app_Activity_arrayLjava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_ZLcom_dratanex_api_UgiUiUtil_ShowChoicesCompletion_Lcom_dratanex_api_UgiUiUtil_ShowChoicesConfirmationCompletion_Ljava_lang_Runnable_ == IntPtr.Zero)
				id_showChoices_Landroid_app_Activity_arrayLjava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_ZLcom_dratanex_api_UgiUiUtil_ShowChoicesCompletion_Lcom_dratanex_api_UgiUiUtil_ShowChoicesConfirmationCompletion_Ljava_lang_Runnable_ = JNIEnv.GetStaticMethodID (class_ref, "showChoices", "(Landroid/app/Activity;[Ljava/lang/String;ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;ZLcom/dratanex/api/UgiUiUtil$ShowChoicesCompletion;Lcom/dratanex/api/UgiUiUtil$ShowChoicesConfirmationCompletion;Ljava/lang/Runnable;)Ljava/lang/Object;");
			// NewArray builds a Java String[] from p1 and returns a local reference, deleted in
			// the finally like the strings.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			IntPtr native_p5 = JNIEnv.NewString (p5);
			try {
				JValue* __args = stackalloc JValue [10];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// p2 goes in as a Java int (the descriptor's "I"), not as an object.
				__args [2] = new JValue (p2);
				__args [3] = new JValue (native_p3);
				__args [4] = new JValue (native_p4);
				__args [5] = new JValue (native_p5);
				// p6 is packed as a jboolean to match the descriptor's "Z".
				__args [6] = new JValue (p6);
				// Both completions go in by handle. Their Exec methods run when Java calls back,
				// so managed implementations must stay reachable, which their Java peers provide
				// while Java holds them.
				__args [7] = new JValue (p7);
				__args [8] = new JValue (p8);
				__args [9] = new JValue (p9);
				// The ten-slot array must match the descriptor position by position; for example,
				// the int p2 sits in slot 2, between the array and the first string.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallStaticObjectMethod (class_ref, id_showChoices_Landroid_app_Activity_arrayLjava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_ZLcom_dratanex_api_UgiUiUtil_ShowChoicesCompletion_Lcom_dratanex_api_UgiUiUtil_ShowChoicesConfirmationCompletion_Ljava_lang_Runnable_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// The array's local reference is freed like the strings; p7 to p9 were passed by
				// handle and are not freed.
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p4);
				JNIEnv.DeleteLocalRef (native_p5);
			}
		}

		/// <summary>
		/// ID for showMenu. The last parameter is an array of MenuTitleAndHandler, the nested type
		/// below.
		/// </summary>
		static IntPtr id_showMenu_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_Runnable_arrayLcom_dratanex_api_UgiUiUtil_MenuTitleAndHandler_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='UgiUiUtil']/method[@name='showMenu' and count(parameter)=4]"
		[Register ("showMenu", "(Landroid/app/Activity;Ljava/lang/String;Ljava/lang/Runnable;[Lcom/dratanex/api/UgiUiUtil$MenuTitleAndHandler;)Ljava/lang/Object;", "")]
		public static unsafe global::Java.Lang.Object ShowMenu (global::Android.App.Activity p0, string p1, global::Java.Lang.IRunnable p2, global::TalviRio.UgiUiUtil.MenuTitleAndHandler[] p3)
		{
			// The Java method is varargs; its items arrive as one array.
			if (id_showMenu_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_Runnable_arrayLcom_dratanex_api_UgiUiUtil_MenuTitleAndHandler_ == IntPtr.Zero)
				id_showMenu_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_Runnable_arrayLcom_dratanex_api_UgiUiUtil_MenuTitleAndHandler_ = JNIEnv.GetStaticMethodID (class_ref, "showMenu", "(Landroid/app/Activity;Ljava/lang/String;Ljava/lang/Runnable;[Lcom/dratanex/api/UgiUiUtil$MenuTitleAndHandler;)Ljava/lang/Object;");
			// The title becomes a local reference; the menu entries follow as one array.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// NewArray builds a Java array holding each entry's Java handle. Every entry therefore
			// needs a Java peer, which the public MenuTitleAndHandler constructor creates.
			IntPtr native_p3 = JNIEnv.NewArray (p3);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (native_p3);
				// Four slots: activity, title, the runnable p2, then the entry array. The returned
				// menu object is wrapped and owned as in the other Show methods.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallStaticObjectMethod (class_ref, id_showMenu_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_Runnable_arrayLcom_dratanex_api_UgiUiUtil_MenuTitleAndHandler_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				// Deleting the array reference releases this side's hold on the array, not on the
				// entries, whose wrappers keep their own references.
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		/// <summary>
		/// The trailing "D" in the descriptor is the double p3; an int or float here would fail the
		/// lookup.
		/// </summary>
		static IntPtr id_showToast_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_D;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='UgiUiUtil']/method[@name='showToast' and count(parameter)=4]"
		[Register ("showToast", "(Landroid/app/Activity;Ljava/lang/String;Ljava/lang/String;D)V", "")]
		public static unsafe void ShowToast (global::Android.App.Activity p0, string p1, string p2, double p3)
		{
			// interval is in seconds.
			if (id_showToast_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_D == IntPtr.Zero)
				id_showToast_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_D = JNIEnv.GetStaticMethodID (class_ref, "showToast", "(Landroid/app/Activity;Ljava/lang/String;Ljava/lang/String;D)V");
			// Two strings, two local references, both freed in the finally.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				// p3 is packed as a jdouble; for example 2.5 reaches Java as 2.5 with no rounding.
				__args [3] = new JValue (p3);
				// Void return: the toast gives back no object, so it cannot be passed to HideUI.
				JNIEnv.CallStaticVoidMethod (class_ref, id_showToast_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_D, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// ID for the eleven-argument showTextInput.
		/// </summary>
		static IntPtr id_showTextInput_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_ZLcom_dratanex_api_UgiUiUtil_ShowTextInputCompletion_Ljava_lang_Runnable_Lcom_dratanex_api_UgiUiUtil_ShowTextInputShouldEnableForTextCompletion_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='UgiUiUtil']/method[@name='showTextInput' and count(parameter)=11]"
		[Register ("showTextInput", "(Landroid/app/Activity;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;ZLcom/dratanex/api/UgiUiUtil$ShowTextInputCompletion;Ljava/lang/Runnable;Lcom/dratanex/api/UgiUiUtil$ShowTextInputShouldEnableForTextCompletion;)Ljava/lang/Object;", "")]
		public static unsafe global::Java.Lang.Object ShowTextInput (global::Android.App.Activity p0, string p1, string p2, string p3, string p4, int p5, string p6, bool p7, global::TalviRio.UgiUiUtil.IShowTextInputCompletion p8, global::Java.Lang.IRunnable p9, global::TalviRio.UgiUiUtil.IShowTextInputShouldEnableForTextCompletion p10)
		{
			// p5 is an android.text.InputType value.
			if (id_showTextInput_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_ZLcom_dratanex_api_UgiUiUtil_ShowTextInputCompletion_Ljava_lang_Runnable_Lcom_dratanex_api_UgiUiUtil_ShowTextInputShouldEnableForTextCompletion_ == IntPtr.Zero)
				id_showTextInput_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_ZLcom_dratanex_api_UgiUiUtil_ShowTextInputCompletion_Ljava_lang_Runnable_Lcom_dratanex_api_UgiUiUtil_ShowTextInputShouldEnableForTextCompletion_ = JNIEnv.GetStaticMethodID (class_ref, "showTextInput", "(Landroid/app/Activity;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;ZLcom/dratanex/api/UgiUiUtil$ShowTextInputCompletion;Ljava/lang/Runnable;Lcom/dratanex/api/UgiUiUtil$ShowTextInputShouldEnableForTextCompletion;)Ljava/lang/Object;");
			// Five strings (p1 to p4 and p6) become local references; p5 is an int and p7 a bool,
			// so they need none.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			IntPtr native_p6 = JNIEnv.NewString (p6);
			try {
				// Eleven slots in descriptor order. The int p5 sits between the fourth string and
				// p6, so the strings are not contiguous.
				JValue* __args = stackalloc JValue [11];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (native_p3);
				__args [4] = new JValue (native_p4);
				__args [5] = new JValue (p5);
				__args [6] = new JValue (native_p6);
				// p7 becomes the descriptor's "Z"; the Java side receives it as a boolean.
				__args [7] = new JValue (p7);
				// The completion p8 and the enable check p10 go in by handle. Both are called back
				// from Java, the check on edits, so their managed implementations must have Java
				// peers.
				__args [8] = new JValue (p8);
				__args [9] = new JValue (p9);
				__args [10] = new JValue (p10);
				// Wrapped and owned as in the other Show methods, so the result can go to HideUI.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallStaticObjectMethod (class_ref, id_showTextInput_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_ZLcom_dratanex_api_UgiUiUtil_ShowTextInputCompletion_Ljava_lang_Runnable_Lcom_dratanex_api_UgiUiUtil_ShowTextInputShouldEnableForTextCompletion_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees p1 to p4 and p6 to match the five NewString calls above; p5 is not a
				// reference.
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p4);
				JNIEnv.DeleteLocalRef (native_p6);
			}
		}

		/// <summary>
		/// ID for showWaiting; the descriptor ends in "V", so unlike most Show methods it returns
		/// nothing.
		/// </summary>
		static IntPtr id_showWaiting_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_Runnable_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='UgiUiUtil']/method[@name='showWaiting' and count(parameter)=3]"
		[Register ("showWaiting", "(Landroid/app/Activity;Ljava/lang/String;Ljava/lang/Runnable;)V", "")]
		public static unsafe void ShowWaiting (global::Android.App.Activity p0, string p1, global::Java.Lang.IRunnable p2)
		{
			if (id_showWaiting_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_Runnable_ == IntPtr.Zero)
				id_showWaiting_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_Runnable_ = JNIEnv.GetStaticMethodID (class_ref, "showWaiting", "(Landroid/app/Activity;Ljava/lang/String;Ljava/lang/Runnable;)V");
			// The message becomes a local reference freed in the finally.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				// No returned object: UpdateWaiting and HideWaiting take no dialog argument, so
				// they address the waiting dialog without a handle.
				JNIEnv.CallStaticVoidMethod (class_ref, id_showWaiting_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_Runnable_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// ID for the one-string updateWaiting.
		/// </summary>
		static IntPtr id_updateWaiting_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='UgiUiUtil']/method[@name='updateWaiting' and count(parameter)=1]"
		[Register ("updateWaiting", "(Ljava/lang/String;)V", "")]
		public static unsafe void UpdateWaiting (string p0)
		{
			// Same lazy lookup; the descriptor fixes a single String parameter and a void return.
			if (id_updateWaiting_Ljava_lang_String_ == IntPtr.Zero)
				id_updateWaiting_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "updateWaiting", "(Ljava/lang/String;)V");
			// p0 here is the text itself, not a dialog object, unlike UpdateAlert's p0.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallStaticVoidMethod (class_ref, id_updateWaiting_Ljava_lang_String_, __args);
			} finally {
				// Freed in the finally, as in every method that calls NewString.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// ID for the no-argument hideWaiting.
		/// </summary>
		static IntPtr id_hideWaiting;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='UgiUiUtil']/method[@name='hideWaiting' and count(parameter)=0]"
		[Register ("hideWaiting", "()V", "")]
		public static unsafe void HideWaiting ()
		{
			// Lazy lookup with descriptor "()V".
			if (id_hideWaiting == IntPtr.Zero)
				id_hideWaiting = JNIEnv.GetStaticMethodID (class_ref, "hideWaiting", "()V");
			// With no arguments the call uses the overload without a JValue array, so there is
			// nothing to stack-allocate or free.
			JNIEnv.CallStaticVoidMethod (class_ref, id_hideWaiting);
		}

		/// <summary>
		/// ID for the method that stops inventory while showing the waiting dialog; its callback
		/// type comes from UgiInventory, not from this class.
		/// </summary>
		static IntPtr id_stopInventoryWithCompletionShowWaiting_Landroid_app_Activity_Lcom_dratanex_api_UgiInventory_StopInventoryCompletion_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='UgiUiUtil']/method[@name='stopInventoryWithCompletionShowWaiting' and count(parameter)=2]"
		[Register ("stopInventoryWithCompletionShowWaiting", "(Landroid/app/Activity;Lcom/dratanex/api/UgiInventory$StopInventoryCompletion;)V", "")]
		public static unsafe void StopInventoryWithCompletionShowWaiting (global::Android.App.Activity p0, global::TalviRio.UgiInventory.IStopInventoryCompletion p1)
		{
			// Shows the waiting dialog until the active inventory has stopped, then runs p1.
			if (id_stopInventoryWithCompletionShowWaiting_Landroid_app_Activity_Lcom_dratanex_api_UgiInventory_StopInventoryCompletion_ == IntPtr.Zero)
				id_stopInventoryWithCompletionShowWaiting_Landroid_app_Activity_Lcom_dratanex_api_UgiInventory_StopInventoryCompletion_ = JNIEnv.GetStaticMethodID (class_ref, "stopInventoryWithCompletionShowWaiting", "(Landroid/app/Activity;Lcom/dratanex/api/UgiInventory$StopInventoryCompletion;)V");
			// Both arguments are Java objects passed by handle, so no local references are made
			// and no try/finally is needed.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			// p1's Java peer is what Java calls when the stop finishes, so a managed
			// implementation must derive from Java.Lang.Object.
			__args [1] = new JValue (p1);
			// Void return: completion is reported only through p1.
			JNIEnv.CallStaticVoidMethod (class_ref, id_stopInventoryWithCompletionShowWaiting_Landroid_app_Activity_Lcom_dratanex_api_UgiInventory_StopInventoryCompletion_, __args);
		}

		/// <summary>
		/// ID for startDisconnectedAlert.
		/// </summary>
		static IntPtr id_startDisconnectedAlert_Landroid_app_Activity_Ljava_lang_Runnable_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='UgiUiUtil']/method[@name='startDisconnectedAlert' and count(parameter)=2]"
		[Register ("startDisconnectedAlert", "(Landroid/app/Activity;Ljava/lang/Runnable;)V", "")]
		public static unsafe void StartDisconnectedAlert (global::Android.App.Activity p0, global::Java.Lang.IRunnable p1)
		{
			// The alert stays up while the reader is disconnected; p1 runs if the user cancels it.
			if (id_startDisconnectedAlert_Landroid_app_Activity_Ljava_lang_Runnable_ == IntPtr.Zero)
				id_startDisconnectedAlert_Landroid_app_Activity_Ljava_lang_Runnable_ = JNIEnv.GetStaticMethodID (class_ref, "startDisconnectedAlert", "(Landroid/app/Activity;Ljava/lang/Runnable;)V");
			// Two handle arguments, no strings, so no cleanup is needed.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// IsDisconnectedAlertActive reflects the Java-side state after this call; this wrapper
			// keeps no flag of its own.
			JNIEnv.CallStaticVoidMethod (class_ref, id_startDisconnectedAlert_Landroid_app_Activity_Ljava_lang_Runnable_, __args);
		}

		/// <summary>
		/// ID for stopDisconnectedAlert.
		/// </summary>
		static IntPtr id_stopDisconnectedAlert;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='UgiUiUtil']/method[@name='stopDisconnectedAlert' and count(parameter)=0]"
		[Register ("stopDisconnectedAlert", "()V", "")]
		public static unsafe void StopDisconnectedAlert ()
		{
			// Lazy lookup with descriptor "()V".
			if (id_stopDisconnectedAlert == IntPtr.Zero)
				id_stopDisconnectedAlert = JNIEnv.GetStaticMethodID (class_ref, "stopDisconnectedAlert", "()V");
			// Takes no dialog object, since the disconnected alert is started and stopped through
			// these two static calls alone.
			JNIEnv.CallStaticVoidMethod (class_ref, id_stopDisconnectedAlert);
		}

		/// <summary>
		/// ID for showInventoryError; the "I" in the descriptor is the result code.
		/// </summary>
		static IntPtr id_showInventoryError_Landroid_app_Activity_ILjava_lang_Runnable_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='UgiUiUtil']/method[@name='showInventoryError' and count(parameter)=3]"
		[Register ("showInventoryError", "(Landroid/app/Activity;ILjava/lang/Runnable;)Ljava/lang/Object;", "")]
		public static unsafe global::Java.Lang.Object ShowInventoryError (global::Android.App.Activity p0, int p1, global::Java.Lang.IRunnable p2)
		{
			// p1 is the result code an inventory stopped with.
			if (id_showInventoryError_Landroid_app_Activity_ILjava_lang_Runnable_ == IntPtr.Zero)
				id_showInventoryError_Landroid_app_Activity_ILjava_lang_Runnable_ = JNIEnv.GetStaticMethodID (class_ref, "showInventoryError", "(Landroid/app/Activity;ILjava/lang/Runnable;)Ljava/lang/Object;");
			// Three slots: activity, the int code, then the runnable. No strings are created, so
			// no finally is needed.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			// p1 goes in as a plain Java int.
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// The result is wrapped with TransferLocalRef, like the other Show methods that return
			// an object.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallStaticObjectMethod (class_ref, id_showInventoryError_Landroid_app_Activity_ILjava_lang_Runnable_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// ID for getInventoryErrorMessage, which maps an int code to text.
		/// </summary>
		static IntPtr id_getInventoryErrorMessage_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='UgiUiUtil']/method[@name='getInventoryErrorMessage' and count(parameter)=1]"
		[Register ("getInventoryErrorMessage", "(I)Ljava/lang/String;", "")]
		public static unsafe string GetInventoryErrorMessage (int p0)
		{
			// Lazy lookup with descriptor "(I)Ljava/lang/String;".
			if (id_getInventoryErrorMessage_I == IntPtr.Zero)
				id_getInventoryErrorMessage_I = JNIEnv.GetStaticMethodID (class_ref, "getInventoryErrorMessage", "(I)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The same code that ShowInventoryError displays can be turned into text here.
			// GetString copies it and releases the local reference, and null comes back as null.
			return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod (class_ref, id_getInventoryErrorMessage_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// ID for getTagAccessErrorMessage; its parameter is a Java object type from UgiInventory,
		/// not an int.
		/// </summary>
		static IntPtr id_getTagAccessErrorMessage_Lcom_dratanex_api_UgiInventory_TagAccessReturnValues_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='UgiUiUtil']/method[@name='getTagAccessErrorMessage' and count(parameter)=1]"
		[Register ("getTagAccessErrorMessage", "(Lcom/dratanex/api/UgiInventory$TagAccessReturnValues;)Ljava/lang/String;", "")]
		public static unsafe string GetTagAccessErrorMessage (global::TalviRio.UgiInventory.TagAccessReturnValues p0)
		{
			// Lazy lookup; the descriptor names the nested Java type with "$", as in
			// UgiInventory$TagAccessReturnValues.
			if (id_getTagAccessErrorMessage_Lcom_dratanex_api_UgiInventory_TagAccessReturnValues_ == IntPtr.Zero)
				id_getTagAccessErrorMessage_Lcom_dratanex_api_UgiInventory_TagAccessReturnValues_ = JNIEnv.GetStaticMethodID (class_ref, "getTagAccessErrorMessage", "(Lcom/dratanex/api/UgiInventory$TagAccessReturnValues;)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [1];
			// p0 is passed by its Java handle; a null p0 reaches Java as a null reference.
			__args [0] = new JValue (p0);
			// Result conversion and reference release are the same as in GetInventoryErrorMessage.
			return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod (class_ref, id_getTagAccessErrorMessage_Lcom_dratanex_api_UgiInventory_TagAccessReturnValues_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// ID for showBarcodeError.
		/// </summary>
		static IntPtr id_showBarcodeError_Landroid_app_Activity_Ljava_lang_Runnable_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='UgiUiUtil']/method[@name='showBarcodeError' and count(parameter)=2]"
		[Register ("showBarcodeError", "(Landroid/app/Activity;Ljava/lang/Runnable;)Ljava/lang/Object;", "")]
		public static unsafe global::Java.Lang.Object ShowBarcodeError (global::Android.App.Activity p0, global::Java.Lang.IRunnable p1)
		{
			// Lazy lookup with an activity and a runnable in, and an Object out.
			if (id_showBarcodeError_Landroid_app_Activity_Ljava_lang_Runnable_ == IntPtr.Zero)
				id_showBarcodeError_Landroid_app_Activity_Ljava_lang_Runnable_ = JNIEnv.GetStaticMethodID (class_ref, "showBarcodeError", "(Landroid/app/Activity;Ljava/lang/Runnable;)Ljava/lang/Object;");
			// Two handle arguments; nothing to free.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Returns the wrapped dialog object like the other Show methods.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallStaticObjectMethod (class_ref, id_showBarcodeError_Landroid_app_Activity_Ljava_lang_Runnable_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// ID for showVersionAlert; the descriptor takes a String and a boolean.
		/// </summary>
		static IntPtr id_showVersionAlert_Landroid_app_Activity_Ljava_lang_String_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='UgiUiUtil']/method[@name='showVersionAlert' and count(parameter)=3]"
		[Register ("showVersionAlert", "(Landroid/app/Activity;Ljava/lang/String;Z)Ljava/lang/Object;", "")]
		public static unsafe global::Java.Lang.Object ShowVersionAlert (global::Android.App.Activity p0, string p1, bool p2)
		{
			// Same lazy lookup pattern.
			if (id_showVersionAlert_Landroid_app_Activity_Ljava_lang_String_Z == IntPtr.Zero)
				id_showVersionAlert_Landroid_app_Activity_Ljava_lang_String_Z = JNIEnv.GetStaticMethodID (class_ref, "showVersionAlert", "(Landroid/app/Activity;Ljava/lang/String;Z)Ljava/lang/Object;");
			// The string becomes a local reference freed in the finally.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// p2 is packed as a jboolean for the descriptor's "Z".
				__args [2] = new JValue (p2);
				// Wrapped with TransferLocalRef; the wrapper owns the returned reference.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallStaticObjectMethod (class_ref, id_showVersionAlert_Landroid_app_Activity_Ljava_lang_String_Z, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// One entry of ShowMenu: its title and what a tap on it runs.
		/// </summary>
		// Metadata.xml XPath class reference: path="/api/package[@name='com.dratanex.api']/class[@name='UgiUiUtil.MenuTitleAndHandler']"
		[global::Android.Runtime.Register ("com/dratanex/api/UgiUiUtil$MenuTitleAndHandler", DoNotGenerateAcw=true)]
		public class MenuTitleAndHandler : global::Java.Lang.Object {

			/// <summary>
			/// The nested Java class needs its own cached class reference, separate from the outer
			/// class's field.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// The "$" separates the outer and nested Java class names, as in the Java descriptor
			/// form.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/dratanex/api/UgiUiUtil$MenuTitleAndHandler", ref java_class_handle);
				}
			}

			/// <summary>
			/// Binds this wrapper to the nested Java class for the runtime, as the outer class
			/// does.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (MenuTitleAndHandler); }
			}

			/// <summary>
			/// Used when a Java handle to an existing entry is wrapped.
			/// </summary>
			protected MenuTitleAndHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// ID of the two-argument Java constructor; it is used only when the exact type, not a
			/// subclass, is being built.
			/// </summary>
			static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_Runnable_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dratanex.api']/class[@name='UgiUiUtil.MenuTitleAndHandler']/constructor[@name='UgiUiUtil.MenuTitleAndHandler' and count(parameter)=2]"
			[Register (".ctor", "(Ljava/lang/String;Ljava/lang/Runnable;)V", "")]
			public unsafe MenuTitleAndHandler (string p0, global::Java.Lang.IRunnable p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The handle is already set when the runtime creates this managed object for a
				// Java instance that already exists. In that case no second Java object is made.
				if (Handle != IntPtr.Zero)
					return;

				// The title becomes a local reference, deleted in the finally on every path,
				// including the early return of the subclass branch.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (native_p0);
					__args [1] = new JValue (p1);
					// A managed subclass has a Java type of its own, so it is created from
					// GetType() and the constructor signature. That way Java sees the subclass,
					// not a plain MenuTitleAndHandler.
					if (GetType () != typeof (MenuTitleAndHandler)) {
						// StartCreateInstance allocates the Java object and the handle is set
						// before FinishCreateInstance runs the Java constructor. If that
						// constructor calls back into managed code, it can then reach this peer.
						SetHandle (
								global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Ljava/lang/Runnable;)V", __args),
								JniHandleOwnership.TransferLocalRef);
						global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Ljava/lang/Runnable;)V", __args);
						return;
					}

					// Reached only for the exact type; the constructor ID is looked up once under
					// the name "<init>".
					if (id_ctor_Ljava_lang_String_Ljava_lang_Runnable_ == IntPtr.Zero)
						id_ctor_Ljava_lang_String_Ljava_lang_Runnable_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/lang/Runnable;)V");
					// Same two-step creation as the subclass branch, but using this class's
					// reference and the cached constructor ID.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljava_lang_Runnable_, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_lang_Runnable_, __args);
				} finally {
					// Deletes only the title's local reference; the handle set above belongs to
					// this object.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// What the library's dialogs ask of the app: the context to show them in, the theme
		/// colours as ARGB ints, and the showing of a built dialog.
		/// </summary>
		[Register ("com/dratanex/api/UgiUiUtil$UiDelegate", "", "TalviRio.UgiUiUtil/IUiDelegateInvoker")]
		public interface IUiDelegate : IJavaObject, IDisposable {

			/// <summary>
			/// The context the library builds its dialogs in.
			/// </summary>
			global::Android.Content.Context Context {
				[Register ("getContext", "()Landroid/content/Context;", "GetGetContextHandler:TalviRio.UgiUiUtil/IUiDelegateInvoker, ZalbeBex")] get;
			}

			int UiThemeColor {
				[Register ("getUiThemeColor", "()I", "GetGetUiThemeColorHandler:TalviRio.UgiUiUtil/IUiDelegateInvoker, ZalbeBex")] get;
			}

			int UiTextColorOnThemeColor {
				[Register ("getUiTextColorOnThemeColor", "()I", "GetGetUiTextColorOnThemeColorHandler:TalviRio.UgiUiUtil/IUiDelegateInvoker, ZalbeBex")] get;
			}

			/// <summary>
			/// Called with a dialog the library has built, so the app decides how it is shown.
			/// </summary>
			[Register ("showDialog", "(Landroid/app/Dialog;)V", "GetShowDialog_Landroid_app_Dialog_Handler:TalviRio.UgiUiUtil/IUiDelegateInvoker, ZalbeBex")]
			void ShowDialog (global::Android.App.Dialog p0);
		}

		/// <summary>
		/// Gets the index and text of the choice made in ShowChoices.
		/// </summary>
		[Register ("com/dratanex/api/UgiUiUtil$ShowChoicesCompletion", "", "TalviRio.UgiUiUtil/IShowChoicesCompletionInvoker")]
		public interface IShowChoicesCompletion : IJavaObject, IDisposable {

			/// <summary>
			/// p0 is the chosen index and p1 its text.
			/// </summary>
			[Register ("exec", "(ILjava/lang/String;)V", "GetExec_ILjava_lang_String_Handler:TalviRio.UgiUiUtil/IShowChoicesCompletionInvoker, ZalbeBex")]
			void Exec (int p0, string p1);
		}

		/// <summary>
		/// Asked before a choice is taken; the choice goes ahead once p2 is run.
		/// </summary>
		[Register ("com/dratanex/api/UgiUiUtil$ShowChoicesConfirmationCompletion", "", "TalviRio.UgiUiUtil/IShowChoicesConfirmationCompletionInvoker")]
		public interface IShowChoicesConfirmationCompletion : IJavaObject, IDisposable {

			/// <summary>
			/// Until p2 is run, the choice passed in p0 and p1 is not taken.
			/// </summary>
			[Register ("exec", "(ILjava/lang/String;Ljava/lang/Runnable;)V", "GetExec_ILjava_lang_String_Ljava_lang_Runnable_Handler:TalviRio.UgiUiUtil/IShowChoicesConfirmationCompletionInvoker, ZalbeBex")]
			void Exec (int p0, string p1, global::Java.Lang.IRunnable p2);
		}

		/// <summary>
		/// Gets the text entered in ShowTextInput and the state of its switch.
		/// </summary>
		[Register ("com/dratanex/api/UgiUiUtil$ShowTextInputCompletion", "", "TalviRio.UgiUiUtil/IShowTextInputCompletionInvoker")]
		public interface IShowTextInputCompletion : IJavaObject, IDisposable {

			/// <summary>
			/// p0 is the entered text and p1 the state of the switch.
			/// </summary>
			[Register ("exec", "(Ljava/lang/String;Z)V", "GetExec_Ljava_lang_String_ZHandler:TalviRio.UgiUiUtil/IShowTextInputCompletionInvoker, ZalbeBex")]
			void Exec (string p0, bool p1);
		}

		/// <summary>
		/// Asked on every edit in ShowTextInput whether the action button is enabled for the text.
		/// </summary>
		[Register ("com/dratanex/api/UgiUiUtil$ShowTextInputShouldEnableForTextCompletion", "", "TalviRio.UgiUiUtil/IShowTextInputShouldEnableForTextCompletionInvoker")]
		public interface IShowTextInputShouldEnableForTextCompletion : IJavaObject, IDisposable {

			/// <summary>
			/// Returning false disables the action button for the text in p0.
			/// </summary>
			[Register ("exec", "(Ljava/lang/String;)Z", "GetExec_Ljava_lang_String_Handler:TalviRio.UgiUiUtil/IShowTextInputShouldEnableForTextCompletionInvoker, ZalbeBex")]
			bool Exec (string p0);
		}
	}
}
