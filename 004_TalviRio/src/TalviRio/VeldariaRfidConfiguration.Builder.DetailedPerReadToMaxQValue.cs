/*
 * Forwards Builder setters to the Java Builder through JNI and lets Java calls to those setters
 * reach managed overrides. Each With* method looks up and caches a Java method ID in a static
 * IntPtr field. It passes its single argument as a JValue and wraps the Builder reference Java
 * returns, so calls can be chained. In the other direction, each Get…Handler lazily builds and
 * caches a delegate over its static n_… method. That method turns the raw JNI handles back into
 * managed objects, calls the virtual With* method and hands the result back to Java as a local
 * reference. The cached IDs and delegates are static, so all Builder instances share them and they
 * are filled on first use.
 */
using System;
using Android.Runtime;

namespace TalviRio
{
	/// <summary>
	/// A VeldariaRfidConfiguration instance represents the configurable attributes of an RFID system.
	/// </summary>
	public partial class VeldariaRfidConfiguration
	{

		public partial class Builder : global::Java.Lang.Object
		{
			/// <summary>
			/// The cached callback delegates and method IDs of the With* members below.
			/// </summary>
			static Delegate cb_withDetailedPerReadMemoryBank2_Lcom_dratanex_api_VeldariaRfidConfiguration_MemoryBank_;
			/// <summary>
			/// Each delegate field is null until its Get…Handler first runs; after that the same
			/// delegate is returned. Because the fields are static, one delegate per Java method
			/// serves every Builder instance.
			/// </summary>
			static Delegate cb_withDetailedPerReadNumReads_I;
			static Delegate cb_withDetailedPerReadWordOffset1_I;
			static Delegate cb_withDetailedPerReadWordOffset2_I;
			static Delegate cb_withForceTari25_Z;
			static Delegate cb_withHistoryDepth_I;
			static Delegate cb_withHistoryIntervalMSec_I;
			static Delegate cb_withInitialPowerLevel_D;
			static Delegate cb_withInitialQValue_I;
			static Delegate cb_withListenBeforeTalk_Z;
			static Delegate cb_withMaxPowerLevel_D;
			static Delegate cb_withMaxQValue_I;
			/// <summary>
			/// Each method ID stays IntPtr.Zero until its With* method is first called on the
			/// virtual path, which resolves it against class_ref. Later calls reuse the stored ID.
			/// The non-virtual path looks up its own ID on each call and never writes these fields.
			/// </summary>
			static IntPtr id_withDetailedPerReadMemoryBank1_Lcom_dratanex_api_VeldariaRfidConfiguration_MemoryBank_;
			static IntPtr id_withDetailedPerReadMemoryBank2_Lcom_dratanex_api_VeldariaRfidConfiguration_MemoryBank_;
			static IntPtr id_withDetailedPerReadNumReads_I;
			static IntPtr id_withDetailedPerReadWordOffset1_I;
			static IntPtr id_withDetailedPerReadWordOffset2_I;
			static IntPtr id_withForceTari25_Z;
			static IntPtr id_withHistoryDepth_I;
			static IntPtr id_withHistoryIntervalMSec_I;
			static IntPtr id_withInitialPowerLevel_D;
			static IntPtr id_withInitialQValue_I;
			static IntPtr id_withListenBeforeTalk_Z;
			static IntPtr id_withMaxPowerLevel_D;
			static IntPtr id_withMaxQValue_I;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaRfidConfiguration.Builder']/method[@name='withDetailedPerReadMemoryBank1' and count(parameter)=1 and parameter[1][@type='com.dratanex.api.VeldariaRfidConfiguration.MemoryBank']]"
			[Register ("withDetailedPerReadMemoryBank1", "(Lcom/dratanex/api/VeldariaRfidConfiguration$MemoryBank;)Lcom/dratanex/api/VeldariaRfidConfiguration$Builder;", "GetWithDetailedPerReadMemoryBank1_Lcom_dratanex_api_VeldariaRfidConfiguration_MemoryBank_Handler")]
			public virtual unsafe VeldariaRfidConfiguration.Builder WithDetailedPerReadMemoryBank1 (VeldariaRfidConfiguration.MemoryBank p0)
			{
				// The ID is looked up lazily. The name and JNI signature must match the Java
				// method exactly, here one MemoryBank object parameter and a Builder return type,
				// or the lookup fails.
				if (id_withDetailedPerReadMemoryBank1_Lcom_dratanex_api_VeldariaRfidConfiguration_MemoryBank_ == IntPtr.Zero)
					id_withDetailedPerReadMemoryBank1_Lcom_dratanex_api_VeldariaRfidConfiguration_MemoryBank_ = JNIEnv.GetMethodID (class_ref, "withDetailedPerReadMemoryBank1", "(Lcom/dratanex/api/VeldariaRfidConfiguration$MemoryBank;)Lcom/dratanex/api/VeldariaRfidConfiguration$Builder;");
				// This is a stack slot for the one argument. It only has to last through the JNI
				// call below, which reads it while the call runs.
				JValue* __args = stackalloc JValue [1];
				// The JValue is built from the MemoryBank wrapper, so Java receives that object as
				// the argument.
				__args [0] = new JValue (p0);
				// This holds the wrapped result from either branch. TransferLocalRef hands the
				// local reference that Java returned to GetObject, so this method does not release
				// it itself.
				global::TalviRio.VeldariaRfidConfiguration.Builder __ret;
				// ThresholdType is the bound type itself. When this instance is exactly a Builder,
				// a normal virtual call lets Java dispatch as usual. For a managed subclass, a
				// virtual call would reach the Java override generated for that subclass, which
				// comes back through the n_ callback into the managed override; a base call from
				// there would then loop. Calling non-virtually on ThresholdClass runs the Java
				// Builder's own code instead.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.Builder> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_withDetailedPerReadMemoryBank1_Lcom_dratanex_api_VeldariaRfidConfiguration_MemoryBank_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.Builder> (JNIEnv.CallNonvirtualObjectMethod(((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withDetailedPerReadMemoryBank1", "(Lcom/dratanex/api/VeldariaRfidConfiguration$MemoryBank;)Lcom/dratanex/api/VeldariaRfidConfiguration$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				// The caller gets the Builder reference that Java returned, which is what allows
				// With* calls to be chained.
				return __ret;
			}

