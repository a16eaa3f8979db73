/*
 * Exposes the setters of a Java RFID configuration builder to managed code, and lets Java call
 * back into managed overrides of those setters. Each managed setter looks up a JNI method ID on
 * first use and caches it, puts its single argument into a JValue buffer on the stack, calls the
 * Java method and wraps the returned Java builder as a managed Builder, so calls can be chained.
 * Each static n_ method is the reverse path: Java calls it with raw handles, it resolves the
 * managed Builder and the argument, calls the virtual setter and returns a local JNI reference.
 * The Get...Handler methods create those n_ delegates once and cache them in cb_ fields; the third
 * argument of each Register attribute names the handler.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace TalviRio
{

	public partial class VeldariaRfidConfiguration : global::Java.Lang.Object {


		public partial class Builder : global::Java.Lang.Object {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.ugrokit.api']/class[@name='UgiRfidConfiguration$Builder']/method[@name='withSelectBank' and count(parameter)=1 and parameter[1][@type='com.ugrokit.api.UgiRfidConfiguration.MemoryBank']]"
			[Register ("withSelectBank", "(Lcom/ugrokit/api/UgiRfidConfiguration$MemoryBank;)Lcom/ugrokit/api/UgiRfidConfiguration$Builder;", "GetWithSelectBank_Lcom_ugrokit_api_UgiRfidConfiguration_MemoryBank_Handler")]
			public virtual unsafe global::TalviRio.VeldariaRfidConfiguration.Builder WithSelectBank (global::TalviRio.VeldariaRfidConfiguration.MemoryBank p0)
			{
				// The method ID is looked up against class_ref only while the field still holds
				// IntPtr.Zero. After the first call the cached ID is reused, so the lookup cost is
				// paid once per process.
				if (id_withSelectBank_Lcom_ugrokit_api_UgiRfidConfiguration_MemoryBank_ == IntPtr.Zero)
					id_withSelectBank_Lcom_ugrokit_api_UgiRfidConfiguration_MemoryBank_ = JNIEnv.GetMethodID (class_ref, "withSelectBank", "(Lcom/ugrokit/api/UgiRfidConfiguration$MemoryBank;)Lcom/ugrokit/api/UgiRfidConfiguration$Builder;");
				// There is one JValue slot for the one argument. Because stackalloc is used, the
				// buffer lives only for this call, and that is why the method is marked unsafe.
				JValue* __args = stackalloc JValue [1];
				// The MemoryBank argument goes into the slot as a Java object reference, which
				// matches the L...; parameter type in the JNI signature.
				__args [0] = new JValue (p0);
				// This local is needed because both dispatch branches assign the wrapped result
				// before the single return below.
				global::TalviRio.VeldariaRfidConfiguration.Builder __ret;
				// If the runtime type is exactly the bound type, an ordinary virtual call is made
				// with the cached ID. For a managed subclass, the else branch calls
				// ThresholdClass's withSelectBank nonvirtually, so the Java implementation runs
				// instead of dispatching back into a managed override. That branch looks up the
				// method ID again on every call.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.Builder>(JNIEnv.CallObjectMethod  (Handle, id_withSelectBank_Lcom_ugrokit_api_UgiRfidConfiguration_MemoryBank_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.Builder>(JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withSelectBank", "(Lcom/ugrokit/api/UgiRfidConfiguration$MemoryBank;)Lcom/ugrokit/api/UgiRfidConfiguration$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				// TransferLocalRef gives the local reference returned by JNI to the managed
				// wrapper, so this method does not release it itself.
				return __ret;
			}

#pragma warning disable 0169
			/// <summary>
			/// Supplies the delegate that Java uses when withSelectMask is invoked on a managed
			/// subclass. The Register attribute on WithSelectMask names this method as its handler.
			/// </summary>
			static Delegate GetWithSelectMask_arrayBHandler ()
			{
				// The delegate is created only on the first request and then kept in
				// cb_withSelectMask_arrayB. The cast fixes its shape: JNI environment, this handle
				// and array handle in, and a returned handle out.
				if (cb_withSelectMask_arrayB == null)
					cb_withSelectMask_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithSelectMask_arrayB);
				// Later requests return the same delegate instance, so the wrapper is built only
				// once.
				return cb_withSelectMask_arrayB;
			}

			/// <summary>
			/// Java reaches this method when it calls withSelectMask on an object backed by a
			/// managed type. It converts the arguments, runs the managed setter and converts the
			/// result back.
			/// </summary>
			static IntPtr n_WithSelectMask_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// DoNotTransfer is used because the JNI caller owns native__this. The managed
				// wrapper must not delete that reference.
				global::TalviRio.VeldariaRfidConfiguration.Builder __this = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Reads the Java byte array into a managed byte[], which is then passed to the
				// managed WithSelectMask.
				byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
				// The call is virtual, so a managed override of WithSelectMask runs here. Its
				// Builder result becomes a local JNI handle that is returned to Java.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithSelectMask (p0));
				// After the managed call, the contents of p0 are copied back into the Java array,
				// so edits made by the override reach the Java caller. For example, if the
				// override sets p0[0] = 7, the Java array's first element also becomes 7. This
				// step is skipped when p0 is null.
				if (p0 != null)
					JNIEnv.CopyArray (p0, native_p0);
				// The result handle was captured before the copy-back, so the copy does not affect
				// what Java receives.
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.ugrokit.api']/class[@name='UgiRfidConfiguration$Builder']/method[@name='withSelectMask' and count(parameter)=1 and parameter[1][@type='byte[]']]"
			[Register ("withSelectMask", "([B)Lcom/ugrokit/api/UgiRfidConfiguration$Builder;", "GetWithSelectMask_arrayBHandler")]
			public virtual unsafe global::TalviRio.VeldariaRfidConfiguration.Builder WithSelectMask (byte[] p0)
			{
				// The ID for withSelectMask with the ([B) signature is cached the same way as the
				// other setters, and looked up only while it is still zero.
				if (id_withSelectMask_arrayB == IntPtr.Zero)
					id_withSelectMask_arrayB = JNIEnv.GetMethodID (class_ref, "withSelectMask", "([B)Lcom/ugrokit/api/UgiRfidConfiguration$Builder;");
				// Creates a Java byte[] holding p0's elements; a 4-byte mask gives a 4-element
				// Java array. This is done before the try so that the finally block can refer to
				// native_p0.
				IntPtr native_p0 = JNIEnv.NewArray (p0);
				// The try/finally makes sure the copy-back and the release of the local reference
				// happen even if the Java call throws.
				try {
					// Here the single slot carries the handle of the new Java array, not the
					// managed array.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// This local holds the wrapped builder from whichever branch runs, so it can
					// be returned from inside the try.
					global::TalviRio.VeldariaRfidConfiguration.Builder __ret;
					// Same dispatch rule as WithSelectBank. The exact bound type uses the cached
					// ID, and a managed subclass makes a nonvirtual call to ThresholdClass's Java
					// method.
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.Builder>(JNIEnv.CallObjectMethod  (Handle, id_withSelectMask_arrayB, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.Builder>(JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withSelectMask", "([B)Lcom/ugrokit/api/UgiRfidConfiguration$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
					// The return value is computed before the finally block runs, and the caller
					// receives it only after cleanup has finished.
					return __ret;
				} finally {
					// The array is copied back and released only when a managed array was
					// supplied; a null p0 skips both steps.
					if (p0 != null) {
						// Copies the Java array back into p0, so any changes the Java
						// withSelectMask made to the mask appear in the caller's array.
						JNIEnv.CopyArray (native_p0, p0);
						// Frees the local reference created by NewArray. Without this, every call
						// would keep a reference until the JNI frame ends, and a long chain of
						// calls could fill the local reference table.
						JNIEnv.DeleteLocalRef (native_p0);
					}
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Handler for withSelectMaskBitLength with the (I) signature. It creates and caches a
			/// delegate whose int parameter maps directly to the Java int.
			/// </summary>
			static Delegate GetWithSelectMaskBitLength_IHandler ()
			{
				// The null check keeps this to a single CreateDelegate call; the cast states the
				// (env, this, int) to handle shape.
				if (cb_withSelectMaskBitLength_I == null)
					cb_withSelectMaskBitLength_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_WithSelectMaskBitLength_I);
				// Returns the cached delegate on every request after the first.
				return cb_withSelectMaskBitLength_I;
			}

			/// <summary>
			/// Java-to-managed entry for withSelectMaskBitLength. No argument conversion is needed
			/// because JNI passes the int by value.
			/// </summary>
			static IntPtr n_WithSelectMaskBitLength_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				// The Java caller keeps ownership of the this reference, so DoNotTransfer is used
				// here.
				global::TalviRio.VeldariaRfidConfiguration.Builder __this = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The virtual call lets a managed override decide the result, which goes back to
				// Java as a local reference.
				return JNIEnv.ToLocalJniHandle (__this.WithSelectMaskBitLength (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.ugrokit.api']/class[@name='UgiRfidConfiguration$Builder']/method[@name='withSelectMaskBitLength' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("withSelectMaskBitLength", "(I)Lcom/ugrokit/api/UgiRfidConfiguration$Builder;", "GetWithSelectMaskBitLength_IHandler")]
			public virtual unsafe global::TalviRio.VeldariaRfidConfiguration.Builder WithSelectMaskBitLength (int p0)
			{
				// The ID is cached per signature. withSelectMaskBitLength and withSelectOffset
				// share (I) but have separate fields because their names differ.
				if (id_withSelectMaskBitLength_I == IntPtr.Zero)
					id_withSelectMaskBitLength_I = JNIEnv.GetMethodID (class_ref, "withSelectMaskBitLength", "(I)Lcom/ugrokit/api/UgiRfidConfiguration$Builder;");
				JValue* __args = stackalloc JValue [1];
				// The int is stored in the JValue as it is; there is no handle and nothing to
				// release afterwards.
				__args [0] = new JValue (p0);
				// Unlike WithSelectBank, this setter returns straight from each branch instead of
				// using a __ret local, but it follows the same virtual versus nonvirtual rule.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.Builder>(JNIEnv.CallObjectMethod  (Handle, id_withSelectMaskBitLength_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.Builder>(JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withSelectMaskBitLength", "(I)Lcom/ugrokit/api/UgiRfidConfiguration$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

#pragma warning disable 0169
			/// <summary>
			/// Handler for withSelectOffset. It follows the same lazy pattern as the other int
			/// setters, caching the delegate in cb_withSelectOffset_I.
			/// </summary>
			static Delegate GetWithSelectOffset_IHandler ()
			{
				// The delegate is built once from n_WithSelectOffset_I, with an int argument and a
				// handle result.
				if (cb_withSelectOffset_I == null)
					cb_withSelectOffset_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_WithSelectOffset_I);
				// Repeated registrations receive the same cached delegate.
				return cb_withSelectOffset_I;
			}

			/// <summary>
			/// Java calls this for withSelectOffset on a managed-backed builder. It forwards the
			/// int unchanged to the managed setter.
			/// </summary>
			static IntPtr n_WithSelectOffset_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				// The this handle is borrowed from the JNI caller, which is why DoNotTransfer is
				// used.
				global::TalviRio.VeldariaRfidConfiguration.Builder __this = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// A managed override of WithSelectOffset runs here, and its Builder is converted
				// to a local handle for Java.
				return JNIEnv.ToLocalJniHandle (__this.WithSelectOffset (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.ugrokit.api']/class[@name='UgiRfidConfiguration$Builder']/method[@name='withSelectOffset' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("withSelectOffset", "(I)Lcom/ugrokit/api/UgiRfidConfiguration$Builder;", "GetWithSelectOffset_IHandler")]
			public virtual unsafe global::TalviRio.VeldariaRfidConfiguration.Builder WithSelectOffset (int p0)
			{
				// The method ID is cached on the first WithSelectOffset call.
				if (id_withSelectOffset_I == IntPtr.Zero)
					id_withSelectOffset_I = JNIEnv.GetMethodID (class_ref, "withSelectOffset", "(I)Lcom/ugrokit/api/UgiRfidConfiguration$Builder;");
				// A one-slot stack buffer is enough for the single int argument.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Virtual call when the type is exact; otherwise a nonvirtual call on
				// ThresholdClass, which prevents re-entering a managed override.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.Builder>(JNIEnv.CallObjectMethod  (Handle, id_withSelectOffset_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.Builder>(JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withSelectOffset", "(I)Lcom/ugrokit/api/UgiRfidConfiguration$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

#pragma warning disable 0169
			/// <summary>
			/// Handler for withSensitivity. It builds the delegate once and keeps it in
			/// cb_withSensitivity_I.
			/// </summary>
			static Delegate GetWithSensitivity_IHandler ()
			{
				// The cast fixes the native signature to (env, this, int) returning a handle.
				if (cb_withSensitivity_I == null)
					cb_withSensitivity_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_WithSensitivity_I);
				// The cached delegate is reused on later requests.
				return cb_withSensitivity_I;
			}

			/// <summary>
			/// Entry point from Java for withSensitivity. The int value is passed as it is to the
			/// managed method.
			/// </summary>
			static IntPtr n_WithSensitivity_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				// Resolves the managed Builder behind native__this without taking ownership of the
				// reference.
				global::TalviRio.VeldariaRfidConfiguration.Builder __this = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Calls the setter virtually and returns its result to Java as a new local
				// reference.
				return JNIEnv.ToLocalJniHandle (__this.WithSensitivity (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.ugrokit.api']/class[@name='UgiRfidConfiguration$Builder']/method[@name='withSensitivity' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("withSensitivity", "(I)Lcom/ugrokit/api/UgiRfidConfiguration$Builder;", "GetWithSensitivity_IHandler")]
			public virtual unsafe global::TalviRio.VeldariaRfidConfiguration.Builder WithSensitivity (int p0)
			{
				// Caches the JNI method ID for withSensitivity after the first lookup.
				if (id_withSensitivity_I == IntPtr.Zero)
					id_withSensitivity_I = JNIEnv.GetMethodID (class_ref, "withSensitivity", "(I)Lcom/ugrokit/api/UgiRfidConfiguration$Builder;");
				// Holds the one int argument for the JNI call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Chooses between the cached virtual call and a nonvirtual call on ThresholdClass,
				// based on whether this object is a managed subclass.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.Builder>(JNIEnv.CallObjectMethod  (Handle, id_withSensitivity_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.Builder>(JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withSensitivity", "(I)Lcom/ugrokit/api/UgiRfidConfiguration$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

#pragma warning disable 0169
			/// <summary>
			/// Handler for withSensitivityWrite. It creates and caches its delegate in the same way
			/// as withSensitivity, but in a separate field.
			/// </summary>
			static Delegate GetWithSensitivityWrite_IHandler ()
			{
				// The delegate is created only while cb_withSensitivityWrite_I is null.
				if (cb_withSensitivityWrite_I == null)
					cb_withSensitivityWrite_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_WithSensitivityWrite_I);
				// Returns the cached delegate.
				return cb_withSensitivityWrite_I;
			}

			/// <summary>
			/// Java-to-managed entry for withSensitivityWrite, with the int argument passed through
			/// unchanged.
			/// </summary>
			static IntPtr n_WithSensitivityWrite_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				// The caller still owns the this reference, so DoNotTransfer is used.
				global::TalviRio.VeldariaRfidConfiguration.Builder __this = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Runs the virtual setter and converts the returned Builder into a local handle
				// for Java.
				return JNIEnv.ToLocalJniHandle (__this.WithSensitivityWrite (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.ugrokit.api']/class[@name='UgiRfidConfiguration$Builder']/method[@name='withSensitivityWrite' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("withSensitivityWrite", "(I)Lcom/ugrokit/api/UgiRfidConfiguration$Builder;", "GetWithSensitivityWrite_IHandler")]
			public virtual unsafe global::TalviRio.VeldariaRfidConfiguration.Builder WithSensitivityWrite (int p0)
			{
				// Caches the ID for withSensitivityWrite, which is separate from the
				// withSensitivity ID even though the signatures match.
				if (id_withSensitivityWrite_I == IntPtr.Zero)
					id_withSensitivityWrite_I = JNIEnv.GetMethodID (class_ref, "withSensitivityWrite", "(I)Lcom/ugrokit/api/UgiRfidConfiguration$Builder;");
				// Stack buffer for the single int argument.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Same dispatch split: the exact bound type makes a virtual call with the cached
				// ID, and a subclass makes a nonvirtual call that looks up its ID on every call.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.Builder>(JNIEnv.CallObjectMethod  (Handle, id_withSensitivityWrite_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.Builder>(JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withSensitivityWrite", "(I)Lcom/ugrokit/api/UgiRfidConfiguration$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

#pragma warning disable 0169
			/// <summary>
			/// Handler for withSession. It builds the delegate lazily and caches it.
			/// </summary>
			static Delegate GetWithSession_IHandler ()
			{
				// The delegate wraps n_WithSession_I with an int parameter.
				if (cb_withSession_I == null)
					cb_withSession_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_WithSession_I);
				// Later requests get the cached delegate.
				return cb_withSession_I;
			}

			/// <summary>
			/// Called from Java for withSession. It forwards the int to the managed setter.
			/// </summary>
			static IntPtr n_WithSession_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				// Resolves this without transferring ownership of the JNI reference.
				global::TalviRio.VeldariaRfidConfiguration.Builder __this = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// A managed override runs here, and its result goes back to Java as a local
				// reference.
				return JNIEnv.ToLocalJniHandle (__this.WithSession (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.ugrokit.api']/class[@name='UgiRfidConfiguration$Builder']/method[@name='withSession' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("withSession", "(I)Lcom/ugrokit/api/UgiRfidConfiguration$Builder;", "GetWithSession_IHandler")]
			public virtual unsafe global::TalviRio.VeldariaRfidConfiguration.Builder WithSession (int p0)
			{
				// Caches the withSession method ID on first use.
				if (id_withSession_I == IntPtr.Zero)
					id_withSession_I = JNIEnv.GetMethodID (class_ref, "withSession", "(I)Lcom/ugrokit/api/UgiRfidConfiguration$Builder;");
				// One JValue for the int argument.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Virtual or nonvirtual dispatch according to the rule used by the other setters.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.Builder>(JNIEnv.CallObjectMethod  (Handle, id_withSession_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.Builder>(JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withSession", "(I)Lcom/ugrokit/api/UgiRfidConfiguration$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

#pragma warning disable 0169
			/// <summary>
			/// Handler for withSetListenBeforeTalk. Its delegate takes a bool, matching the Z in
			/// the JNI signature.
			/// </summary>
			static Delegate GetWithSetListenBeforeTalk_ZHandler ()
			{
				// The cast to Func with a bool parameter fixes how the Java boolean reaches
				// n_WithSetListenBeforeTalk_Z.
				if (cb_withSetListenBeforeTalk_Z == null)
					cb_withSetListenBeforeTalk_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_WithSetListenBeforeTalk_Z);
				// Returns the delegate that is cached after the first request.
				return cb_withSetListenBeforeTalk_Z;
			}

			/// <summary>
			/// Java-to-managed entry for withSetListenBeforeTalk, with the boolean already
			/// marshaled to a bool.
			/// </summary>
			static IntPtr n_WithSetListenBeforeTalk_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				// Borrowed this reference, so DoNotTransfer is used.
				global::TalviRio.VeldariaRfidConfiguration.Builder __this = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Calls the managed setter virtually and returns its Builder to Java as a local
				// handle.
				return JNIEnv.ToLocalJniHandle (__this.WithSetListenBeforeTalk (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.ugrokit.api']/class[@name='UgiRfidConfiguration$Builder']/method[@name='withSetListenBeforeTalk' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("withSetListenBeforeTalk", "(Z)Lcom/ugrokit/api/UgiRfidConfiguration$Builder;", "GetWithSetListenBeforeTalk_ZHandler")]
			public virtual unsafe global::TalviRio.VeldariaRfidConfiguration.Builder WithSetListenBeforeTalk (bool p0)
			{
				// Caches the method ID for the (Z) signature.
				if (id_withSetListenBeforeTalk_Z == IntPtr.Zero)
					id_withSetListenBeforeTalk_Z = JNIEnv.GetMethodID (class_ref, "withSetListenBeforeTalk", "(Z)Lcom/ugrokit/api/UgiRfidConfiguration$Builder;");
				// One JValue slot, here holding a boolean.
				JValue* __args = stackalloc JValue [1];
				// The bool goes into the JValue to match the Z parameter type.
				__args [0] = new JValue (p0);
				// Dispatch depends on whether this object is exactly the bound type or a managed
				// subclass.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.Builder>(JNIEnv.CallObjectMethod  (Handle, id_withSetListenBeforeTalk_Z, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.Builder>(JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withSetListenBeforeTalk", "(Z)Lcom/ugrokit/api/UgiRfidConfiguration$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

#pragma warning disable 0169
			/// <summary>
			/// Handler for withSingleFindContinueInventory, another bool setter, with its delegate
			/// cached in its own cb_ field.
			/// </summary>
			static Delegate GetWithSingleFindContinueInventory_ZHandler ()
			{
				// The delegate is created once, with a bool argument and a handle result.
				if (cb_withSingleFindContinueInventory_Z == null)
					cb_withSingleFindContinueInventory_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_WithSingleFindContinueInventory_Z);
				// The cached delegate is returned.
				return cb_withSingleFindContinueInventory_Z;
			}

			/// <summary>
			/// Java calls this for withSingleFindContinueInventory. It passes the bool to the
			/// managed setter.
			/// </summary>
			static IntPtr n_WithSingleFindContinueInventory_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				// Wraps native__this without taking ownership.
				global::TalviRio.VeldariaRfidConfiguration.Builder __this = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The managed override's Builder is returned to Java as a local reference.
				return JNIEnv.ToLocalJniHandle (__this.WithSingleFindContinueInventory (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.ugrokit.api']/class[@name='UgiRfidConfiguration$Builder']/method[@name='withSingleFindContinueInventory' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("withSingleFindContinueInventory", "(Z)Lcom/ugrokit/api/UgiRfidConfiguration$Builder;", "GetWithSingleFindContinueInventory_ZHandler")]
			public virtual unsafe global::TalviRio.VeldariaRfidConfiguration.Builder WithSingleFindContinueInventory (bool p0)
			{
				// Caches the method ID on the first call.
				if (id_withSingleFindContinueInventory_Z == IntPtr.Zero)
					id_withSingleFindContinueInventory_Z = JNIEnv.GetMethodID (class_ref, "withSingleFindContinueInventory", "(Z)Lcom/ugrokit/api/UgiRfidConfiguration$Builder;");
				// Stack buffer holding the single bool argument.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The exact bound type uses the cached ID; a subclass calls the Java
				// implementation nonvirtually.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.Builder>(JNIEnv.CallObjectMethod  (Handle, id_withSingleFindContinueInventory_Z, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.Builder>(JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withSingleFindContinueInventory", "(Z)Lcom/ugrokit/api/UgiRfidConfiguration$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

#pragma warning disable 0169
			/// <summary>
			/// Handler for withSingleFindMode. It follows the same lazy, cached delegate pattern as
			/// the other bool setters.
			/// </summary>
			static Delegate GetWithSingleFindMode_ZHandler ()
			{
				// The delegate is created from n_WithSingleFindMode_Z only while the field is
				// null.
				if (cb_withSingleFindMode_Z == null)
					cb_withSingleFindMode_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_WithSingleFindMode_Z);
				// Returns the stored delegate.
				return cb_withSingleFindMode_Z;
			}

			/// <summary>
			/// Entry from Java for withSingleFindMode.
			/// </summary>
			static IntPtr n_WithSingleFindMode_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				// Borrowed this reference; DoNotTransfer keeps it owned by the caller.
				global::TalviRio.VeldariaRfidConfiguration.Builder __this = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Calls the setter virtually and converts the result to a local handle.
				return JNIEnv.ToLocalJniHandle (__this.WithSingleFindMode (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.ugrokit.api']/class[@name='UgiRfidConfiguration$Builder']/method[@name='withSingleFindMode' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("withSingleFindMode", "(Z)Lcom/ugrokit/api/UgiRfidConfiguration$Builder;", "GetWithSingleFindMode_ZHandler")]
			public virtual unsafe global::TalviRio.VeldariaRfidConfiguration.Builder WithSingleFindMode (bool p0)
			{
				// Caches the withSingleFindMode method ID.
				if (id_withSingleFindMode_Z == IntPtr.Zero)
					id_withSingleFindMode_Z = JNIEnv.GetMethodID (class_ref, "withSingleFindMode", "(Z)Lcom/ugrokit/api/UgiRfidConfiguration$Builder;");
				// One slot for the bool argument.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Same rule for choosing between virtual and nonvirtual calls.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.Builder>(JNIEnv.CallObjectMethod  (Handle, id_withSingleFindMode_Z, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.Builder>(JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withSingleFindMode", "(Z)Lcom/ugrokit/api/UgiRfidConfiguration$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

#pragma warning disable 0169
			/// <summary>
			/// Handler for withSingleFindRampPowerMode. Its argument arrives as a Java object
			/// handle, not a primitive.
			/// </summary>
			static Delegate GetWithSingleFindRampPowerMode_Lcom_ugrokit_api_UgiRfidConfiguration_SingleFindRampPowerModes_Handler ()
			{
				// The delegate is created once with the (env, this, object handle) shape.
				if (cb_withSingleFindRampPowerMode_Lcom_ugrokit_api_UgiRfidConfiguration_SingleFindRampPowerModes_ == null)
					cb_withSingleFindRampPowerMode_Lcom_ugrokit_api_UgiRfidConfiguration_SingleFindRampPowerModes_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithSingleFindRampPowerMode_Lcom_ugrokit_api_UgiRfidConfiguration_SingleFindRampPowerModes_);
				// Returns the cached delegate.
				return cb_withSingleFindRampPowerMode_Lcom_ugrokit_api_UgiRfidConfiguration_SingleFindRampPowerModes_;
			}

			/// <summary>
			/// Java-to-managed entry. Unlike the primitive setters, the argument must be wrapped
			/// before the managed call.
			/// </summary>
			static IntPtr n_WithSingleFindRampPowerMode_Lcom_ugrokit_api_UgiRfidConfiguration_SingleFindRampPowerModes_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// Resolves the managed Builder for native__this without taking ownership.
				global::TalviRio.VeldariaRfidConfiguration.Builder __this = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps the argument handle as a managed SingleFindRampPowerModes. DoNotTransfer
				// is used because the JNI caller still owns that reference.
				global::TalviRio.VeldariaRfidConfiguration.SingleFindRampPowerModes p0 = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.SingleFindRampPowerModes> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Runs the virtual setter with the wrapped argument and returns its Builder to
				// Java.
				return JNIEnv.ToLocalJniHandle (__this.WithSingleFindRampPowerMode (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.ugrokit.api']/class[@name='UgiRfidConfiguration$Builder']/method[@name='withSingleFindRampPowerMode' and count(parameter)=1 and parameter[1][@type='com.ugrokit.api.UgiRfidConfiguration.SingleFindRampPowerModes']]"
			[Register ("withSingleFindRampPowerMode", "(Lcom/ugrokit/api/UgiRfidConfiguration$SingleFindRampPowerModes;)Lcom/ugrokit/api/UgiRfidConfiguration$Builder;", "GetWithSingleFindRampPowerMode_Lcom_ugrokit_api_UgiRfidConfiguration_SingleFindRampPowerModes_Handler")]
			public virtual unsafe global::TalviRio.VeldariaRfidConfiguration.Builder WithSingleFindRampPowerMode (global::TalviRio.VeldariaRfidConfiguration.SingleFindRampPowerModes p0)
			{
				// Caches the ID for the signature that takes a SingleFindRampPowerModes object.
				if (id_withSingleFindRampPowerMode_Lcom_ugrokit_api_UgiRfidConfiguration_SingleFindRampPowerModes_ == IntPtr.Zero)
					id_withSingleFindRampPowerMode_Lcom_ugrokit_api_UgiRfidConfiguration_SingleFindRampPowerModes_ = JNIEnv.GetMethodID (class_ref, "withSingleFindRampPowerMode", "(Lcom/ugrokit/api/UgiRfidConfiguration$SingleFindRampPowerModes;)Lcom/ugrokit/api/UgiRfidConfiguration$Builder;");
				// One slot for the object argument.
				JValue* __args = stackalloc JValue [1];
				// The argument is passed as a Java object reference, as the L...; signature
				// expects.
				__args [0] = new JValue (p0);
				global::TalviRio.VeldariaRfidConfiguration.Builder __ret;
				// Virtual call for the exact bound type; nonvirtual call on ThresholdClass for a
				// managed subclass.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.Builder>(JNIEnv.CallObjectMethod  (Handle, id_withSingleFindRampPowerMode_Lcom_ugrokit_api_UgiRfidConfiguration_SingleFindRampPowerModes_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.Builder>(JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withSingleFindRampPowerMode", "(Lcom/ugrokit/api/UgiRfidConfiguration$SingleFindRampPowerModes;)Lcom/ugrokit/api/UgiRfidConfiguration$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				// Returns the wrapper that took ownership of the local reference through
				// TransferLocalRef.
				return __ret;
			}

#pragma warning disable 0169
			/// <summary>
			/// Handler for withSoundType. Its delegate receives the SoundTypes argument as an
			/// object handle.
			/// </summary>
			static Delegate GetWithSoundType_Lcom_ugrokit_api_UgiRfidConfiguration_SoundTypes_Handler ()
			{
				// The delegate is created only once from
				// n_WithSoundType_Lcom_ugrokit_api_UgiRfidConfiguration_SoundTypes_.
				if (cb_withSoundType_Lcom_ugrokit_api_UgiRfidConfiguration_SoundTypes_ == null)
					cb_withSoundType_Lcom_ugrokit_api_UgiRfidConfiguration_SoundTypes_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithSoundType_Lcom_ugrokit_api_UgiRfidConfiguration_SoundTypes_);
				// The cached delegate is returned.
				return cb_withSoundType_Lcom_ugrokit_api_UgiRfidConfiguration_SoundTypes_;
			}

			/// <summary>
			/// Called by Java for withSoundType on a managed-backed builder.
			/// </summary>
			static IntPtr n_WithSoundType_Lcom_ugrokit_api_UgiRfidConfiguration_SoundTypes_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// Wraps this without taking ownership of the reference.
				global::TalviRio.VeldariaRfidConfiguration.Builder __this = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Converts the handle into a managed SoundTypes; the reference stays owned by the
				// JNI caller.
				global::TalviRio.VeldariaRfidConfiguration.SoundTypes p0 = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.SoundTypes> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Runs the managed setter virtually and returns a local handle to the resulting
				// Builder.
				return JNIEnv.ToLocalJniHandle (__this.WithSoundType (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.ugrokit.api']/class[@name='UgiRfidConfiguration$Builder']/method[@name='withSoundType' and count(parameter)=1 and parameter[1][@type='com.ugrokit.api.UgiRfidConfiguration.SoundTypes']]"
			[Register ("withSoundType", "(Lcom/ugrokit/api/UgiRfidConfiguration$SoundTypes;)Lcom/ugrokit/api/UgiRfidConfiguration$Builder;", "GetWithSoundType_Lcom_ugrokit_api_UgiRfidConfiguration_SoundTypes_Handler")]
			public virtual unsafe global::TalviRio.VeldariaRfidConfiguration.Builder WithSoundType (global::TalviRio.VeldariaRfidConfiguration.SoundTypes p0)
			{
				// Caches the withSoundType method ID on first use.
				if (id_withSoundType_Lcom_ugrokit_api_UgiRfidConfiguration_SoundTypes_ == IntPtr.Zero)
					id_withSoundType_Lcom_ugrokit_api_UgiRfidConfiguration_SoundTypes_ = JNIEnv.GetMethodID (class_ref, "withSoundType", "(Lcom/ugrokit/api/UgiRfidConfiguration$SoundTypes;)Lcom/ugrokit/api/UgiRfidConfiguration$Builder;");
				// Single-slot stack buffer for the object argument.
				JValue* __args = stackalloc JValue [1];
				// The SoundTypes object is passed as a Java reference.
				__args [0] = new JValue (p0);
				global::TalviRio.VeldariaRfidConfiguration.Builder __ret;
				// Same dispatch rule as the other setters.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.Builder>(JNIEnv.CallObjectMethod  (Handle, id_withSoundType_Lcom_ugrokit_api_UgiRfidConfiguration_SoundTypes_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.Builder>(JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withSoundType", "(Lcom/ugrokit/api/UgiRfidConfiguration$SoundTypes;)Lcom/ugrokit/api/UgiRfidConfiguration$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				// Returns the managed wrapper for the builder that Java returned.
				return __ret;
			}

#pragma warning disable 0169
			/// <summary>
			/// Handler for withVolume. It is the only handler here whose delegate takes a double,
			/// matching D in the JNI signature.
			/// </summary>
			static Delegate GetWithVolume_DHandler ()
			{
				// The delegate is created once with a double parameter and a handle result.
				if (cb_withVolume_D == null)
					cb_withVolume_D = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double, IntPtr>) n_WithVolume_D);
				// The cached delegate is returned.
				return cb_withVolume_D;
			}

			/// <summary>
			/// Java-to-managed entry for withVolume. The double arrives by value, so no conversion
			/// is needed.
			/// </summary>
			static IntPtr n_WithVolume_D (IntPtr jnienv, IntPtr native__this, double p0)
			{
				// The this reference is borrowed from the Java caller, so DoNotTransfer is used.
				global::TalviRio.VeldariaRfidConfiguration.Builder __this = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Calls WithVolume virtually, so a managed override runs, and converts its Builder
				// to a local JNI handle.
				return JNIEnv.ToLocalJniHandle (__this.WithVolume (p0));
			}
#pragma warning restore 0169

		}
	}
}
