/*
 * Wraps a Java audio-connection parameter object so managed code can read its sample rate, bit,
 * buffer and filter settings and change some of them. Each member looks up its Java method ID on
 * first use, stores it in a static field, packs any argument into a one-slot JValue buffer and
 * invokes the Java method on Handle. When the instance is a managed subclass, the call goes
 * nonvirtually to the Java implementation instead. The reverse direction runs through the handler
 * and n_ methods: each handler hands out a cached delegate, and when Java invokes it the delegate
 * finds the managed peer and forwards to the virtual member, so managed overrides run. All IDs and
 * delegates are static and shared by every instance, and class_ref must resolve the Java class
 * before any method ID can be found.
 */
using System;
using Android.Runtime;

namespace TalviRio
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dratanex.api']/class[@name='AudioConnectionParams']"
	[global::Android.Runtime.Register ("com/dratanex/api/AudioConnectionParams", DoNotGenerateAcw=true)]
	public class AudioConnectionParams : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI class handle, IntPtr.Zero until class_ref first runs; `new` hides the base
		/// member of the same name so this class keeps its own cache.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class by its slash-separated JNI name, passing the cache by ref so
		/// FindClass can fill java_class_handle on the first call and reuse it afterwards; every
		/// GetMethodID call below depends on this handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dratanex/api/AudioConnectionParams", ref java_class_handle);
			}
		}

		/// <summary>
		/// Java class used as the target of nonvirtual calls when the managed object is a subclass,
		/// so those calls reach this class's Java implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every member: equality means the object is exactly this
		/// wrapper, and a plain virtual JNI call can be made.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (AudioConnectionParams); }
		}

		/// <summary>
		/// Wraps an already existing Java object; transfer states whether this wrapper takes over
		/// the JNI reference or leaves it to the caller.
		/// </summary>
		protected AudioConnectionParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Getter and setter IDs are kept in separate fields because the Java side has two distinct
		/// methods, one with signature "()D" and one with "(D)V".
		/// </summary>
		static IntPtr id_getDefeatMicFilteringThreshhold;
		static IntPtr id_setDefeatMicFilteringThreshhold_D;
		/// <summary>
		/// Reads and writes a double on the Java object; neither accessor checks the range, so any
		/// value, including NaN or a negative one, is passed through as is.
		/// </summary>
		public virtual unsafe double DefeatMicFilteringThreshhold {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='AudioConnectionParams']/method[@name='getDefeatMicFilteringThreshhold' and count(parameter)=0]"
			[Register ("getDefeatMicFilteringThreshhold", "()D", "GetGetDefeatMicFilteringThreshholdHandler")]
			get {
				// IntPtr.Zero marks an ID not yet looked up; the first get fills it, and later
				// gets skip the JNI lookup.
				if (id_getDefeatMicFilteringThreshhold == IntPtr.Zero)
					id_getDefeatMicFilteringThreshhold = JNIEnv.GetMethodID (class_ref, "getDefeatMicFilteringThreshhold", "()D");
				// For a managed subclass a virtual call would dispatch back into the managed
				// override and could loop, so the else branch calls the Java method nonvirtually
				// through ThresholdClass; that branch looks the ID up again on every call rather
				// than caching it.
				if (GetType () == ThresholdType)
					return JNIEnv.CallDoubleMethod (Handle, id_getDefeatMicFilteringThreshhold);
				else
					return JNIEnv.CallNonvirtualDoubleMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDefeatMicFilteringThreshhold", "()D"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='AudioConnectionParams']/method[@name='setDefeatMicFilteringThreshhold' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("setDefeatMicFilteringThreshhold", "(D)V", "GetSetDefeatMicFilteringThreshhold_DHandler")]
			set {
				// Same lazy lookup as the getter, but for the one-argument setter signature.
				if (id_setDefeatMicFilteringThreshhold_D == IntPtr.Zero)
					id_setDefeatMicFilteringThreshhold_D = JNIEnv.GetMethodID (class_ref, "setDefeatMicFilteringThreshhold", "(D)V");
				// Stack-allocated argument block of exactly one JValue, matching the single double
				// parameter; it is freed when the accessor returns, so it is valid only during the
				// call below.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Chooses between virtual and nonvirtual dispatch in the same way as the getter,
				// so a subclass setter override is not re-entered from here.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setDefeatMicFilteringThreshhold_D, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDefeatMicFilteringThreshhold", "(D)V"), __args);
			}
		}

		/// <summary>
		/// Delegate cache for Java-to-managed calls to the getter; it is null until the handler
		/// below first runs.
		/// </summary>
		static Delegate cb_getDefeatMicFilteringThreshhold;
