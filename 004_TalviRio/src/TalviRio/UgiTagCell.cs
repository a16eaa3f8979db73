/*
 * Binds a Java list-row layout to C#, exposing its title, detail text, displayed tag and theme
 * colour as properties, plus UpdateHistoryView. Each accessor finds its Java method ID on first
 * use and caches it in a static field that every instance shares. It then calls the Java object
 * behind Handle: virtually for this exact type, and nonvirtually on this class for a managed
 * subclass. Strings are turned into Java strings for each set, and that local reference is freed
 * afterwards. For subclasses, Java calls come back through the handler delegates and n_ methods to
 * the managed overrides. The constructor must set Handle before any member is used.
 */
using System;
using Android.Runtime;

namespace TalviRio {

	/// <summary>
	/// A list row for one tag: title, detail line and the tag's read history.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dratanex.api']/class[@name='UgiTagCell']"
	[global::Android.Runtime.Register ("com/dratanex/api/UgiTagCell", DoNotGenerateAcw=true)]
	public class UgiTagCell : global::Android.Widget.LinearLayout {

		/// <summary>
		/// Cached Java class reference, set by the first read of class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Finds the class once; later reads return the cached reference, so all method IDs below
		/// come from one class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dratanex/api/UgiTagCell", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType drive every accessor's choice of virtual or nonvirtual
		/// Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (UgiTagCell); }
		}

		/// <summary>
		/// Adopts an existing Java object; transfer says whether the wrapper takes over the passed
		/// reference.
		/// </summary>
		protected UgiTagCell (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dratanex.api']/class[@name='UgiTagCell']/constructor[@name='UgiTagCell' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe UgiTagCell (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer already exists, for instance when Java created the row, the
			// constructor stops here and makes no second object.
			if (Handle != IntPtr.Zero)
				return;

			// The context and attribute set become JNI arguments in a two-slot stack buffer that
			// lives only for this constructor call.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// A managed subclass gets an instance of its own registered Java type, so that Java
			// calls of the overridden members reach it.
			if (GetType () != typeof (UgiTagCell)) {
				// For a subclass, the runtime builds an instance of the subclass's own Java type
				// from the managed type; the wrapper takes over the returned local reference, and
				// the constructor runs afterwards in FinishCreateInstance.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Landroid/util/AttributeSet;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Landroid/util/AttributeSet;)V", __args);
				return;
			}

			// The exact type uses this class's Java constructor, whose ID is fetched once and kept
			// for later rows.
			if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, __args);
		}

		static Delegate cb_getDetail;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Detail getter's Register attribute; creates the delegate on the first
		/// request and returns the same one after that.
		/// </summary>
		static Delegate GetGetDetailHandler ()
		{
			if (cb_getDetail == null)
				cb_getDetail = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDetail);
			return cb_getDetail;
		}

		/// <summary>
		/// Java's getDetail on a subclass reaches here; the managed string is turned into a new
		/// Java string, which is handed back to Java.
		/// </summary>
		static IntPtr n_GetDetail (IntPtr jnienv, IntPtr native__this)
		{
			global::TalviRio.UgiTagCell __this = global::Java.Lang.Object.GetObject<global::TalviRio.UgiTagCell> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Detail);
		}
#pragma warning restore 0169

		static Delegate cb_setDetail_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetDetail_Ljava_lang_String_Handler ()
		{
			if (cb_setDetail_Ljava_lang_String_ == null)
				cb_setDetail_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDetail_Ljava_lang_String_);
			return cb_setDetail_Ljava_lang_String_;
		}

		/// <summary>
		/// The incoming string reference stays with the Java caller (DoNotTransfer); only its
		/// converted text is passed to the managed setter.
		/// </summary>
		static void n_SetDetail_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::TalviRio.UgiTagCell __this = global::Java.Lang.Object.GetObject<global::TalviRio.UgiTagCell> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Detail = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		}
