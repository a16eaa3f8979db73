/*
 * Binds a Java image view to C#. The constructor creates or adopts the Java object, and each get
 * or set of Color and DisplayVersionInfoOnTouch is forwarded to the matching Java method over JNI.
 * The class handle and method IDs are static, looked up on first use and shared by every instance.
 * Calls also run from Java to C#: for a managed subclass, the handler methods supply delegates to
 * the n_ methods, which find the managed peer and run its override. No property can be used before
 * the constructor has set Handle.
 */
using System;
using Android.Runtime;

namespace TalviRio {

	/// <summary>
	/// The reader status icon: connection and battery state drawn in the given colour. A touch can
	/// show the reader's version information.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dratanex.api']/class[@name='UgiStatusImageView']"
	[global::Android.Runtime.Register ("com/dratanex/api/UgiStatusImageView", DoNotGenerateAcw=true)]
	public class UgiStatusImageView : global::Android.Widget.ImageView {

		/// <summary>
		/// Cached Java class reference, filled by the first read of class_ref and reused after
		/// that.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Looks the class up once and returns the cached reference afterwards, so every method ID
		/// lookup below uses the same class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dratanex/api/UgiStatusImageView", ref java_class_handle);
			}
		}

		/// <summary>
		/// Each accessor compares against ThresholdType to choose between a virtual call and a
		/// nonvirtual call on this class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (UgiStatusImageView); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer decides whether this wrapper takes
		/// over the passed reference.
		/// </summary>
		protected UgiStatusImageView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dratanex.api']/class[@name='UgiStatusImageView']/constructor[@name='UgiStatusImageView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe UgiStatusImageView (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer already exists, so a second Java object is not
			// made.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// A managed subclass gets an instance of its own registered Java type, so that Java
			// calls of the overridden members reach it.
			if (GetType () != typeof (UgiStatusImageView)) {
				// Creation has two steps: the object is allocated and bound to this wrapper, which
				// takes over the local reference, and only then does its Java constructor run.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Landroid/util/AttributeSet;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Landroid/util/AttributeSet;)V", __args);
				return;
			}

			// The constructor ID is fetched once and kept for all later instances.
			if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, __args);
		}

		static Delegate cb_getColor;
#pragma warning disable 0169
		/// <summary>
		/// The Color getter's Register attribute names this method; it builds the delegate for
		/// Java's getColor only once and reuses it.
		/// </summary>
		static Delegate GetGetColorHandler ()
		{
			if (cb_getColor == null)
				cb_getColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetColor);
			return cb_getColor;
		}

		/// <summary>
		/// The Java reference belongs to the caller, hence DoNotTransfer; reading Color virtually
		/// lets a managed override answer Java.
		/// </summary>
		static int n_GetColor (IntPtr jnienv, IntPtr native__this)
		{
			global::TalviRio.UgiStatusImageView __this = global::Java.Lang.Object.GetObject<global::TalviRio.UgiStatusImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Color;
		}
#pragma warning restore 0169

		static Delegate cb_setColor_I;