#pragma warning disable 0169
		/// <summary>
		/// Handler whose name appears in the getter's Register attribute; the runtime finds it
		/// through that name, which is why it has no direct callers here. It builds the wrapped
		/// delegate once and returns the same instance afterwards.
		/// </summary>
		static Delegate GetGetDefeatMicFilteringThreshholdHandler ()
		{
			if (cb_getDefeatMicFilteringThreshhold == null)
				cb_getDefeatMicFilteringThreshhold = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetDefeatMicFilteringThreshhold);
			return cb_getDefeatMicFilteringThreshhold;
		}

		/// <summary>
		/// Entry point Java invokes through the delegate; native__this is the Java object, and the
		/// result travels back as a JNI double.
		/// </summary>
		static double n_GetDefeatMicFilteringThreshhold (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer finds or creates the managed peer without taking ownership of
			// native__this, which belongs to the Java caller.
			global::TalviRio.AudioConnectionParams __this = global::Java.Lang.Object.GetObject<global::TalviRio.AudioConnectionParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual property, so a managed override is what Java sees.
			return __this.DefeatMicFilteringThreshhold;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for Java calls to the setter, filled on first use by the handler below.
		/// </summary>
		static Delegate cb_setDefeatMicFilteringThreshhold_D;
#pragma warning disable 0169
		/// <summary>
		/// Same build-once pattern as the getter handler, typed as an Action because the Java
		/// setter returns void.
		/// </summary>
		static Delegate GetSetDefeatMicFilteringThreshhold_DHandler ()
		{
			if (cb_setDefeatMicFilteringThreshhold_D == null)
				cb_setDefeatMicFilteringThreshhold_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetDefeatMicFilteringThreshhold_D);
			return cb_setDefeatMicFilteringThreshhold_D;
		}

		/// <summary>
		/// Receives the new double from Java as p0 and applies it through the managed property.
		/// </summary>
		static void n_SetDefeatMicFilteringThreshhold_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::TalviRio.AudioConnectionParams __this = global::Java.Lang.Object.GetObject<global::TalviRio.AudioConnectionParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Assigning through the virtual setter lets a subclass override intercept values that
			// Java sets.
			__this.DefeatMicFilteringThreshhold = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Only a getter ID exists here; the property has no setter, and the buffer size is changed
		/// through DebugSetInputBufferSize further down.
		/// </summary>
		static IntPtr id_getInputBufferSize;
		/// <summary>
		/// Read-only int from the Java object; the "()I" signature means no arguments and an int
		/// result.
		/// </summary>
		public virtual unsafe int InputBufferSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='AudioConnectionParams']/method[@name='getInputBufferSize' and count(parameter)=0]"
			[Register ("getInputBufferSize", "()I", "GetGetInputBufferSizeHandler")]
			get {
				// Filled on first read and reused by later reads from any instance.
				if (id_getInputBufferSize == IntPtr.Zero)
					id_getInputBufferSize = JNIEnv.GetMethodID (class_ref, "getInputBufferSize", "()I");
				// Virtual call when the object is exactly this wrapper, otherwise a nonvirtual
				// call against ThresholdClass to avoid re-entering a managed override.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getInputBufferSize);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getInputBufferSize", "()I"));
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to getInputBufferSize.
		/// </summary>
		static Delegate cb_getInputBufferSize;
#pragma warning disable 0169
		/// <summary>
		/// Found by name from the Register attribute on InputBufferSize; creates the delegate once
		/// per process.
		/// </summary>
		static Delegate GetGetInputBufferSizeHandler ()
		{
			if (cb_getInputBufferSize == null)
				cb_getInputBufferSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetInputBufferSize);
			return cb_getInputBufferSize;
		}

		/// <summary>
		/// Maps the Java object back to its managed peer and returns the possibly overridden
		/// property value as a JNI int.
		/// </summary>
		static int n_GetInputBufferSize (IntPtr jnienv, IntPtr native__this)
		{
			global::TalviRio.AudioConnectionParams __this = global::Java.Lang.Object.GetObject<global::TalviRio.AudioConnectionParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.InputBufferSize;
		}
