/*
 * Lets C# code call a Java class's instance methods through JNI, and lets Java call back into
 * managed subclasses that override them. Each bound method has up to three parts. A public virtual
 * method packs its arguments into JValue values and invokes the Java method. A static n_ method is
 * what Java calls: it wraps the raw handles as managed objects and calls the virtual method. A
 * Get…Handler method builds and caches the delegate for that n_ method. Method IDs and delegates
 * sit in static fields that are filled on first use and reused after that. Strings and arrays get
 * temporary local references, which are released in finally blocks.
 */
using System;
using Android.Content.Res;
using Android.Runtime;
using Java.Lang;

namespace TalviRio
{
    public partial class Ugi : global::Java.Lang.Object
    {
        /// <summary>
        /// The attribute links this method to the Java method name and JNI descriptor. The third
        /// string names the static method the runtime uses to obtain the callback delegate when a
        /// managed subclass overrides this method.
        /// </summary>
        [global::Android.Runtime.Register ("resetGrokker", "(Lcom/dratanex/api/Ugi$ResetGrokkerCompletion;)V", "GetResetGrokker_Lcom_dratanex_api_Ugi_ResetGrokkerCompletion_Handler")]
        public virtual unsafe void ResetGrokker (Ugi.IResetGrokkerCompletion p0)
        {
            // A zero ID means the method has not been looked up yet. After the first call the ID
            // comes from the static field, so the lookup by name and descriptor is not repeated.
            if (id_resetGrokker_Lcom_dratanex_api_Ugi_ResetGrokkerCompletion_ == IntPtr.Zero)
                id_resetGrokker_Lcom_dratanex_api_Ugi_ResetGrokkerCompletion_ = JNIEnv.GetMethodID (class_ref, "resetGrokker", "(Lcom/dratanex/api/Ugi$ResetGrokkerCompletion;)V");
            // The completion object is passed as its Java handle inside one JValue. No new local
            // reference is created here, so nothing needs releasing afterwards.
            var __v_0 = new JValue (p0);
            // If the instance is exactly the bound type, a normal virtual call lets Java-side
            // overrides run. For a managed subclass, the nonvirtual call on ThresholdClass reaches
            // the Java implementation directly, so a subclass override that calls base does not
            // loop back into itself. That branch looks up its method ID on every call instead of
            // caching it.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_resetGrokker_Lcom_dratanex_api_Ugi_ResetGrokkerCompletion_, __v_0);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "resetGrokker", "(Lcom/dratanex/api/Ugi$ResetGrokkerCompletion;)V"), __v_0);
        }

#pragma warning disable 0169
        static Delegate GetSetAudioJackLocation_Lcom_dratanex_api_Ugi_AudioJackLocation_Handler ()
        {
            if (cb_setAudioJackLocation_Lcom_dratanex_api_Ugi_AudioJackLocation_ == null)
                cb_setAudioJackLocation_Lcom_dratanex_api_Ugi_AudioJackLocation_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAudioJackLocation_Lcom_dratanex_api_Ugi_AudioJackLocation_);
            return cb_setAudioJackLocation_Lcom_dratanex_api_Ugi_AudioJackLocation_;
        }