#pragma warning disable 0169
		static Delegate GetSetColor_IHandler ()
		{
			if (cb_setColor_I == null)
				cb_setColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetColor_I);
			return cb_setColor_I;
		}

		/// <summary>
		/// Hands the int from Java to the managed peer's setter, so a subclass override receives
		/// it.
		/// </summary>
		static void n_SetColor_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::TalviRio.UgiStatusImageView __this = global::Java.Lang.Object.GetObject<global::TalviRio.UgiStatusImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Color = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getColor;
		static IntPtr id_setColor_I;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.dratanex.api']/class[@name='UgiStatusImageView']/property[@name='color']"
		public virtual unsafe int Color {
			// An ARGB int.
			[Register ("getColor", "()I", "GetGetColorHandler")]
			get {
				if (id_getColor == IntPtr.Zero)
					id_getColor = JNIEnv.GetMethodID (class_ref, "getColor", "()I");
				// Example: a subclass MyView overrides Color and calls base.Color. GetType() is
				// MyView, so the nonvirtual call runs this class's Java getColor. A virtual call
				// would dispatch to MyView's Java type, back through n_GetColor into MyView.Color,
				// and loop.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getColor);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getColor", "()I"));
			}
			[Register ("setColor", "(I)V", "GetSetColor_IHandler")]
			set {
				if (id_setColor_I == IntPtr.Zero)
					id_setColor_I = JNIEnv.GetMethodID (class_ref, "setColor", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Same rule as the getter; on the subclass path the setColor ID is looked up again
				// on every call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setColor_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setColor", "(I)V"), __args);
			}
		}

		static Delegate cb_getDisplayVersionInfoOnTouch;
#pragma warning disable 0169
		static Delegate GetGetDisplayVersionInfoOnTouchHandler ()
		{
			if (cb_getDisplayVersionInfoOnTouch == null)
				cb_getDisplayVersionInfoOnTouch = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetDisplayVersionInfoOnTouch);
			return cb_getDisplayVersionInfoOnTouch;
		}

		/// <summary>
		/// Java reads the flag through the managed peer, so a subclass override decides what Java
		/// sees.
		/// </summary>
		static bool n_GetDisplayVersionInfoOnTouch (IntPtr jnienv, IntPtr native__this)
		{
			global::TalviRio.UgiStatusImageView __this = global::Java.Lang.Object.GetObject<global::TalviRio.UgiStatusImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DisplayVersionInfoOnTouch;
		}
#pragma warning restore 0169

		static Delegate cb_setDisplayVersionInfoOnTouch_Z;
#pragma warning disable 0169
		static Delegate GetSetDisplayVersionInfoOnTouch_ZHandler ()
		{
			if (cb_setDisplayVersionInfoOnTouch_Z == null)
				cb_setDisplayVersionInfoOnTouch_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetDisplayVersionInfoOnTouch_Z);
			return cb_setDisplayVersionInfoOnTouch_Z;
		}

		/// <summary>
		/// Passes the flag set from Java on to the managed peer's setter.
		/// </summary>
		static void n_SetDisplayVersionInfoOnTouch_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::TalviRio.UgiStatusImageView __this = global::Java.Lang.Object.GetObject<global::TalviRio.UgiStatusImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DisplayVersionInfoOnTouch = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getDisplayVersionInfoOnTouch;
		static IntPtr id_setDisplayVersionInfoOnTouch_Z;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.dratanex.api']/class[@name='UgiStatusImageView']/property[@name='displayVersionInfoOnTouch']"
		public virtual unsafe bool DisplayVersionInfoOnTouch {
			[Register ("getDisplayVersionInfoOnTouch", "()Z", "GetGetDisplayVersionInfoOnTouchHandler")]
			get {
				if (id_getDisplayVersionInfoOnTouch == IntPtr.Zero)
					id_getDisplayVersionInfoOnTouch = JNIEnv.GetMethodID (class_ref, "getDisplayVersionInfoOnTouch", "()Z");
				// The exact type calls through the cached ID; a subclass calls the Java getter
				// nonvirtually, so base access cannot loop back into its own override.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_getDisplayVersionInfoOnTouch);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDisplayVersionInfoOnTouch", "()Z"));
			}
			[Register ("setDisplayVersionInfoOnTouch", "(Z)V", "GetSetDisplayVersionInfoOnTouch_ZHandler")]
			set {
				if (id_setDisplayVersionInfoOnTouch_Z == IntPtr.Zero)
					id_setDisplayVersionInfoOnTouch_Z = JNIEnv.GetMethodID (class_ref, "setDisplayVersionInfoOnTouch", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// The bool travels as the single JNI argument; the subclass path looks its method
				// ID up each time.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setDisplayVersionInfoOnTouch_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDisplayVersionInfoOnTouch", "(Z)V"), __args);
			}
		}
	}
}