#pragma warning restore 0169

		/// <summary>
		/// Lazily resolved ID for the read-only buffer count getter.
		/// </summary>
		static IntPtr id_getNumInputBuffers;
		/// <summary>
		/// Read-only int; DebugSetNumInputBuffers is the member here that sends a new count to
		/// Java.
		/// </summary>
		public virtual unsafe int NumInputBuffers {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='AudioConnectionParams']/method[@name='getNumInputBuffers' and count(parameter)=0]"
			[Register ("getNumInputBuffers", "()I", "GetGetNumInputBuffersHandler")]
			get {
				if (id_getNumInputBuffers == IntPtr.Zero)
					id_getNumInputBuffers = JNIEnv.GetMethodID (class_ref, "getNumInputBuffers", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getNumInputBuffers);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNumInputBuffers", "()I"));
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to getNumInputBuffers.
		/// </summary>
		static Delegate cb_getNumInputBuffers;
#pragma warning disable 0169
		static Delegate GetGetNumInputBuffersHandler ()
		{
			if (cb_getNumInputBuffers == null)
				cb_getNumInputBuffers = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetNumInputBuffers);
			return cb_getNumInputBuffers;
		}

		/// <summary>
		/// Returns the managed property value to Java, going through any override on the peer.
		/// </summary>
		static int n_GetNumInputBuffers (IntPtr jnienv, IntPtr native__this)
		{
			global::TalviRio.AudioConnectionParams __this = global::Java.Lang.Object.GetObject<global::TalviRio.AudioConnectionParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NumInputBuffers;
		}
#pragma warning restore 0169

		/// <summary>
		/// Lazily resolved ID for the output buffer count getter.
		/// </summary>
		static IntPtr id_getNumOutputBuffers;
		/// <summary>
		/// Read-only int with the same dispatch as the input buffer members;
		/// DebugSetNumOutputBuffers sends a new count to Java.
		/// </summary>
		public virtual unsafe int NumOutputBuffers {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='AudioConnectionParams']/method[@name='getNumOutputBuffers' and count(parameter)=0]"
			[Register ("getNumOutputBuffers", "()I", "GetGetNumOutputBuffersHandler")]
			get {
				if (id_getNumOutputBuffers == IntPtr.Zero)
					id_getNumOutputBuffers = JNIEnv.GetMethodID (class_ref, "getNumOutputBuffers", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getNumOutputBuffers);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNumOutputBuffers", "()I"));
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to getNumOutputBuffers.
		/// </summary>
		static Delegate cb_getNumOutputBuffers;
#pragma warning disable 0169
		static Delegate GetGetNumOutputBuffersHandler ()
		{
			if (cb_getNumOutputBuffers == null)
				cb_getNumOutputBuffers = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetNumOutputBuffers);
			return cb_getNumOutputBuffers;
		}

		/// <summary>
		/// Peer lookup with DoNotTransfer, then a read of the virtual property.
		/// </summary>
		static int n_GetNumOutputBuffers (IntPtr jnienv, IntPtr native__this)
		{
			global::TalviRio.AudioConnectionParams __this = global::Java.Lang.Object.GetObject<global::TalviRio.AudioConnectionParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NumOutputBuffers;
		}
