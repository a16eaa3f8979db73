/*
 * Binds an existing Java view class, a LinearLayout subclass, to C#, so managed code can create
 * it, read and write its properties, and call its methods through JNI. Each outgoing call follows
 * the same path. It gets the Java class through class_ref, caches the JNI method ID in a static
 * field on first use, and packs the arguments into a stackalloc'd JValue array. It then calls
 * virtually when the object is exactly VeldariaTitleView and non-virtually otherwise. Each
 * Register attribute also names a handler that wraps an n_ method in a delegate, through which
 * Java calls back into the managed peer so C# subclass overrides run. The class handle, method IDs
 * and delegates are static and shared by all instances.
 */
using System;
using Android.Runtime;

namespace TalviRio;

/// <summary>
/// Maps this type to the Java class of the same path. DoNotGenerateAcw=true means no Java wrapper
/// class is emitted for it, because the Java class already exists.
/// </summary>
[global::Android.Runtime.Register ("com/dratanex/api/VeldariaTitleView", DoNotGenerateAcw=true)]
public class VeldariaTitleView : global::Android.Widget.LinearLayout {

	/// <summary>
	/// Global handle of the Java class, zero until class_ref is first read; FindClass fills it and
	/// later reads reuse it.
	/// </summary>
	internal static IntPtr java_class_handle;
	internal static IntPtr class_ref {
		get {
			// The field is passed by ref so the class lookup runs only while the cached handle is
			// still zero.
			return JNIEnv.FindClass ("com/dratanex/api/VeldariaTitleView", ref java_class_handle);
		}
	}

