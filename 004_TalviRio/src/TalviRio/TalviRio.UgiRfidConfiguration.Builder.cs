/*
 * Exposes a Java RFID configuration builder to managed code by forwarding chained setter calls
 * across JNI to the Java class resolved by class_ref. Each setter takes one int, double or bool.
 * On first use it looks up and caches its Java method ID, then calls the Java method and wraps the
 * returned Java builder as a managed Builder so calls can be chained. Each setter also has a
 * static n_ callback and a lazily created delegate, which let a Java call reach a managed override
 * of that setter. The select-bank callback differs from the rest because it receives a MemoryBank
 * object instead of a primitive. The class handle, method IDs and delegates are static, so every
 * Builder instance shares them after the first lookup.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace TalviRio {
	public partial class VeldariaRfidConfiguration {
		public partial class Builder : global::Java.Lang.Object {

			/// <summary>
			/// Holds the global JNI reference to the Java builder class once class_ref has resolved
			/// it; stays IntPtr.Zero until the first lookup.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// JNIEnv.FindClass with a ref handle stores the class reference in java_class_handle
			/// on the first call and returns the stored handle on later calls, so repeated reads
			/// skip the class lookup.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/dratanex/api/UgiRfidConfiguration$Builder", ref java_class_handle);
				}
			}

			/// <summary>
			/// Tells the binding runtime which Java class this wrapper stands for; the setters also
			/// use it as the target class of their nonvirtual calls.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// The managed type that maps exactly onto the Java class; each setter compares the
			/// object's runtime type with it to detect a managed subclass.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (Builder); }
			}

			/// <summary>
			/// Wraps an existing Java object instead of creating one: javaReference is its JNI
			/// handle, and transfer says whether this wrapper takes over that reference
			/// (TransferLocalRef) or leaves it with the caller (DoNotTransfer).
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Callback delegates, one per setter, built on demand by the matching Get...Handler
			/// method so that Java can call into managed overrides; each is null until first
			/// requested and then reused.
			/// </summary>
			static Delegate cb_withMaxReservedBytes_I;
			static Delegate cb_withMaxRoundsPerSecond_I;
			static Delegate cb_withMaxTidBytes_I;
			static Delegate cb_withMaxUserBytes_I;
			static Delegate cb_withMinPowerLevel_D;
			static Delegate cb_withMinQValue_I;
			static Delegate cb_withMinReservedBytes_I;
			static Delegate cb_withMinTidBytes_I;
			static Delegate cb_withMinUserBytes_I;
			static Delegate cb_withPowerLevelWrite_D;
			static Delegate cb_withReportRssi_Z;
			static Delegate cb_withReportSubsequentFinds_Z;
			static Delegate cb_withRoundsWithNoFindsToToggleAB_I;
			static Delegate cb_withSelectBank_Lcom_dratanex_api_UgiRfidConfiguration_MemoryBank_;
			static Delegate cb_withSelectMaskBitLength_I;
			static Delegate cb_withSelectMask_arrayB;
			static Delegate cb_withSelectOffset_I;
			static Delegate cb_withSensitivityWrite_I;
			static Delegate cb_withSensitivity_I;
			static Delegate cb_withSession_I;
			static Delegate cb_withSetListenBeforeTalk_Z;
			static Delegate cb_withSingleFindContinueInventory_Z;
			static Delegate cb_withSingleFindMode_Z;
			static Delegate cb_withSingleFindRampPowerMode_Lcom_ugrokit_api_UgiRfidConfiguration_SingleFindRampPowerModes_;
			static Delegate cb_withSoundType_Lcom_ugrokit_api_UgiRfidConfiguration_SoundTypes_;
			static Delegate cb_withVolume_D;
			/// <summary>
			/// JNI method IDs for the virtual call path, one per setter, where IntPtr.Zero means
			/// not looked up yet; class_ref keeps the class referenced, so a resolved ID stays
			/// valid and is shared by all instances.
			/// </summary>
			static IntPtr id_withMaxReservedBytes_I;
			static IntPtr id_withMaxRoundsPerSecond_I;
			static IntPtr id_withMaxTidBytes_I;
			static IntPtr id_withMaxUserBytes_I;
			static IntPtr id_withMinPowerLevel_D;
			static IntPtr id_withMinQValue_I;
			static IntPtr id_withMinReservedBytes_I;
			static IntPtr id_withMinTidBytes_I;
			static IntPtr id_withMinUserBytes_I;
			static IntPtr id_withPowerLevelWrite_D;
			static IntPtr id_withReportRssi_Z;
			static IntPtr id_withReportSubsequentFinds_Z;
			static IntPtr id_withRoundsWithNoFindsToToggleAB_I;
			static IntPtr id_withSelectBank_Lcom_ugrokit_api_UgiRfidConfiguration_MemoryBank_;
			static IntPtr id_withSelectMaskBitLength_I;
			static IntPtr id_withSelectMask_arrayB;
			static IntPtr id_withSelectOffset_I;
			static IntPtr id_withSensitivityWrite_I;
			static IntPtr id_withSensitivity_I;
			static IntPtr id_withSession_I;
			static IntPtr id_withSetListenBeforeTalk_Z;
			static IntPtr id_withSingleFindContinueInventory_Z;
			static IntPtr id_withSingleFindMode_Z;
			static IntPtr id_withSingleFindRampPowerMode_Lcom_ugrokit_api_UgiRfidConfiguration_SingleFindRampPowerModes_;
			static IntPtr id_withSoundType_Lcom_ugrokit_api_UgiRfidConfiguration_SoundTypes_;
			static IntPtr id_withVolume_D;

#pragma warning disable 0169
			/// <summary>
			/// Returns the delegate that routes a Java call of withMaxReservedBytes to
			/// n_WithMaxReservedBytes_I, creating it on the first request; the Func shape (JNIEnv
			/// pointer, Java this, the int argument, returned object handle) must match that
			/// callback exactly.
			/// </summary>
			static Delegate GetWithMaxReservedBytes_IHandler ()
			{
				if (cb_withMaxReservedBytes_I == null)
					cb_withMaxReservedBytes_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_WithMaxReservedBytes_I);
				return cb_withMaxReservedBytes_I;
			}

			/// <summary>
			/// Runs when Java invokes withMaxReservedBytes on an object whose managed peer is a
			/// Builder: it finds that peer, calls the virtual WithMaxReservedBytes so any managed
			/// override takes effect, and converts the result back to a JNI handle.
			/// </summary>
			static IntPtr n_WithMaxReservedBytes_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				// DoNotTransfer because the incoming reference to the Java object still belongs to
				// the JVM for the length of the call, so the wrapper must not release it.
				global::TalviRio.VeldariaRfidConfiguration.Builder __this = global::Java.Lang.Object.GetObject<TalviRio.VeldariaRfidConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// ToLocalJniHandle produces a fresh local reference, which Java receives as the
				// method's return value.
				return JNIEnv.ToLocalJniHandle (__this.WithMaxReservedBytes (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// Binds this method to the Java method withMaxReservedBytes with signature
			/// (I)L...Builder;, meaning one Java int in and a Builder out; the third argument names
			/// the handler getter above.
			/// </summary>
			[Register ("withMaxReservedBytes", "(I)Lcom/dratanex/api/UgiRfidConfiguration$Builder;", "GetWithMaxReservedBytes_IHandler")]
			public virtual unsafe global::TalviRio.VeldariaRfidConfiguration.Builder WithMaxReservedBytes (int p0)
			{
				// Resolves the method ID against class_ref only while the cached field is still
				// zero, so later calls skip the lookup.
				if (id_withMaxReservedBytes_I == IntPtr.Zero)
					id_withMaxReservedBytes_I = JNIEnv.GetMethodID (class_ref, "withMaxReservedBytes", "(I)Lcom/dratanex/api/UgiRfidConfiguration$Builder;");
				// A single stack-allocated JValue carries the one argument; it only has to live
				// until the synchronous JNI call below returns.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// A managed subclass could override this setter, and a virtual Java call would
				// then dispatch back into that override and recurse, so for subclasses the Java
				// implementation on ThresholdClass is called nonvirtually with a method ID fetched
				// on every such call. Otherwise the cached ID is used for an ordinary virtual
				// call. In both branches TransferLocalRef gives the new wrapper ownership of the
				// returned local reference.
				if (((object) this).GetType () != ThresholdType)
					return global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withMaxReservedBytes", "(I)Lcom/dratanex/api/UgiRfidConfiguration$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.Builder> (JNIEnv.CallObjectMethod (Handle, id_withMaxReservedBytes_I, __args), JniHandleOwnership.TransferLocalRef);
			}

#pragma warning disable 0169
			/// <summary>
			/// Connector named in the Register attribute of WithMaxRoundsPerSecond; it follows the
			/// same pattern of building the delegate on the first request and returning the cached
			/// one afterwards.
			/// </summary>
			static Delegate GetWithMaxRoundsPerSecond_IHandler ()
			{
				if (cb_withMaxRoundsPerSecond_I == null)
					cb_withMaxRoundsPerSecond_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_WithMaxRoundsPerSecond_I);
				return cb_withMaxRoundsPerSecond_I;
			}

			/// <summary>
			/// Bridges a Java call of withMaxRoundsPerSecond into managed code: the int arrives
			/// unchanged as p0, and the managed Builder result goes back to the JVM as a local
			/// reference.
			/// </summary>
			static IntPtr n_WithMaxRoundsPerSecond_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::TalviRio.VeldariaRfidConfiguration.Builder __this = global::Java.Lang.Object.GetObject<TalviRio.VeldariaRfidConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.WithMaxRoundsPerSecond (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// Same int-in, Builder-out signature as the other int setters; returning a Builder
			/// lets calls chain, such as WithMaxRoundsPerSecond(a).WithMaxTidBytes(b).
			/// </summary>
			[Register ("withMaxRoundsPerSecond", "(I)Lcom/dratanex/api/UgiRfidConfiguration$Builder;", "GetWithMaxRoundsPerSecond_IHandler")]
			public virtual unsafe global::TalviRio.VeldariaRfidConfiguration.Builder WithMaxRoundsPerSecond (int p0)
			{
				// The method ID is cached per setter, so this lookup happens once even though
				// every instance calls through the same field.
				if (id_withMaxRoundsPerSecond_I == IntPtr.Zero)
					id_withMaxRoundsPerSecond_I = JNIEnv.GetMethodID (class_ref, "withMaxRoundsPerSecond", "(I)Lcom/dratanex/api/UgiRfidConfiguration$Builder;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The subclass check works the same way as in WithMaxReservedBytes: a nonvirtual
				// call on ThresholdClass for managed subclasses, the cached virtual ID otherwise.
				if (((object) this).GetType () != ThresholdType)
					return global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withMaxRoundsPerSecond", "(I)Lcom/dratanex/api/UgiRfidConfiguration$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.Builder> (JNIEnv.CallObjectMethod (Handle, id_withMaxRoundsPerSecond_I, __args), JniHandleOwnership.TransferLocalRef);
			}

#pragma warning disable 0169
			/// <summary>
			/// Builds the withMaxTidBytes callback delegate the first time the runtime asks for it;
			/// later requests reuse the cached delegate.
			/// </summary>
			static Delegate GetWithMaxTidBytes_IHandler ()
			{
				if (cb_withMaxTidBytes_I == null)
					cb_withMaxTidBytes_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_WithMaxTidBytes_I);
				return cb_withMaxTidBytes_I;
			}

			/// <summary>
			/// Looks up the managed peer of the Java receiver without taking ownership of the
			/// reference, then forwards the int to the possibly overridden WithMaxTidBytes.
			/// </summary>
			static IntPtr n_WithMaxTidBytes_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::TalviRio.VeldariaRfidConfiguration.Builder __this = global::Java.Lang.Object.GetObject<TalviRio.VeldariaRfidConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.WithMaxTidBytes (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// Registered as withMaxTidBytes with one int parameter; the Java method name and
			/// signature string must match the Java class exactly, or the method ID lookup fails.
			/// </summary>
			[Register ("withMaxTidBytes", "(I)Lcom/dratanex/api/UgiRfidConfiguration$Builder;", "GetWithMaxTidBytes_IHandler")]
			public virtual unsafe global::TalviRio.VeldariaRfidConfiguration.Builder WithMaxTidBytes (int p0)
			{
				if (id_withMaxTidBytes_I == IntPtr.Zero)
					id_withMaxTidBytes_I = JNIEnv.GetMethodID (class_ref, "withMaxTidBytes", "(I)Lcom/dratanex/api/UgiRfidConfiguration$Builder;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// If the runtime type is not exactly Builder, the base Java method is invoked
				// nonvirtually to avoid re-entering a managed override.
				if (((object) this).GetType () != ThresholdType)
					return global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withMaxTidBytes", "(I)Lcom/dratanex/api/UgiRfidConfiguration$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.Builder> (JNIEnv.CallObjectMethod (Handle, id_withMaxTidBytes_I, __args), JniHandleOwnership.TransferLocalRef);
			}

#pragma warning disable 0169
			/// <summary>
			/// Delegate getter for withMaxUserBytes; it is created on the first request and cached
			/// in cb_withMaxUserBytes_I.
			/// </summary>
			static Delegate GetWithMaxUserBytes_IHandler ()
			{
				if (cb_withMaxUserBytes_I == null)
					cb_withMaxUserBytes_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_WithMaxUserBytes_I);
				return cb_withMaxUserBytes_I;
			}

			/// <summary>
			/// Java-to-managed entry for withMaxUserBytes, which wraps native__this and returns the
			/// managed result to Java as a new local reference.
			/// </summary>
			static IntPtr n_WithMaxUserBytes_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::TalviRio.VeldariaRfidConfiguration.Builder __this = global::Java.Lang.Object.GetObject<TalviRio.VeldariaRfidConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.WithMaxUserBytes (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// Binds to withMaxUserBytes with the same (I) signature used by the other byte-count
			/// setters.
			/// </summary>
			[Register ("withMaxUserBytes", "(I)Lcom/dratanex/api/UgiRfidConfiguration$Builder;", "GetWithMaxUserBytes_IHandler")]
			public virtual unsafe global::TalviRio.VeldariaRfidConfiguration.Builder WithMaxUserBytes (int p0)
			{
				if (id_withMaxUserBytes_I == IntPtr.Zero)
					id_withMaxUserBytes_I = JNIEnv.GetMethodID (class_ref, "withMaxUserBytes", "(I)Lcom/dratanex/api/UgiRfidConfiguration$Builder;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Chooses between a nonvirtual call on ThresholdClass for subclasses and a virtual
				// call through the cached ID; either result is wrapped with TransferLocalRef.
				if (((object) this).GetType () != ThresholdType)
					return global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withMaxUserBytes", "(I)Lcom/dratanex/api/UgiRfidConfiguration$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.Builder> (JNIEnv.CallObjectMethod (Handle, id_withMaxUserBytes_I, __args), JniHandleOwnership.TransferLocalRef);
			}

#pragma warning disable 0169
			/// <summary>
			/// This connector differs from the int setters only in the delegate type: the third
			/// parameter is a double, matching the D in the JNI signature of withMinPowerLevel.
			/// </summary>
			static Delegate GetWithMinPowerLevel_DHandler ()
			{
				if (cb_withMinPowerLevel_D == null)
					cb_withMinPowerLevel_D = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double, IntPtr>) n_WithMinPowerLevel_D);
				return cb_withMinPowerLevel_D;
			}

			/// <summary>
			/// Receives the Java double directly as p0 and passes it to the managed
			/// WithMinPowerLevel.
			/// </summary>
			static IntPtr n_WithMinPowerLevel_D (IntPtr jnienv, IntPtr native__this, double p0)
			{
				global::TalviRio.VeldariaRfidConfiguration.Builder __this = global::Java.Lang.Object.GetObject<TalviRio.VeldariaRfidConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.WithMinPowerLevel (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// Signature (D)L...Builder; declares a single Java double parameter, so the argument
			/// must be packed as a double below.
			/// </summary>
			[Register ("withMinPowerLevel", "(D)Lcom/dratanex/api/UgiRfidConfiguration$Builder;", "GetWithMinPowerLevel_DHandler")]
			public virtual unsafe global::TalviRio.VeldariaRfidConfiguration.Builder WithMinPowerLevel (double p0)
			{
				if (id_withMinPowerLevel_D == IntPtr.Zero)
					id_withMinPowerLevel_D = JNIEnv.GetMethodID (class_ref, "withMinPowerLevel", "(D)Lcom/dratanex/api/UgiRfidConfiguration$Builder;");
				JValue* __args = stackalloc JValue [1];
				// The JValue double constructor fills the jdouble slot, which matches the D
				// parameter type the Java method expects.
				__args [0] = new JValue (p0);
				// The override guard works the same way as in the int setters; only the argument
				// type differs.
				if (((object) this).GetType () != ThresholdType)
					return global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withMinPowerLevel", "(D)Lcom/dratanex/api/UgiRfidConfiguration$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.Builder> (JNIEnv.CallObjectMethod (Handle, id_withMinPowerLevel_D, __args), JniHandleOwnership.TransferLocalRef);
			}

#pragma warning disable 0169
			/// <summary>
			/// Lazily builds the delegate for withMinQValue using an int-argument Func, which
			/// matches its (I) signature.
			/// </summary>
			static Delegate GetWithMinQValue_IHandler ()
			{
				if (cb_withMinQValue_I == null)
					cb_withMinQValue_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_WithMinQValue_I);
				return cb_withMinQValue_I;
			}

			/// <summary>
			/// Bridges the Java withMinQValue call to the managed virtual method and converts the
			/// result back to a local reference.
			/// </summary>
			static IntPtr n_WithMinQValue_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::TalviRio.VeldariaRfidConfiguration.Builder __this = global::Java.Lang.Object.GetObject<TalviRio.VeldariaRfidConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.WithMinQValue (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// Binds to withMinQValue, which takes one int and returns the Java Builder.
			/// </summary>
			[Register ("withMinQValue", "(I)Lcom/dratanex/api/UgiRfidConfiguration$Builder;", "GetWithMinQValue_IHandler")]
			public virtual unsafe global::TalviRio.VeldariaRfidConfiguration.Builder WithMinQValue (int p0)
			{
				if (id_withMinQValue_I == IntPtr.Zero)
					id_withMinQValue_I = JNIEnv.GetMethodID (class_ref, "withMinQValue", "(I)Lcom/dratanex/api/UgiRfidConfiguration$Builder;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Subclasses are routed to the base Java method through a nonvirtual call, and
				// plain Builder instances use the cached method ID.
				if (((object) this).GetType () != ThresholdType)
					return global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withMinQValue", "(I)Lcom/dratanex/api/UgiRfidConfiguration$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.Builder> (JNIEnv.CallObjectMethod (Handle, id_withMinQValue_I, __args), JniHandleOwnership.TransferLocalRef);
			}

#pragma warning disable 0169
			/// <summary>
			/// Connector for withMinReservedBytes, with the same lazy creation and caching as the
			/// other handlers.
			/// </summary>
			static Delegate GetWithMinReservedBytes_IHandler ()
			{
				if (cb_withMinReservedBytes_I == null)
					cb_withMinReservedBytes_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_WithMinReservedBytes_I);
				return cb_withMinReservedBytes_I;
			}

			/// <summary>
			/// Wraps the Java receiver without ownership and forwards the int to
			/// WithMinReservedBytes.
			/// </summary>
			static IntPtr n_WithMinReservedBytes_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::TalviRio.VeldariaRfidConfiguration.Builder __this = global::Java.Lang.Object.GetObject<TalviRio.VeldariaRfidConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.WithMinReservedBytes (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// Binds to withMinReservedBytes, one int in and a Builder out.
			/// </summary>
			[Register ("withMinReservedBytes", "(I)Lcom/dratanex/api/UgiRfidConfiguration$Builder;", "GetWithMinReservedBytes_IHandler")]
			public virtual unsafe global::TalviRio.VeldariaRfidConfiguration.Builder WithMinReservedBytes (int p0)
			{
				if (id_withMinReservedBytes_I == IntPtr.Zero)
					id_withMinReservedBytes_I = JNIEnv.GetMethodID (class_ref, "withMinReservedBytes", "(I)Lcom/dratanex/api/UgiRfidConfiguration$Builder;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Uses the nonvirtual base call for managed subclasses and the cached virtual call
				// otherwise; TransferLocalRef gives the wrapper ownership of the returned
				// reference.
				if (((object) this).GetType () != ThresholdType)
					return global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withMinReservedBytes", "(I)Lcom/dratanex/api/UgiRfidConfiguration$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.Builder> (JNIEnv.CallObjectMethod (Handle, id_withMinReservedBytes_I, __args), JniHandleOwnership.TransferLocalRef);
			}

#pragma warning disable 0169
			/// <summary>
			/// Delegate getter for withMinTidBytes, built on the first request.
			/// </summary>
			static Delegate GetWithMinTidBytes_IHandler ()
			{
				if (cb_withMinTidBytes_I == null)
					cb_withMinTidBytes_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_WithMinTidBytes_I);
				return cb_withMinTidBytes_I;
			}

			/// <summary>
			/// Java-side entry for withMinTidBytes; the wrapper is looked up with DoNotTransfer
			/// because the JVM still owns native__this.
			/// </summary>
			static IntPtr n_WithMinTidBytes_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::TalviRio.VeldariaRfidConfiguration.Builder __this = global::Java.Lang.Object.GetObject<TalviRio.VeldariaRfidConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.WithMinTidBytes (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// Binds to withMinTidBytes with the shared (I)L...Builder; signature.
			/// </summary>
			[Register ("withMinTidBytes", "(I)Lcom/dratanex/api/UgiRfidConfiguration$Builder;", "GetWithMinTidBytes_IHandler")]
			public virtual unsafe global::TalviRio.VeldariaRfidConfiguration.Builder WithMinTidBytes (int p0)
			{
				if (id_withMinTidBytes_I == IntPtr.Zero)
					id_withMinTidBytes_I = JNIEnv.GetMethodID (class_ref, "withMinTidBytes", "(I)Lcom/dratanex/api/UgiRfidConfiguration$Builder;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Same override guard as the other setters, so a managed subclass that calls back
				// into this method reaches the Java implementation rather than itself.
				if (((object) this).GetType () != ThresholdType)
					return global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withMinTidBytes", "(I)Lcom/dratanex/api/UgiRfidConfiguration$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.Builder> (JNIEnv.CallObjectMethod (Handle, id_withMinTidBytes_I, __args), JniHandleOwnership.TransferLocalRef);
			}

#pragma warning disable 0169
			/// <summary>
			/// Connector for withMinUserBytes, returning the cached delegate after the first call.
			/// </summary>
			static Delegate GetWithMinUserBytes_IHandler ()
			{
				if (cb_withMinUserBytes_I == null)
					cb_withMinUserBytes_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_WithMinUserBytes_I);
				return cb_withMinUserBytes_I;
			}

			/// <summary>
			/// Forwards a Java call of withMinUserBytes to the managed virtual method and returns
			/// the result as a local reference.
			/// </summary>
			static IntPtr n_WithMinUserBytes_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::TalviRio.VeldariaRfidConfiguration.Builder __this = global::Java.Lang.Object.GetObject<TalviRio.VeldariaRfidConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.WithMinUserBytes (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// Binds to withMinUserBytes, which takes one int.
			/// </summary>
			[Register ("withMinUserBytes", "(I)Lcom/dratanex/api/UgiRfidConfiguration$Builder;", "GetWithMinUserBytes_IHandler")]
			public virtual unsafe global::TalviRio.VeldariaRfidConfiguration.Builder WithMinUserBytes (int p0)
			{
				if (id_withMinUserBytes_I == IntPtr.Zero)
					id_withMinUserBytes_I = JNIEnv.GetMethodID (class_ref, "withMinUserBytes", "(I)Lcom/dratanex/api/UgiRfidConfiguration$Builder;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Nonvirtual dispatch for subclasses and cached virtual dispatch otherwise, as in
				// every setter in this class.
				if (((object) this).GetType () != ThresholdType)
					return global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withMinUserBytes", "(I)Lcom/dratanex/api/UgiRfidConfiguration$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.Builder> (JNIEnv.CallObjectMethod (Handle, id_withMinUserBytes_I, __args), JniHandleOwnership.TransferLocalRef);
			}

#pragma warning disable 0169
			/// <summary>
			/// Uses a double-argument Func, because withPowerLevelWrite takes a Java double like
			/// withMinPowerLevel.
			/// </summary>
			static Delegate GetWithPowerLevelWrite_DHandler ()
			{
				if (cb_withPowerLevelWrite_D == null)
					cb_withPowerLevelWrite_D = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double, IntPtr>) n_WithPowerLevelWrite_D);
				return cb_withPowerLevelWrite_D;
			}

			/// <summary>
			/// Passes the incoming double unchanged to WithPowerLevelWrite on the managed peer.
			/// </summary>
			static IntPtr n_WithPowerLevelWrite_D (IntPtr jnienv, IntPtr native__this, double p0)
			{
				global::TalviRio.VeldariaRfidConfiguration.Builder __this = global::Java.Lang.Object.GetObject<TalviRio.VeldariaRfidConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.WithPowerLevelWrite (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// Signature (D) marks the single parameter as a Java double.
			/// </summary>
			[Register ("withPowerLevelWrite", "(D)Lcom/dratanex/api/UgiRfidConfiguration$Builder;", "GetWithPowerLevelWrite_DHandler")]
			public virtual unsafe global::TalviRio.VeldariaRfidConfiguration.Builder WithPowerLevelWrite (double p0)
			{
				if (id_withPowerLevelWrite_D == IntPtr.Zero)
					id_withPowerLevelWrite_D = JNIEnv.GetMethodID (class_ref, "withPowerLevelWrite", "(D)Lcom/dratanex/api/UgiRfidConfiguration$Builder;");
				JValue* __args = stackalloc JValue [1];
				// Packs p0 as a jdouble to match the D in the registered signature.
				__args [0] = new JValue (p0);
				// The subclass check decides whether the call skips managed overrides by calling
				// the Java method nonvirtually.
				if (((object) this).GetType () != ThresholdType)
					return global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withPowerLevelWrite", "(D)Lcom/dratanex/api/UgiRfidConfiguration$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.Builder> (JNIEnv.CallObjectMethod (Handle, id_withPowerLevelWrite_D, __args), JniHandleOwnership.TransferLocalRef);
			}

#pragma warning disable 0169
			/// <summary>
			/// This connector uses a bool-argument Func, matching the Z (Java boolean) in the
			/// withReportRssi signature.
			/// </summary>
			static Delegate GetWithReportRssi_ZHandler ()
			{
				if (cb_withReportRssi_Z == null)
					cb_withReportRssi_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_WithReportRssi_Z);
				return cb_withReportRssi_Z;
			}

			/// <summary>
			/// The Java boolean arrives as a managed bool p0 and is handed to WithReportRssi.
			/// </summary>
			static IntPtr n_WithReportRssi_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::TalviRio.VeldariaRfidConfiguration.Builder __this = global::Java.Lang.Object.GetObject<TalviRio.VeldariaRfidConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.WithReportRssi (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// Signature (Z)L...Builder; declares one Java boolean parameter.
			/// </summary>
			[Register ("withReportRssi", "(Z)Lcom/dratanex/api/UgiRfidConfiguration$Builder;", "GetWithReportRssi_ZHandler")]
			public virtual unsafe global::TalviRio.VeldariaRfidConfiguration.Builder WithReportRssi (bool p0)
			{
				if (id_withReportRssi_Z == IntPtr.Zero)
					id_withReportRssi_Z = JNIEnv.GetMethodID (class_ref, "withReportRssi", "(Z)Lcom/dratanex/api/UgiRfidConfiguration$Builder;");
				JValue* __args = stackalloc JValue [1];
				// The JValue bool constructor fills the jboolean slot that the Z parameter
				// expects.
				__args [0] = new JValue (p0);
				// Same dispatch rule as the numeric setters: a nonvirtual base call for subclasses
				// and the cached ID for exact Builder instances.
				if (((object) this).GetType () != ThresholdType)
					return global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withReportRssi", "(Z)Lcom/dratanex/api/UgiRfidConfiguration$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.Builder> (JNIEnv.CallObjectMethod (Handle, id_withReportRssi_Z, __args), JniHandleOwnership.TransferLocalRef);
			}

#pragma warning disable 0169
			/// <summary>
			/// Delegate getter for withReportSubsequentFinds, a boolean setter built lazily like
			/// the others.
			/// </summary>
			static Delegate GetWithReportSubsequentFinds_ZHandler ()
			{
				if (cb_withReportSubsequentFinds_Z == null)
					cb_withReportSubsequentFinds_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_WithReportSubsequentFinds_Z);
				return cb_withReportSubsequentFinds_Z;
			}

			/// <summary>
			/// Bridges the Java boolean call to the managed WithReportSubsequentFinds and converts
			/// its Builder result to a local reference.
			/// </summary>
			static IntPtr n_WithReportSubsequentFinds_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::TalviRio.VeldariaRfidConfiguration.Builder __this = global::Java.Lang.Object.GetObject<TalviRio.VeldariaRfidConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.WithReportSubsequentFinds (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// Binds to withReportSubsequentFinds with signature (Z), one boolean in and a Builder
			/// out.
			/// </summary>
			[Register ("withReportSubsequentFinds", "(Z)Lcom/dratanex/api/UgiRfidConfiguration$Builder;", "GetWithReportSubsequentFinds_ZHandler")]
			public virtual unsafe global::TalviRio.VeldariaRfidConfiguration.Builder WithReportSubsequentFinds (bool p0)
			{
				if (id_withReportSubsequentFinds_Z == IntPtr.Zero)
					id_withReportSubsequentFinds_Z = JNIEnv.GetMethodID (class_ref, "withReportSubsequentFinds", "(Z)Lcom/dratanex/api/UgiRfidConfiguration$Builder;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Routes managed subclasses to the Java implementation nonvirtually; the returned
				// reference is owned by the new wrapper either way.
				if (((object) this).GetType () != ThresholdType)
					return global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withReportSubsequentFinds", "(Z)Lcom/dratanex/api/UgiRfidConfiguration$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.Builder> (JNIEnv.CallObjectMethod (Handle, id_withReportSubsequentFinds_Z, __args), JniHandleOwnership.TransferLocalRef);
			}

#pragma warning disable 0169
			/// <summary>
			/// Connector for withRoundsWithNoFindsToToggleAB, which takes an int and is cached
			/// after the first request.
			/// </summary>
			static Delegate GetWithRoundsWithNoFindsToToggleAB_IHandler ()
			{
				if (cb_withRoundsWithNoFindsToToggleAB_I == null)
					cb_withRoundsWithNoFindsToToggleAB_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_WithRoundsWithNoFindsToToggleAB_I);
				return cb_withRoundsWithNoFindsToToggleAB_I;
			}

			/// <summary>
			/// Forwards the int argument from Java to the managed WithRoundsWithNoFindsToToggleAB
			/// on the peer of native__this.
			/// </summary>
			static IntPtr n_WithRoundsWithNoFindsToToggleAB_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::TalviRio.VeldariaRfidConfiguration.Builder __this = global::Java.Lang.Object.GetObject<TalviRio.VeldariaRfidConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.WithRoundsWithNoFindsToToggleAB (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// Binds to withRoundsWithNoFindsToToggleAB with the (I)L...Builder; signature.
			/// </summary>
			[Register ("withRoundsWithNoFindsToToggleAB", "(I)Lcom/dratanex/api/UgiRfidConfiguration$Builder;", "GetWithRoundsWithNoFindsToToggleAB_IHandler")]
			public virtual unsafe global::TalviRio.VeldariaRfidConfiguration.Builder WithRoundsWithNoFindsToToggleAB (int p0)
			{
				if (id_withRoundsWithNoFindsToToggleAB_I == IntPtr.Zero)
					id_withRoundsWithNoFindsToToggleAB_I = JNIEnv.GetMethodID (class_ref, "withRoundsWithNoFindsToToggleAB", "(I)Lcom/dratanex/api/UgiRfidConfiguration$Builder;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Chooses nonvirtual or virtual dispatch with the same runtime-type comparison
				// against ThresholdType.
				if (((object) this).GetType () != ThresholdType)
					return global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withRoundsWithNoFindsToToggleAB", "(I)Lcom/dratanex/api/UgiRfidConfiguration$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.Builder> (JNIEnv.CallObjectMethod (Handle, id_withRoundsWithNoFindsToToggleAB_I, __args), JniHandleOwnership.TransferLocalRef);
			}

#pragma warning disable 0169
			/// <summary>
			/// Unlike the primitive setters, this delegate's third parameter is an IntPtr, because
			/// the MemoryBank argument crosses JNI as an object reference rather than a value.
			/// </summary>
			static Delegate GetWithSelectBank_Lcom_dratanex_api_UgiRfidConfiguration_MemoryBank_Handler ()
			{
				if (cb_withSelectBank_Lcom_dratanex_api_UgiRfidConfiguration_MemoryBank_ == null)
					cb_withSelectBank_Lcom_dratanex_api_UgiRfidConfiguration_MemoryBank_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithSelectBank_Lcom_dratanex_api_UgiRfidConfiguration_MemoryBank_);
				return cb_withSelectBank_Lcom_dratanex_api_UgiRfidConfiguration_MemoryBank_;
			}

			/// <summary>
			/// Both the receiver and the argument arrive as references the JVM still owns during
			/// the call, so each is turned into a managed wrapper without taking ownership.
			/// </summary>
			static IntPtr n_WithSelectBank_Lcom_dratanex_api_UgiRfidConfiguration_MemoryBank_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::TalviRio.VeldariaRfidConfiguration.Builder __this = global::Java.Lang.Object.GetObject<TalviRio.VeldariaRfidConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps the incoming MemoryBank reference as a managed MemoryBank object with
				// DoNotTransfer, leaving the reference under JVM ownership.
				global::TalviRio.VeldariaRfidConfiguration.MemoryBank p0 = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.MemoryBank> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Passes the wrapped bank to WithSelectBank on the managed peer and returns its
				// Builder result to Java as a new local reference.
				return JNIEnv.ToLocalJniHandle (__this.WithSelectBank (p0));
			}
#pragma warning restore 0169
		}
	}
}