#pragma warning restore 0169

		/// <summary>
		/// IDs for getDetail and setDetail, zero until the first get or set.
		/// </summary>
		static IntPtr id_getDetail;
		static IntPtr id_setDetail_Ljava_lang_String_;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.dratanex.api']/class[@name='UgiTagCell']/property[@name='detail']"
		public virtual unsafe string Detail {
			[Register ("getDetail", "()Ljava/lang/String;", "GetGetDetailHandler")]
			get {
				if (id_getDetail == IntPtr.Zero)
					id_getDetail = JNIEnv.GetMethodID (class_ref, "getDetail", "()Ljava/lang/String;");
				// TransferLocalRef lets the conversion take over the Java string reference
				// returned by the call.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getDetail), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDetail", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setDetail", "(Ljava/lang/String;)V", "GetSetDetail_Ljava_lang_String_Handler")]
			set {
				if (id_setDetail_Ljava_lang_String_ == IntPtr.Zero)
					id_setDetail_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setDetail", "(Ljava/lang/String;)V");
				// Each set creates a fresh Java string local reference to pass as the argument.
				IntPtr native_value = JNIEnv.NewString (value);
				// The finally block frees the local reference even if the Java call throws, so
				// repeated sets do not pile up references.
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					// Exact type: virtual call through the cached ID. Subclass: nonvirtual call to
					// this class's setDetail, whose ID is looked up on each call.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setDetail_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDetail", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_getDisplayTag;
#pragma warning disable 0169
		static Delegate GetGetDisplayTagHandler ()
		{
			if (cb_getDisplayTag == null)
				cb_getDisplayTag = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDisplayTag);
			return cb_getDisplayTag;
		}

		/// <summary>
		/// Gives Java a new local reference to the peer's tag object as the return value.
		/// </summary>
		static IntPtr n_GetDisplayTag (IntPtr jnienv, IntPtr native__this)
		{
			global::TalviRio.UgiTagCell __this = global::Java.Lang.Object.GetObject<global::TalviRio.UgiTagCell> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DisplayTag);
		}
#pragma warning restore 0169

		static Delegate cb_setDisplayTag_Lcom_dratanex_api_UgiTag_;
#pragma warning disable 0169
		static Delegate GetSetDisplayTag_Lcom_dratanex_api_UgiTag_Handler ()
		{
			if (cb_setDisplayTag_Lcom_dratanex_api_UgiTag_ == null)
				cb_setDisplayTag_Lcom_dratanex_api_UgiTag_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDisplayTag_Lcom_dratanex_api_UgiTag_);
			return cb_setDisplayTag_Lcom_dratanex_api_UgiTag_;
		}

		/// <summary>
		/// Wraps the Java tag reference without taking it over, since it belongs to the caller,
		/// then passes it to the managed setter.
		/// </summary>
		static void n_SetDisplayTag_Lcom_dratanex_api_UgiTag_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::TalviRio.UgiTagCell __this = global::Java.Lang.Object.GetObject<global::TalviRio.UgiTagCell> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DisplayTag = global::Java.Lang.Object.GetObject<global::TalviRio.UgiTag> (native_p0, JniHandleOwnership.DoNotTransfer);
		}
#pragma warning restore 0169

		/// <summary>
		/// IDs for getDisplayTag and setDisplayTag, found on first use.
		/// </summary>
		static IntPtr id_getDisplayTag;
		static IntPtr id_setDisplayTag_Lcom_dratanex_api_UgiTag_;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.dratanex.api']/class[@name='UgiTagCell']/property[@name='displayTag']"
		public virtual unsafe global::TalviRio.UgiTag DisplayTag {
			// The tag whose read history the row shows.
			[Register ("getDisplayTag", "()Lcom/dratanex/api/UgiTag;", "GetGetDisplayTagHandler")]
			get {
				if (id_getDisplayTag == IntPtr.Zero)
					id_getDisplayTag = JNIEnv.GetMethodID (class_ref, "getDisplayTag", "()Lcom/dratanex/api/UgiTag;");
				// The returned tag reference is taken over by its wrapper through
				// TransferLocalRef.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::TalviRio.UgiTag> (JNIEnv.CallObjectMethod (Handle, id_getDisplayTag), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::TalviRio.UgiTag> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDisplayTag", "()Lcom/dratanex/api/UgiTag;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setDisplayTag", "(Lcom/dratanex/api/UgiTag;)V", "GetSetDisplayTag_Lcom_dratanex_api_UgiTag_Handler")]
			set {
				if (id_setDisplayTag_Lcom_dratanex_api_UgiTag_ == IntPtr.Zero)
					id_setDisplayTag_Lcom_dratanex_api_UgiTag_ = JNIEnv.GetMethodID (class_ref, "setDisplayTag", "(Lcom/dratanex/api/UgiTag;)V");
				// The tag's Java handle is the one argument of setDisplayTag.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// A subclass goes through the nonvirtual path, so an override calling the base
				// setter reaches Java instead of looping back into itself.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setDisplayTag_Lcom_dratanex_api_UgiTag_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDisplayTag", "(Lcom/dratanex/api/UgiTag;)V"), __args);
			}
		}

		static Delegate cb_getThemeColor;
#pragma warning disable 0169
		static Delegate GetGetThemeColorHandler ()
		{
			if (cb_getThemeColor == null)
				cb_getThemeColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetThemeColor);
			return cb_getThemeColor;
		}

		/// <summary>
		/// Java reads the theme colour from the managed peer, so a subclass override supplies it.
		/// </summary>
		static int n_GetThemeColor (IntPtr jnienv, IntPtr native__this)
		{
			global::TalviRio.UgiTagCell __this = global::Java.Lang.Object.GetObject<global::TalviRio.UgiTagCell> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ThemeColor;
		}
#pragma warning restore 0169

		static Delegate cb_setThemeColor_I;
