/*
 * Binds a Java view that draws a tag's reads over time, exposing the displayed tag and theme
 * colour as C# properties. Each accessor looks up its Java method ID once, keeps it in a static
 * field shared by all instances, and calls the Java object behind Handle. The call is virtual for
 * this exact type and nonvirtual on this class for a managed subclass. Java reaches subclass
 * overrides through the handler delegates and the n_ methods. The constructor sets Handle, and
 * every property depends on it.
 */
using System;
using Android.Runtime;

namespace TalviRio {

	/// <summary>
	/// A strip that draws the recent reads of one tag over time.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dratanex.api']/class[@name='UgiTagReadHistoryView']"
	[global::Android.Runtime.Register ("com/dratanex/api/UgiTagReadHistoryView", DoNotGenerateAcw=true)]
	public class UgiTagReadHistoryView : global::Android.Views.View {

		/// <summary>
		/// Cached Java class reference, filled the first time class_ref is read.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Resolves the class once; the cached reference serves every later method ID lookup.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dratanex/api/UgiTagReadHistoryView", ref java_class_handle);
			}
		}

		/// <summary>
		/// Each accessor compares GetType() against ThresholdType to pick a virtual call or a
		/// nonvirtual call on this class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (UgiTagReadHistoryView); }
		}

		/// <summary>
		/// Adopts an existing Java view; transfer decides whether this wrapper takes over the
		/// reference.
		/// </summary>
		protected UgiTagReadHistoryView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dratanex.api']/class[@name='UgiTagReadHistoryView']/constructor[@name='UgiTagReadHistoryView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe UgiTagReadHistoryView (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Handle that is already set means the Java peer exists, so construction ends
			// without making another.
			if (Handle != IntPtr.Zero)
				return;

			// Context and attributes become the two JNI arguments for the Java constructor.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// A managed subclass gets an instance of its own registered Java type, so that Java
			// calls of the overridden members reach it.
			if (GetType () != typeof (UgiTagReadHistoryView)) {
				// For a subclass, the runtime creates an instance of the subclass's Java type and
				// takes over the local reference; the constructor runs in the next step.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Landroid/util/AttributeSet;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Landroid/util/AttributeSet;)V", __args);
				return;
			}

			// The exact type uses this class's constructor ID, looked up once and then shared.
			if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, __args);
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
		/// Returns a new local reference to the peer's tag, which becomes Java's return value.
		/// </summary>
		static IntPtr n_GetDisplayTag (IntPtr jnienv, IntPtr native__this)
		{
			global::TalviRio.UgiTagReadHistoryView __this = global::Java.Lang.Object.GetObject<global::TalviRio.UgiTagReadHistoryView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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
		/// The tag argument stays owned by the Java caller; it is wrapped without transfer and
		/// handed to the managed setter.
		/// </summary>
		static void n_SetDisplayTag_Lcom_dratanex_api_UgiTag_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::TalviRio.UgiTagReadHistoryView __this = global::Java.Lang.Object.GetObject<global::TalviRio.UgiTagReadHistoryView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DisplayTag = global::Java.Lang.Object.GetObject<global::TalviRio.UgiTag> (native_p0, JniHandleOwnership.DoNotTransfer);
		}
#pragma warning restore 0169

		/// <summary>
		/// IDs for the tag getter and setter, zero until first used.
		/// </summary>
		static IntPtr id_getDisplayTag;
		static IntPtr id_setDisplayTag_Lcom_dratanex_api_UgiTag_;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.dratanex.api']/class[@name='UgiTagReadHistoryView']/property[@name='displayTag']"
		public virtual unsafe global::TalviRio.UgiTag DisplayTag {
			[Register ("getDisplayTag", "()Lcom/dratanex/api/UgiTag;", "GetGetDisplayTagHandler")]
			get {
				if (id_getDisplayTag == IntPtr.Zero)
					id_getDisplayTag = JNIEnv.GetMethodID (class_ref, "getDisplayTag", "()Lcom/dratanex/api/UgiTag;");
				// The wrapper takes over the tag reference returned from Java (TransferLocalRef).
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
				// The subclass path calls this class's Java setter directly and looks its ID up
				// again each time.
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
		/// Java gets the theme colour from the managed peer, so an override in a subclass supplies
		/// it.
		/// </summary>
		static int n_GetThemeColor (IntPtr jnienv, IntPtr native__this)
		{
			global::TalviRio.UgiTagReadHistoryView __this = global::Java.Lang.Object.GetObject<global::TalviRio.UgiTagReadHistoryView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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
		/// Forwards the colour set from Java to the managed peer's setter.
		/// </summary>
		static void n_SetThemeColor_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::TalviRio.UgiTagReadHistoryView __this = global::Java.Lang.Object.GetObject<global::TalviRio.UgiTagReadHistoryView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ThemeColor = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// IDs for the theme colour getter and setter, cached after the first lookup.
		/// </summary>
		static IntPtr id_getThemeColor;
		static IntPtr id_setThemeColor_I;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.dratanex.api']/class[@name='UgiTagReadHistoryView']/property[@name='themeColor']"
		public virtual unsafe int ThemeColor {
			[Register ("getThemeColor", "()I", "GetGetThemeColorHandler")]
			get {
				if (id_getThemeColor == IntPtr.Zero)
					id_getThemeColor = JNIEnv.GetMethodID (class_ref, "getThemeColor", "()I");
				// Example: a subclass whose ThemeColor override returns base.ThemeColor takes the
				// nonvirtual branch and reads Java's value once; a virtual call would dispatch
				// back through n_GetThemeColor into the same override without end.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getThemeColor);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getThemeColor", "()I"));
			}
			[Register ("setThemeColor", "(I)V", "GetSetThemeColor_IHandler")]
			set {
				if (id_setThemeColor_I == IntPtr.Zero)
					id_setThemeColor_I = JNIEnv.GetMethodID (class_ref, "setThemeColor", "(I)V");
				// The colour int is the single JNI argument for setThemeColor.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setThemeColor_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setThemeColor", "(I)V"), __args);
			}
		}
	}
}