			/// <summary>
			/// The Register attribute on WithDetailedPerReadMemoryBank2 names this method. The
			/// runtime calls it when it binds the Java native method for a managed subclass, and
			/// receives the delegate that Java calls will go through.
			/// </summary>
			static Delegate GetWithDetailedPerReadMemoryBank2_Lcom_dratanex_api_VeldariaRfidConfiguration_MemoryBank_Handler ()
			{
				// The delegate is built only once. Its Func shape is the JNIEnv pointer, the Java
				// this handle, the MemoryBank argument handle and the returned Builder handle, all
				// as IntPtr. CreateDelegate wraps n_… so that Java can invoke it.
				if (cb_withDetailedPerReadMemoryBank2_Lcom_dratanex_api_VeldariaRfidConfiguration_MemoryBank_ == null)
					cb_withDetailedPerReadMemoryBank2_Lcom_dratanex_api_VeldariaRfidConfiguration_MemoryBank_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithDetailedPerReadMemoryBank2_Lcom_dratanex_api_VeldariaRfidConfiguration_MemoryBank_);
				return cb_withDetailedPerReadMemoryBank2_Lcom_dratanex_api_VeldariaRfidConfiguration_MemoryBank_;
			}

			/// <summary>
			/// This is the entry point from Java into managed code. It routes a Java call of
			/// withDetailedPerReadMemoryBank2 to the virtual managed method, so a C# override takes
			/// effect.
			/// </summary>
			static IntPtr n_WithDetailedPerReadMemoryBank2_Lcom_dratanex_api_VeldariaRfidConfiguration_MemoryBank_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// DoNotTransfer is used because the handle belongs to the JNI caller and the
				// wrapper only borrows it. The ! suppresses the nullable warning and does no
				// runtime check.
				global::TalviRio.VeldariaRfidConfiguration.Builder __this = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The argument handle is wrapped the same borrowed way. The ! adds no null check,
				// so whatever GetObject yields is passed on as is.
				global::TalviRio.VeldariaRfidConfiguration.MemoryBank p0 = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.MemoryBank> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				// The managed result is turned into a new local JNI reference, which Java receives
				// as the method's return value.
				return JNIEnv.ToLocalJniHandle (__this.WithDetailedPerReadMemoryBank2 (p0));
			}

			
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaRfidConfiguration.Builder']/method[@name='withDetailedPerReadMemoryBank2' and count(parameter)=1 and parameter[1][@type='com.dratanex.api.VeldariaRfidConfiguration.MemoryBank']]"
			[Register ("withDetailedPerReadMemoryBank2", "(Lcom/dratanex/api/VeldariaRfidConfiguration$MemoryBank;)Lcom/dratanex/api/VeldariaRfidConfiguration$Builder;", "GetWithDetailedPerReadMemoryBank2_Lcom_dratanex_api_VeldariaRfidConfiguration_MemoryBank_Handler")]
			public virtual unsafe VeldariaRfidConfiguration.Builder WithDetailedPerReadMemoryBank2 (VeldariaRfidConfiguration.MemoryBank p0)
			{
				// This is the same lazy lookup as in WithDetailedPerReadMemoryBank1, but for
				// withDetailedPerReadMemoryBank2. Each method keeps its own field because an ID
				// belongs to one name and signature pair.
				if (id_withDetailedPerReadMemoryBank2_Lcom_dratanex_api_VeldariaRfidConfiguration_MemoryBank_ == IntPtr.Zero)
					id_withDetailedPerReadMemoryBank2_Lcom_dratanex_api_VeldariaRfidConfiguration_MemoryBank_ = JNIEnv.GetMethodID (class_ref, "withDetailedPerReadMemoryBank2", "(Lcom/dratanex/api/VeldariaRfidConfiguration$MemoryBank;)Lcom/dratanex/api/VeldariaRfidConfiguration$Builder;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				global::TalviRio.VeldariaRfidConfiguration.Builder __ret;
				// Exact Builder instances take the cached virtual path; subclasses run the Java
				// Builder's implementation non-virtually.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.Builder> (JNIEnv.CallObjectMethod(((global::Java.Lang.Object) this).Handle, id_withDetailedPerReadMemoryBank2_Lcom_dratanex_api_VeldariaRfidConfiguration_MemoryBank_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.Builder> (JNIEnv.CallNonvirtualObjectMethod(((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withDetailedPerReadMemoryBank2", "(Lcom/dratanex/api/VeldariaRfidConfiguration$MemoryBank;)Lcom/dratanex/api/VeldariaRfidConfiguration$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			/// <summary>
			/// The Register attribute on WithDetailedPerReadNumReads names this handler. The Func's
			/// third type is int because the Java parameter is a primitive passed by value, not an
			/// object handle.
			/// </summary>
			static Delegate GetWithDetailedPerReadNumReads_IHandler ()
			{
				if (cb_withDetailedPerReadNumReads_I == null)
					cb_withDetailedPerReadNumReads_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_WithDetailedPerReadNumReads_I);
				return cb_withDetailedPerReadNumReads_I;
			}

			/// <summary>
			/// The int arrives ready to use. Only the this handle has to be turned back into a
			/// managed Builder.
			/// </summary>
			static IntPtr n_WithDetailedPerReadNumReads_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::TalviRio.VeldariaRfidConfiguration.Builder __this = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.WithDetailedPerReadNumReads (p0));
			}

			
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaRfidConfiguration.Builder']/method[@name='withDetailedPerReadNumReads' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("withDetailedPerReadNumReads", "(I)Lcom/dratanex/api/VeldariaRfidConfiguration$Builder;", "GetWithDetailedPerReadNumReads_IHandler")]
			public virtual unsafe VeldariaRfidConfiguration.Builder WithDetailedPerReadNumReads (int p0)
			{
				// The descriptor (I) means a single Java int parameter. A descriptor with any
				// other type would not match withDetailedPerReadNumReads.
				if (id_withDetailedPerReadNumReads_I == IntPtr.Zero)
					id_withDetailedPerReadNumReads_I = JNIEnv.GetMethodID (class_ref, "withDetailedPerReadNumReads", "(I)Lcom/dratanex/api/VeldariaRfidConfiguration$Builder;");
				JValue* __args = stackalloc JValue [1];
				// An int fills the JValue directly. Nothing here checks its range, so any value
				// from int.MinValue to int.MaxValue reaches Java as given.
				__args [0] = new JValue (p0);
				// This method returns from each branch instead of through a shared result
				// variable; both forms behave the same.
				if (GetType () == ThresholdType)
				{
					// This is the virtual call through the cached ID, taken only when the runtime
					// type is exactly Builder.
					return global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.Builder> (JNIEnv.CallObjectMethod(((global::Java.Lang.Object) this).Handle, id_withDetailedPerReadNumReads_I, __args), JniHandleOwnership.TransferLocalRef);
				}
				else
				{
					// On the subclass path, the ID is looked up against ThresholdClass on every
					// call instead of being cached. CallNonvirtualObjectMethod then runs that
					// class's implementation whatever overrides exist.
					return global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.Builder> (JNIEnv.CallNonvirtualObjectMethod(((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withDetailedPerReadNumReads", "(I)Lcom/dratanex/api/VeldariaRfidConfiguration$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				}

			}

			/// <summary>
			/// This is the handler for withDetailedPerReadWordOffset1. It uses an int-parameter
			/// Func like the NumReads handler and caches its delegate in its own field.
			/// </summary>
			static Delegate GetWithDetailedPerReadWordOffset1_IHandler ()
			{
				if (cb_withDetailedPerReadWordOffset1_I == null)
					cb_withDetailedPerReadWordOffset1_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_WithDetailedPerReadWordOffset1_I);
				return cb_withDetailedPerReadWordOffset1_I;
			}

			/// <summary>
			/// Java's int argument is forwarded unchanged to the managed
			/// WithDetailedPerReadWordOffset1, so a subclass override sees exactly what Java
			/// passed.
			/// </summary>
			static IntPtr n_WithDetailedPerReadWordOffset1_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::TalviRio.VeldariaRfidConfiguration.Builder __this = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.WithDetailedPerReadWordOffset1 (p0));
			}

			
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaRfidConfiguration.Builder']/method[@name='withDetailedPerReadWordOffset1' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("withDetailedPerReadWordOffset1", "(I)Lcom/dratanex/api/VeldariaRfidConfiguration$Builder;", "GetWithDetailedPerReadWordOffset1_IHandler")]
			public virtual unsafe VeldariaRfidConfiguration.Builder WithDetailedPerReadWordOffset1 (int p0)
			{
				// The ID is resolved once per process for withDetailedPerReadWordOffset1 with
				// descriptor (I), then reused by every later virtual-path call.
				if (id_withDetailedPerReadWordOffset1_I == IntPtr.Zero)
					id_withDetailedPerReadWordOffset1_I = JNIEnv.GetMethodID (class_ref, "withDetailedPerReadWordOffset1", "(I)Lcom/dratanex/api/VeldariaRfidConfiguration$Builder;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The branch choice follows the same rule as the other setters, so overriding this
				// method in C# cannot make the base call re-enter itself.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.Builder> (JNIEnv.CallObjectMethod(((global::Java.Lang.Object) this).Handle, id_withDetailedPerReadWordOffset1_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.Builder> (JNIEnv.CallNonvirtualObjectMethod(((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withDetailedPerReadWordOffset1", "(I)Lcom/dratanex/api/VeldariaRfidConfiguration$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// This is the handler for withDetailedPerReadWordOffset2. It is kept separate from the
			/// WordOffset1 handler because each Java native method binds to its own delegate.
			/// </summary>
			static Delegate GetWithDetailedPerReadWordOffset2_IHandler ()
			{
				if (cb_withDetailedPerReadWordOffset2_I == null)
					cb_withDetailedPerReadWordOffset2_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_WithDetailedPerReadWordOffset2_I);
				return cb_withDetailedPerReadWordOffset2_I;
			}

			/// <summary>
			/// This method unwraps the borrowed this handle and forwards the int to the managed
			/// WithDetailedPerReadWordOffset2.
			/// </summary>
			static IntPtr n_WithDetailedPerReadWordOffset2_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::TalviRio.VeldariaRfidConfiguration.Builder __this = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.WithDetailedPerReadWordOffset2 (p0));
			}

			
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaRfidConfiguration.Builder']/method[@name='withDetailedPerReadWordOffset2' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("withDetailedPerReadWordOffset2", "(I)Lcom/dratanex/api/VeldariaRfidConfiguration$Builder;", "GetWithDetailedPerReadWordOffset2_IHandler")]
			public virtual unsafe VeldariaRfidConfiguration.Builder WithDetailedPerReadWordOffset2 (int p0)
			{
				// This is the lazy ID for withDetailedPerReadWordOffset2. It has the same
				// descriptor as WordOffset1, but the method name alone makes the IDs different.
				if (id_withDetailedPerReadWordOffset2_I == IntPtr.Zero)
					id_withDetailedPerReadWordOffset2_I = JNIEnv.GetMethodID (class_ref, "withDetailedPerReadWordOffset2", "(I)Lcom/dratanex/api/VeldariaRfidConfiguration$Builder;");
				JValue* __args = stackalloc JValue [1];
				// For example, passing 3 stores the int 3 in the JValue, and Java's
				// withDetailedPerReadWordOffset2 receives 3.
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.Builder> (JNIEnv.CallObjectMethod(((global::Java.Lang.Object) this).Handle, id_withDetailedPerReadWordOffset2_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.Builder> (JNIEnv.CallNonvirtualObjectMethod(((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withDetailedPerReadWordOffset2", "(I)Lcom/dratanex/api/VeldariaRfidConfiguration$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// The Func for the boolean setter takes a bool in third place, matching the Java
			/// boolean parameter of withForceTari25.
			/// </summary>
			static Delegate GetWithForceTari25_ZHandler ()
			{
				if (cb_withForceTari25_Z == null)
					cb_withForceTari25_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_WithForceTari25_Z);
				return cb_withForceTari25_Z;
			}

			/// <summary>
			/// The Java boolean reaches this method already typed as a C# bool, so it is forwarded
			/// without conversion.
			/// </summary>
			static IntPtr n_WithForceTari25_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::TalviRio.VeldariaRfidConfiguration.Builder __this = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.WithForceTari25 (p0));
			}

			
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaRfidConfiguration.Builder']/method[@name='withForceTari25' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("withForceTari25", "(Z)Lcom/dratanex/api/VeldariaRfidConfiguration$Builder;", "GetWithForceTari25_ZHandler")]
			public virtual unsafe VeldariaRfidConfiguration.Builder WithForceTari25 (bool p0)
			{
				// Z is the JNI descriptor for boolean. The full signature (Z) followed by the
				// Builder type must match withForceTari25 for the lookup to succeed.
				if (id_withForceTari25_Z == IntPtr.Zero)
					id_withForceTari25_Z = JNIEnv.GetMethodID (class_ref, "withForceTari25", "(Z)Lcom/dratanex/api/VeldariaRfidConfiguration$Builder;");
				JValue* __args = stackalloc JValue [1];
				// The JValue holds the bool, so Java sees true or false.
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.Builder> (JNIEnv.CallObjectMethod(((global::Java.Lang.Object) this).Handle, id_withForceTari25_Z, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.Builder> (JNIEnv.CallNonvirtualObjectMethod(((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withForceTari25", "(Z)Lcom/dratanex/api/VeldariaRfidConfiguration$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// This is the handler for withHistoryDepth. Its int-parameter delegate is built once
			/// and then reused.
			/// </summary>
			static Delegate GetWithHistoryDepth_IHandler ()
			{
				if (cb_withHistoryDepth_I == null)
					cb_withHistoryDepth_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_WithHistoryDepth_I);
				return cb_withHistoryDepth_I;
			}

			/// <summary>
			/// The int depth from Java goes straight to the managed WithHistoryDepth, so an
			/// override receives it unchanged.
			/// </summary>
			static IntPtr n_WithHistoryDepth_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::TalviRio.VeldariaRfidConfiguration.Builder __this = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.WithHistoryDepth (p0));
			}

			
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaRfidConfiguration.Builder']/method[@name='withHistoryDepth' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("withHistoryDepth", "(I)Lcom/dratanex/api/VeldariaRfidConfiguration$Builder;", "GetWithHistoryDepth_IHandler")]
			public virtual unsafe VeldariaRfidConfiguration.Builder WithHistoryDepth (int p0)
			{
				// The ID is resolved lazily against class_ref with descriptor (I).
				if (id_withHistoryDepth_I == IntPtr.Zero)
					id_withHistoryDepth_I = JNIEnv.GetMethodID (class_ref, "withHistoryDepth", "(I)Lcom/dratanex/api/VeldariaRfidConfiguration$Builder;");
				JValue* __args = stackalloc JValue [1];
				// No check is made for zero or negative depths here; any int is passed to Java.
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.Builder> (JNIEnv.CallObjectMethod(((global::Java.Lang.Object) this).Handle, id_withHistoryDepth_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.Builder> (JNIEnv.CallNonvirtualObjectMethod(((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withHistoryDepth", "(I)Lcom/dratanex/api/VeldariaRfidConfiguration$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// This is the handler for withHistoryIntervalMSec and follows the same int-parameter
			/// pattern.
			/// </summary>
			static Delegate GetWithHistoryIntervalMSec_IHandler ()
			{
				if (cb_withHistoryIntervalMSec_I == null)
					cb_withHistoryIntervalMSec_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_WithHistoryIntervalMSec_I);
				return cb_withHistoryIntervalMSec_I;
			}

			/// <summary>
			/// This method unwraps this and forwards the interval int to the managed
			/// WithHistoryIntervalMSec.
			/// </summary>
			static IntPtr n_WithHistoryIntervalMSec_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::TalviRio.VeldariaRfidConfiguration.Builder __this = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.WithHistoryIntervalMSec (p0));
			}

			
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaRfidConfiguration.Builder']/method[@name='withHistoryIntervalMSec' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("withHistoryIntervalMSec", "(I)Lcom/dratanex/api/VeldariaRfidConfiguration$Builder;", "GetWithHistoryIntervalMSec_IHandler")]
			public virtual unsafe VeldariaRfidConfiguration.Builder WithHistoryIntervalMSec (int p0)
			{
				// The ID is looked up once with descriptor (I) and stored in
				// id_withHistoryIntervalMSec_I.
				if (id_withHistoryIntervalMSec_I == IntPtr.Zero)
					id_withHistoryIntervalMSec_I = JNIEnv.GetMethodID (class_ref, "withHistoryIntervalMSec", "(I)Lcom/dratanex/api/VeldariaRfidConfiguration$Builder;");
				JValue* __args = stackalloc JValue [1];
				// The interval is passed as a raw int. No conversion or range check happens before
				// Java receives it.
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.Builder> (JNIEnv.CallObjectMethod(((global::Java.Lang.Object) this).Handle, id_withHistoryIntervalMSec_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.Builder> (JNIEnv.CallNonvirtualObjectMethod(((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withHistoryIntervalMSec", "(I)Lcom/dratanex/api/VeldariaRfidConfiguration$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// For the double setter, the Func's third type is double, matching the Java double
			/// parameter of withInitialPowerLevel.
			/// </summary>
			static Delegate GetWithInitialPowerLevel_DHandler ()
			{
				if (cb_withInitialPowerLevel_D == null)
					cb_withInitialPowerLevel_D = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double, IntPtr>) n_WithInitialPowerLevel_D);
				return cb_withInitialPowerLevel_D;
			}

			/// <summary>
			/// Java's double is forwarded unchanged to the managed WithInitialPowerLevel.
			/// </summary>
			static IntPtr n_WithInitialPowerLevel_D (IntPtr jnienv, IntPtr native__this, double p0)
			{
				global::TalviRio.VeldariaRfidConfiguration.Builder __this = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.WithInitialPowerLevel (p0));
			}

			
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaRfidConfiguration.Builder']/method[@name='withInitialPowerLevel' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("withInitialPowerLevel", "(D)Lcom/dratanex/api/VeldariaRfidConfiguration$Builder;", "GetWithInitialPowerLevel_DHandler")]
			public virtual unsafe VeldariaRfidConfiguration.Builder WithInitialPowerLevel (double p0)
			{
				// D is the JNI descriptor for double, so the signature here is (D) followed by the
				// Builder return type.
				if (id_withInitialPowerLevel_D == IntPtr.Zero)
					id_withInitialPowerLevel_D = JNIEnv.GetMethodID (class_ref, "withInitialPowerLevel", "(D)Lcom/dratanex/api/VeldariaRfidConfiguration$Builder;");
				JValue* __args = stackalloc JValue [1];
				// The double goes into the JValue as is, including NaN or infinities; nothing here
				// clamps it.
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.Builder> (JNIEnv.CallObjectMethod(((global::Java.Lang.Object) this).Handle, id_withInitialPowerLevel_D, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.Builder> (JNIEnv.CallNonvirtualObjectMethod(((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withInitialPowerLevel", "(D)Lcom/dratanex/api/VeldariaRfidConfiguration$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// This is the handler for withInitialQValue, with an int-parameter delegate cached in
			/// cb_withInitialQValue_I.
			/// </summary>
			static Delegate GetWithInitialQValue_IHandler ()
			{
				if (cb_withInitialQValue_I == null)
					cb_withInitialQValue_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_WithInitialQValue_I);
				return cb_withInitialQValue_I;
			}

			/// <summary>
			/// This method forwards Java's int to the managed WithInitialQValue, so an override can
			/// adjust it before any base call.
			/// </summary>
			static IntPtr n_WithInitialQValue_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::TalviRio.VeldariaRfidConfiguration.Builder __this = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.WithInitialQValue (p0));
			}

			
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaRfidConfiguration.Builder']/method[@name='withInitialQValue' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("withInitialQValue", "(I)Lcom/dratanex/api/VeldariaRfidConfiguration$Builder;", "GetWithInitialQValue_IHandler")]
			public virtual unsafe VeldariaRfidConfiguration.Builder WithInitialQValue (int p0)
			{
				// The ID is resolved lazily with descriptor (I). This method and WithMaxQValue use
				// separate ID fields.
				if (id_withInitialQValue_I == IntPtr.Zero)
					id_withInitialQValue_I = JNIEnv.GetMethodID (class_ref, "withInitialQValue", "(I)Lcom/dratanex/api/VeldariaRfidConfiguration$Builder;");
				JValue* __args = stackalloc JValue [1];
				// The int is passed to Java without a range check.
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.Builder> (JNIEnv.CallObjectMethod(((global::Java.Lang.Object) this).Handle, id_withInitialQValue_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.Builder> (JNIEnv.CallNonvirtualObjectMethod(((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withInitialQValue", "(I)Lcom/dratanex/api/VeldariaRfidConfiguration$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// This is the handler for withListenBeforeTalk, using the bool-parameter Func shape.
			/// </summary>
			static Delegate GetWithListenBeforeTalk_ZHandler ()
			{
				if (cb_withListenBeforeTalk_Z == null)
					cb_withListenBeforeTalk_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_WithListenBeforeTalk_Z);
				return cb_withListenBeforeTalk_Z;
			}

			/// <summary>
			/// The bool from Java is forwarded to the managed WithListenBeforeTalk, so an override
			/// sees the same flag.
			/// </summary>
			static IntPtr n_WithListenBeforeTalk_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::TalviRio.VeldariaRfidConfiguration.Builder __this = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.WithListenBeforeTalk (p0));
			}

			
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaRfidConfiguration.Builder']/method[@name='withListenBeforeTalk' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("withListenBeforeTalk", "(Z)Lcom/dratanex/api/VeldariaRfidConfiguration$Builder;", "GetWithListenBeforeTalk_ZHandler")]
			public virtual unsafe VeldariaRfidConfiguration.Builder WithListenBeforeTalk (bool p0)
			{
				// The ID is looked up once with descriptor (Z), which means a single boolean
				// parameter.
				if (id_withListenBeforeTalk_Z == IntPtr.Zero)
					id_withListenBeforeTalk_Z = JNIEnv.GetMethodID (class_ref, "withListenBeforeTalk", "(Z)Lcom/dratanex/api/VeldariaRfidConfiguration$Builder;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.Builder> (JNIEnv.CallObjectMethod(((global::Java.Lang.Object) this).Handle, id_withListenBeforeTalk_Z, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.Builder> (JNIEnv.CallNonvirtualObjectMethod(((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withListenBeforeTalk", "(Z)Lcom/dratanex/api/VeldariaRfidConfiguration$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// This is the handler for withMaxPowerLevel, using the double-parameter Func shape.
			/// </summary>
			static Delegate GetWithMaxPowerLevel_DHandler ()
			{
				if (cb_withMaxPowerLevel_D == null)
					cb_withMaxPowerLevel_D = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double, IntPtr>) n_WithMaxPowerLevel_D);
				return cb_withMaxPowerLevel_D;
			}

			/// <summary>
			/// Java's double goes unchanged to the managed WithMaxPowerLevel.
			/// </summary>
			static IntPtr n_WithMaxPowerLevel_D (IntPtr jnienv, IntPtr native__this, double p0)
			{
				global::TalviRio.VeldariaRfidConfiguration.Builder __this = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.WithMaxPowerLevel (p0));
			}

			
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaRfidConfiguration.Builder']/method[@name='withMaxPowerLevel' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("withMaxPowerLevel", "(D)Lcom/dratanex/api/VeldariaRfidConfiguration$Builder;", "GetWithMaxPowerLevel_DHandler")]
			public virtual unsafe VeldariaRfidConfiguration.Builder WithMaxPowerLevel (double p0)
			{
				// The ID is resolved lazily with descriptor (D) and kept separate from the ID for
				// withInitialPowerLevel.
				if (id_withMaxPowerLevel_D == IntPtr.Zero)
					id_withMaxPowerLevel_D = JNIEnv.GetMethodID (class_ref, "withMaxPowerLevel", "(D)Lcom/dratanex/api/VeldariaRfidConfiguration$Builder;");
				JValue* __args = stackalloc JValue [1];
				// The double is stored in the JValue unchecked, so any double value reaches Java.
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.Builder> (JNIEnv.CallObjectMethod(((global::Java.Lang.Object) this).Handle, id_withMaxPowerLevel_D, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.Builder> (JNIEnv.CallNonvirtualObjectMethod(((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withMaxPowerLevel", "(D)Lcom/dratanex/api/VeldariaRfidConfiguration$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// This is the handler for withMaxQValue, with an int-parameter delegate cached in
			/// cb_withMaxQValue_I.
			/// </summary>
			static Delegate GetWithMaxQValue_IHandler ()
			{
				if (cb_withMaxQValue_I == null)
					cb_withMaxQValue_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_WithMaxQValue_I);
				return cb_withMaxQValue_I;
			}

			/// <summary>
			/// This method forwards Java's int to the managed WithMaxQValue. It borrows the handles
			/// and returns a new local reference.
			/// </summary>
			static IntPtr n_WithMaxQValue_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::TalviRio.VeldariaRfidConfiguration.Builder __this = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.WithMaxQValue (p0));
			}

			
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaRfidConfiguration.Builder']/method[@name='withMaxQValue' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("withMaxQValue", "(I)Lcom/dratanex/api/VeldariaRfidConfiguration$Builder;", "GetWithMaxQValue_IHandler")]
			public virtual unsafe VeldariaRfidConfiguration.Builder WithMaxQValue (int p0)
			{
				// The ID is resolved lazily with descriptor (I) and reused on later exact-Builder
				// calls.
				if (id_withMaxQValue_I == IntPtr.Zero)
					id_withMaxQValue_I = JNIEnv.GetMethodID (class_ref, "withMaxQValue", "(I)Lcom/dratanex/api/VeldariaRfidConfiguration$Builder;");
				JValue* __args = stackalloc JValue [1];
				// The int is copied into the single JValue slot that this call frame owns.
				__args [0] = new JValue (p0);
				// Take a class derived from Builder that overrides WithMaxQValue and calls
				// base.WithMaxQValue(4). GetType() differs from ThresholdType, so the else branch
				// runs Java's withMaxQValue directly with 4 instead of dispatching back into the
				// override.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.Builder> (JNIEnv.CallObjectMethod(((global::Java.Lang.Object) this).Handle, id_withMaxQValue_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.Builder> (JNIEnv.CallNonvirtualObjectMethod(((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withMaxQValue", "(I)Lcom/dratanex/api/VeldariaRfidConfiguration$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