#pragma warning disable 0169
		static Delegate GetSetThemeColor_IHandler ()
		{
			if (cb_setThemeColor_I == null)
				cb_setThemeColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetThemeColor_I);
			return cb_setThemeColor_I;
		}

		/// <summary>
		/// Forwards the int set from Java to the managed peer's ThemeColor setter.
		/// </summary>
		static void n_SetThemeColor_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::TalviRio.UgiTagCell __this = global::Java.Lang.Object.GetObject<global::TalviRio.UgiTagCell> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ThemeColor = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// IDs for getThemeColor and setThemeColor, cached after the first lookup.
		/// </summary>
		static IntPtr id_getThemeColor;
		static IntPtr id_setThemeColor_I;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.dratanex.api']/class[@name='UgiTagCell']/property[@name='themeColor']"
		public virtual unsafe int ThemeColor {
			[Register ("getThemeColor", "()I", "GetGetThemeColorHandler")]
			get {
				if (id_getThemeColor == IntPtr.Zero)
					id_getThemeColor = JNIEnv.GetMethodID (class_ref, "getThemeColor", "()I");
				// The colour int comes back directly; the subclass path repeats the method ID
				// lookup on each read.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getThemeColor);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getThemeColor", "()I"));
			}
			[Register ("setThemeColor", "(I)V", "GetSetThemeColor_IHandler")]
			set {
				if (id_setThemeColor_I == IntPtr.Zero)
					id_setThemeColor_I = JNIEnv.GetMethodID (class_ref, "setThemeColor", "(I)V");
				// The colour is packed into a one-element JNI argument buffer.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setThemeColor_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setThemeColor", "(I)V"), __args);
			}
		}

		static Delegate cb_getTitle;
#pragma warning disable 0169
		static Delegate GetGetTitleHandler ()
		{
			if (cb_getTitle == null)
				cb_getTitle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTitle);
			return cb_getTitle;
		}

		/// <summary>
		/// Hands the managed Title to Java as a new Java string local reference.
		/// </summary>
		static IntPtr n_GetTitle (IntPtr jnienv, IntPtr native__this)
		{
			global::TalviRio.UgiTagCell __this = global::Java.Lang.Object.GetObject<global::TalviRio.UgiTagCell> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Title);
		}
#pragma warning restore 0169

		static Delegate cb_setTitle_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetTitle_Ljava_lang_String_Handler ()
		{
			if (cb_setTitle_Ljava_lang_String_ == null)
				cb_setTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTitle_Ljava_lang_String_);
			return cb_setTitle_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts Java's title argument without taking over its reference and sets it on the
		/// managed peer.
		/// </summary>
		static void n_SetTitle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::TalviRio.UgiTagCell __this = global::Java.Lang.Object.GetObject<global::TalviRio.UgiTagCell> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Title = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		}
#pragma warning restore 0169

		/// <summary>
		/// IDs for getTitle and setTitle, zero until first used.
		/// </summary>
		static IntPtr id_getTitle;
		static IntPtr id_setTitle_Ljava_lang_String_;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.dratanex.api']/class[@name='UgiTagCell']/property[@name='title']"
		public virtual unsafe string Title {
			[Register ("getTitle", "()Ljava/lang/String;", "GetGetTitleHandler")]
			get {
				if (id_getTitle == IntPtr.Zero)
					id_getTitle = JNIEnv.GetMethodID (class_ref, "getTitle", "()Ljava/lang/String;");
				// The Java string result is converted to a managed string, and the conversion
				// takes over its local reference.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getTitle), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTitle", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setTitle", "(Ljava/lang/String;)V", "GetSetTitle_Ljava_lang_String_Handler")]
			set {
				if (id_setTitle_Ljava_lang_String_ == IntPtr.Zero)
					id_setTitle_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setTitle", "(Ljava/lang/String;)V");
				// As with Detail, a new Java string is made for the call and freed in the finally
				// block below.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setTitle_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTitle", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Releases the title's local reference whether or not setTitle succeeded.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_updateHistoryView;
#pragma warning disable 0169
		static Delegate GetUpdateHistoryViewHandler ()
		{
			if (cb_updateHistoryView == null)
				cb_updateHistoryView = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UpdateHistoryView);
			return cb_updateHistoryView;
		}

		/// <summary>
		/// A Java call to updateHistoryView on a subclass runs the managed method, so an override
		/// there takes effect.
		/// </summary>
		static void n_UpdateHistoryView (IntPtr jnienv, IntPtr native__this)
		{
			global::TalviRio.UgiTagCell __this = global::Java.Lang.Object.GetObject<global::TalviRio.UgiTagCell> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UpdateHistoryView ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for updateHistoryView, looked up on first call.
		/// </summary>
		static IntPtr id_updateHistoryView;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='UgiTagCell']/method[@name='updateHistoryView' and count(parameter)=0]"
		[Register ("updateHistoryView", "()V", "GetUpdateHistoryViewHandler")]
		public virtual unsafe void UpdateHistoryView ()
		{
			// Redraws the history from the tag's current read state.
			if (id_updateHistoryView == IntPtr.Zero)
				id_updateHistoryView = JNIEnv.GetMethodID (class_ref, "updateHistoryView", "()V");
			// This exact type calls virtually; a subclass calls the Java method of this class
			// nonvirtually, so its override can call base without recursion.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_updateHistoryView);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateHistoryView", "()V"));
		}
	}
}