#pragma warning restore 0169

		/// <summary>
		/// Lazily resolved ID for the output buffer size getter.
		/// </summary>
		static IntPtr id_getOutputBufferSize;
		/// <summary>
		/// Read-only int; DebugSetOutputBufferSize sends a new size to Java.
		/// </summary>
		public virtual unsafe int OutputBufferSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='AudioConnectionParams']/method[@name='getOutputBufferSize' and count(parameter)=0]"
			[Register ("getOutputBufferSize", "()I", "GetGetOutputBufferSizeHandler")]
			get {
				if (id_getOutputBufferSize == IntPtr.Zero)
					id_getOutputBufferSize = JNIEnv.GetMethodID (class_ref, "getOutputBufferSize", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getOutputBufferSize);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOutputBufferSize", "()I"));
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to getOutputBufferSize.
		/// </summary>
		static Delegate cb_getOutputBufferSize;
#pragma warning disable 0169
		static Delegate GetGetOutputBufferSizeHandler ()
		{
			if (cb_getOutputBufferSize == null)
				cb_getOutputBufferSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetOutputBufferSize);
			return cb_getOutputBufferSize;
		}

		/// <summary>
		/// Bridges the Java call to the managed property and returns its int result.
		/// </summary>
		static int n_GetOutputBufferSize (IntPtr jnienv, IntPtr native__this)
		{
			global::TalviRio.AudioConnectionParams __this = global::Java.Lang.Object.GetObject<global::TalviRio.AudioConnectionParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OutputBufferSize;
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter and setter each get their own ID because their signatures differ, "()I" and
		/// "(I)V".
		/// </summary>
		static IntPtr id_getSampleAveragingPeriod2;
		static IntPtr id_setSampleAveragingPeriod2_I;
		/// <summary>
		/// Read-write int passed straight through to Java with no range check; zero or negative
		/// values reach the Java setter unchanged.
		/// </summary>
		public virtual unsafe int SampleAveragingPeriod2 {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='AudioConnectionParams']/method[@name='getSampleAveragingPeriod2' and count(parameter)=0]"
			[Register ("getSampleAveragingPeriod2", "()I", "GetGetSampleAveragingPeriod2Handler")]
			get {
				if (id_getSampleAveragingPeriod2 == IntPtr.Zero)
					id_getSampleAveragingPeriod2 = JNIEnv.GetMethodID (class_ref, "getSampleAveragingPeriod2", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getSampleAveragingPeriod2);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSampleAveragingPeriod2", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='AudioConnectionParams']/method[@name='setSampleAveragingPeriod2' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setSampleAveragingPeriod2", "(I)V", "GetSetSampleAveragingPeriod2_IHandler")]
			set {
				// Setter ID resolved on first assignment and cached.
				if (id_setSampleAveragingPeriod2_I == IntPtr.Zero)
					id_setSampleAveragingPeriod2_I = JNIEnv.GetMethodID (class_ref, "setSampleAveragingPeriod2", "(I)V");
				// One JValue slot holds the int argument for the duration of the call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setSampleAveragingPeriod2_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSampleAveragingPeriod2", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Delegate cache for Java reads of this value.
		/// </summary>
		static Delegate cb_getSampleAveragingPeriod2;
#pragma warning disable 0169
		static Delegate GetGetSampleAveragingPeriod2Handler ()
		{
			if (cb_getSampleAveragingPeriod2 == null)
				cb_getSampleAveragingPeriod2 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSampleAveragingPeriod2);
			return cb_getSampleAveragingPeriod2;
		}

		/// <summary>
		/// Java-side read routed to the managed property, including any override.
		/// </summary>
		static int n_GetSampleAveragingPeriod2 (IntPtr jnienv, IntPtr native__this)
		{
			global::TalviRio.AudioConnectionParams __this = global::Java.Lang.Object.GetObject<global::TalviRio.AudioConnectionParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SampleAveragingPeriod2;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for Java writes of this value.
		/// </summary>
		static Delegate cb_setSampleAveragingPeriod2_I;
#pragma warning disable 0169
		static Delegate GetSetSampleAveragingPeriod2_IHandler ()
		{
			if (cb_setSampleAveragingPeriod2_I == null)
				cb_setSampleAveragingPeriod2_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSampleAveragingPeriod2_I);
			return cb_setSampleAveragingPeriod2_I;
		}

		/// <summary>
		/// Applies the int that Java passes in as p0 through the managed setter.
		/// </summary>
		static void n_SetSampleAveragingPeriod2_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::TalviRio.AudioConnectionParams __this = global::Java.Lang.Object.GetObject<global::TalviRio.AudioConnectionParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SampleAveragingPeriod2 = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// ID pair for the sample rate accessors, each filled on its first use.
		/// </summary>
		static IntPtr id_getSampleRate;
		static IntPtr id_setSampleRate_I;
		/// <summary>
		/// Read-write int; the wrapper neither validates nor converts units, so the number means
		/// whatever the Java side takes it to mean.
		/// </summary>
		public virtual unsafe int SampleRate {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='AudioConnectionParams']/method[@name='getSampleRate' and count(parameter)=0]"
			[Register ("getSampleRate", "()I", "GetGetSampleRateHandler")]
			get {
				if (id_getSampleRate == IntPtr.Zero)
					id_getSampleRate = JNIEnv.GetMethodID (class_ref, "getSampleRate", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getSampleRate);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSampleRate", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='AudioConnectionParams']/method[@name='setSampleRate' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setSampleRate", "(I)V", "GetSetSampleRate_IHandler")]
			set {
				// Setter ID resolved once and then shared by all instances.
				if (id_setSampleRate_I == IntPtr.Zero)
					id_setSampleRate_I = JNIEnv.GetMethodID (class_ref, "setSampleRate", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setSampleRate_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSampleRate", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to getSampleRate.
		/// </summary>
		static Delegate cb_getSampleRate;
#pragma warning disable 0169
		static Delegate GetGetSampleRateHandler ()
		{
			if (cb_getSampleRate == null)
				cb_getSampleRate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSampleRate);
			return cb_getSampleRate;
		}

		/// <summary>
		/// Returns the managed sample rate, which may come from an override, to the Java caller.
		/// </summary>
		static int n_GetSampleRate (IntPtr jnienv, IntPtr native__this)
		{
			global::TalviRio.AudioConnectionParams __this = global::Java.Lang.Object.GetObject<global::TalviRio.AudioConnectionParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SampleRate;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for Java calls to setSampleRate.
		/// </summary>
		static Delegate cb_setSampleRate_I;
#pragma warning disable 0169
		static Delegate GetSetSampleRate_IHandler ()
		{
			if (cb_setSampleRate_I == null)
				cb_setSampleRate_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSampleRate_I);
			return cb_setSampleRate_I;
		}

		/// <summary>
		/// Forwards the rate set from Java into the virtual managed setter.
		/// </summary>
		static void n_SetSampleRate_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::TalviRio.AudioConnectionParams __this = global::Java.Lang.Object.GetObject<global::TalviRio.AudioConnectionParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SampleRate = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// ID pair for the samples-per-bit accessors.
		/// </summary>
		static IntPtr id_getSamplesPerBit;
		static IntPtr id_setSamplesPerBit_I;
		/// <summary>
		/// Read-write int with the same lazy-ID and dispatch pattern as SampleRate; values pass
		/// through unchecked.
		/// </summary>
		public virtual unsafe int SamplesPerBit {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='AudioConnectionParams']/method[@name='getSamplesPerBit' and count(parameter)=0]"
			[Register ("getSamplesPerBit", "()I", "GetGetSamplesPerBitHandler")]
			get {
				if (id_getSamplesPerBit == IntPtr.Zero)
					id_getSamplesPerBit = JNIEnv.GetMethodID (class_ref, "getSamplesPerBit", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getSamplesPerBit);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSamplesPerBit", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='AudioConnectionParams']/method[@name='setSamplesPerBit' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setSamplesPerBit", "(I)V", "GetSetSamplesPerBit_IHandler")]
			set {
				// Setter ID resolved on first assignment.
				if (id_setSamplesPerBit_I == IntPtr.Zero)
					id_setSamplesPerBit_I = JNIEnv.GetMethodID (class_ref, "setSamplesPerBit", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setSamplesPerBit_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSamplesPerBit", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to getSamplesPerBit.
		/// </summary>
		static Delegate cb_getSamplesPerBit;
#pragma warning disable 0169
		static Delegate GetGetSamplesPerBitHandler ()
		{
			if (cb_getSamplesPerBit == null)
				cb_getSamplesPerBit = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSamplesPerBit);
			return cb_getSamplesPerBit;
		}

		/// <summary>
		/// Peer lookup without taking ownership, then a read of the managed property.
		/// </summary>
		static int n_GetSamplesPerBit (IntPtr jnienv, IntPtr native__this)
		{
			global::TalviRio.AudioConnectionParams __this = global::Java.Lang.Object.GetObject<global::TalviRio.AudioConnectionParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SamplesPerBit;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for Java calls to setSamplesPerBit.
		/// </summary>
		static Delegate cb_setSamplesPerBit_I;
#pragma warning disable 0169
		static Delegate GetSetSamplesPerBit_IHandler ()
		{
			if (cb_setSamplesPerBit_I == null)
				cb_setSamplesPerBit_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSamplesPerBit_I);
			return cb_setSamplesPerBit_I;
		}

		/// <summary>
		/// Writes the value Java sends through the managed setter.
		/// </summary>
		static void n_SetSamplesPerBit_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::TalviRio.AudioConnectionParams __this = global::Java.Lang.Object.GetObject<global::TalviRio.AudioConnectionParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SamplesPerBit = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// ID pair for the boolean accessors; "Z" is the JNI type code for boolean.
		/// </summary>
		static IntPtr id_getSendNonSymmetric;
		static IntPtr id_setSendNonSymmetric_Z;
		/// <summary>
		/// Read-write flag mapped to Java boolean; the JValue(bool) constructor carries it in the
		/// setter.
		/// </summary>
		public virtual unsafe bool SendNonSymmetric {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='AudioConnectionParams']/method[@name='getSendNonSymmetric' and count(parameter)=0]"
			[Register ("getSendNonSymmetric", "()Z", "GetGetSendNonSymmetricHandler")]
			get {
				if (id_getSendNonSymmetric == IntPtr.Zero)
					id_getSendNonSymmetric = JNIEnv.GetMethodID (class_ref, "getSendNonSymmetric", "()Z");
				// Boolean call variants matching the "()Z" signature; a mismatched Call*Method
				// variant would read the wrong return type.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_getSendNonSymmetric);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSendNonSymmetric", "()Z"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='AudioConnectionParams']/method[@name='setSendNonSymmetric' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setSendNonSymmetric", "(Z)V", "GetSetSendNonSymmetric_ZHandler")]
			set {
				// Setter ID for the "(Z)V" signature, cached after its first lookup.
				if (id_setSendNonSymmetric_Z == IntPtr.Zero)
					id_setSendNonSymmetric_Z = JNIEnv.GetMethodID (class_ref, "setSendNonSymmetric", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setSendNonSymmetric_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSendNonSymmetric", "(Z)V"), __args);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to getSendNonSymmetric.
		/// </summary>
		static Delegate cb_getSendNonSymmetric;
#pragma warning disable 0169
		static Delegate GetGetSendNonSymmetricHandler ()
		{
			if (cb_getSendNonSymmetric == null)
				cb_getSendNonSymmetric = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetSendNonSymmetric);
			return cb_getSendNonSymmetric;
		}

		/// <summary>
		/// Returns the managed flag to Java as a JNI boolean.
		/// </summary>
		static bool n_GetSendNonSymmetric (IntPtr jnienv, IntPtr native__this)
		{
			global::TalviRio.AudioConnectionParams __this = global::Java.Lang.Object.GetObject<global::TalviRio.AudioConnectionParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SendNonSymmetric;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for Java calls to setSendNonSymmetric.
		/// </summary>
		static Delegate cb_setSendNonSymmetric_Z;
#pragma warning disable 0169
		static Delegate GetSetSendNonSymmetric_ZHandler ()
		{
			if (cb_setSendNonSymmetric_Z == null)
				cb_setSendNonSymmetric_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetSendNonSymmetric_Z);
			return cb_setSendNonSymmetric_Z;
		}

		/// <summary>
		/// Applies the flag Java passes in through the managed setter.
		/// </summary>
		static void n_SetSendNonSymmetric_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::TalviRio.AudioConnectionParams __this = global::Java.Lang.Object.GetObject<global::TalviRio.AudioConnectionParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SendNonSymmetric = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for a plain Java method rather than a property accessor; it is the only member shown
		/// that passes a value for the input buffer size.
		/// </summary>
		static IntPtr id_debugSetInputBufferSize_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='AudioConnectionParams']/method[@name='debugSetInputBufferSize' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("debugSetInputBufferSize", "(I)V", "GetDebugSetInputBufferSize_IHandler")]
		public virtual unsafe void DebugSetInputBufferSize (int p0)
		{
			// Looked up on first call; the descriptor "(I)V" takes one int and returns nothing.
			if (id_debugSetInputBufferSize_I == IntPtr.Zero)
				id_debugSetInputBufferSize_I = JNIEnv.GetMethodID (class_ref, "debugSetInputBufferSize", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Same virtual-versus-nonvirtual choice as the properties, so an override of this
			// method is not called again from here.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_debugSetInputBufferSize_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "debugSetInputBufferSize", "(I)V"), __args);
		}

		/// <summary>
		/// Delegate cache for Java calls to debugSetInputBufferSize.
		/// </summary>
		static Delegate cb_debugSetInputBufferSize_I;
#pragma warning disable 0169
		static Delegate GetDebugSetInputBufferSize_IHandler ()
		{
			if (cb_debugSetInputBufferSize_I == null)
				cb_debugSetInputBufferSize_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_DebugSetInputBufferSize_I);
			return cb_debugSetInputBufferSize_I;
		}

		/// <summary>
		/// Java-to-managed bridge that calls the virtual method, so an override receives the value.
		/// </summary>
		static void n_DebugSetInputBufferSize_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::TalviRio.AudioConnectionParams __this = global::Java.Lang.Object.GetObject<global::TalviRio.AudioConnectionParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DebugSetInputBufferSize (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for the method that passes a new input buffer count to Java.
		/// </summary>
		static IntPtr id_debugSetNumInputBuffers_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='AudioConnectionParams']/method[@name='debugSetNumInputBuffers' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("debugSetNumInputBuffers", "(I)V", "GetDebugSetNumInputBuffers_IHandler")]
		public virtual unsafe void DebugSetNumInputBuffers (int p0)
		{
			// Resolved and cached on the first call from any instance.
			if (id_debugSetNumInputBuffers_I == IntPtr.Zero)
				id_debugSetNumInputBuffers_I = JNIEnv.GetMethodID (class_ref, "debugSetNumInputBuffers", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_debugSetNumInputBuffers_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "debugSetNumInputBuffers", "(I)V"), __args);
		}

		/// <summary>
		/// Delegate cache for Java calls to debugSetNumInputBuffers.
		/// </summary>
		static Delegate cb_debugSetNumInputBuffers_I;
#pragma warning disable 0169
		static Delegate GetDebugSetNumInputBuffers_IHandler ()
		{
			if (cb_debugSetNumInputBuffers_I == null)
				cb_debugSetNumInputBuffers_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_DebugSetNumInputBuffers_I);
			return cb_debugSetNumInputBuffers_I;
		}

		/// <summary>
		/// Forwards the count from Java into the managed virtual method.
		/// </summary>
		static void n_DebugSetNumInputBuffers_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::TalviRio.AudioConnectionParams __this = global::Java.Lang.Object.GetObject<global::TalviRio.AudioConnectionParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DebugSetNumInputBuffers (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for the method that passes a new output buffer count to Java.
		/// </summary>
		static IntPtr id_debugSetNumOutputBuffers_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='AudioConnectionParams']/method[@name='debugSetNumOutputBuffers' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("debugSetNumOutputBuffers", "(I)V", "GetDebugSetNumOutputBuffers_IHandler")]
		public virtual unsafe void DebugSetNumOutputBuffers (int p0)
		{
			// Lazily resolved with the single-int, void-returning descriptor.
			if (id_debugSetNumOutputBuffers_I == IntPtr.Zero)
				id_debugSetNumOutputBuffers_I = JNIEnv.GetMethodID (class_ref, "debugSetNumOutputBuffers", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_debugSetNumOutputBuffers_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "debugSetNumOutputBuffers", "(I)V"), __args);
		}

		/// <summary>
		/// Delegate cache for Java calls to debugSetNumOutputBuffers.
		/// </summary>
		static Delegate cb_debugSetNumOutputBuffers_I;