	/// <summary>
	/// ThresholdClass and ThresholdType mark where this binding sits in the hierarchy. Members
	/// compare GetType() with ThresholdType and, for subclasses, call non-virtually on
	/// ThresholdClass.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	protected override global::System.Type ThresholdType {
		get { return typeof (VeldariaTitleView); }
	}

	/// <summary>
	/// Used by the runtime to wrap a Java object that already exists; transfer tells the peer
	/// whether it takes ownership of the passed reference.
	/// </summary>
	protected VeldariaTitleView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	/// <summary>
	/// Cached constructor ID, used only when the object being built is exactly VeldariaTitleView.
	/// </summary>
	static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaTitleView']/constructor[@name='VeldariaTitleView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
	[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
	public unsafe VeldariaTitleView (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1)
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A non-zero Handle here means the runtime is building this peer for a Java object that
		// already exists, so no second Java object may be created.
		if (Handle != IntPtr.Zero)
			return;

		// Two slots, filled in the order of the JNI signature: the Context first, then the
		// AttributeSet.
		JValue* __args = stackalloc JValue [2];
		__args [0] = new JValue (p0);
		__args [1] = new JValue (p1);
		// A C# subclass needs a Java object of the Java type registered for that subclass, so that
		// Java-side virtual calls come back to its overrides. StartCreateInstance is given the
		// managed type and the signature string for that purpose.
		if (GetType () != typeof (VeldariaTitleView)) {
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Landroid/util/AttributeSet;)V", __args),
					JniHandleOwnership.TransferLocalRef);
			// Creation is split into start and finish so that SetHandle links this peer to the new
			// local reference, taken over with TransferLocalRef, before the constructor call
			// completes.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Landroid/util/AttributeSet;)V", __args);
			return;
		}

		// For the exact type, the constructor ID is looked up once on class_ref and then read from
		// the static field.
		if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ == IntPtr.Zero)
			id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;)V");
		SetHandle (
				global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, __args),
				JniHandleOwnership.TransferLocalRef);
		// Same start/finish split as the subclass path, but with the cached class handle and
		// constructor ID instead of a type and a signature string.
		JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, __args);
	}
	/// <summary>
	/// Connector delegate shared by all instances; null until the handler named in the getter's
	/// Register attribute first runs.
	/// </summary>
	static Delegate? cb_getBatteryStatusIndicatorDisplayVersionInfoOnTouch;
	/// <summary>
	/// The ??= builds the delegate on the first call and returns the stored one afterwards.
	/// </summary>
	static Delegate GetGetBatteryStatusIndicatorDisplayVersionInfoOnTouchHandler ()
	{
		return cb_getBatteryStatusIndicatorDisplayVersionInfoOnTouch ??= JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetBatteryStatusIndicatorDisplayVersionInfoOnTouch);
	}

	/// <summary>
	/// Entry point when Java dispatches this getter to managed code. It gets the JNI env and the
	/// Java this, finds the managed peer without taking ownership of the reference, and reads the
	/// virtual property, so a subclass override supplies the value.
	/// </summary>
	static bool n_GetBatteryStatusIndicatorDisplayVersionInfoOnTouch (IntPtr jnienv, IntPtr native__this)
	{
		// The ! only silences the nullable warning; the code expects a managed peer to exist for
		// native__this.
		global::TalviRio.VeldariaTitleView __this = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaTitleView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.BatteryStatusIndicatorDisplayVersionInfoOnTouch;
	}

	/// <summary>
	/// Setter connector delegate, cached in the same lazy way as the getter's.
	/// </summary>
	static Delegate? cb_setBatteryStatusIndicatorDisplayVersionInfoOnTouch_Z;
	static Delegate GetSetBatteryStatusIndicatorDisplayVersionInfoOnTouch_ZHandler ()
	{
		return cb_setBatteryStatusIndicatorDisplayVersionInfoOnTouch_Z ??= JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetBatteryStatusIndicatorDisplayVersionInfoOnTouch_Z);
	}

	/// <summary>
	/// The Java boolean arrives already marshalled as a C# bool and goes through the virtual
	/// setter, so an override can intercept it.
	/// </summary>
	static void n_SetBatteryStatusIndicatorDisplayVersionInfoOnTouch_Z (IntPtr jnienv, IntPtr native__this, bool p0)
	{
		global::TalviRio.VeldariaTitleView __this = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaTitleView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.BatteryStatusIndicatorDisplayVersionInfoOnTouch = p0;
	}

	/// <summary>
	/// One cached method ID per accessor, each zero until that accessor is first used.
	/// </summary>
	static IntPtr id_getBatteryStatusIndicatorDisplayVersionInfoOnTouch;
	static IntPtr id_setBatteryStatusIndicatorDisplayVersionInfoOnTouch_Z;
	// Metadata.xml XPath property reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaTitleView']/property[@name='batteryStatusIndicatorDisplayVersionInfoOnTouch']"
	public virtual unsafe bool BatteryStatusIndicatorDisplayVersionInfoOnTouch {
		[global::Android.Runtime.Register ("getBatteryStatusIndicatorDisplayVersionInfoOnTouch", "()Z", "GetGetBatteryStatusIndicatorDisplayVersionInfoOnTouchHandler")]
		get {
			if (id_getBatteryStatusIndicatorDisplayVersionInfoOnTouch == IntPtr.Zero)
				id_getBatteryStatusIndicatorDisplayVersionInfoOnTouch = JNIEnv.GetMethodID (class_ref, "getBatteryStatusIndicatorDisplayVersionInfoOnTouch", "()Z");
			try {

				// For an exact VeldariaTitleView the call is a normal virtual call. For a C#
				// subclass the call is made non-virtually on this class's Java method. Otherwise a
				// subclass override that calls base would be dispatched back into itself through
				// Java and recurse.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_getBatteryStatusIndicatorDisplayVersionInfoOnTouch);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBatteryStatusIndicatorDisplayVersionInfoOnTouch", "()Z"));
			} finally {
			}
		}
		// The third Register argument names the handler the runtime uses to find the setter's
		// connector delegate.
		[global::Android.Runtime.Register ("setBatteryStatusIndicatorDisplayVersionInfoOnTouch", "(Z)V", "GetSetBatteryStatusIndicatorDisplayVersionInfoOnTouch_ZHandler")]
		set {
			if (id_setBatteryStatusIndicatorDisplayVersionInfoOnTouch_Z == IntPtr.Zero)
				id_setBatteryStatusIndicatorDisplayVersionInfoOnTouch_Z = JNIEnv.GetMethodID (class_ref, "setBatteryStatusIndicatorDisplayVersionInfoOnTouch", "(Z)V");
			try {
				// A single slot holds the bool, passed as the JNI boolean that the "(Z)V"
				// signature expects.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Same dispatch rule as the getter: cached ID for the exact type, a non-virtual
				// call on ThresholdClass for a subclass.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setBatteryStatusIndicatorDisplayVersionInfoOnTouch_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBatteryStatusIndicatorDisplayVersionInfoOnTouch", "(Z)V"), __args);
			} finally {
			}
		}
	}

	/// <summary>
	/// Connector for Java calls to getCenterTitle that land in managed code.
	/// </summary>
	static Delegate? cb_getCenterTitle;
	static Delegate GetGetCenterTitleHandler ()
	{
		return cb_getCenterTitle ??= JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetCenterTitle);
	}

	/// <summary>
	/// Reads CenterTitle through the virtual property and returns it to Java as the boolean result.
	/// </summary>
	static bool n_GetCenterTitle (IntPtr jnienv, IntPtr native__this)
	{
		global::TalviRio.VeldariaTitleView __this = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaTitleView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.CenterTitle;
	}

	static Delegate? cb_setCenterTitle_Z;
	static Delegate GetSetCenterTitle_ZHandler ()
	{
		return cb_setCenterTitle_Z ??= JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetCenterTitle_Z);
	}

	/// <summary>
	/// Routes a Java setCenterTitle call to the managed setter of the resolved peer.
	/// </summary>
	static void n_SetCenterTitle_Z (IntPtr jnienv, IntPtr native__this, bool p0)
	{
		global::TalviRio.VeldariaTitleView __this = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaTitleView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.CenterTitle = p0;
	}

	/// <summary>
	/// Method ID caches for getCenterTitle and setCenterTitle, looked up on class_ref.
	/// </summary>
	static IntPtr id_getCenterTitle;
	static IntPtr id_setCenterTitle_Z;
	// Metadata.xml XPath property reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaTitleView']/property[@name='centerTitle']"
	public virtual unsafe bool CenterTitle {
		[global::Android.Runtime.Register ("getCenterTitle", "()Z", "GetGetCenterTitleHandler")]
		get {
			if (id_getCenterTitle == IntPtr.Zero)
				id_getCenterTitle = JNIEnv.GetMethodID (class_ref, "getCenterTitle", "()Z");
			try {

				// In the non-virtual branch, the method ID is looked up on ThresholdClass on every
				// call instead of coming from the cached field.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_getCenterTitle);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCenterTitle", "()Z"));
			} finally {
			}
		}
		// Register ties the C# setter to Java's setCenterTitle with signature "(Z)V".
		[global::Android.Runtime.Register ("setCenterTitle", "(Z)V", "GetSetCenterTitle_ZHandler")]
		set {
			if (id_setCenterTitle_Z == IntPtr.Zero)
				id_setCenterTitle_Z = JNIEnv.GetMethodID (class_ref, "setCenterTitle", "(Z)V");
			try {
				// One JValue slot; stackalloc memory lasts only until the setter returns, which is
				// enough because the call completes before then.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setCenterTitle_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCenterTitle", "(Z)V"), __args);
			} finally {
			}
		}
	}

	/// <summary>
	/// Connector delegate for the getDisplayWaveAnimationWhileScanning callback, created on first
	/// request.
	/// </summary>
	static Delegate? cb_getDisplayWaveAnimationWhileScanning;
	static Delegate GetGetDisplayWaveAnimationWhileScanningHandler ()
	{
		return cb_getDisplayWaveAnimationWhileScanning ??= JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetDisplayWaveAnimationWhileScanning);
	}

	/// <summary>
	/// Resolves the peer and returns the current value of the virtual property to Java.
	/// </summary>
	static bool n_GetDisplayWaveAnimationWhileScanning (IntPtr jnienv, IntPtr native__this)
	{
		global::TalviRio.VeldariaTitleView __this = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaTitleView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.DisplayWaveAnimationWhileScanning;
	}

	static Delegate? cb_setDisplayWaveAnimationWhileScanning_Z;
	static Delegate GetSetDisplayWaveAnimationWhileScanning_ZHandler ()
	{
		return cb_setDisplayWaveAnimationWhileScanning_Z ??= JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetDisplayWaveAnimationWhileScanning_Z);
	}

	/// <summary>
	/// Passes the incoming flag to the managed property, which then forwards it to Java.
	/// </summary>
	static void n_SetDisplayWaveAnimationWhileScanning_Z (IntPtr jnienv, IntPtr native__this, bool p0)
	{
		global::TalviRio.VeldariaTitleView __this = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaTitleView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.DisplayWaveAnimationWhileScanning = p0;
	}

	/// <summary>
	/// Cached IDs for the getter "()Z" and the setter "(Z)V".
	/// </summary>
	static IntPtr id_getDisplayWaveAnimationWhileScanning;
	static IntPtr id_setDisplayWaveAnimationWhileScanning_Z;
	// Metadata.xml XPath property reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaTitleView']/property[@name='displayWaveAnimationWhileScanning']"
	public virtual unsafe bool DisplayWaveAnimationWhileScanning {
		[global::Android.Runtime.Register ("getDisplayWaveAnimationWhileScanning", "()Z", "GetGetDisplayWaveAnimationWhileScanningHandler")]
		get {
			// The ID lookup depends on class_ref, so the first property access also triggers the
			// class lookup.
			if (id_getDisplayWaveAnimationWhileScanning == IntPtr.Zero)
				id_getDisplayWaveAnimationWhileScanning = JNIEnv.GetMethodID (class_ref, "getDisplayWaveAnimationWhileScanning", "()Z");
			try {

				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_getDisplayWaveAnimationWhileScanning);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDisplayWaveAnimationWhileScanning", "()Z"));
			} finally {
			}
		}
		[global::Android.Runtime.Register ("setDisplayWaveAnimationWhileScanning", "(Z)V", "GetSetDisplayWaveAnimationWhileScanning_ZHandler")]
		set {
			// The setter caches its own ID separately from the getter.
			if (id_setDisplayWaveAnimationWhileScanning_Z == IntPtr.Zero)
				id_setDisplayWaveAnimationWhileScanning_Z = JNIEnv.GetMethodID (class_ref, "setDisplayWaveAnimationWhileScanning", "(Z)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// For an exact instance, CallVoidMethod dispatches virtually through Java, like a
				// plain Java call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setDisplayWaveAnimationWhileScanning_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDisplayWaveAnimationWhileScanning", "(Z)V"), __args);
			} finally {
			}
		}
	}

	/// <summary>
	/// Connector for getHideBatteryStatusIndicator callbacks from Java.
	/// </summary>
	static Delegate? cb_getHideBatteryStatusIndicator;
	static Delegate GetGetHideBatteryStatusIndicatorHandler ()
	{
		return cb_getHideBatteryStatusIndicator ??= JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetHideBatteryStatusIndicator);
	}

	/// <summary>
	/// Reads HideBatteryStatusIndicator through the virtual property of the resolved peer.
	/// </summary>
	static bool n_GetHideBatteryStatusIndicator (IntPtr jnienv, IntPtr native__this)
	{
		global::TalviRio.VeldariaTitleView __this = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaTitleView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.HideBatteryStatusIndicator;
	}

	static Delegate? cb_setHideBatteryStatusIndicator_Z;
	static Delegate GetSetHideBatteryStatusIndicator_ZHandler ()
	{
		return cb_setHideBatteryStatusIndicator_Z ??= JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetHideBatteryStatusIndicator_Z);
	}

	/// <summary>
	/// Hands a Java-side setHideBatteryStatusIndicator call to the managed setter.
	/// </summary>
	static void n_SetHideBatteryStatusIndicator_Z (IntPtr jnienv, IntPtr native__this, bool p0)
	{
		global::TalviRio.VeldariaTitleView __this = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaTitleView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.HideBatteryStatusIndicator = p0;
	}

	/// <summary>
	/// Method ID caches for the hide-indicator getter and setter.
	/// </summary>
	static IntPtr id_getHideBatteryStatusIndicator;
	static IntPtr id_setHideBatteryStatusIndicator_Z;
	// Metadata.xml XPath property reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaTitleView']/property[@name='hideBatteryStatusIndicator']"
	public virtual unsafe bool HideBatteryStatusIndicator {
		[global::Android.Runtime.Register ("getHideBatteryStatusIndicator", "()Z", "GetGetHideBatteryStatusIndicatorHandler")]
		get {
			if (id_getHideBatteryStatusIndicator == IntPtr.Zero)
				id_getHideBatteryStatusIndicator = JNIEnv.GetMethodID (class_ref, "getHideBatteryStatusIndicator", "()Z");
			try {

				// A subclass that overrides this property and reads base gets here with GetType()
				// different from ThresholdType and reaches the Java implementation directly.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_getHideBatteryStatusIndicator);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHideBatteryStatusIndicator", "()Z"));
			} finally {
			}
		}
		[global::Android.Runtime.Register ("setHideBatteryStatusIndicator", "(Z)V", "GetSetHideBatteryStatusIndicator_ZHandler")]
		set {
			if (id_setHideBatteryStatusIndicator_Z == IntPtr.Zero)
				id_setHideBatteryStatusIndicator_Z = JNIEnv.GetMethodID (class_ref, "setHideBatteryStatusIndicator", "(Z)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// The bool in __args [0] is the only argument, matching "(Z)V".
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setHideBatteryStatusIndicator_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setHideBatteryStatusIndicator", "(Z)V"), __args);
			} finally {
			}
		}
	}

	/// <summary>
	/// The getter delegate type returns int, because the Java getter has signature "()I".
	/// </summary>
	static Delegate? cb_getTextColorOnThemeColor;
	static Delegate GetGetTextColorOnThemeColorHandler ()
	{
		return cb_getTextColorOnThemeColor ??= JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTextColorOnThemeColor);
	}

	/// <summary>
	/// Returns the managed property value to Java as a JNI int, unchanged.
	/// </summary>
	static int n_GetTextColorOnThemeColor (IntPtr jnienv, IntPtr native__this)
	{
		global::TalviRio.VeldariaTitleView __this = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaTitleView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.TextColorOnThemeColor;
	}

	static Delegate? cb_setTextColorOnThemeColor_I;
	static Delegate GetSetTextColorOnThemeColor_IHandler ()
	{
		return cb_setTextColorOnThemeColor_I ??= JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTextColorOnThemeColor_I);
	}

	/// <summary>
	/// The Java int arrives as a C# int and is assigned through the virtual setter.
	/// </summary>
	static void n_SetTextColorOnThemeColor_I (IntPtr jnienv, IntPtr native__this, int p0)
	{
		global::TalviRio.VeldariaTitleView __this = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaTitleView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.TextColorOnThemeColor = p0;
	}

	/// <summary>
	/// Cached IDs for the int getter "()I" and setter "(I)V".
	/// </summary>
	static IntPtr id_getTextColorOnThemeColor;
	static IntPtr id_setTextColorOnThemeColor_I;
	// Metadata.xml XPath property reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaTitleView']/property[@name='textColorOnThemeColor']"
	public virtual unsafe int TextColorOnThemeColor {
		[global::Android.Runtime.Register ("getTextColorOnThemeColor", "()I", "GetGetTextColorOnThemeColorHandler")]
		get {
			// The ID is looked up with the "()I" signature, so the call uses CallIntMethod rather
			// than a boolean call.
			if (id_getTextColorOnThemeColor == IntPtr.Zero)
				id_getTextColorOnThemeColor = JNIEnv.GetMethodID (class_ref, "getTextColorOnThemeColor", "()I");
			try {

				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getTextColorOnThemeColor);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTextColorOnThemeColor", "()I"));
			} finally {
			}
		}
		[global::Android.Runtime.Register ("setTextColorOnThemeColor", "(I)V", "GetSetTextColorOnThemeColor_IHandler")]
		set {
			if (id_setTextColorOnThemeColor_I == IntPtr.Zero)
				id_setTextColorOnThemeColor_I = JNIEnv.GetMethodID (class_ref, "setTextColorOnThemeColor", "(I)V");
			try {
				// JValue carries the int as is, with no conversion.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setTextColorOnThemeColor_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTextColorOnThemeColor", "(I)V"), __args);
			} finally {
			}
		}
	}

	/// <summary>
	/// The getter delegate returns IntPtr, because a Java String crosses JNI as a reference.
	/// </summary>
	static Delegate? cb_getTheTitle;
	static Delegate GetGetTheTitleHandler ()
	{
		return cb_getTheTitle ??= JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTheTitle);
	}

	/// <summary>
	/// Converts the managed string into a new Java string reference and returns that reference to
	/// Java.
	/// </summary>
	static IntPtr n_GetTheTitle (IntPtr jnienv, IntPtr native__this)
	{
		global::TalviRio.VeldariaTitleView __this = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaTitleView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.NewString (__this.TheTitle);
	}

	static Delegate? cb_setTheTitle_Ljava_lang_String_;
	static Delegate GetSetTheTitle_Ljava_lang_String_Handler ()
	{
		return cb_setTheTitle_Ljava_lang_String_ ??= JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTheTitle_Ljava_lang_String_);
	}

	/// <summary>
	/// native_p0 is the Java string reference passed by the caller.
	/// </summary>
	static void n_SetTheTitle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::TalviRio.VeldariaTitleView __this = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaTitleView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// DoNotTransfer reads the string without releasing the caller's reference, which Java
		// still owns.
		string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
		__this.TheTitle = p0;
	}

	/// <summary>
	/// Cached IDs for getTheTitle "()Ljava/lang/String;" and setTheTitle "(Ljava/lang/String;)V".
	/// </summary>
	static IntPtr id_getTheTitle;
	static IntPtr id_setTheTitle_Ljava_lang_String_;
	// Metadata.xml XPath property reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaTitleView']/property[@name='theTitle']"
	public virtual unsafe string? TheTitle {
		[global::Android.Runtime.Register ("getTheTitle", "()Ljava/lang/String;", "GetGetTheTitleHandler")]
		get {
			if (id_getTheTitle == IntPtr.Zero)
				id_getTheTitle = JNIEnv.GetMethodID (class_ref, "getTheTitle", "()Ljava/lang/String;");
			try {

				// TransferLocalRef lets GetString take over the local reference returned by
				// CallObjectMethod and release it once it has been converted to a C# string.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getTheTitle), JniHandleOwnership.TransferLocalRef)!;
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTheTitle", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}
		// The setter takes a String, so unlike the primitive setters it has to create and free a
		// Java object.
		[global::Android.Runtime.Register ("setTheTitle", "(Ljava/lang/String;)V", "GetSetTheTitle_Ljava_lang_String_Handler")]
		set {
			if (id_setTheTitle_Ljava_lang_String_ == IntPtr.Zero)
				id_setTheTitle_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setTheTitle", "(Ljava/lang/String;)V");
			// The Java string is created before the try, so the finally block can always delete it
			// after the call.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JValue* __args = stackalloc JValue [1];
				// The slot holds the local reference to the new Java string, not the managed
				// string.
				__args [0] = new JValue (native_value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setTheTitle_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTheTitle", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Frees the local reference made by NewString once the call returns; Java keeps
				// its own reference if it stores the title.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// Connector for Java calls to getThemeColor, typed as returning int.
	/// </summary>
	static Delegate? cb_getThemeColor;
	static Delegate GetGetThemeColorHandler ()
	{
		return cb_getThemeColor ??= JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetThemeColor);
	}

	/// <summary>
	/// Resolves the peer and returns its ThemeColor as the JNI int result.
	/// </summary>
	static int n_GetThemeColor (IntPtr jnienv, IntPtr native__this)
	{
		global::TalviRio.VeldariaTitleView __this = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaTitleView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.ThemeColor;
	}

	static Delegate? cb_setThemeColor_I;
	static Delegate GetSetThemeColor_IHandler ()
	{
		return cb_setThemeColor_I ??= JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetThemeColor_I);
	}

	/// <summary>
	/// Assigns the Java int to the managed ThemeColor property.
	/// </summary>
	static void n_SetThemeColor_I (IntPtr jnienv, IntPtr native__this, int p0)
	{
		global::TalviRio.VeldariaTitleView __this = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaTitleView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.ThemeColor = p0;
	}

	/// <summary>
	/// Cached IDs for the ThemeColor accessors.
	/// </summary>
	static IntPtr id_getThemeColor;
	static IntPtr id_setThemeColor_I;
	// Metadata.xml XPath property reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaTitleView']/property[@name='themeColor']"
	public virtual unsafe int ThemeColor {
		[global::Android.Runtime.Register ("getThemeColor", "()I", "GetGetThemeColorHandler")]
		get {
			if (id_getThemeColor == IntPtr.Zero)
				id_getThemeColor = JNIEnv.GetMethodID (class_ref, "getThemeColor", "()I");
			try {

				// Uses CallIntMethod or CallNonvirtualIntMethod, matching the "()I" return type.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getThemeColor);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getThemeColor", "()I"));
			} finally {
			}
		}
		[global::Android.Runtime.Register ("setThemeColor", "(I)V", "GetSetThemeColor_IHandler")]
		set {
			if (id_setThemeColor_I == IntPtr.Zero)
				id_setThemeColor_I = JNIEnv.GetMethodID (class_ref, "setThemeColor", "(I)V");
			// The setter packs the int into one JValue before choosing the dispatch.
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setThemeColor_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setThemeColor", "(I)V"), __args);
			} finally {
			}
		}
	}

	/// <summary>
	/// Connector for Java calls to getUseBackgroundBasedOnUiColor.
	/// </summary>
	static Delegate? cb_getUseBackgroundBasedOnUiColor;
	static Delegate GetGetUseBackgroundBasedOnUiColorHandler ()
	{
		return cb_getUseBackgroundBasedOnUiColor ??= JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetUseBackgroundBasedOnUiColor);
	}

	/// <summary>
	/// Reads the managed property so that an override can change what Java sees.
	/// </summary>
	static bool n_GetUseBackgroundBasedOnUiColor (IntPtr jnienv, IntPtr native__this)
	{
		global::TalviRio.VeldariaTitleView __this = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaTitleView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.UseBackgroundBasedOnUiColor;
	}

	static Delegate? cb_setUseBackgroundBasedOnUiColor_Z;
	static Delegate GetSetUseBackgroundBasedOnUiColor_ZHandler ()
	{
		return cb_setUseBackgroundBasedOnUiColor_Z ??= JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetUseBackgroundBasedOnUiColor_Z);
	}

	/// <summary>
	/// Forwards the Java boolean to the managed setter.
	/// </summary>
	static void n_SetUseBackgroundBasedOnUiColor_Z (IntPtr jnienv, IntPtr native__this, bool p0)
	{
		global::TalviRio.VeldariaTitleView __this = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaTitleView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.UseBackgroundBasedOnUiColor = p0;
	}

	/// <summary>
	/// Method ID caches for the UseBackgroundBasedOnUiColor accessors.
	/// </summary>
	static IntPtr id_getUseBackgroundBasedOnUiColor;
	static IntPtr id_setUseBackgroundBasedOnUiColor_Z;
	// Metadata.xml XPath property reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaTitleView']/property[@name='useBackgroundBasedOnUiColor']"
	public virtual unsafe bool UseBackgroundBasedOnUiColor {
		[global::Android.Runtime.Register ("getUseBackgroundBasedOnUiColor", "()Z", "GetGetUseBackgroundBasedOnUiColorHandler")]
		get {
			// First use looks up "getUseBackgroundBasedOnUiColor" with "()Z" and keeps the ID for
			// later calls.
			if (id_getUseBackgroundBasedOnUiColor == IntPtr.Zero)
				id_getUseBackgroundBasedOnUiColor = JNIEnv.GetMethodID (class_ref, "getUseBackgroundBasedOnUiColor", "()Z");
			try {

				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_getUseBackgroundBasedOnUiColor);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUseBackgroundBasedOnUiColor", "()Z"));
			} finally {
			}
		}
		[global::Android.Runtime.Register ("setUseBackgroundBasedOnUiColor", "(Z)V", "GetSetUseBackgroundBasedOnUiColor_ZHandler")]
		set {
			if (id_setUseBackgroundBasedOnUiColor_Z == IntPtr.Zero)
				id_setUseBackgroundBasedOnUiColor_Z = JNIEnv.GetMethodID (class_ref, "setUseBackgroundBasedOnUiColor", "(Z)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// The dispatch rule matches the other accessors, with the single bool argument.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setUseBackgroundBasedOnUiColor_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUseBackgroundBasedOnUiColor", "(Z)V"), __args);
			} finally {
			}
		}
	}

	/// <summary>
	/// Connector delegate for the no-argument doesTitleImageExist method.
	/// </summary>
	static Delegate? cb_doesTitleImageExist;
	static Delegate GetDoesTitleImageExistHandler ()
	{
		return cb_doesTitleImageExist ??= JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_DoesTitleImageExist);
	}

	/// <summary>
	/// Calls the virtual C# method on the resolved peer and returns its bool to Java.
	/// </summary>
	static bool n_DoesTitleImageExist (IntPtr jnienv, IntPtr native__this)
	{
		global::TalviRio.VeldariaTitleView __this = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaTitleView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.DoesTitleImageExist ();
	}

	/// <summary>
	/// Cached ID for doesTitleImageExist with signature "()Z".
	/// </summary>
	static IntPtr id_doesTitleImageExist;
	 // Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaTitleView']/method[@name='doesTitleImageExist' and count(parameter)=0]"
	[global::Android.Runtime.Register ("doesTitleImageExist", "()Z", "GetDoesTitleImageExistHandler")]
	public virtual unsafe bool DoesTitleImageExist ()
	{
		// This is a plain method, not a property, but it caches its ID the same way the property
		// accessors do.
		if (id_doesTitleImageExist == IntPtr.Zero)
			id_doesTitleImageExist = JNIEnv.GetMethodID (class_ref, "doesTitleImageExist", "()Z");
		try {

			// With no arguments, no JValue array is needed; the call passes only the handle and
			// the ID.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_doesTitleImageExist);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doesTitleImageExist", "()Z"));
		} finally {
		}
	}

	/// <summary>
	/// Connector for Java calls to setBackButtonCompletion(Runnable).
	/// </summary>
	static Delegate? cb_setBackButtonCompletion_Ljava_lang_Runnable_;
	static Delegate GetSetBackButtonCompletion_Ljava_lang_Runnable_Handler ()
	{
		return cb_setBackButtonCompletion_Ljava_lang_Runnable_ ??= JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBackButtonCompletion_Ljava_lang_Runnable_);
	}

	/// <summary>
	/// native_p0 is a reference to the Java Runnable passed by the caller.
	/// </summary>
	static void n_SetBackButtonCompletion_Ljava_lang_Runnable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::TalviRio.VeldariaTitleView __this = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaTitleView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Wraps the Java Runnable as an IRunnable without taking ownership of the reference, then
		// passes it to the virtual method.
		global::Java.Lang.IRunnable? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (native_p0, JniHandleOwnership.DoNotTransfer)!;
		__this.SetBackButtonCompletion (p0);
	}

	/// <summary>
	/// Cached ID for "(Ljava/lang/Runnable;)V".
	/// </summary>
	static IntPtr id_setBackButtonCompletion_Ljava_lang_Runnable_;
	 // Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaTitleView']/method[@name='setBackButtonCompletion' and count(parameter)=1 and parameter[1][@type='java.lang.Runnable']]"
	[global::Android.Runtime.Register ("setBackButtonCompletion", "(Ljava/lang/Runnable;)V", "GetSetBackButtonCompletion_Ljava_lang_Runnable_Handler")]
	public virtual unsafe void SetBackButtonCompletion (global::Java.Lang.IRunnable? p0)
	{
		if (id_setBackButtonCompletion_Ljava_lang_Runnable_ == IntPtr.Zero)
			id_setBackButtonCompletion_Ljava_lang_Runnable_ = JNIEnv.GetMethodID (class_ref, "setBackButtonCompletion", "(Ljava/lang/Runnable;)V");
		try {
			// The IRunnable goes into JValue, so its Java handle is what reaches Java.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Only an exact VeldariaTitleView takes the cached-ID path. A subclass goes through
			// ThresholdClass so that base calls reach the Java implementation.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setBackButtonCompletion_Ljava_lang_Runnable_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBackButtonCompletion", "(Ljava/lang/Runnable;)V"), __args);
		} finally {
		}
	}

	/// <summary>
	/// Connector for the setRightButton overload that takes two Drawable/int pairs and a Runnable.
	/// </summary>
	static Delegate? cb_setRightButton_Landroid_graphics_drawable_Drawable_ILandroid_graphics_drawable_Drawable_ILjava_lang_Runnable_;
	static Delegate GetSetRightButton_Landroid_graphics_drawable_Drawable_ILandroid_graphics_drawable_Drawable_ILjava_lang_Runnable_Handler ()
	{
		// The delegate's seven type arguments are env, this, Drawable, int, Drawable, int,
		// Runnable, ending in the void return of Action.
		return cb_setRightButton_Landroid_graphics_drawable_Drawable_ILandroid_graphics_drawable_Drawable_ILjava_lang_Runnable_ ??= JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr, int, IntPtr>) n_SetRightButton_Landroid_graphics_drawable_Drawable_ILandroid_graphics_drawable_Drawable_ILjava_lang_Runnable_);
	}

	/// <summary>
	/// Object parameters arrive as references and are wrapped below; the two ints arrive as plain
	/// values.
	/// </summary>
	static void n_SetRightButton_Landroid_graphics_drawable_Drawable_ILandroid_graphics_drawable_Drawable_ILjava_lang_Runnable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2, int p3, IntPtr native_p4)
	{
		global::TalviRio.VeldariaTitleView __this = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaTitleView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Each Drawable reference is wrapped separately without taking ownership.
		global::Android.Graphics.Drawables.Drawable? p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (native_p0, JniHandleOwnership.DoNotTransfer)!;
		global::Android.Graphics.Drawables.Drawable? p2 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (native_p2, JniHandleOwnership.DoNotTransfer)!;
		global::Java.Lang.IRunnable? p4 = global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (native_p4, JniHandleOwnership.DoNotTransfer)!;
		__this.SetRightButton (p0, p1, p2, p3, p4);
	}

	/// <summary>
	/// This overload has its own ID field, because JNI method IDs differ by signature even when the
	/// name is the same.
	/// </summary>
	static IntPtr id_setRightButton_Landroid_graphics_drawable_Drawable_ILandroid_graphics_drawable_Drawable_ILjava_lang_Runnable_;
	 // Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaTitleView']/method[@name='setRightButton' and count(parameter)=5 and parameter[1][@type='android.graphics.drawable.Drawable'] and parameter[2][@type='int'] and parameter[3][@type='android.graphics.drawable.Drawable'] and parameter[4][@type='int'] and parameter[5][@type='java.lang.Runnable']]"
	[global::Android.Runtime.Register ("setRightButton", "(Landroid/graphics/drawable/Drawable;ILandroid/graphics/drawable/Drawable;ILjava/lang/Runnable;)V", "GetSetRightButton_Landroid_graphics_drawable_Drawable_ILandroid_graphics_drawable_Drawable_ILjava_lang_Runnable_Handler")]
	public virtual unsafe void SetRightButton (global::Android.Graphics.Drawables.Drawable? p0, int p1, global::Android.Graphics.Drawables.Drawable? p2, int p3, global::Java.Lang.IRunnable? p4)
	{
		// The ID is looked up with the full Drawable/int signature, which tells it apart from the
		// four-int overload.
		if (id_setRightButton_Landroid_graphics_drawable_Drawable_ILandroid_graphics_drawable_Drawable_ILjava_lang_Runnable_ == IntPtr.Zero)
			id_setRightButton_Landroid_graphics_drawable_Drawable_ILandroid_graphics_drawable_Drawable_ILjava_lang_Runnable_ = JNIEnv.GetMethodID (class_ref, "setRightButton", "(Landroid/graphics/drawable/Drawable;ILandroid/graphics/drawable/Drawable;ILjava/lang/Runnable;)V");
		try {
			// Five slots, filled in signature order: Drawable, int, Drawable, int, Runnable.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			// Same exact-type or subclass dispatch as the other members, using this overload's ID.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setRightButton_Landroid_graphics_drawable_Drawable_ILandroid_graphics_drawable_Drawable_ILjava_lang_Runnable_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRightButton", "(Landroid/graphics/drawable/Drawable;ILandroid/graphics/drawable/Drawable;ILjava/lang/Runnable;)V"), __args);
		} finally {
		}
	}

	/// <summary>
	/// Connector for the setRightButton overload with four ints and a Runnable.
	/// </summary>
	static Delegate? cb_setRightButton_IIIILjava_lang_Runnable_;
	static Delegate GetSetRightButton_IIIILjava_lang_Runnable_Handler ()
	{
		return cb_setRightButton_IIIILjava_lang_Runnable_ ??= JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int, IntPtr>) n_SetRightButton_IIIILjava_lang_Runnable_);
	}

	/// <summary>
	/// Only the Runnable needs a GetObject lookup; the four ints pass through unchanged.
	/// </summary>
	static void n_SetRightButton_IIIILjava_lang_Runnable_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3, IntPtr native_p4)
	{
		global::TalviRio.VeldariaTitleView __this = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaTitleView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Java.Lang.IRunnable? p4 = global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (native_p4, JniHandleOwnership.DoNotTransfer)!;
		__this.SetRightButton (p0, p1, p2, p3, p4);
	}

	/// <summary>
	/// Cached ID for "(IIIILjava/lang/Runnable;)V", kept apart from the Drawable overload's ID.
	/// </summary>
	static IntPtr id_setRightButton_IIIILjava_lang_Runnable_;
	 // Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaTitleView']/method[@name='setRightButton' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='java.lang.Runnable']]"
	[global::Android.Runtime.Register ("setRightButton", "(IIIILjava/lang/Runnable;)V", "GetSetRightButton_IIIILjava_lang_Runnable_Handler")]
	public virtual unsafe void SetRightButton (int p0, int p1, int p2, int p3, global::Java.Lang.IRunnable? p4)
	{
		// Looked up once on class_ref with the four-int signature.
		if (id_setRightButton_IIIILjava_lang_Runnable_ == IntPtr.Zero)
			id_setRightButton_IIIILjava_lang_Runnable_ = JNIEnv.GetMethodID (class_ref, "setRightButton", "(IIIILjava/lang/Runnable;)V");
		try {
			// Five slots: p0 to p3 as ints at indices 0 to 3, and the Runnable at index 4.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			// The subclass branch looks up the four-int overload on ThresholdClass by the same
			// signature.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setRightButton_IIIILjava_lang_Runnable_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRightButton", "(IIIILjava/lang/Runnable;)V"), __args);
		} finally {
		}
	}

	/// <summary>
	/// Connector for the setTitleImage overload that takes a Drawable.
	/// </summary>
	static Delegate? cb_setTitleImage_Landroid_graphics_drawable_Drawable_;
	static Delegate GetSetTitleImage_Landroid_graphics_drawable_Drawable_Handler ()
	{
		return cb_setTitleImage_Landroid_graphics_drawable_Drawable_ ??= JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTitleImage_Landroid_graphics_drawable_Drawable_);
	}

	/// <summary>
	/// Wraps the Java Drawable reference and calls the virtual C# overload that takes a Drawable.
	/// </summary>
	static void n_SetTitleImage_Landroid_graphics_drawable_Drawable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::TalviRio.VeldariaTitleView __this = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaTitleView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Android.Graphics.Drawables.Drawable? p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (native_p0, JniHandleOwnership.DoNotTransfer)!;
		__this.SetTitleImage (p0);
	}

	/// <summary>
	/// Cached ID for the Drawable overload of setTitleImage.
	/// </summary>
	static IntPtr id_setTitleImage_Landroid_graphics_drawable_Drawable_;
	 // Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaTitleView']/method[@name='setTitleImage' and count(parameter)=1 and parameter[1][@type='android.graphics.drawable.Drawable']]"
	[global::Android.Runtime.Register ("setTitleImage", "(Landroid/graphics/drawable/Drawable;)V", "GetSetTitleImage_Landroid_graphics_drawable_Drawable_Handler")]
	public virtual unsafe void SetTitleImage (global::Android.Graphics.Drawables.Drawable? p0)
	{
		// The signature "(Landroid/graphics/drawable/Drawable;)V" selects this overload and not
		// the int one.
		if (id_setTitleImage_Landroid_graphics_drawable_Drawable_ == IntPtr.Zero)
			id_setTitleImage_Landroid_graphics_drawable_Drawable_ = JNIEnv.GetMethodID (class_ref, "setTitleImage", "(Landroid/graphics/drawable/Drawable;)V");
		try {
			// One slot holding the Drawable's Java handle.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Dispatch follows the same exact-type or subclass rule.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setTitleImage_Landroid_graphics_drawable_Drawable_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTitleImage", "(Landroid/graphics/drawable/Drawable;)V"), __args);
		} finally {
		}
	}

	/// <summary>
	/// Connector for the setTitleImage overload that takes an int.
	/// </summary>
	static Delegate? cb_setTitleImage_I;
	static Delegate GetSetTitleImage_IHandler ()
	{
		return cb_setTitleImage_I ??= JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTitleImage_I);
	}

	/// <summary>
	/// The int arrives as is, so the peer is the only thing to resolve before calling the int
	/// overload.
	/// </summary>
	static void n_SetTitleImage_I (IntPtr jnienv, IntPtr native__this, int p0)
	{
		global::TalviRio.VeldariaTitleView __this = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaTitleView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.SetTitleImage (p0);
	}

	/// <summary>
	/// Separate ID cache for the "(I)V" overload of setTitleImage.
	/// </summary>
	static IntPtr id_setTitleImage_I;
	 // Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaTitleView']/method[@name='setTitleImage' and count(parameter)=1 and parameter[1][@type='int']]"
	[global::Android.Runtime.Register ("setTitleImage", "(I)V", "GetSetTitleImage_IHandler")]
	public virtual unsafe void SetTitleImage (int p0)
	{
		// Looked up once on class_ref with the int signature.
		if (id_setTitleImage_I == IntPtr.Zero)
			id_setTitleImage_I = JNIEnv.GetMethodID (class_ref, "setTitleImage", "(I)V");
		try {
			// One JValue slot carrying the int.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The exact type uses the cached ID; a subclass looks up "(I)V" on ThresholdClass and
			// calls it non-virtually.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setTitleImage_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTitleImage", "(I)V"), __args);
		} finally {
		}
	}

}