        /// <summary>
        /// Entry point for Java calls on an instance whose managed class overrides
        /// SetAudioJackLocation. Every argument arrives as a raw JNI handle.
        /// </summary>
        static void n_SetAudioJackLocation_Lcom_dratanex_api_Ugi_AudioJackLocation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // DoNotTransfer leaves these handles owned by the JNI call frame. The wrapper must not
            // release them, because Java frees them when the call returns.
            Ugi __this = global::Java.Lang.Object.GetObject<Ugi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Ugi.AudioJackLocation p0 = global::Java.Lang.Object.GetObject<Ugi.AudioJackLocation> (native_p0, JniHandleOwnership.DoNotTransfer);
            // Calling the virtual method sends the call to the managed override, if there is one.
            __this.SetAudioJackLocation (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Follows the same lookup-and-dispatch pattern as ResetGrokker, with the location object
        /// passed as a handle.
        /// </summary>
        [global::Android.Runtime.Register ("setAudioJackLocation", "(Lcom/dratanex/api/Ugi$AudioJackLocation;)V", "GetSetAudioJackLocation_Lcom_dratanex_api_Ugi_AudioJackLocation_Handler")]
        public virtual unsafe void SetAudioJackLocation (Ugi.AudioJackLocation p0)
        {
            if (id_setAudioJackLocation_Lcom_dratanex_api_Ugi_AudioJackLocation_ == IntPtr.Zero)
                id_setAudioJackLocation_Lcom_dratanex_api_Ugi_AudioJackLocation_ = JNIEnv.GetMethodID (class_ref, "setAudioJackLocation", "(Lcom/dratanex/api/Ugi$AudioJackLocation;)V");
            var __v_0 = new JValue (p0);
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_setAudioJackLocation_Lcom_dratanex_api_Ugi_AudioJackLocation_, __v_0);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAudioJackLocation", "(Lcom/dratanex/api/Ugi$AudioJackLocation;)V"), __v_0);
        }

#pragma warning disable 0169
        /// <summary>
        /// Caches the delegate for the array-taking callback of SetFoundItemSound.
        /// </summary>
        static Delegate GetSetFoundItemSound_arrayLcom_dratanex_api_Ugi_SpeakerTone_Handler ()
        {
            if (cb_setFoundItemSound_arrayLcom_dratanex_api_Ugi_SpeakerTone_ == null)
                cb_setFoundItemSound_arrayLcom_dratanex_api_Ugi_SpeakerTone_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFoundItemSound_arrayLcom_dratanex_api_Ugi_SpeakerTone_);
            return cb_setFoundItemSound_arrayLcom_dratanex_api_Ugi_SpeakerTone_;
        }

        /// <summary>
        /// Java entry point for an overridden SetFoundItemSound. The incoming Java array must
        /// become a managed array before the override can read it.
        /// </summary>
        static void n_SetFoundItemSound_arrayLcom_dratanex_api_Ugi_SpeakerTone_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Ugi __this = global::Java.Lang.Object.GetObject<Ugi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // GetArray builds a new managed array and wraps each Java element as a SpeakerTone, so
            // the managed array and the Java array are separate storage.
            Ugi.SpeakerTone[] p0 = (Ugi.SpeakerTone[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (Ugi.SpeakerTone));
            __this.SetFoundItemSound (p0);
            // Because the storage is separate, any element the override replaced is copied back
            // into the Java array so the Java caller sees the change. A null array skips the copy.
            if (p0 != null)
                JNIEnv.CopyArray (p0, native_p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Unlike the single-object methods, an array parameter needs a Java array built for the
        /// call, then a copy-back and a release afterwards.
        /// </summary>
        [global::Android.Runtime.Register ("setFoundItemSound", "([Lcom/dratanex/api/Ugi$SpeakerTone;)V", "GetSetFoundItemSound_arrayLcom_dratanex_api_Ugi_SpeakerTone_Handler")]
        public virtual unsafe void SetFoundItemSound (Ugi.SpeakerTone[] p0)
        {
            if (id_setFoundItemSound_arrayLcom_dratanex_api_Ugi_SpeakerTone_ == IntPtr.Zero)
                id_setFoundItemSound_arrayLcom_dratanex_api_Ugi_SpeakerTone_ = JNIEnv.GetMethodID (class_ref, "setFoundItemSound", "([Lcom/dratanex/api/Ugi$SpeakerTone;)V");
            // NewArray creates a Java array holding p0's elements and returns a local reference
            // that this method owns.
            IntPtr native_p0 = JNIEnv.NewArray (p0);
            try {
                // The argument block lives on the stack and is valid only until this method
                // returns, which is long enough because the call runs synchronously.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setFoundItemSound_arrayLcom_dratanex_api_Ugi_SpeakerTone_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFoundItemSound", "([Lcom/dratanex/api/Ugi$SpeakerTone;)V"), __args);
            } finally {
                // A null p0 has nothing to copy back, so it skips both steps.
                if (p0 != null) {
                    // The copy must come before DeleteLocalRef, because it reads through
                    // native_p0. It brings any element the Java method changed back into the
                    // caller's managed array.
                    JNIEnv.CopyArray (native_p0, p0);
                    // Runs in the finally block so the local reference is freed even if the Java
                    // call throws.
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Caches the delegate for SetFoundLastItemSound's callback, in the same way as
        /// SetFoundItemSound.
        /// </summary>
        static Delegate GetSetFoundLastItemSound_arrayLcom_dratanex_api_Ugi_SpeakerTone_Handler ()
        {
            if (cb_setFoundLastItemSound_arrayLcom_dratanex_api_Ugi_SpeakerTone_ == null)
                cb_setFoundLastItemSound_arrayLcom_dratanex_api_Ugi_SpeakerTone_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFoundLastItemSound_arrayLcom_dratanex_api_Ugi_SpeakerTone_);
            return cb_setFoundLastItemSound_arrayLcom_dratanex_api_Ugi_SpeakerTone_;
        }

        /// <summary>
        /// Turns the Java array into a managed SpeakerTone array, calls the override, and then
        /// copies the elements back.
        /// </summary>
        static void n_SetFoundLastItemSound_arrayLcom_dratanex_api_Ugi_SpeakerTone_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Ugi __this = global::Java.Lang.Object.GetObject<Ugi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed array is a separate copy, so the copy-back after the call carries the
            // override's changes to Java.
            Ugi.SpeakerTone[] p0 = (Ugi.SpeakerTone[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (Ugi.SpeakerTone));
            __this.SetFoundLastItemSound (p0);
            if (p0 != null)
                JNIEnv.CopyArray (p0, native_p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Follows SetFoundItemSound step for step, differing only in the Java method it targets.
        /// </summary>
        [global::Android.Runtime.Register ("setFoundLastItemSound", "([Lcom/dratanex/api/Ugi$SpeakerTone;)V", "GetSetFoundLastItemSound_arrayLcom_dratanex_api_Ugi_SpeakerTone_Handler")]
        public virtual unsafe void SetFoundLastItemSound (Ugi.SpeakerTone[] p0)
        {
            if (id_setFoundLastItemSound_arrayLcom_dratanex_api_Ugi_SpeakerTone_ == IntPtr.Zero)
                id_setFoundLastItemSound_arrayLcom_dratanex_api_Ugi_SpeakerTone_ = JNIEnv.GetMethodID (class_ref, "setFoundLastItemSound", "([Lcom/dratanex/api/Ugi$SpeakerTone;)V");
            // This local reference is owned here and released in the finally block below.
            IntPtr native_p0 = JNIEnv.NewArray (p0);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setFoundLastItemSound_arrayLcom_dratanex_api_Ugi_SpeakerTone_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFoundLastItemSound", "([Lcom/dratanex/api/Ugi$SpeakerTone;)V"), __args);
            } finally {
                // Copy-back happens before the release, since the copy reads through native_p0. A
                // null array skips both steps.
                if (p0 != null) {
                    JNIEnv.CopyArray (native_p0, p0);
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Caches the callback delegate for SetGeigerCounterSound.
        /// </summary>
        static Delegate GetSetGeigerCounterSound_Lcom_dratanex_api_Ugi_GeigerCounterSound_Handler ()
        {
            if (cb_setGeigerCounterSound_Lcom_dratanex_api_Ugi_GeigerCounterSound_ == null)
                cb_setGeigerCounterSound_Lcom_dratanex_api_Ugi_GeigerCounterSound_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetGeigerCounterSound_Lcom_dratanex_api_Ugi_GeigerCounterSound_);
            return cb_setGeigerCounterSound_Lcom_dratanex_api_Ugi_GeigerCounterSound_;
        }

        /// <summary>
        /// Wraps the sound handle without taking ownership, then calls the virtual setter.
        /// </summary>
        static void n_SetGeigerCounterSound_Lcom_dratanex_api_Ugi_GeigerCounterSound_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Ugi __this = global::Java.Lang.Object.GetObject<Ugi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Ugi.GeigerCounterSound p0 = global::Java.Lang.Object.GetObject<Ugi.GeigerCounterSound> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetGeigerCounterSound (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Passes one object handle, so no temporary reference needs cleanup.
        /// </summary>
        [global::Android.Runtime.Register ("setGeigerCounterSound", "(Lcom/dratanex/api/Ugi$GeigerCounterSound;)V", "GetSetGeigerCounterSound_Lcom_dratanex_api_Ugi_GeigerCounterSound_Handler")]
        public virtual unsafe void SetGeigerCounterSound (Ugi.GeigerCounterSound p0)
        {
            if (id_setGeigerCounterSound_Lcom_dratanex_api_Ugi_GeigerCounterSound_ == IntPtr.Zero)
                id_setGeigerCounterSound_Lcom_dratanex_api_Ugi_GeigerCounterSound_ = JNIEnv.GetMethodID (class_ref, "setGeigerCounterSound", "(Lcom/dratanex/api/Ugi$GeigerCounterSound;)V");
            var __v_0 = new JValue (p0);
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_setGeigerCounterSound_Lcom_dratanex_api_Ugi_GeigerCounterSound_, __v_0);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setGeigerCounterSound", "(Lcom/dratanex/api/Ugi$GeigerCounterSound;)V"), __v_0);
        }

#pragma warning disable 0169
        /// <summary>
        /// This delegate takes four handles: environment, this, the string, and the completion
        /// object.
        /// </summary>
        static Delegate GetSetGrokkerPassword_Ljava_lang_String_Lcom_dratanex_api_Ugi_SetGrokkerPasswordCompletion_Handler ()
        {
            if (cb_setGrokkerPassword_Ljava_lang_String_Lcom_dratanex_api_Ugi_SetGrokkerPasswordCompletion_ == null)
                cb_setGrokkerPassword_Ljava_lang_String_Lcom_dratanex_api_Ugi_SetGrokkerPasswordCompletion_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetGrokkerPassword_Ljava_lang_String_Lcom_dratanex_api_Ugi_SetGrokkerPasswordCompletion_);
            return cb_setGrokkerPassword_Ljava_lang_String_Lcom_dratanex_api_Ugi_SetGrokkerPasswordCompletion_;
        }

        /// <summary>
        /// Java entry point for an overridden SetGrokkerPassword. The string and the completion
        /// object both arrive as handles.
        /// </summary>
        static void n_SetGrokkerPassword_Ljava_lang_String_Lcom_dratanex_api_Ugi_SetGrokkerPasswordCompletion_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            Ugi __this = global::Java.Lang.Object.GetObject<Ugi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // GetString reads the Java string into a new managed string. The handle itself stays
            // owned by the JNI frame.
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            Ugi.ISetGrokkerPasswordCompletion p1 = global::Java.Lang.Object.GetObject<Ugi.ISetGrokkerPasswordCompletion> (native_p1, JniHandleOwnership.DoNotTransfer);
            // Argument order matches the Java descriptor: the string first, then the completion.
            __this.SetGrokkerPassword (p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// The string parameter needs a Java string created for the call, while the completion
        /// object is passed as its existing handle.
        /// </summary>
        [global::Android.Runtime.Register ("setGrokkerPassword", "(Ljava/lang/String;Lcom/dratanex/api/Ugi$SetGrokkerPasswordCompletion;)V", "GetSetGrokkerPassword_Ljava_lang_String_Lcom_dratanex_api_Ugi_SetGrokkerPasswordCompletion_Handler")]
        public virtual unsafe void SetGrokkerPassword (string p0, Ugi.ISetGrokkerPasswordCompletion p1)
        {
            if (id_setGrokkerPassword_Ljava_lang_String_Lcom_dratanex_api_Ugi_SetGrokkerPasswordCompletion_ == IntPtr.Zero)
                id_setGrokkerPassword_Ljava_lang_String_Lcom_dratanex_api_Ugi_SetGrokkerPasswordCompletion_ = JNIEnv.GetMethodID (class_ref, "setGrokkerPassword", "(Ljava/lang/String;Lcom/dratanex/api/Ugi$SetGrokkerPasswordCompletion;)V");
            // NewString creates a local reference that this method must release. That is why the
            // call sits inside try/finally.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (native_p0);
                // p1 is passed straight through as a handle. It is not copied and does not need
                // freeing.
                __args [1] = new JValue (p1);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setGrokkerPassword_Ljava_lang_String_Lcom_dratanex_api_Ugi_SetGrokkerPasswordCompletion_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setGrokkerPassword", "(Ljava/lang/String;Lcom/dratanex/api/Ugi$SetGrokkerPasswordCompletion;)V"), __args);
            } finally {
                // Frees the Java string even when the call throws, so repeated calls do not pile
                // up local references.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Caches the callback delegate for SetRegion, which has the same two-argument shape as
        /// SetGrokkerPassword.
        /// </summary>
        static Delegate GetSetRegion_Ljava_lang_String_Lcom_dratanex_api_Ugi_SetRegionCompletion_Handler ()
        {
            if (cb_setRegion_Ljava_lang_String_Lcom_dratanex_api_Ugi_SetRegionCompletion_ == null)
                cb_setRegion_Ljava_lang_String_Lcom_dratanex_api_Ugi_SetRegionCompletion_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetRegion_Ljava_lang_String_Lcom_dratanex_api_Ugi_SetRegionCompletion_);
            return cb_setRegion_Ljava_lang_String_Lcom_dratanex_api_Ugi_SetRegionCompletion_;
        }

        /// <summary>
        /// Turns the string handle into a managed string and wraps the completion object, then
        /// calls the virtual method.
        /// </summary>
        static void n_SetRegion_Ljava_lang_String_Lcom_dratanex_api_Ugi_SetRegionCompletion_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            Ugi __this = global::Java.Lang.Object.GetObject<Ugi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            Ugi.ISetRegionCompletion p1 = global::Java.Lang.Object.GetObject<Ugi.ISetRegionCompletion> (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.SetRegion (p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Uses the same string-plus-completion marshaling as SetGrokkerPassword.
        /// </summary>
        [global::Android.Runtime.Register ("setRegion", "(Ljava/lang/String;Lcom/dratanex/api/Ugi$SetRegionCompletion;)V", "GetSetRegion_Ljava_lang_String_Lcom_dratanex_api_Ugi_SetRegionCompletion_Handler")]
        public virtual unsafe void SetRegion (string p0, Ugi.ISetRegionCompletion p1)
        {
            if (id_setRegion_Ljava_lang_String_Lcom_dratanex_api_Ugi_SetRegionCompletion_ == IntPtr.Zero)
                id_setRegion_Ljava_lang_String_Lcom_dratanex_api_Ugi_SetRegionCompletion_ = JNIEnv.GetMethodID (class_ref, "setRegion", "(Ljava/lang/String;Lcom/dratanex/api/Ugi$SetRegionCompletion;)V");
            // This local reference is released in the finally block below.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (native_p0);
                __args [1] = new JValue (p1);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setRegion_Ljava_lang_String_Lcom_dratanex_api_Ugi_SetRegionCompletion_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRegion", "(Ljava/lang/String;Lcom/dratanex/api/Ugi$SetRegionCompletion;)V"), __args);
            } finally {
                // The release runs whether or not the Java call throws.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

#pragma warning disable 0169
        static Delegate GetStartContinuousModulation_IZIDDLjava_lang_Runnable_Handler ()
        {
            if (cb_startContinuousModulation_IZIDDLjava_lang_Runnable_ == null)
                cb_startContinuousModulation_IZIDDLjava_lang_Runnable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, bool, int, double, double, IntPtr>) n_StartContinuousModulation_IZIDDLjava_lang_Runnable_);
            return cb_startContinuousModulation_IZIDDLjava_lang_Runnable_;
        }

        /// <summary>
        /// The primitive values arrive already converted, so only the Runnable handle needs
        /// wrapping as a managed object.
        /// </summary>
        static void n_StartContinuousModulation_IZIDDLjava_lang_Runnable_ (IntPtr jnienv, IntPtr native__this, int p0, bool p1, int p2, double p3, double p4, IntPtr native_p5)
        {
            Ugi __this = global::Java.Lang.Object.GetObject<Ugi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.IRunnable p5 = global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (native_p5, JniHandleOwnership.DoNotTransfer);
            // All six values go to the virtual method in the order they came in.
            __this.StartContinuousModulation (p0, p1, p2, p3, p4, p5);
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register ("startContinuousModulation", "(IZIDDLjava/lang/Runnable;)V", "GetStartContinuousModulation_IZIDDLjava_lang_Runnable_Handler")]
        public virtual unsafe void StartContinuousModulation (int p0, bool p1, int p2, double p3, double p4, global::Java.Lang.IRunnable p5)
        {
            if (id_startContinuousModulation_IZIDDLjava_lang_Runnable_ == IntPtr.Zero)
                id_startContinuousModulation_IZIDDLjava_lang_Runnable_ = JNIEnv.GetMethodID (class_ref, "startContinuousModulation", "(IZIDDLjava/lang/Runnable;)V");
            // Each JValue slot must match its position in the descriptor, (IZIDD then Runnable).
            // Swapping two entries would make Java read the wrong types.
            JValue* __args = stackalloc JValue [6];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            __args [2] = new JValue (p2);
            __args [3] = new JValue (p3);
            __args [4] = new JValue (p4);
            // The Runnable is passed as its handle and is not converted.
            __args [5] = new JValue (p5);
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_startContinuousModulation_IZIDDLjava_lang_Runnable_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startContinuousModulation", "(IZIDDLjava/lang/Runnable;)V"), __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// This is a Func rather than an Action because the Java method returns an object, and that
        /// object goes back to Java as an IntPtr handle.
        /// </summary>
        static Delegate GetStartInventory_Lcom_dratanex_api_UgiInventoryDelegate_Lcom_dratanex_api_UgiRfidConfiguration_Handler ()
        {
            if (cb_startInventory_Lcom_dratanex_api_UgiInventoryDelegate_Lcom_dratanex_api_UgiRfidConfiguration_ == null)
                cb_startInventory_Lcom_dratanex_api_UgiInventoryDelegate_Lcom_dratanex_api_UgiRfidConfiguration_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_StartInventory_Lcom_dratanex_api_UgiInventoryDelegate_Lcom_dratanex_api_UgiRfidConfiguration_);
            return cb_startInventory_Lcom_dratanex_api_UgiInventoryDelegate_Lcom_dratanex_api_UgiRfidConfiguration_;
        }

        /// <summary>
        /// Java entry point for an overridden two-argument StartInventory. It must hand back a JNI
        /// handle, not a managed object.
        /// </summary>
        static IntPtr n_StartInventory_Lcom_dratanex_api_UgiInventoryDelegate_Lcom_dratanex_api_UgiRfidConfiguration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            Ugi __this = global::Java.Lang.Object.GetObject<Ugi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IUgiInventoryDelegate p0 = global::Java.Lang.Object.GetObject<IUgiInventoryDelegate> (native_p0, JniHandleOwnership.DoNotTransfer);
            VeldariaRfidConfiguration p1 = global::Java.Lang.Object.GetObject<VeldariaRfidConfiguration> (native_p1, JniHandleOwnership.DoNotTransfer);
            UgiInventory __ret = __this.StartInventory (p0, p1);
            // ToLocalJniHandle gives Java a local reference to the inventory the override
            // returned, which Java then uses as the call's result.
            return JNIEnv.ToLocalJniHandle (__ret);
        }
#pragma warning restore 0169

        /// <summary>
        /// Returns an object, so it uses CallObjectMethod instead of a void call.
        /// </summary>
        [global::Android.Runtime.Register ("startInventory", "(Lcom/dratanex/api/UgiInventoryDelegate;Lcom/dratanex/api/UgiRfidConfiguration;)Lcom/dratanex/api/UgiInventory;", "GetStartInventory_Lcom_dratanex_api_UgiInventoryDelegate_Lcom_dratanex_api_UgiRfidConfiguration_Handler")]
        public virtual unsafe UgiInventory StartInventory (IUgiInventoryDelegate p0, VeldariaRfidConfiguration p1)
        {
            if (id_startInventory_Lcom_dratanex_api_UgiInventoryDelegate_Lcom_dratanex_api_UgiRfidConfiguration_ == IntPtr.Zero)
                id_startInventory_Lcom_dratanex_api_UgiInventoryDelegate_Lcom_dratanex_api_UgiRfidConfiguration_ = JNIEnv.GetMethodID (class_ref, "startInventory", "(Lcom/dratanex/api/UgiInventoryDelegate;Lcom/dratanex/api/UgiRfidConfiguration;)Lcom/dratanex/api/UgiInventory;");
            // The delegate is slot 0 and the configuration is slot 1, matching the descriptor's
            // parameter order.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            UgiInventory __ret;
            // TransferLocalRef hands the returned local reference to GetObject, which takes
            // ownership and releases it after wrapping it as a UgiInventory. No DeleteLocalRef is
            // needed here.
            if (GetType () == ThresholdType)
                __ret = global::Java.Lang.Object.GetObject<UgiInventory> (JNIEnv.CallObjectMethod  (Handle, id_startInventory_Lcom_dratanex_api_UgiInventoryDelegate_Lcom_dratanex_api_UgiRfidConfiguration_, __args), JniHandleOwnership.TransferLocalRef);
            else
                __ret = global::Java.Lang.Object.GetObject<UgiInventory> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startInventory", "(Lcom/dratanex/api/UgiInventoryDelegate;Lcom/dratanex/api/UgiRfidConfiguration;)Lcom/dratanex/api/UgiInventory;"), __args), JniHandleOwnership.TransferLocalRef);
            // The wrapper returned here holds its own reference, independent of the local
            // reference that was already released.
            return __ret;
        }

#pragma warning disable 0169
        /// <summary>
        /// Caches the delegate for the three-argument StartInventory overload. Its six IntPtr type
        /// arguments are environment, this, three argument handles, and the returned handle.
        /// </summary>
        static Delegate GetStartInventory_Lcom_dratanex_api_UgiInventoryDelegate_Lcom_dratanex_api_UgiRfidConfiguration_Lcom_dratanex_api_UgiEpc_Handler ()
        {
            if (cb_startInventory_Lcom_dratanex_api_UgiInventoryDelegate_Lcom_dratanex_api_UgiRfidConfiguration_Lcom_dratanex_api_UgiEpc_ == null)
                cb_startInventory_Lcom_dratanex_api_UgiInventoryDelegate_Lcom_dratanex_api_UgiRfidConfiguration_Lcom_dratanex_api_UgiEpc_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_StartInventory_Lcom_dratanex_api_UgiInventoryDelegate_Lcom_dratanex_api_UgiRfidConfiguration_Lcom_dratanex_api_UgiEpc_);
            return cb_startInventory_Lcom_dratanex_api_UgiInventoryDelegate_Lcom_dratanex_api_UgiRfidConfiguration_Lcom_dratanex_api_UgiEpc_;
        }

        /// <summary>
        /// Unwraps the delegate, configuration, and EPC handles without taking ownership of any of
        /// them.
        /// </summary>
        static IntPtr n_StartInventory_Lcom_dratanex_api_UgiInventoryDelegate_Lcom_dratanex_api_UgiRfidConfiguration_Lcom_dratanex_api_UgiEpc_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
        {
            Ugi __this = global::Java.Lang.Object.GetObject<Ugi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IUgiInventoryDelegate p0 = global::Java.Lang.Object.GetObject<IUgiInventoryDelegate> (native_p0, JniHandleOwnership.DoNotTransfer);
            VeldariaRfidConfiguration p1 = global::Java.Lang.Object.GetObject<VeldariaRfidConfiguration> (native_p1, JniHandleOwnership.DoNotTransfer);
            UgiEpc p2 = global::Java.Lang.Object.GetObject<UgiEpc> (native_p2, JniHandleOwnership.DoNotTransfer);
            // Overload resolution picks the three-argument StartInventory, so a managed override
            // of that overload is the one that runs.
            UgiInventory __ret = __this.StartInventory (p0, p1, p2);
            // As with the two-argument overload, the returned inventory is converted into a local
            // reference for the Java caller.
            return JNIEnv.ToLocalJniHandle (__ret);
        }
#pragma warning restore 0169
    }
}
