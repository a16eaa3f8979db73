/*
 * Exposes an Android Java view class, registered under the JNI name
 * com/dratanex/api/VeldariaFooterView and derived from LinearLayout, to managed code through JNI.
 * Managed calls look up and cache Java method IDs, then invoke the Java methods on the wrapped
 * handle. Java calls into managed overrides arrive through static n_ callbacks, which resolve the
 * managed wrapper and call its virtual member. Every managed-to-Java call compares GetType() with
 * ThresholdType. This picks a virtual call for the exact type and a nonvirtual call for managed
 * subclasses, so a subclass calling its base does not loop back into itself.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Lang;
using Android.Views;
using Android.Content;
using Android.Util;
using Android.Widget;

namespace TalviRio
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaFooterView']"
    [global::Android.Runtime.Register("com/dratanex/api/VeldariaFooterView", DoNotGenerateAcw = true)]
    public class VeldariaFooterView : global::Android.Widget.LinearLayout
    {
        /// <summary>
        /// Cache slot for the Java class reference; JNIEnv.FindClass receives it by ref and fills
        /// it on first use, so later reads of class_ref reuse the stored handle instead of looking
        /// the class up again.
        /// </summary>
        internal static global::System.IntPtr java_class_handle;
        /// <summary>
        /// Method ID of the Java (Context, AttributeSet) constructor, resolved on the first
        /// construction of the exact binding type and kept for every later one.
        /// </summary>
        static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
        /// <summary>
        /// These static fields each cache one Java method ID. Each starts as IntPtr.Zero, which the
        /// using member treats as "not yet looked up" before calling JNIEnv.GetMethodID with the
        /// matching JNI signature.
        /// </summary>
        static IntPtr id_getButtonSize;
        static IntPtr id_setButtonSize_F;
        static IntPtr id_isForcedHidden;
        static IntPtr id_setForcedHidden_Z;
        static IntPtr id_getThemeColor;
        static IntPtr id_setThemeColor_I;
        static IntPtr id_anyButtonsDisplayed;
        static IntPtr id_setCenter_Ljava_lang_String_Ljava_lang_Runnable_;
        static IntPtr id_setLeft_Ljava_lang_String_Ljava_lang_Runnable_;
        static IntPtr id_setRight_Ljava_lang_String_Ljava_lang_Runnable_;

        /// <summary>
        /// Resolves the Java class by its JNI name on each read, but FindClass returns the handle
        /// already cached in java_class_handle once it is set.
        /// </summary>
        internal static global::System.IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/dratanex/api/VeldariaFooterView", ref java_class_handle);
            }
        }
        /// <summary>
        /// Java class that the base-call checks in every member compare against; when the runtime
        /// type differs, calls go nonvirtually to this class's own implementation.
        /// </summary>
        protected override global::System.IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// Exact managed type of this binding; members compare GetType() to it to decide whether
        /// the object is a managed subclass.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (VeldariaFooterView); }
        }

        /// <summary>
        /// Wraps an existing Java object; the runtime uses this when Java hands back an instance,
        /// and transfer says whether this wrapper takes over the given reference.
        /// </summary>
        protected VeldariaFooterView (global::System.IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
                {}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaFooterView']/constructor[@name='VeldariaFooterView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
        [Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
        public unsafe VeldariaFooterView (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
                {
                        // A non-zero handle here means the Java side is already constructing this
                        // object and the wrapper is attached, so creating a second Java instance
                        // must be skipped.
                        if (Handle != IntPtr.Zero)
                                return;

                        // Stack-allocated JNI argument array, valid only for the duration of this
                        // constructor; both Java arguments are packed in declaration order to
                        // match the signature string.
                        JValue* __args = stackalloc JValue [2];
                        __args [0] = new JValue (p0);
                        __args [1] = new JValue (p1);
                        // For a managed subclass the Java instance must be of the subclass's own
                        // Java peer type, so it is created from GetType() rather than from
                        // class_ref.
                        if (GetType () != typeof (VeldariaFooterView)) {
                                SetHandle (
                                        global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Landroid/util/AttributeSet;)V", __args),
                                        JniHandleOwnership.TransferLocalRef);
                                // FinishCreateInstance runs the Java constructor with the same
                                // arguments after SetHandle has attached the new reference; the
                                // early return keeps the exact-type path below from creating a
                                // second object.
                                global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Landroid/util/AttributeSet;)V", __args);
                                return;
                        }

                        // Exact-type path: the constructor method ID is looked up once and reused
                        // by every later construction.
                        if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ == IntPtr.Zero)
                            id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;)V");
                        SetHandle (
                                global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, __args),
                                JniHandleOwnership.TransferLocalRef);
                        // Completes construction the same way as the subclass branch, but against
                        // this binding's own class and cached constructor ID.
                        global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, __args);
                }

        /// <summary>
        /// Holds the delegate that Java calls when a managed subclass overrides the ButtonSize
        /// getter; it is built once and reused.
        /// </summary>
        static Delegate cb_getButtonSize;
#pragma warning disable 0169
        /// <summary>
        /// Found by name through the third argument of the getter's Register attribute; the runtime
        /// registers the returned delegate as the native implementation of getButtonSize for
        /// subclass peers.
        /// </summary>
        static Delegate GetGetButtonSizeHandler ()
        {
            if (cb_getButtonSize == null)
                cb_getButtonSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetButtonSize);
            return cb_getButtonSize;
        }

        /// <summary>
        /// Entry point from Java for getButtonSize on a managed subclass; jnienv and native__this
        /// are raw JNI values supplied by the caller.
        /// </summary>
        static float n_GetButtonSize (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer because the caller still owns the reference to this; GetObject finds
            // or creates the managed wrapper without taking ownership of it.
            global::TalviRio.VeldariaFooterView __this = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaFooterView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Reads the virtual property, so a subclass override runs; its float result goes back
            // to Java unchanged.
            return __this.ButtonSize;
        }
#pragma warning restore 0169

        static Delegate cb_setButtonSize_F;
#pragma warning disable 0169
        static Delegate GetSetButtonSize_FHandler ()
        {
            if (cb_setButtonSize_F == null)
                cb_setButtonSize_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetButtonSize_F);
            return cb_setButtonSize_F;
        }

        /// <summary>
        /// Java-to-managed path for setButtonSize: the float arrives already as a managed value and
        /// needs no conversion.
        /// </summary>
        static void n_SetButtonSize_F (IntPtr jnienv, IntPtr native__this, float p0)
        {
            global::TalviRio.VeldariaFooterView __this = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaFooterView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Assigns through the virtual property so a subclass's override of the setter receives
            // the value.
            __this.ButtonSize = p0;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaFooterView']/method[@name='getButtonSize' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaFooterView']/method[@name='setButtonSize' and count(parameter)=1 and parameter[1][@type='float']]"
        public virtual unsafe float ButtonSize {
            // Connects this getter to Java getButtonSize with JNI signature ()F (no arguments,
            // returns float) and names the handler used for overrides.
            [Register ("getButtonSize", "()F", "GetGetButtonSizeHandler")]
            get {
                // Lazy lookup: the first read of ButtonSize resolves the method ID; every later
                // read skips GetMethodID.
                if (id_getButtonSize == IntPtr.Zero)
                    id_getButtonSize = JNIEnv.GetMethodID (class_ref, "getButtonSize", "()F");
                try {
                    // Example: for a plain VeldariaFooterView the call is virtual; for a managed
                    // subclass overriding ButtonSize and calling base.ButtonSize, a virtual call
                    // would reach the subclass's Java peer, return through n_GetButtonSize to the
                    // override, and recurse, so the nonvirtual branch calls the Java base method
                    // directly.
                    if (GetType () == ThresholdType)
                        return JNIEnv.CallFloatMethod  (Handle, id_getButtonSize);
                    else
                        return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getButtonSize", "()F"));
                } finally {
                }
            }

            // Signature (F)V takes one float and returns nothing; the setter uses the same
            // virtual-versus-nonvirtual choice as the getter.
            [Register ("setButtonSize", "(F)V", "GetSetButtonSize_FHandler")]
            set {
                if (id_setButtonSize_F == IntPtr.Zero)
                    id_setButtonSize_F = JNIEnv.GetMethodID (class_ref, "setButtonSize", "(F)V");
                try {
                    // One JValue holds the float argument for the JNI call; the array lives only
                    // until the setter returns.
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (value);
                    if (GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod (Handle, id_setButtonSize_F, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setButtonSize", "(F)V"), __args);
                } finally {
                }
            }
        }

        /// <summary>
        /// Cached callback delegate for overrides of the isForcedHidden getter, created on first
        /// request like the ButtonSize delegates.
        /// </summary>
        static Delegate cb_isForcedHidden;
#pragma warning disable 0169
        static Delegate GetIsForcedHiddenHandler ()
        {
            if (cb_isForcedHidden == null)
                cb_isForcedHidden = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsForcedHidden);
            return cb_isForcedHidden;
        }

        /// <summary>
        /// Java calls this when isForcedHidden reaches a managed override; the returned bool is
        /// marshalled back as a Java boolean.
        /// </summary>
        static bool n_IsForcedHidden (IntPtr jnienv, IntPtr native__this)
        {
            global::TalviRio.VeldariaFooterView __this = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaFooterView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.ForcedHidden;
        }
#pragma warning restore 0169

        static Delegate cb_setForcedHidden_Z;
#pragma warning disable 0169
        static Delegate GetSetForcedHidden_ZHandler ()
        {
            if (cb_setForcedHidden_Z == null)
                cb_setForcedHidden_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetForcedHidden_Z);
            return cb_setForcedHidden_Z;
        }

        /// <summary>
        /// Forwards a Java setForcedHidden call to the managed setter so subclass overrides see it.
        /// </summary>
        static void n_SetForcedHidden_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            global::TalviRio.VeldariaFooterView __this = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaFooterView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ForcedHidden = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// Wraps the Java pair isForcedHidden and setForcedHidden, signatures ()Z and (Z)V; Z is
        /// the JNI code for boolean.
        /// </summary>
        public virtual unsafe bool ForcedHidden {
            [Register ("isForcedHidden", "()Z", "GetIsForcedHiddenHandler")]
            get {
                if (id_isForcedHidden == IntPtr.Zero)
                    id_isForcedHidden = JNIEnv.GetMethodID (class_ref, "isForcedHidden", "()Z");
                try {
                    // The nonvirtual branch looks up the method ID on ThresholdClass on every call
                    // instead of using the cached field.
                    if (GetType () == ThresholdType)
                        return JNIEnv.CallBooleanMethod  (Handle, id_isForcedHidden);
                    else
                        return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isForcedHidden", "()Z"));
                } finally {
                }
            }

            [Register ("setForcedHidden", "(Z)V", "GetSetForcedHidden_ZHandler")]
            set {
                if (id_setForcedHidden_Z == IntPtr.Zero)
                    id_setForcedHidden_Z = JNIEnv.GetMethodID (class_ref, "setForcedHidden", "(Z)V");
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (value);
                    // Same dispatch rule as the getter: a virtual call for the exact type,
                    // otherwise a nonvirtual call to the Java class's own setForcedHidden.
                    if (GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod (Handle, id_setForcedHidden_Z, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setForcedHidden", "(Z)V"), __args);
                } finally {
                }
            }
        }

        /// <summary>
        /// Callback delegate for overrides of getThemeColor, created once on first request.
        /// </summary>
        static Delegate cb_getThemeColor;
#pragma warning disable 0169
        static Delegate GetGetThemeColorHandler ()
        {
            if (cb_getThemeColor == null)
                cb_getThemeColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetThemeColor);
            return cb_getThemeColor;
        }

        /// <summary>
        /// Returns the managed property value to Java as a JNI int.
        /// </summary>
        static int n_GetThemeColor (IntPtr jnienv, IntPtr native__this)
        {
            global::TalviRio.VeldariaFooterView __this = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaFooterView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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
        /// Forwards a Java setThemeColor int to the managed setter.
        /// </summary>
        static void n_SetThemeColor_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::TalviRio.VeldariaFooterView __this = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaFooterView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ThemeColor = p0;
        }
#pragma warning restore 0169

        public virtual unsafe int ThemeColor {
            [Register ("getThemeColor", "()I", "GetGetThemeColorHandler")]
            get {
                if (id_getThemeColor == IntPtr.Zero)
                    id_getThemeColor = JNIEnv.GetMethodID (class_ref, "getThemeColor", "()I");
                try {
                    // GetType() is checked on every access, so the same instance always takes the
                    // same branch.
                    if (GetType () == ThresholdType)
                        return JNIEnv.CallIntMethod  (Handle, id_getThemeColor);
                    else
                        return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getThemeColor", "()I"));
                } finally {
                }
            }

            [Register ("setThemeColor", "(I)V", "GetSetThemeColor_IHandler")]
            set {
                if (id_setThemeColor_I == IntPtr.Zero)
                    id_setThemeColor_I = JNIEnv.GetMethodID (class_ref, "setThemeColor", "(I)V");
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (value);
                    // The single int argument is passed in the stack-allocated JValue filled just
                    // above.
                    if (GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod (Handle, id_setThemeColor_I, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setThemeColor", "(I)V"), __args);
                } finally {
                }
            }
        }

        /// <summary>
        /// Callback delegate for overrides of anyButtonsDisplayed; this is a plain method, not a
        /// property, so its Register attribute sits on the method itself.
        /// </summary>
        static Delegate cb_anyButtonsDisplayed;
#pragma warning disable 0169
        static Delegate GetAnyButtonsDisplayedHandler ()
        {
            if (cb_anyButtonsDisplayed == null)
                cb_anyButtonsDisplayed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_AnyButtonsDisplayed);
            return cb_anyButtonsDisplayed;
        }

        /// <summary>
        /// Calls the managed virtual method so a subclass override decides the result Java
        /// receives.
        /// </summary>
        static bool n_AnyButtonsDisplayed (IntPtr jnienv, IntPtr native__this)
        {
            global::TalviRio.VeldariaFooterView __this = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaFooterView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.AnyButtonsDisplayed ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaFooterView']/method[@name='anyButtonsDisplayed' and count(parameter)=0]"
        [Register ("anyButtonsDisplayed", "()Z", "GetAnyButtonsDisplayedHandler")]
        public virtual bool AnyButtonsDisplayed ()
        {
            // The first call caches the ()Z method ID, which takes no arguments and returns a
            // boolean.
            if (id_anyButtonsDisplayed == IntPtr.Zero)
                id_anyButtonsDisplayed = JNIEnv.GetMethodID (class_ref, "anyButtonsDisplayed", "()Z");
            try {
                // A managed subclass that overrides this method and calls base gets the Java
                // class's own result through the nonvirtual call, with no loop back through
                // n_AnyButtonsDisplayed.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallBooleanMethod  (Handle, id_anyButtonsDisplayed);
                else
                    return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "anyButtonsDisplayed", "()Z"));
            } finally {
            }
        }

        /// <summary>
        /// Callback delegate for overrides of setCenter, whose Java arguments arrive as two raw
        /// object references.
        /// </summary>
        static Delegate cb_setCenter_Ljava_lang_String_Ljava_lang_Runnable_;
#pragma warning disable 0169
        static Delegate GetSetCenter_Ljava_lang_String_Ljava_lang_Runnable_Handler ()
        {
            if (cb_setCenter_Ljava_lang_String_Ljava_lang_Runnable_ == null)
                cb_setCenter_Ljava_lang_String_Ljava_lang_Runnable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetCenter_Ljava_lang_String_Ljava_lang_Runnable_);
            return cb_setCenter_Ljava_lang_String_Ljava_lang_Runnable_;
        }

        /// <summary>
        /// native_p0 is a Java string reference and native_p1 a Java Runnable reference; both stay
        /// owned by the Java caller.
        /// </summary>
        static void n_SetCenter_Ljava_lang_String_Ljava_lang_Runnable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::TalviRio.VeldariaFooterView __this = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaFooterView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the Java string into a managed string without releasing the caller's
            // reference.
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            // Gets a managed IRunnable wrapper for the Java object, again without taking ownership
            // of the reference.
            global::Java.Lang.IRunnable p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.SetCenter (p0, p1);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaFooterView']/method[@name='setCenter' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Runnable']]"
        [Register ("setCenter", "(Ljava/lang/String;Ljava/lang/Runnable;)V", "GetSetCenter_Ljava_lang_String_Ljava_lang_Runnable_Handler")]
        public virtual unsafe void SetCenter (string p0, global::Java.Lang.IRunnable p1)
        {
            // Method ID for setCenter, signature (String, Runnable) returning void, resolved once
            // and cached.
            if (id_setCenter_Ljava_lang_String_Ljava_lang_Runnable_ == IntPtr.Zero)
                id_setCenter_Ljava_lang_String_Ljava_lang_Runnable_ = JNIEnv.GetMethodID (class_ref, "setCenter", "(Ljava/lang/String;Ljava/lang/Runnable;)V");
            // Creates a JNI local reference holding a Java copy of the managed string; it must be
            // released after the call.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (native_p0);
                // The Runnable goes in as its Java handle, so Java receives the same object the
                // caller passed in.
                __args [1] = new JValue (p1);
                // Same threshold test as the other members: a subclass's call to base reaches the
                // Java class's setCenter directly.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setCenter_Ljava_lang_String_Ljava_lang_Runnable_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCenter", "(Ljava/lang/String;Ljava/lang/Runnable;)V"), __args);
            } finally {
                // Deletes the string's local reference in finally so it is released even if the
                // Java call throws, which keeps repeated calls from piling up local references.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Callback delegate for overrides of setLeft, built on first request and then reused.
        /// </summary>
        static Delegate cb_setLeft_Ljava_lang_String_Ljava_lang_Runnable_;
#pragma warning disable 0169
        static Delegate GetSetLeft_Ljava_lang_String_Ljava_lang_Runnable_Handler ()
        {
            if (cb_setLeft_Ljava_lang_String_Ljava_lang_Runnable_ == null)
                cb_setLeft_Ljava_lang_String_Ljava_lang_Runnable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetLeft_Ljava_lang_String_Ljava_lang_Runnable_);
            return cb_setLeft_Ljava_lang_String_Ljava_lang_Runnable_;
        }

        /// <summary>
        /// Java-to-managed bridge for setLeft; it converts both references the same way n_SetCenter
        /// does before calling the virtual method.
        /// </summary>
        static void n_SetLeft_Ljava_lang_String_Ljava_lang_Runnable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::TalviRio.VeldariaFooterView __this = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaFooterView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.IRunnable p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.SetLeft (p0, p1);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaFooterView']/method[@name='setLeft' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Runnable']]"
        [Register ("setLeft", "(Ljava/lang/String;Ljava/lang/Runnable;)V", "GetSetLeft_Ljava_lang_String_Ljava_lang_Runnable_Handler")]
        public virtual unsafe void SetLeft (string p0, global::Java.Lang.IRunnable p1)
        {
            if (id_setLeft_Ljava_lang_String_Ljava_lang_Runnable_ == IntPtr.Zero)
                id_setLeft_Ljava_lang_String_Ljava_lang_Runnable_ = JNIEnv.GetMethodID (class_ref, "setLeft", "(Ljava/lang/String;Ljava/lang/Runnable;)V");
            // The managed string becomes a new local reference here; the finally block below frees
            // it after the call.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (native_p0);
                __args [1] = new JValue (p1);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setLeft_Ljava_lang_String_Ljava_lang_Runnable_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLeft", "(Ljava/lang/String;Ljava/lang/Runnable;)V"), __args);
            } finally {
                // Freed whether or not the Java call succeeded, just as in SetCenter.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Callback delegate for overrides of setRight, created once and cached.
        /// </summary>
        static Delegate cb_setRight_Ljava_lang_String_Ljava_lang_Runnable_;
#pragma warning disable 0169
        static Delegate GetSetRight_Ljava_lang_String_Ljava_lang_Runnable_Handler ()
        {
            if (cb_setRight_Ljava_lang_String_Ljava_lang_Runnable_ == null)
                cb_setRight_Ljava_lang_String_Ljava_lang_Runnable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetRight_Ljava_lang_String_Ljava_lang_Runnable_);
            return cb_setRight_Ljava_lang_String_Ljava_lang_Runnable_;
        }

        /// <summary>
        /// Java-to-managed bridge for setRight; the converted string and Runnable are handed to the
        /// managed virtual SetRight.
        /// </summary>
        static void n_SetRight_Ljava_lang_String_Ljava_lang_Runnable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::TalviRio.VeldariaFooterView __this = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaFooterView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.IRunnable p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.SetRight (p0, p1);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaFooterView']/method[@name='setRight' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Runnable']]"
        [Register ("setRight", "(Ljava/lang/String;Ljava/lang/Runnable;)V", "GetSetRight_Ljava_lang_String_Ljava_lang_Runnable_Handler")]
        public virtual unsafe void SetRight (string p0, global::Java.Lang.IRunnable p1)
        {
            if (id_setRight_Ljava_lang_String_Ljava_lang_Runnable_ == IntPtr.Zero)
                id_setRight_Ljava_lang_String_Ljava_lang_Runnable_ = JNIEnv.GetMethodID (class_ref, "setRight", "(Ljava/lang/String;Ljava/lang/Runnable;)V");
            // Converts the managed string to a Java local reference for the duration of the call.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (native_p0);
                __args [1] = new JValue (p1);
                // Virtual call for the exact type; for a managed subclass, a nonvirtual call to
                // the Java class's setRight, with its method ID looked up again on each call.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setRight_Ljava_lang_String_Ljava_lang_Runnable_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRight", "(Ljava/lang/String;Ljava/lang/Runnable;)V"), __args);
            } finally {
                // Releases the string's local reference; the Runnable needs no cleanup here
                // because this method created no reference for it.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }
    }
}