#pragma warning disable 0169
		static Delegate GetDebugSetNumOutputBuffers_IHandler ()
		{
			if (cb_debugSetNumOutputBuffers_I == null)
				cb_debugSetNumOutputBuffers_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_DebugSetNumOutputBuffers_I);
			return cb_debugSetNumOutputBuffers_I;
		}

		/// <summary>
		/// Forwards the count from Java into the managed virtual method.
		/// </summary>
		static void n_DebugSetNumOutputBuffers_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::TalviRio.AudioConnectionParams __this = global::Java.Lang.Object.GetObject<global::TalviRio.AudioConnectionParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DebugSetNumOutputBuffers (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for the method that passes a new output buffer size to Java.
		/// </summary>
		static IntPtr id_debugSetOutputBufferSize_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='AudioConnectionParams']/method[@name='debugSetOutputBufferSize' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("debugSetOutputBufferSize", "(I)V", "GetDebugSetOutputBufferSize_IHandler")]
		public virtual unsafe void DebugSetOutputBufferSize (int p0)
		{
			// Resolved and cached on first use.
			if (id_debugSetOutputBufferSize_I == IntPtr.Zero)
				id_debugSetOutputBufferSize_I = JNIEnv.GetMethodID (class_ref, "debugSetOutputBufferSize", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_debugSetOutputBufferSize_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "debugSetOutputBufferSize", "(I)V"), __args);
		}

		/// <summary>
		/// Delegate cache for Java calls to debugSetOutputBufferSize.
		/// </summary>
		static Delegate cb_debugSetOutputBufferSize_I;
