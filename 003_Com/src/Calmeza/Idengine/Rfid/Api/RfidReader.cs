/*
 * Exposes a Java RFID reader object to managed code over JNI. Managed calls flow outward: each
 * property accessor or method looks up its Java method in the per-class member cache by a
 * name-and-signature key, converts its arguments to JNI values, invokes the method on the Java
 * object this wrapper is bound to, and converts the result back to a managed value or peer. Calls
 * flow inward when a managed subclass overrides a member: Java reaches a static n_ entry point
 * through a lazily cached delegate, which finds the managed peer for the Java this and calls the
 * virtual member. The instance must be bound to a Java object, by the handle constructor or by the
 * creating constructor, before any member is used. Byte arrays given to the write methods are
 * copied across before the call and copied back after it, in both directions.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Calmeza.Idengine.Rfid.Api
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/class[@name='RfidReader']"
	[global::Android.Runtime.Register("com/calmeza/idengine/rfid/api/RfidReader", DoNotGenerateAcw=true)]
	public class RfidReader : global::Com.Calmeza.Idengine.Api.Device {
		/// <summary>
		/// Member cache shared by every instance of this class. It resolves the Java class from the
		/// JNI type name once and caches each method ID under its name-plus-signature key, so the
		/// lookup cost is paid only on the first use of each method. All constructors, accessors
		/// and methods below go through it. The managed type it is given lets it tell this exact
		/// type apart from managed subclasses.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calmeza/idengine/rfid/api/RfidReader", typeof (RfidReader));

		/// <summary>
		/// Raw JNI handle of the Java class. The new modifier hides the base Device member, so code
		/// that reads class_ref through this type gets this class rather than the base one.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the Java.Lang.Object base this class's cache, so base-level JNI work resolves
		/// members against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The threshold class and type mark the Java class and managed type this wrapper was
		/// declared for. When an instance's runtime type is a managed subclass instead, calls go
		/// non-virtually to the Java implementation. That way a subclass override that calls base
		/// reaches Java instead of looping back into the override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Compared with GetType() of an instance to choose between the virtual and the non-virtual
		/// call path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. The runtime uses it when a Java reference reaches managed
		/// code and no managed peer exists yet. The transfer argument says whether the wrapper
		/// takes over the passed reference or leaves it with the caller.
		/// </summary>
		protected RfidReader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/class[@name='RfidReader']/constructor[@name='RfidReader' and count(parameter)=2 and parameter[1][@type='com.calmeza.idengine.api.DeviceManager'] and parameter[2][@type='com.calmeza.idengine.api.DeviceInfo']]"
		[Register (".ctor", "(Lcom/calmeza/idengine/api/DeviceManager;Lcom/calmeza/idengine/api/DeviceInfo;)V", "")]
		protected unsafe RfidReader (global::Com.Calmeza.Idengine.Api.DeviceManager deviceManager, global::Com.Calmeza.Idengine.Api.IDeviceInfo readerInfo) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call leaves the handle at zero, so a non-zero handle here means the runtime
			// already bound a Java peer while activating a Java-created object. Returning early
			// keeps that binding instead of creating and attaching a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// JNI signature of the Java constructor: a DeviceManager object, then a DeviceInfo
			// object, and V for a void result. It is also the key under which the cache stores the
			// constructor.
			const string __id = "(Lcom/calmeza/idengine/api/DeviceManager;Lcom/calmeza/idengine/api/DeviceInfo;)V";
			try {
				// Two-slot argument block on the stack, valid only for this call. The slot order
				// must match the parameter order in the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null manager is sent as a Java null reference (handle zero). Whether the Java
				// constructor accepts that is decided on the Java side.
				__args [0] = new JniArgumentValue ((deviceManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) deviceManager).Handle);
				// The interface value is cast to Java.Lang.Object to reach its handle. A non-null
				// readerInfo whose implementation does not derive from Java.Lang.Object therefore
				// throws InvalidCastException before any Java object is created.
				__args [1] = new JniArgumentValue ((readerInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) readerInfo).Handle);
				// Starts creating the Java object for the runtime type of this instance, so a
				// managed subclass is backed by its own Java class rather than by the base
				// RfidReader class.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				// TransferLocalRef hands the returned local reference to this wrapper, which keeps
				// its own reference and lets the local one go. From here on, Handle is non-zero
				// and Java.Lang.Object can map the Java object back to this instance.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs any construction step that had to wait until the handle was bound, using
				// the same signature and arguments. StartCreateInstance, SetHandle and this call
				// must stay in this order.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegates given to JNI when a managed subclass overrides the matching member. Each one
		/// is built on first request by its Get...Handler method and then reused. Holding it in a
		/// static field keeps it reachable, so the garbage collector does not reclaim a delegate
		/// that Java still calls into. The suffix after the Java name encodes the parameter types,
		/// which keeps overloads apart, such as the two startScan and the two writeGen2TagEpc
		/// delegates.
		/// </summary>
		static Delegate cb_isBatchMode;
		static Delegate cb_setBatchMode_Z;
		static Delegate cb_isDuplicateReportingEnabled;
		static Delegate cb_setDuplicateReportingEnabled_Z;
		static Delegate cb_getGen2QueryTarget;
		static Delegate cb_setGen2QueryTarget_Lcom_calmeza_idengine_rfid_api_Gen2QueryTarget_;
		static Delegate cb_getGen2ReadFilter;
		static Delegate cb_setGen2ReadFilter_Lcom_calmeza_idengine_rfid_api_Gen2TagFilter_;
		static Delegate cb_getGen2ReadMemoryBank;
		static Delegate cb_setGen2ReadMemoryBank_Lcom_calmeza_idengine_rfid_api_Gen2MemoryBank_;
		static Delegate cb_getGen2ReadSensitivity;
		static Delegate cb_setGen2ReadSensitivity_Lcom_calmeza_idengine_rfid_api_Gen2ReadSensitivity_;
		static Delegate cb_isScanning;
		static Delegate cb_getMaxReadPower;
		static Delegate cb_getMaxWritePower;
		static Delegate cb_getMinReadPower;
		static Delegate cb_getMinWritePower;
		static Delegate cb_getPopulationSize;
		static Delegate cb_setPopulationSize_Lcom_calmeza_idengine_rfid_api_RfidTagPopulationSize_;
		static Delegate cb_getReadPower;
		static Delegate cb_setReadPower_I;
		static Delegate cb_getRegion;
		static Delegate cb_getScanTimeout;
		static Delegate cb_setScanTimeout_I;
		static Delegate cb_getSession;
		static Delegate cb_setSession_Lcom_calmeza_idengine_rfid_api_Gen2Session_;
		static Delegate cb_getSupportedProtocols;
		static Delegate cb_getWritePower;
		static Delegate cb_setWritePower_I;
		static Delegate cb_isProtocolEnabled_Lcom_calmeza_idengine_rfid_api_RfidTagProtocol_;
		static Delegate cb_setProtocolEnabled_Lcom_calmeza_idengine_rfid_api_RfidTagProtocol_Z;
		static Delegate cb_startScan;
		static Delegate cb_startScan_I;
		static Delegate cb_stopScan;
		static Delegate cb_writeGen2Tag_Lcom_calmeza_idengine_rfid_api_Gen2TagFilter_Lcom_calmeza_idengine_rfid_api_Gen2MemoryBank_IarrayB;
		static Delegate cb_writeGen2TagEpc_Lcom_calmeza_idengine_rfid_api_Gen2Tag_arrayB;
		static Delegate cb_writeGen2TagEpc_Lcom_calmeza_idengine_rfid_api_Gen2TagFilter_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Named as the handler in the Register attribute on the BatchMode getter, and called when
		/// native methods are registered for a managed subclass. The first call wraps
		/// n_IsBatchMode, and later calls return the cached delegate. If two threads race here,
		/// each may build a delegate; either one works because both wrap the same static method.
		/// </summary>
		static Delegate GetIsBatchModeHandler ()
		{
			// JNINativeWrapper.CreateDelegate adds exception handling around the call. A managed
			// exception thrown by an override is therefore handed to Java rather than unwinding
			// through native frames.
			if (cb_isBatchMode == null)
				cb_isBatchMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsBatchMode);
			return cb_isBatchMode;
		}

		/// <summary>
		/// Entry point for isBatchMode() on a Java object whose managed peer overrides BatchMode.
		/// native__this belongs to the JNI caller, so DoNotTransfer leaves that reference alone.
		/// GetObject returns the managed peer bound to that Java object, and the virtual property
		/// then runs the override.
		/// </summary>
		static bool n_IsBatchMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Rfid.Api.RfidReader __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.RfidReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BatchMode;
		}

		/// <summary>
		/// Same lazy caching as the getter handler, here for setBatchMode(boolean). The delegate
		/// type takes a bool as its third argument to match the Java parameter.
		/// </summary>
		static Delegate GetSetBatchMode_ZHandler ()
		{
			if (cb_setBatchMode_Z == null)
				cb_setBatchMode_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetBatchMode_Z);
			return cb_setBatchMode_Z;
		}

		/// <summary>
		/// Java passes a jboolean, which arrives here as bool and goes to the overriding setter
		/// unchanged. The result is void, so nothing returns to Java.
		/// </summary>
		static void n_SetBatchMode_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			global::Com.Calmeza.Idengine.Rfid.Api.RfidReader __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.RfidReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.BatchMode = enabled;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/class[@name='RfidReader']/method[@name='isBatchMode' and count(parameter)=0]"
		public virtual unsafe bool BatchMode {
			// Ties the getter to the Java method isBatchMode with signature ()Z: no arguments and
			// a boolean result. The third argument names the handler method above, which is how
			// the runtime finds the reverse-call delegate.
			[Register ("isBatchMode", "()Z", "GetIsBatchModeHandler")]
			get {
				// Cache key: the Java method name, a dot, then its JNI signature. The method ID is
				// resolved on the first call and reused afterwards.
				const string __id = "isBatchMode.()Z";
				try {
					// There are no arguments, so null is passed instead of an argument block.
					// Dispatch follows the threshold rule, so for a managed subclass this call
					// reaches the Java implementation and not the override.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/class[@name='RfidReader']/method[@name='setBatchMode' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setBatchMode", "(Z)V", "GetSetBatchMode_ZHandler")]
			set {
				// Key for setBatchMode with signature (Z)V: one boolean parameter and a void
				// result.
				const string __id = "setBatchMode.(Z)V";
				try {
					// One-slot argument block on the stack; the managed bool is packed as a
					// jboolean.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter named by the Register attribute on the DuplicateReportingEnabled getter.
		/// It builds the delegate around n_IsDuplicateReportingEnabled on first request and returns
		/// the cached one afterwards.
		/// </summary>
		static Delegate GetIsDuplicateReportingEnabledHandler ()
		{
			if (cb_isDuplicateReportingEnabled == null)
				cb_isDuplicateReportingEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsDuplicateReportingEnabled);
			return cb_isDuplicateReportingEnabled;
		}

		/// <summary>
		/// Reverse call for isDuplicateReportingEnabled(). It resolves the managed peer without
		/// taking over the caller's reference and returns whatever the overriding getter yields, as
		/// a jboolean.
		/// </summary>
		static bool n_IsDuplicateReportingEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Rfid.Api.RfidReader __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.RfidReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DuplicateReportingEnabled;
		}

		/// <summary>
		/// Cached delegate for setDuplicateReportingEnabled(boolean), created on first request
		/// only.
		/// </summary>
		static Delegate GetSetDuplicateReportingEnabled_ZHandler ()
		{
			if (cb_setDuplicateReportingEnabled_Z == null)
				cb_setDuplicateReportingEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetDuplicateReportingEnabled_Z);
			return cb_setDuplicateReportingEnabled_Z;
		}

		/// <summary>
		/// The Java boolean argument is handed to the overriding setter as is; no checks are made
		/// here.
		/// </summary>
		static void n_SetDuplicateReportingEnabled_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			global::Com.Calmeza.Idengine.Rfid.Api.RfidReader __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.RfidReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DuplicateReportingEnabled = enabled;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/class[@name='RfidReader']/method[@name='isDuplicateReportingEnabled' and count(parameter)=0]"
		public virtual unsafe bool DuplicateReportingEnabled {
			[Register ("isDuplicateReportingEnabled", "()Z", "GetIsDuplicateReportingEnabledHandler")]
			get {
				// Boolean getter: the Java result of ()Z comes back directly as a bool, so no
				// conversion or reference handling is needed.
				const string __id = "isDuplicateReportingEnabled.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/class[@name='RfidReader']/method[@name='setDuplicateReportingEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setDuplicateReportingEnabled", "(Z)V", "GetSetDuplicateReportingEnabled_ZHandler")]
			set {
				// Setter for (Z)V: the value is sent as the single jboolean argument. No state is
				// kept on the managed side, so every read of the property asks Java again.
				const string __id = "setDuplicateReportingEnabled.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for getGen2QueryTarget(). The delegate returns an IntPtr because object
		/// results cross JNI as references.
		/// </summary>
		static Delegate GetGetGen2QueryTargetHandler ()
		{
			if (cb_getGen2QueryTarget == null)
				cb_getGen2QueryTarget = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGen2QueryTarget);
			return cb_getGen2QueryTarget;
		}

		/// <summary>
		/// Reverse call that returns an object. ToLocalJniHandle turns the override's result into a
		/// new local reference that the Java caller receives, or zero (Java null) when the override
		/// returns null.
		/// </summary>
		static IntPtr n_GetGen2QueryTarget (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Rfid.Api.RfidReader __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.RfidReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Gen2QueryTarget);
		}

		/// <summary>
		/// Cached delegate for setGen2QueryTarget, whose object argument arrives as a raw
		/// reference.
		/// </summary>
		static Delegate GetSetGen2QueryTarget_Lcom_calmeza_idengine_rfid_api_Gen2QueryTarget_Handler ()
		{
			if (cb_setGen2QueryTarget_Lcom_calmeza_idengine_rfid_api_Gen2QueryTarget_ == null)
				cb_setGen2QueryTarget_Lcom_calmeza_idengine_rfid_api_Gen2QueryTarget_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetGen2QueryTarget_Lcom_calmeza_idengine_rfid_api_Gen2QueryTarget_);
			return cb_setGen2QueryTarget_Lcom_calmeza_idengine_rfid_api_Gen2QueryTarget_;
		}

		/// <summary>
		/// native_target belongs to the Java caller, so GetObject wraps it or finds its managed
		/// peer without taking ownership. A zero reference becomes null before it reaches the
		/// overriding setter.
		/// </summary>
		static void n_SetGen2QueryTarget_Lcom_calmeza_idengine_rfid_api_Gen2QueryTarget_ (IntPtr jnienv, IntPtr native__this, IntPtr native_target)
		{
			global::Com.Calmeza.Idengine.Rfid.Api.RfidReader __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.RfidReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Calmeza.Idengine.Rfid.Api.IGen2QueryTarget target = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IGen2QueryTarget> (native_target, JniHandleOwnership.DoNotTransfer);
			__this.Gen2QueryTarget = target;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/class[@name='RfidReader']/method[@name='getGen2QueryTarget' and count(parameter)=0]"
		public virtual unsafe global::Com.Calmeza.Idengine.Rfid.Api.IGen2QueryTarget Gen2QueryTarget {
			[Register ("getGen2QueryTarget", "()Lcom/calmeza/idengine/rfid/api/Gen2QueryTarget;", "GetGetGen2QueryTargetHandler")]
			get {
				// The signature declares no arguments and an object result of Java type
				// Gen2QueryTarget, which the managed side sees through the IGen2QueryTarget
				// interface.
				const string __id = "getGen2QueryTarget.()Lcom/calmeza/idengine/rfid/api/Gen2QueryTarget;";
				try {
					// Returns a local reference owned by this call. It must be handed on or
					// released, which the next line does.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef lets GetObject take over and release the local reference.
					// It returns the existing managed peer if one is bound to that Java object,
					// otherwise a new wrapper for the interface, and null for a Java null.
					return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IGen2QueryTarget> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/class[@name='RfidReader']/method[@name='setGen2QueryTarget' and count(parameter)=1 and parameter[1][@type='com.calmeza.idengine.rfid.api.Gen2QueryTarget']]"
			[Register ("setGen2QueryTarget", "(Lcom/calmeza/idengine/rfid/api/Gen2QueryTarget;)V", "GetSetGen2QueryTarget_Lcom_calmeza_idengine_rfid_api_Gen2QueryTarget_Handler")]
			set {
				// Key for setGen2QueryTarget: one Gen2QueryTarget object parameter and a void
				// result.
				const string __id = "setGen2QueryTarget.(Lcom/calmeza/idengine/rfid/api/Gen2QueryTarget;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// null is sent as a Java null reference. A non-null value is cast to
					// Java.Lang.Object to reach its handle, so an IGen2QueryTarget implementation
					// that does not derive from it throws InvalidCastException before Java is
					// called.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for getGen2ReadFilter(). The first call wraps n_GetGen2ReadFilter, and
		/// later calls reuse it.
		/// </summary>
		static Delegate GetGetGen2ReadFilterHandler ()
		{
			if (cb_getGen2ReadFilter == null)
				cb_getGen2ReadFilter = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGen2ReadFilter);
			return cb_getGen2ReadFilter;
		}

		/// <summary>
		/// Returns the overriding getter's filter to Java as a new local reference, or zero when it
		/// is null.
		/// </summary>
		static IntPtr n_GetGen2ReadFilter (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Rfid.Api.RfidReader __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.RfidReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Gen2ReadFilter);
		}

		/// <summary>
		/// Cached delegate for setGen2ReadFilter(Gen2TagFilter).
		/// </summary>
		static Delegate GetSetGen2ReadFilter_Lcom_calmeza_idengine_rfid_api_Gen2TagFilter_Handler ()
		{
			if (cb_setGen2ReadFilter_Lcom_calmeza_idengine_rfid_api_Gen2TagFilter_ == null)
				cb_setGen2ReadFilter_Lcom_calmeza_idengine_rfid_api_Gen2TagFilter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetGen2ReadFilter_Lcom_calmeza_idengine_rfid_api_Gen2TagFilter_);
			return cb_setGen2ReadFilter_Lcom_calmeza_idengine_rfid_api_Gen2TagFilter_;
		}

		/// <summary>
		/// The filter parameter is the concrete Gen2TagFilter class, not an interface, so GetObject
		/// yields a peer of that class. The caller keeps ownership of native_filter.
		/// </summary>
		static void n_SetGen2ReadFilter_Lcom_calmeza_idengine_rfid_api_Gen2TagFilter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_filter)
		{
			global::Com.Calmeza.Idengine.Rfid.Api.RfidReader __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.RfidReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Calmeza.Idengine.Rfid.Api.Gen2TagFilter filter = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.Gen2TagFilter> (native_filter, JniHandleOwnership.DoNotTransfer);
			__this.Gen2ReadFilter = filter;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/class[@name='RfidReader']/method[@name='getGen2ReadFilter' and count(parameter)=0]"
		public virtual unsafe global::Com.Calmeza.Idengine.Rfid.Api.Gen2TagFilter Gen2ReadFilter {
			[Register ("getGen2ReadFilter", "()Lcom/calmeza/idengine/rfid/api/Gen2TagFilter;", "GetGetGen2ReadFilterHandler")]
			get {
				// Getter for the Gen2TagFilter result. Unlike the interface-typed getters nearby,
				// the result is mapped to the concrete Gen2TagFilter class.
				const string __id = "getGen2ReadFilter.()Lcom/calmeza/idengine/rfid/api/Gen2TagFilter;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Same ownership handoff as the other object getters: the local reference is
					// taken over and freed, and a Java null comes back as null.
					return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.Gen2TagFilter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/class[@name='RfidReader']/method[@name='setGen2ReadFilter' and count(parameter)=1 and parameter[1][@type='com.calmeza.idengine.rfid.api.Gen2TagFilter']]"
			[Register ("setGen2ReadFilter", "(Lcom/calmeza/idengine/rfid/api/Gen2TagFilter;)V", "GetSetGen2ReadFilter_Lcom_calmeza_idengine_rfid_api_Gen2TagFilter_Handler")]
			set {
				const string __id = "setGen2ReadFilter.(Lcom/calmeza/idengine/rfid/api/Gen2TagFilter;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Gen2TagFilter is a class type deriving from Java.Lang.Object, so the cast
					// only exposes Handle. A null filter goes to Java as a null reference.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for getGen2ReadMemoryBank(), built lazily like the others.
		/// </summary>
		static Delegate GetGetGen2ReadMemoryBankHandler ()
		{
			if (cb_getGen2ReadMemoryBank == null)
				cb_getGen2ReadMemoryBank = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGen2ReadMemoryBank);
			return cb_getGen2ReadMemoryBank;
		}

		/// <summary>
		/// Reverse getter: converts the override's IGen2MemoryBank to a local reference for Java,
		/// or zero for null.
		/// </summary>
		static IntPtr n_GetGen2ReadMemoryBank (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Rfid.Api.RfidReader __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.RfidReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Gen2ReadMemoryBank);
		}

		/// <summary>
		/// Cached delegate for setGen2ReadMemoryBank.
		/// </summary>
		static Delegate GetSetGen2ReadMemoryBank_Lcom_calmeza_idengine_rfid_api_Gen2MemoryBank_Handler ()
		{
			if (cb_setGen2ReadMemoryBank_Lcom_calmeza_idengine_rfid_api_Gen2MemoryBank_ == null)
				cb_setGen2ReadMemoryBank_Lcom_calmeza_idengine_rfid_api_Gen2MemoryBank_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetGen2ReadMemoryBank_Lcom_calmeza_idengine_rfid_api_Gen2MemoryBank_);
			return cb_setGen2ReadMemoryBank_Lcom_calmeza_idengine_rfid_api_Gen2MemoryBank_;
		}

		/// <summary>
		/// Maps the incoming Java memory-bank reference to an IGen2MemoryBank without taking
		/// ownership, then hands it to the overriding setter.
		/// </summary>
		static void n_SetGen2ReadMemoryBank_Lcom_calmeza_idengine_rfid_api_Gen2MemoryBank_ (IntPtr jnienv, IntPtr native__this, IntPtr native_gen2MemoryBank)
		{
			global::Com.Calmeza.Idengine.Rfid.Api.RfidReader __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.RfidReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Calmeza.Idengine.Rfid.Api.IGen2MemoryBank gen2MemoryBank = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IGen2MemoryBank> (native_gen2MemoryBank, JniHandleOwnership.DoNotTransfer);
			__this.Gen2ReadMemoryBank = gen2MemoryBank;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/class[@name='RfidReader']/method[@name='getGen2ReadMemoryBank' and count(parameter)=0]"
		public virtual unsafe global::Com.Calmeza.Idengine.Rfid.Api.IGen2MemoryBank Gen2ReadMemoryBank {
			[Register ("getGen2ReadMemoryBank", "()Lcom/calmeza/idengine/rfid/api/Gen2MemoryBank;", "GetGetGen2ReadMemoryBankHandler")]
			get {
				// Key for getGen2ReadMemoryBank: no arguments and one Gen2MemoryBank object
				// result.
				const string __id = "getGen2ReadMemoryBank.()Lcom/calmeza/idengine/rfid/api/Gen2MemoryBank;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The Java result becomes an IGen2MemoryBank. An existing managed peer is
					// reused when one is bound to that Java object.
					return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IGen2MemoryBank> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/class[@name='RfidReader']/method[@name='setGen2ReadMemoryBank' and count(parameter)=1 and parameter[1][@type='com.calmeza.idengine.rfid.api.Gen2MemoryBank']]"
			[Register ("setGen2ReadMemoryBank", "(Lcom/calmeza/idengine/rfid/api/Gen2MemoryBank;)V", "GetSetGen2ReadMemoryBank_Lcom_calmeza_idengine_rfid_api_Gen2MemoryBank_Handler")]
			set {
				const string __id = "setGen2ReadMemoryBank.(Lcom/calmeza/idengine/rfid/api/Gen2MemoryBank;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The value is interface-typed, so a non-null bank must derive from
					// Java.Lang.Object or the cast throws InvalidCastException. null becomes a
					// Java null reference.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for getGen2ReadSensitivity(), cached after the first call.
		/// </summary>
		static Delegate GetGetGen2ReadSensitivityHandler ()
		{
			if (cb_getGen2ReadSensitivity == null)
				cb_getGen2ReadSensitivity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGen2ReadSensitivity);
			return cb_getGen2ReadSensitivity;
		}

		/// <summary>
		/// Returns the override's sensitivity to Java as a new local reference; a null result
		/// becomes a Java null.
		/// </summary>
		static IntPtr n_GetGen2ReadSensitivity (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Rfid.Api.RfidReader __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.RfidReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Gen2ReadSensitivity);
		}

		/// <summary>
		/// Cached delegate for setGen2ReadSensitivity.
		/// </summary>
		static Delegate GetSetGen2ReadSensitivity_Lcom_calmeza_idengine_rfid_api_Gen2ReadSensitivity_Handler ()
		{
			if (cb_setGen2ReadSensitivity_Lcom_calmeza_idengine_rfid_api_Gen2ReadSensitivity_ == null)
				cb_setGen2ReadSensitivity_Lcom_calmeza_idengine_rfid_api_Gen2ReadSensitivity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetGen2ReadSensitivity_Lcom_calmeza_idengine_rfid_api_Gen2ReadSensitivity_);
			return cb_setGen2ReadSensitivity_Lcom_calmeza_idengine_rfid_api_Gen2ReadSensitivity_;
		}

		/// <summary>
		/// Resolves both the managed peer and the sensitivity argument with DoNotTransfer, since
		/// the Java caller owns both references for the duration of the call.
		/// </summary>
		static void n_SetGen2ReadSensitivity_Lcom_calmeza_idengine_rfid_api_Gen2ReadSensitivity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sensitivity)
		{
			global::Com.Calmeza.Idengine.Rfid.Api.RfidReader __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.RfidReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Calmeza.Idengine.Rfid.Api.IGen2ReadSensitivity sensitivity = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IGen2ReadSensitivity> (native_sensitivity, JniHandleOwnership.DoNotTransfer);
			__this.Gen2ReadSensitivity = sensitivity;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/class[@name='RfidReader']/method[@name='getGen2ReadSensitivity' and count(parameter)=0]"
		public virtual unsafe global::Com.Calmeza.Idengine.Rfid.Api.IGen2ReadSensitivity Gen2ReadSensitivity {
			[Register ("getGen2ReadSensitivity", "()Lcom/calmeza/idengine/rfid/api/Gen2ReadSensitivity;", "GetGetGen2ReadSensitivityHandler")]
			get {
				// Key for getGen2ReadSensitivity; the object result is exposed through
				// IGen2ReadSensitivity.
				const string __id = "getGen2ReadSensitivity.()Lcom/calmeza/idengine/rfid/api/Gen2ReadSensitivity;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Takes over the returned local reference. A Java null gives null rather than
					// an exception.
					return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IGen2ReadSensitivity> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/class[@name='RfidReader']/method[@name='setGen2ReadSensitivity' and count(parameter)=1 and parameter[1][@type='com.calmeza.idengine.rfid.api.Gen2ReadSensitivity']]"
			[Register ("setGen2ReadSensitivity", "(Lcom/calmeza/idengine/rfid/api/Gen2ReadSensitivity;)V", "GetSetGen2ReadSensitivity_Lcom_calmeza_idengine_rfid_api_Gen2ReadSensitivity_Handler")]
			set {
				const string __id = "setGen2ReadSensitivity.(Lcom/calmeza/idengine/rfid/api/Gen2ReadSensitivity;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Same null and cast rule as the other interface-typed setters: null becomes a
					// Java null, and an implementation that does not derive from Java.Lang.Object
					// throws InvalidCastException.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for isScanning(). The managed property has no setter, so there is no set
		/// handler for it.
		/// </summary>
		static Delegate GetIsScanningHandler ()
		{
			if (cb_isScanning == null)
				cb_isScanning = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsScanning);
			return cb_isScanning;
		}

		/// <summary>
		/// Reverse call that returns the overriding IsScanning value to Java as a jboolean.
		/// </summary>
		static bool n_IsScanning (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Rfid.Api.RfidReader __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.RfidReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsScanning;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/class[@name='RfidReader']/method[@name='isScanning' and count(parameter)=0]"
		public virtual unsafe bool IsScanning {
			[Register ("isScanning", "()Z", "GetIsScanningHandler")]
			get {
				// Read-only: the value is fetched from Java on each read and never stored here, so
				// each read reflects the Java object's state at that moment.
				const string __id = "isScanning.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for getMaxReadPower(). Its delegate returns int to match the jint result.
		/// </summary>
		static Delegate GetGetMaxReadPowerHandler ()
		{
			if (cb_getMaxReadPower == null)
				cb_getMaxReadPower = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMaxReadPower);
			return cb_getMaxReadPower;
		}

		/// <summary>
		/// Reverse call that passes the override's int straight back to Java.
		/// </summary>
		static int n_GetMaxReadPower (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Rfid.Api.RfidReader __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.RfidReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaxReadPower;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/class[@name='RfidReader']/method[@name='getMaxReadPower' and count(parameter)=0]"
		public virtual unsafe int MaxReadPower {
			[Register ("getMaxReadPower", "()I", "GetGetMaxReadPowerHandler")]
			get {
				// Key for getMaxReadPower with signature ()I: no arguments and an int result.
				const string __id = "getMaxReadPower.()I";
				try {
					// The jint result is returned as is. Nothing here relates it to MinReadPower
					// or to the value set through ReadPower.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for getMaxWritePower(), created once and then reused.
		/// </summary>
		static Delegate GetGetMaxWritePowerHandler ()
		{
			if (cb_getMaxWritePower == null)
				cb_getMaxWritePower = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMaxWritePower);
			return cb_getMaxWritePower;
		}

		/// <summary>
		/// Reverse call that returns the overriding MaxWritePower to Java unchanged.
		/// </summary>
		static int n_GetMaxWritePower (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Rfid.Api.RfidReader __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.RfidReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaxWritePower;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/class[@name='RfidReader']/method[@name='getMaxWritePower' and count(parameter)=0]"
		public virtual unsafe int MaxWritePower {
			[Register ("getMaxWritePower", "()I", "GetGetMaxWritePowerHandler")]
			get {
				// Key for getMaxWritePower, ()I. The property is read-only, so no setter or set
				// handler exists for it.
				const string __id = "getMaxWritePower.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for getMinReadPower().
		/// </summary>
		static Delegate GetGetMinReadPowerHandler ()
		{
			if (cb_getMinReadPower == null)
				cb_getMinReadPower = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMinReadPower);
			return cb_getMinReadPower;
		}

		/// <summary>
		/// Reverse call that returns the override's MinReadPower as a jint.
		/// </summary>
		static int n_GetMinReadPower (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Rfid.Api.RfidReader __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.RfidReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MinReadPower;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/class[@name='RfidReader']/method[@name='getMinReadPower' and count(parameter)=0]"
		public virtual unsafe int MinReadPower {
			[Register ("getMinReadPower", "()I", "GetGetMinReadPowerHandler")]
			get {
				const string __id = "getMinReadPower.()I";
				try {
					// The Java int comes back unchanged. No bound is cached on the managed side,
					// so each read goes to Java.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for getMinWritePower().
		/// </summary>
		static Delegate GetGetMinWritePowerHandler ()
		{
			if (cb_getMinWritePower == null)
				cb_getMinWritePower = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMinWritePower);
			return cb_getMinWritePower;
		}

		/// <summary>
		/// Reverse call that returns the override's MinWritePower unchanged.
		/// </summary>
		static int n_GetMinWritePower (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Rfid.Api.RfidReader __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.RfidReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MinWritePower;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/class[@name='RfidReader']/method[@name='getMinWritePower' and count(parameter)=0]"
		public virtual unsafe int MinWritePower {
			[Register ("getMinWritePower", "()I", "GetGetMinWritePowerHandler")]
			get {
				const string __id = "getMinWritePower.()I";
				try {
					// Read-only int fetched from Java on every access. The managed side imposes no
					// relation with MaxWritePower.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for getPopulationSize(). The delegate returns an object reference as an
		/// IntPtr.
		/// </summary>
		static Delegate GetGetPopulationSizeHandler ()
		{
			if (cb_getPopulationSize == null)
				cb_getPopulationSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPopulationSize);
			return cb_getPopulationSize;
		}

		/// <summary>
		/// Converts the override's IRfidTagPopulationSize to a local reference for Java, or zero
		/// for null.
		/// </summary>
		static IntPtr n_GetPopulationSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Rfid.Api.RfidReader __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.RfidReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PopulationSize);
		}

		/// <summary>
		/// Cached delegate for setPopulationSize(RfidTagPopulationSize).
		/// </summary>
		static Delegate GetSetPopulationSize_Lcom_calmeza_idengine_rfid_api_RfidTagPopulationSize_Handler ()
		{
			if (cb_setPopulationSize_Lcom_calmeza_idengine_rfid_api_RfidTagPopulationSize_ == null)
				cb_setPopulationSize_Lcom_calmeza_idengine_rfid_api_RfidTagPopulationSize_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPopulationSize_Lcom_calmeza_idengine_rfid_api_RfidTagPopulationSize_);
			return cb_setPopulationSize_Lcom_calmeza_idengine_rfid_api_RfidTagPopulationSize_;
		}

		/// <summary>
		/// Wraps the incoming population-size reference as an IRfidTagPopulationSize without owning
		/// it, then calls the overriding setter.
		/// </summary>
		static void n_SetPopulationSize_Lcom_calmeza_idengine_rfid_api_RfidTagPopulationSize_ (IntPtr jnienv, IntPtr native__this, IntPtr native_populationSize)
		{
			global::Com.Calmeza.Idengine.Rfid.Api.RfidReader __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.RfidReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Calmeza.Idengine.Rfid.Api.IRfidTagPopulationSize populationSize = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IRfidTagPopulationSize> (native_populationSize, JniHandleOwnership.DoNotTransfer);
			__this.PopulationSize = populationSize;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/class[@name='RfidReader']/method[@name='getPopulationSize' and count(parameter)=0]"
		public virtual unsafe global::Com.Calmeza.Idengine.Rfid.Api.IRfidTagPopulationSize PopulationSize {
			[Register ("getPopulationSize", "()Lcom/calmeza/idengine/rfid/api/RfidTagPopulationSize;", "GetGetPopulationSizeHandler")]
			get {
				// Key for getPopulationSize. The JNI result type is RfidTagPopulationSize, which
				// the managed side sees through IRfidTagPopulationSize.
				const string __id = "getPopulationSize.()Lcom/calmeza/idengine/rfid/api/RfidTagPopulationSize;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Takes over the returned local reference and reuses an existing managed peer
					// when one is bound.
					return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IRfidTagPopulationSize> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/class[@name='RfidReader']/method[@name='setPopulationSize' and count(parameter)=1 and parameter[1][@type='com.calmeza.idengine.rfid.api.RfidTagPopulationSize']]"
			[Register ("setPopulationSize", "(Lcom/calmeza/idengine/rfid/api/RfidTagPopulationSize;)V", "GetSetPopulationSize_Lcom_calmeza_idengine_rfid_api_RfidTagPopulationSize_Handler")]
			set {
				const string __id = "setPopulationSize.(Lcom/calmeza/idengine/rfid/api/RfidTagPopulationSize;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null population size is sent as Java null. A non-null implementation must
					// derive from Java.Lang.Object or the cast throws InvalidCastException.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for getReadPower(), paired with the setReadPower handler below.
		/// </summary>
		static Delegate GetGetReadPowerHandler ()
		{
			if (cb_getReadPower == null)
				cb_getReadPower = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetReadPower);
			return cb_getReadPower;
		}

		/// <summary>
		/// Reverse call that returns the overriding ReadPower to Java as a jint.
		/// </summary>
		static int n_GetReadPower (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Rfid.Api.RfidReader __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.RfidReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ReadPower;
		}

		/// <summary>
		/// Cached delegate for setReadPower(int); its third parameter is the jint value.
		/// </summary>
		static Delegate GetSetReadPower_IHandler ()
		{
			if (cb_setReadPower_I == null)
				cb_setReadPower_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetReadPower_I);
			return cb_setReadPower_I;
		}

		/// <summary>
		/// The Java int goes to the overriding setter without any range check.
		/// </summary>
		static void n_SetReadPower_I (IntPtr jnienv, IntPtr native__this, int readPower)
		{
			global::Com.Calmeza.Idengine.Rfid.Api.RfidReader __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.RfidReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ReadPower = readPower;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/class[@name='RfidReader']/method[@name='getReadPower' and count(parameter)=0]"
		public virtual unsafe int ReadPower {
			[Register ("getReadPower", "()I", "GetGetReadPowerHandler")]
			get {
				// Key for getReadPower, ()I.
				const string __id = "getReadPower.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/class[@name='RfidReader']/method[@name='setReadPower' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setReadPower", "(I)V", "GetSetReadPower_IHandler")]
			set {
				// Key for setReadPower, (I)V: one int parameter and a void result.
				const string __id = "setReadPower.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The int is sent unchanged. For example, setting 3000 passes 3000 to Java. No
					// clamping against MinReadPower or MaxReadPower happens here, so any range
					// rule belongs to the Java method.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for getRegion(). The property is read-only, so no set handler exists.
		/// </summary>
		static Delegate GetGetRegionHandler ()
		{
			if (cb_getRegion == null)
				cb_getRegion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRegion);
			return cb_getRegion;
		}

		/// <summary>
		/// Converts the override's IRfidRegion to a local reference for Java, or zero for null.
		/// </summary>
		static IntPtr n_GetRegion (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Rfid.Api.RfidReader __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.RfidReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Region);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/class[@name='RfidReader']/method[@name='getRegion' and count(parameter)=0]"
		public virtual unsafe global::Com.Calmeza.Idengine.Rfid.Api.IRfidRegion Region {
			[Register ("getRegion", "()Lcom/calmeza/idengine/rfid/api/RfidRegion;", "GetGetRegionHandler")]
			get {
				// Key for getRegion; the Java RfidRegion result is exposed as IRfidRegion.
				const string __id = "getRegion.()Lcom/calmeza/idengine/rfid/api/RfidRegion;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Takes over the returned local reference. A Java null region comes back as
					// null, so callers must handle null.
					return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IRfidRegion> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for getScanTimeout(), paired with setScanTimeout below.
		/// </summary>
		static Delegate GetGetScanTimeoutHandler ()
		{
			if (cb_getScanTimeout == null)
				cb_getScanTimeout = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetScanTimeout);
			return cb_getScanTimeout;
		}

		/// <summary>
		/// Reverse call that returns the overriding ScanTimeout to Java as a jint.
		/// </summary>
		static int n_GetScanTimeout (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Rfid.Api.RfidReader __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.RfidReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ScanTimeout;
		}

		/// <summary>
		/// Cached delegate for setScanTimeout(int).
		/// </summary>
		static Delegate GetSetScanTimeout_IHandler ()
		{
			if (cb_setScanTimeout_I == null)
				cb_setScanTimeout_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetScanTimeout_I);
			return cb_setScanTimeout_I;
		}

		/// <summary>
		/// Passes the Java int to the overriding setter unchanged.
		/// </summary>
		static void n_SetScanTimeout_I (IntPtr jnienv, IntPtr native__this, int scanTimeout)
		{
			global::Com.Calmeza.Idengine.Rfid.Api.RfidReader __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.RfidReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ScanTimeout = scanTimeout;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/class[@name='RfidReader']/method[@name='getScanTimeout' and count(parameter)=0]"
		public virtual unsafe int ScanTimeout {
			[Register ("getScanTimeout", "()I", "GetGetScanTimeoutHandler")]
			get {
				// Key for getScanTimeout, ()I. StartScan(int) takes its own timeout argument and
				// does not read this property on the managed side.
				const string __id = "getScanTimeout.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/class[@name='RfidReader']/method[@name='setScanTimeout' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setScanTimeout", "(I)V", "GetSetScanTimeout_IHandler")]
			set {
				// Key for setScanTimeout, (I)V.
				const string __id = "setScanTimeout.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Any int, including zero or a negative value, is sent unchanged; whether Java
					// accepts it is decided there.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for getSession(), paired with the setSession handler below.
		/// </summary>
		static Delegate GetGetSessionHandler ()
		{
			if (cb_getSession == null)
				cb_getSession = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSession);
			return cb_getSession;
		}

		/// <summary>
		/// Converts the override's IGen2Session to a local reference for Java, or zero for null.
		/// </summary>
		static IntPtr n_GetSession (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Rfid.Api.RfidReader __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.RfidReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Session);
		}

		/// <summary>
		/// Cached delegate for setSession(Gen2Session).
		/// </summary>
		static Delegate GetSetSession_Lcom_calmeza_idengine_rfid_api_Gen2Session_Handler ()
		{
			if (cb_setSession_Lcom_calmeza_idengine_rfid_api_Gen2Session_ == null)
				cb_setSession_Lcom_calmeza_idengine_rfid_api_Gen2Session_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSession_Lcom_calmeza_idengine_rfid_api_Gen2Session_);
			return cb_setSession_Lcom_calmeza_idengine_rfid_api_Gen2Session_;
		}

		/// <summary>
		/// Maps the incoming session reference to IGen2Session without owning it, then calls the
		/// overriding setter.
		/// </summary>
		static void n_SetSession_Lcom_calmeza_idengine_rfid_api_Gen2Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_session)
		{
			global::Com.Calmeza.Idengine.Rfid.Api.RfidReader __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.RfidReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Calmeza.Idengine.Rfid.Api.IGen2Session session = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IGen2Session> (native_session, JniHandleOwnership.DoNotTransfer);
			__this.Session = session;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/class[@name='RfidReader']/method[@name='getSession' and count(parameter)=0]"
		public virtual unsafe global::Com.Calmeza.Idengine.Rfid.Api.IGen2Session Session {
			[Register ("getSession", "()Lcom/calmeza/idengine/rfid/api/Gen2Session;", "GetGetSessionHandler")]
			get {
				// Key for getSession; the Java Gen2Session result is exposed as IGen2Session.
				const string __id = "getSession.()Lcom/calmeza/idengine/rfid/api/Gen2Session;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Takes over the local reference. An existing managed peer is returned when
					// one is bound to that Java object.
					return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IGen2Session> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/class[@name='RfidReader']/method[@name='setSession' and count(parameter)=1 and parameter[1][@type='com.calmeza.idengine.rfid.api.Gen2Session']]"
			[Register ("setSession", "(Lcom/calmeza/idengine/rfid/api/Gen2Session;)V", "GetSetSession_Lcom_calmeza_idengine_rfid_api_Gen2Session_Handler")]
			set {
				const string __id = "setSession.(Lcom/calmeza/idengine/rfid/api/Gen2Session;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// null goes to Java as a null reference. A non-null session must derive from
					// Java.Lang.Object or the cast throws InvalidCastException.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for getSupportedProtocols(); the property is read-only.
		/// </summary>
		static Delegate GetGetSupportedProtocolsHandler ()
		{
			if (cb_getSupportedProtocols == null)
				cb_getSupportedProtocols = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSupportedProtocols);
			return cb_getSupportedProtocols;
		}

		/// <summary>
		/// JavaList.ToLocalJniHandle turns the override's managed list into a java.util.List local
		/// reference for the Java caller, or zero for null.
		/// </summary>
		static IntPtr n_GetSupportedProtocols (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Rfid.Api.RfidReader __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.RfidReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<global::Com.Calmeza.Idengine.Rfid.Api.IRfidTagProtocol>.ToLocalJniHandle (__this.SupportedProtocols);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/class[@name='RfidReader']/method[@name='getSupportedProtocols' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Calmeza.Idengine.Rfid.Api.IRfidTagProtocol> SupportedProtocols {
			[Register ("getSupportedProtocols", "()Ljava/util/List;", "GetGetSupportedProtocolsHandler")]
			get {
				// The signature ()Ljava/util/List; carries no element type, since Java generics
				// are erased. The element type IRfidTagProtocol is supplied by the managed
				// wrapper.
				const string __id = "getSupportedProtocols.()Ljava/util/List;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// FromJniHandle takes over the local reference and wraps the Java list as an
					// IList whose elements are converted to IRfidTagProtocol. A Java null gives
					// null.
					return global::Android.Runtime.JavaList<global::Com.Calmeza.Idengine.Rfid.Api.IRfidTagProtocol>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for getWritePower(), paired with setWritePower below.
		/// </summary>
		static Delegate GetGetWritePowerHandler ()
		{
			if (cb_getWritePower == null)
				cb_getWritePower = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetWritePower);
			return cb_getWritePower;
		}

		/// <summary>
		/// Reverse call that returns the overriding WritePower as a jint.
		/// </summary>
		static int n_GetWritePower (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Rfid.Api.RfidReader __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.RfidReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.WritePower;
		}

		/// <summary>
		/// Cached delegate for setWritePower(int).
		/// </summary>
		static Delegate GetSetWritePower_IHandler ()
		{
			if (cb_setWritePower_I == null)
				cb_setWritePower_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetWritePower_I);
			return cb_setWritePower_I;
		}

		/// <summary>
		/// The Java int reaches the overriding setter without a range check.
		/// </summary>
		static void n_SetWritePower_I (IntPtr jnienv, IntPtr native__this, int writePower)
		{
			global::Com.Calmeza.Idengine.Rfid.Api.RfidReader __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.RfidReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.WritePower = writePower;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/class[@name='RfidReader']/method[@name='getWritePower' and count(parameter)=0]"
		public virtual unsafe int WritePower {
			[Register ("getWritePower", "()I", "GetGetWritePowerHandler")]
			get {
				// Key for getWritePower, ()I.
				const string __id = "getWritePower.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/class[@name='RfidReader']/method[@name='setWritePower' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setWritePower", "(I)V", "GetSetWritePower_IHandler")]
			set {
				// Key for setWritePower, (I)V.
				const string __id = "setWritePower.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Sent unchanged; the managed side makes no check against MinWritePower or
					// MaxWritePower.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for isProtocolEnabled(RfidTagProtocol). The delegate takes the protocol
		/// reference and returns bool.
		/// </summary>
		static Delegate GetIsProtocolEnabled_Lcom_calmeza_idengine_rfid_api_RfidTagProtocol_Handler ()
		{
			if (cb_isProtocolEnabled_Lcom_calmeza_idengine_rfid_api_RfidTagProtocol_ == null)
				cb_isProtocolEnabled_Lcom_calmeza_idengine_rfid_api_RfidTagProtocol_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsProtocolEnabled_Lcom_calmeza_idengine_rfid_api_RfidTagProtocol_);
			return cb_isProtocolEnabled_Lcom_calmeza_idengine_rfid_api_RfidTagProtocol_;
		}

		/// <summary>
		/// Resolves the protocol reference without owning it and returns the override's answer as a
		/// jboolean.
		/// </summary>
		static bool n_IsProtocolEnabled_Lcom_calmeza_idengine_rfid_api_RfidTagProtocol_ (IntPtr jnienv, IntPtr native__this, IntPtr native_protocol)
		{
			global::Com.Calmeza.Idengine.Rfid.Api.RfidReader __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.RfidReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Calmeza.Idengine.Rfid.Api.IRfidTagProtocol protocol = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IRfidTagProtocol> (native_protocol, JniHandleOwnership.DoNotTransfer);
			return __this.IsProtocolEnabled (protocol);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/class[@name='RfidReader']/method[@name='isProtocolEnabled' and count(parameter)=1 and parameter[1][@type='com.calmeza.idengine.rfid.api.RfidTagProtocol']]"
		[Register ("isProtocolEnabled", "(Lcom/calmeza/idengine/rfid/api/RfidTagProtocol;)Z", "GetIsProtocolEnabled_Lcom_calmeza_idengine_rfid_api_RfidTagProtocol_Handler")]
		public virtual unsafe bool IsProtocolEnabled (global::Com.Calmeza.Idengine.Rfid.Api.IRfidTagProtocol protocol)
		{
			// Key for isProtocolEnabled: one RfidTagProtocol object parameter and a boolean (Z)
			// result.
			const string __id = "isProtocolEnabled.(Lcom/calmeza/idengine/rfid/api/RfidTagProtocol;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null protocol is passed as a Java null. A non-null protocol must derive from
				// Java.Lang.Object or the cast throws InvalidCastException.
				__args [0] = new JniArgumentValue ((protocol == null) ? IntPtr.Zero : ((global::Java.Lang.Object) protocol).Handle);
				// The result comes back directly as bool. For example, querying a protocol taken
				// from SupportedProtocols asks Java about that same Java object, since the list
				// elements wrap Java references.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for setProtocolEnabled(RfidTagProtocol, boolean). The delegate's
		/// parameters are the protocol reference, then the flag.
		/// </summary>
		static Delegate GetSetProtocolEnabled_Lcom_calmeza_idengine_rfid_api_RfidTagProtocol_ZHandler ()
		{
			if (cb_setProtocolEnabled_Lcom_calmeza_idengine_rfid_api_RfidTagProtocol_Z == null)
				cb_setProtocolEnabled_Lcom_calmeza_idengine_rfid_api_RfidTagProtocol_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_SetProtocolEnabled_Lcom_calmeza_idengine_rfid_api_RfidTagProtocol_Z);
			return cb_setProtocolEnabled_Lcom_calmeza_idengine_rfid_api_RfidTagProtocol_Z;
		}

		/// <summary>
		/// Both arguments reach the overriding method in Java's order: first the protocol, mapped
		/// without taking ownership, then the flag as bool.
		/// </summary>
		static void n_SetProtocolEnabled_Lcom_calmeza_idengine_rfid_api_RfidTagProtocol_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_protocol, bool enabled)
		{
			global::Com.Calmeza.Idengine.Rfid.Api.RfidReader __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.RfidReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Calmeza.Idengine.Rfid.Api.IRfidTagProtocol protocol = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IRfidTagProtocol> (native_protocol, JniHandleOwnership.DoNotTransfer);
			__this.SetProtocolEnabled (protocol, enabled);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/class[@name='RfidReader']/method[@name='setProtocolEnabled' and count(parameter)=2 and parameter[1][@type='com.calmeza.idengine.rfid.api.RfidTagProtocol'] and parameter[2][@type='boolean']]"
		[Register ("setProtocolEnabled", "(Lcom/calmeza/idengine/rfid/api/RfidTagProtocol;Z)V", "GetSetProtocolEnabled_Lcom_calmeza_idengine_rfid_api_RfidTagProtocol_ZHandler")]
		public virtual unsafe void SetProtocolEnabled (global::Com.Calmeza.Idengine.Rfid.Api.IRfidTagProtocol protocol, bool enabled)
		{
			// Key for setProtocolEnabled: an RfidTagProtocol object, then a boolean, with a void
			// result.
			const string __id = "setProtocolEnabled.(Lcom/calmeza/idengine/rfid/api/RfidTagProtocol;Z)V";
			try {
				// Two-slot block on the stack. Slot 0 holds the protocol and slot 1 the flag, in
				// signature order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((protocol == null) ? IntPtr.Zero : ((global::Java.Lang.Object) protocol).Handle);
				__args [1] = new JniArgumentValue (enabled);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for the no-argument startScan(). It is distinct from the startScan(int)
		/// handler because the two overloads differ by signature.
		/// </summary>
		static Delegate GetStartScanHandler ()
		{
			if (cb_startScan == null)
				cb_startScan = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartScan);
			return cb_startScan;
		}

		/// <summary>
		/// Reverse call that runs the overriding parameterless StartScan.
		/// </summary>
		static void n_StartScan (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Rfid.Api.RfidReader __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.RfidReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartScan ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/class[@name='RfidReader']/method[@name='startScan' and count(parameter)=0]"
		[Register ("startScan", "()V", "GetStartScanHandler")]
		public virtual unsafe void StartScan ()
		{
			// Key for startScan with signature ()V. Sharing the Java name with startScan(int)
			// works because the cache keys include the signature.
			const string __id = "startScan.()V";
			try {
				// There are no arguments, so no argument block is passed.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for startScan(int); the delegate carries the jint timeout.
		/// </summary>
		static Delegate GetStartScan_IHandler ()
		{
			if (cb_startScan_I == null)
				cb_startScan_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_StartScan_I);
			return cb_startScan_I;
		}

		/// <summary>
		/// Passes the Java timeout to the overriding StartScan(int) unchanged.
		/// </summary>
		static void n_StartScan_I (IntPtr jnienv, IntPtr native__this, int timeout)
		{
			global::Com.Calmeza.Idengine.Rfid.Api.RfidReader __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.RfidReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartScan (timeout);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/class[@name='RfidReader']/method[@name='startScan' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("startScan", "(I)V", "GetStartScan_IHandler")]
		public virtual unsafe void StartScan (int timeout)
		{
			// Key for startScan with signature (I)V: one int and a void result.
			const string __id = "startScan.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The timeout is sent as given. ScanTimeout is neither read nor changed on the
				// managed side.
				__args [0] = new JniArgumentValue (timeout);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for stopScan(), cached on first request.
		/// </summary>
		static Delegate GetStopScanHandler ()
		{
			if (cb_stopScan == null)
				cb_stopScan = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopScan);
			return cb_stopScan;
		}

		/// <summary>
		/// Reverse call that runs the overriding StopScan.
		/// </summary>
		static void n_StopScan (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Rfid.Api.RfidReader __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.RfidReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopScan ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/class[@name='RfidReader']/method[@name='stopScan' and count(parameter)=0]"
		[Register ("stopScan", "()V", "GetStopScanHandler")]
		public virtual unsafe void StopScan ()
		{
			// Key for stopScan, ()V. IsScanning is not touched here; its next read asks Java for
			// the state.
			const string __id = "stopScan.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for writeGen2Tag. The delegate's parameters follow the Java order:
		/// filter, memory bank, word offset, data array.
		/// </summary>
		static Delegate GetWriteGen2Tag_Lcom_calmeza_idengine_rfid_api_Gen2TagFilter_Lcom_calmeza_idengine_rfid_api_Gen2MemoryBank_IarrayBHandler ()
		{
			if (cb_writeGen2Tag_Lcom_calmeza_idengine_rfid_api_Gen2TagFilter_Lcom_calmeza_idengine_rfid_api_Gen2MemoryBank_IarrayB == null)
				cb_writeGen2Tag_Lcom_calmeza_idengine_rfid_api_Gen2TagFilter_Lcom_calmeza_idengine_rfid_api_Gen2MemoryBank_IarrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr>) n_WriteGen2Tag_Lcom_calmeza_idengine_rfid_api_Gen2TagFilter_Lcom_calmeza_idengine_rfid_api_Gen2MemoryBank_IarrayB);
			return cb_writeGen2Tag_Lcom_calmeza_idengine_rfid_api_Gen2TagFilter_Lcom_calmeza_idengine_rfid_api_Gen2MemoryBank_IarrayB;
		}

		/// <summary>
		/// Reverse call for writeGen2Tag. The filter and bank references are mapped without taking
		/// ownership, and the Java byte array is copied into a managed one before the override
		/// runs.
		/// </summary>
		static void n_WriteGen2Tag_Lcom_calmeza_idengine_rfid_api_Gen2TagFilter_Lcom_calmeza_idengine_rfid_api_Gen2MemoryBank_IarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_filter, IntPtr native_bank, int wordOffset, IntPtr native_data)
		{
			global::Com.Calmeza.Idengine.Rfid.Api.RfidReader __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.RfidReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Calmeza.Idengine.Rfid.Api.Gen2TagFilter filter = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.Gen2TagFilter> (native_filter, JniHandleOwnership.DoNotTransfer);
			global::Com.Calmeza.Idengine.Rfid.Api.IGen2MemoryBank bank = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IGen2MemoryBank> (native_bank, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java byte[] into a new managed array; a null Java array gives
			// null.
			byte[] data = (byte[]) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.WriteGen2Tag (filter, bank, wordOffset, data);
			// Copies the override's changes to data back into the Java array so the Java caller
			// sees them. This is skipped for a null array, since there is nothing to copy into.
			if (data != null)
				JNIEnv.CopyArray (data, native_data);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/class[@name='RfidReader']/method[@name='writeGen2Tag' and count(parameter)=4 and parameter[1][@type='com.calmeza.idengine.rfid.api.Gen2TagFilter'] and parameter[2][@type='com.calmeza.idengine.rfid.api.Gen2MemoryBank'] and parameter[3][@type='int'] and parameter[4][@type='byte[]']]"
		[Register ("writeGen2Tag", "(Lcom/calmeza/idengine/rfid/api/Gen2TagFilter;Lcom/calmeza/idengine/rfid/api/Gen2MemoryBank;I[B)V", "GetWriteGen2Tag_Lcom_calmeza_idengine_rfid_api_Gen2TagFilter_Lcom_calmeza_idengine_rfid_api_Gen2MemoryBank_IarrayBHandler")]
		public virtual unsafe void WriteGen2Tag (global::Com.Calmeza.Idengine.Rfid.Api.Gen2TagFilter filter, global::Com.Calmeza.Idengine.Rfid.Api.IGen2MemoryBank bank, int wordOffset, byte[] data)
		{
			// Key for writeGen2Tag: a Gen2TagFilter, a Gen2MemoryBank, an int word offset and a
			// byte array ([B), with a void result.
			const string __id = "writeGen2Tag.(Lcom/calmeza/idengine/rfid/api/Gen2TagFilter;Lcom/calmeza/idengine/rfid/api/Gen2MemoryBank;I[B)V";
			// NewArray copies data into a new Java byte[] local reference before the call. A null
			// data array yields a zero handle, which is sent as Java null. For example, a 6-byte
			// data array becomes a 6-element Java array.
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((filter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) filter).Handle);
				// bank is interface-typed, so a non-null value must derive from Java.Lang.Object
				// or the cast throws InvalidCastException. filter is a class type and only needs
				// the null check.
				__args [1] = new JniArgumentValue ((bank == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bank).Handle);
				// The word offset is passed unchanged; no range or sign check happens here.
				__args [2] = new JniArgumentValue (wordOffset);
				__args [3] = new JniArgumentValue (native_data);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Runs even if the Java call throws. Whatever Java wrote into the array is copied
				// back into data, and then the local reference is released. Both steps need a
				// non-null data, because no Java array was created otherwise.
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for writeGen2TagEpc(Gen2Tag, byte[]). Its delegate field name differs
		/// from the filter overload's by the parameter-type suffix.
		/// </summary>
		static Delegate GetWriteGen2TagEpc_Lcom_calmeza_idengine_rfid_api_Gen2Tag_arrayBHandler ()
		{
			if (cb_writeGen2TagEpc_Lcom_calmeza_idengine_rfid_api_Gen2Tag_arrayB == null)
				cb_writeGen2TagEpc_Lcom_calmeza_idengine_rfid_api_Gen2Tag_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_WriteGen2TagEpc_Lcom_calmeza_idengine_rfid_api_Gen2Tag_arrayB);
			return cb_writeGen2TagEpc_Lcom_calmeza_idengine_rfid_api_Gen2Tag_arrayB;
		}

		/// <summary>
		/// Reverse call for the tag overload. The tag reference is mapped to IGen2Tag without
		/// taking ownership, and the Java array is copied into a managed one.
		/// </summary>
		static void n_WriteGen2TagEpc_Lcom_calmeza_idengine_rfid_api_Gen2Tag_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_tag, IntPtr native_data)
		{
			global::Com.Calmeza.Idengine.Rfid.Api.RfidReader __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.RfidReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Calmeza.Idengine.Rfid.Api.IGen2Tag tag = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IGen2Tag> (native_tag, JniHandleOwnership.DoNotTransfer);
			byte[] data = (byte[]) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.WriteGen2TagEpc (tag, data);
			// Writes the override's edits to data back into the Java array; a null array skips the
			// copy.
			if (data != null)
				JNIEnv.CopyArray (data, native_data);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/class[@name='RfidReader']/method[@name='writeGen2TagEpc' and count(parameter)=2 and parameter[1][@type='com.calmeza.idengine.rfid.api.Gen2Tag'] and parameter[2][@type='byte[]']]"
		[Register ("writeGen2TagEpc", "(Lcom/calmeza/idengine/rfid/api/Gen2Tag;[B)V", "GetWriteGen2TagEpc_Lcom_calmeza_idengine_rfid_api_Gen2Tag_arrayBHandler")]
		public virtual unsafe void WriteGen2TagEpc (global::Com.Calmeza.Idengine.Rfid.Api.IGen2Tag tag, byte[] data)
		{
			// Key for writeGen2TagEpc taking a Gen2Tag and a byte[]. The signature keeps it apart
			// from the Gen2TagFilter overload of the same Java name.
			const string __id = "writeGen2TagEpc.(Lcom/calmeza/idengine/rfid/api/Gen2Tag;[B)V";
			// Copies data into a new Java array for the call; null data becomes a Java null.
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// tag is interface-typed, so a non-null implementation that does not derive from
				// Java.Lang.Object throws InvalidCastException before Java is called.
				__args [0] = new JniArgumentValue ((tag == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tag).Handle);
				__args [1] = new JniArgumentValue (native_data);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Copy-back and release run in the finally block, so data reflects any Java-side
				// changes even when the call throws. With null data there is no array to copy and
				// no reference to free.
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for writeGen2TagEpc(Gen2TagFilter, byte[]).
		/// </summary>
		static Delegate GetWriteGen2TagEpc_Lcom_calmeza_idengine_rfid_api_Gen2TagFilter_arrayBHandler ()
		{
			if (cb_writeGen2TagEpc_Lcom_calmeza_idengine_rfid_api_Gen2TagFilter_arrayB == null)
				cb_writeGen2TagEpc_Lcom_calmeza_idengine_rfid_api_Gen2TagFilter_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_WriteGen2TagEpc_Lcom_calmeza_idengine_rfid_api_Gen2TagFilter_arrayB);
			return cb_writeGen2TagEpc_Lcom_calmeza_idengine_rfid_api_Gen2TagFilter_arrayB;
		}

		/// <summary>
		/// Reverse call for the filter overload: maps the filter without taking ownership, copies
		/// the Java array in, and runs the override.
		/// </summary>
		static void n_WriteGen2TagEpc_Lcom_calmeza_idengine_rfid_api_Gen2TagFilter_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_filter, IntPtr native_data)
		{
			global::Com.Calmeza.Idengine.Rfid.Api.RfidReader __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.RfidReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Calmeza.Idengine.Rfid.Api.Gen2TagFilter filter = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.Gen2TagFilter> (native_filter, JniHandleOwnership.DoNotTransfer);
			byte[] data = (byte[]) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.WriteGen2TagEpc (filter, data);
			// Propagates the override's changes to data back to the Java array, except when Java
			// passed null.
			if (data != null)
				JNIEnv.CopyArray (data, native_data);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/class[@name='RfidReader']/method[@name='writeGen2TagEpc' and count(parameter)=2 and parameter[1][@type='com.calmeza.idengine.rfid.api.Gen2TagFilter'] and parameter[2][@type='byte[]']]"
		[Register ("writeGen2TagEpc", "(Lcom/calmeza/idengine/rfid/api/Gen2TagFilter;[B)V", "GetWriteGen2TagEpc_Lcom_calmeza_idengine_rfid_api_Gen2TagFilter_arrayBHandler")]
		public virtual unsafe void WriteGen2TagEpc (global::Com.Calmeza.Idengine.Rfid.Api.Gen2TagFilter filter, byte[] data)
		{
			// Key for the filter overload of writeGen2TagEpc. It has the same Java name as the tag
			// overload and is told apart by the first parameter type in the signature.
			const string __id = "writeGen2TagEpc.(Lcom/calmeza/idengine/rfid/api/Gen2TagFilter;[B)V";
			// Same array handling as the tag overload: data is copied into a new Java byte[] local
			// reference, or null gives a zero handle.
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Gen2TagFilter is a class type deriving from Java.Lang.Object, so only null needs
				// handling; null goes to Java as a null reference.
				__args [0] = new JniArgumentValue ((filter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) filter).Handle);
				__args [1] = new JniArgumentValue (native_data);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Copies Java-side changes back into data and frees the local array reference,
				// even when Java throws. Both steps are skipped for null data.
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
			}
		}

	}
}