#pragma warning disable 0169
		static Delegate GetDebugSetOutputBufferSize_IHandler ()
		{
			if (cb_debugSetOutputBufferSize_I == null)
				cb_debugSetOutputBufferSize_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_DebugSetOutputBufferSize_I);
			return cb_debugSetOutputBufferSize_I;
		}

		/// <summary>
		/// Forwards the size from Java into the managed virtual method.
		/// </summary>
		static void n_DebugSetOutputBufferSize_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::TalviRio.AudioConnectionParams __this = global::Java.Lang.Object.GetObject<global::TalviRio.AudioConnectionParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DebugSetOutputBufferSize (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for the array getter; "()[I" means no arguments and a Java int[] result.
		/// </summary>
		static IntPtr id_getSampleFilter;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='AudioConnectionParams']/method[@name='getSampleFilter' and count(parameter)=0]"
		[Register ("getSampleFilter", "()[I", "GetGetSampleFilterHandler")]
		public virtual unsafe int[] GetSampleFilter ()
		{
			// Cached after the first lookup, as with the scalar getters.
			if (id_getSampleFilter == IntPtr.Zero)
				id_getSampleFilter = JNIEnv.GetMethodID (class_ref, "getSampleFilter", "()[I");
			// CallObjectMethod yields a local reference to the Java array; GetArray copies its
			// elements into a new managed int[], and TransferLocalRef has it release that local
			// reference, so the result is a copy and editing it does not change the Java array.
			if (GetType () == ThresholdType)
				return (int[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getSampleFilter), JniHandleOwnership.TransferLocalRef, typeof (int));
			else
				return (int[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSampleFilter", "()[I")), JniHandleOwnership.TransferLocalRef, typeof (int));
		}

		/// <summary>
		/// Delegate cache for Java calls to getSampleFilter.
		/// </summary>
		static Delegate cb_getSampleFilter;
#pragma warning disable 0169
		static Delegate GetGetSampleFilterHandler ()
		{
			if (cb_getSampleFilter == null)
				cb_getSampleFilter = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSampleFilter);
			return cb_getSampleFilter;
		}

		/// <summary>
		/// Returns an IntPtr because the int[] result must go back to Java as a Java array
		/// reference.
		/// </summary>
		static IntPtr n_GetSampleFilter (IntPtr jnienv, IntPtr native__this)
		{
			global::TalviRio.AudioConnectionParams __this = global::Java.Lang.Object.GetObject<global::TalviRio.AudioConnectionParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewArray builds a fresh Java array from the managed result, so Java receives a copy
			// of the managed elements.
			return JNIEnv.NewArray (__this.GetSampleFilter ());
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for the array setter with descriptor "([I)V".
		/// </summary>
		static IntPtr id_setSampleFilter_arrayI;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='AudioConnectionParams']/method[@name='setSampleFilter' and count(parameter)=1 and parameter[1][@type='int[]']]"
		[Register ("setSampleFilter", "([I)V", "GetSetSampleFilter_arrayIHandler")]
		public virtual unsafe void SetSampleFilter (int[] p0)
		{
			// Resolved on first call and shared by all instances.
			if (id_setSampleFilter_arrayI == IntPtr.Zero)
				id_setSampleFilter_arrayI = JNIEnv.GetMethodID (class_ref, "setSampleFilter", "([I)V");
			// Copies the managed elements into a new Java array; this local reference is what the
			// Java method receives.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			// The try/finally makes the copy-back and reference release below run even when the
			// Java call throws.
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setSampleFilter_arrayI, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSampleFilter", "([I)V"), __args);
			} finally {
				// Skipped when p0 is null, so a null argument has no copy-back and no
				// DeleteLocalRef here.
				if (p0 != null) {
					// Copies the Java array back into p0 so changes Java made to the elements show
					// up in the caller's array; for example, with p0 = {1, 2, 3} and Java setting
					// element 0 to 9, p0 becomes {9, 2, 3}.
					JNIEnv.CopyArray (native_p0, p0);
					// Frees the local reference created by NewArray once the copy-back is done.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to setSampleFilter.
		/// </summary>
		static Delegate cb_setSampleFilter_arrayI;
#pragma warning disable 0169
		static Delegate GetSetSampleFilter_arrayIHandler ()
		{
			if (cb_setSampleFilter_arrayI == null)
				cb_setSampleFilter_arrayI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSampleFilter_arrayI);
			return cb_setSampleFilter_arrayI;
		}

		/// <summary>
		/// Receives the Java array as a raw reference that still belongs to the Java caller.
		/// </summary>
		static void n_SetSampleFilter_arrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::TalviRio.AudioConnectionParams __this = global::Java.Lang.Object.GetObject<global::TalviRio.AudioConnectionParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java elements into a managed int[]; DoNotTransfer leaves native_p0 owned
			// by Java, so it is not released here.
			int[] p0 = (int[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (int));
			__this.SetSampleFilter (p0);
			// Writes any changes the managed method made to p0 back into the Java array, so the
			// Java caller sees them just as the managed caller does in SetSampleFilter.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169
	}
}
