/*
 * Binds a Java parameters object to .NET through JNI, so managed code reads and writes its
 * settings as properties while the values stay in the Java object. Each property getter or setter
 * looks up a Java getX or setX method through the shared static _members cache and invokes it.
 * Ints and booleans cross as JNI primitives, and strings are copied across as new Java or managed
 * strings. For calls coming from Java, each accessor has a static n_ callback and a lazily built,
 * cached delegate whose handler method is named in the accessor's Register attribute. That lets
 * Java calls on an instance whose managed subclass overrides a property reach the override.
 * Instances come either from the runtime wrapping an existing Java handle or from the public
 * constructor, which creates and binds a new Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brimeto.Mcs.Rfid.V1.Internal {
	/// <summary>
	/// The Register attribute ties this managed type to the Java class with that JNI name.
	/// DoNotGenerateAcw=true stops the build from emitting a Java wrapper class for this type,
	/// because the named Java class is the one being bound; a managed subclass still gets a wrapper
	/// of its own.
	/// </summary>
	[global::Android.Runtime.Register ("com/brimeto/mcs/rfid/v1/internal/RfidInternalParameters", DoNotGenerateAcw=true)]
	public class RfidInternalParameters : global::Java.Lang.Object {

		/// <summary>
		/// One static JniPeerMembers for the bound type. It caches the Java class reference and
		/// every method ID, keyed by the "name.signature" strings used in the accessors below. It
		/// compares an instance's runtime type with the managed type passed here to choose between
		/// virtual and non-virtual calls.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/brimeto/mcs/rfid/v1/internal/RfidInternalParameters", typeof (RfidInternalParameters));

		/// <summary>
		/// Hides the base member of the same name and returns the jclass handle of this binding's
		/// class. It reads the handle from the same cache, so there is one class reference per
		/// type; internal keeps it within this assembly.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Handing the runtime this type's _members, rather than the base class's, makes member
		/// lookups on an instance of this class resolve against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark the Java class and managed type where this binding
		/// sits in the hierarchy. Both come from _members, so they always describe the same class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists, such as one
		/// returned from Java or passed into a callback. transfer tells the base class whether to
		/// take over the given reference or leave it with the caller.
		/// </summary>
		protected RfidInternalParameters (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}


		/// <summary>
		/// Binds this constructor to the Java no-argument constructor, whose JNI signature is
		/// "()V".
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe RfidInternalParameters () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Chaining to base with IntPtr.Zero and DoNotTransfer leaves the handle empty. A
			// non-zero handle here therefore means the runtime attached a Java instance before
			// this body ran, as when Java constructed the object and is activating its managed
			// peer. The early return keeps that binding instead of creating another Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;
				// StartCreateInstance is given GetType() rather than this class. For a managed
				// subclass, the Java object is then an instance of that subclass's own wrapper
				// class, which is what lets Java calls reach overridden properties.
				o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// TransferLocalRef hands the local reference from StartCreateInstance to this
				// object. The object keeps a global reference in its place and releases the local
				// one, so the Java object stays reachable after this frame ends.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// FinishCreateInstance completes construction for this object with the same "()V"
				// signature. No arguments are passed, so the parameter pointer is null.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Holds the wrapped delegate once built, so every registration gets the same instance.
		/// Keeping it in a static field also keeps it reachable for as long as Java may call
		/// through it.
		/// </summary>
		static Delegate cb_getAsyncOffTime;
#pragma warning disable 0169
		/// <summary>
		/// This handler is named in the getter's Register attribute. The runtime looks it up by
		/// that name when it registers native methods for a managed subclass, so nothing in this
		/// class calls it directly.
		/// </summary>
		static Delegate GetGetAsyncOffTimeHandler ()
		{
			// On first use the field is null, and CreateDelegate wraps n_GetAsyncOffTime. A
			// managed exception raised inside it then goes through the runtime's handler instead
			// of unwinding through the Java frames that called it.
			if (cb_getAsyncOffTime == null)
				cb_getAsyncOffTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetAsyncOffTime);
			return cb_getAsyncOffTime;
		}

		/// <summary>
		/// Entry point Java reaches for getAsyncOffTime on a managed subclass instance. jnienv is
		/// the calling thread's JNI environment, and native__this is the Java object the call was
		/// made on.
		/// </summary>
		static int n_GetAsyncOffTime (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer finds or creates the managed peer without taking over native__this,
			// because that reference belongs to the JNI call frame and is released when the call
			// returns.
			global::Com.Brimeto.Mcs.Rfid.V1.Internal.RfidInternalParameters __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Mcs.Rfid.V1.Internal.RfidInternalParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reading through the virtual property lets a managed override supply the value; the
			// int goes back to Java as an unchanged jint.
			return __this.AsyncOffTime;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the setter's wrapped delegate, built once in the handler below and reused in
		/// the same way as the getter's.
		/// </summary>
		static Delegate cb_setAsyncOffTime_I;
#pragma warning disable 0169
		static Delegate GetSetAsyncOffTime_IHandler ()
		{
			// The delegate shape Action<IntPtr, IntPtr, int> matches the Java method "(I)V":
			// environment, target object and one int, with no return.
			if (cb_setAsyncOffTime_I == null)
				cb_setAsyncOffTime_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetAsyncOffTime_I);
			return cb_setAsyncOffTime_I;
		}

		/// <summary>
		/// The _I suffix mirrors the single int parameter in "(I)V". The value arrives as a plain
		/// jint and needs no conversion.
		/// </summary>
		static void n_SetAsyncOffTime_I (IntPtr jnienv, IntPtr native__this, int asyncOffTime)
		{
			global::Com.Brimeto.Mcs.Rfid.V1.Internal.RfidInternalParameters __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Mcs.Rfid.V1.Internal.RfidInternalParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Assigning through the virtual property runs a managed override if one exists, so
			// Java and .NET callers get the same behavior.
			__this.AsyncOffTime = asyncOffTime;
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual so subclasses can override it. There is no managed backing field, so every get
		/// and set is a round trip into the Java object, and a value set from either side is seen
		/// at once on the other.
		/// </summary>
		public virtual unsafe int AsyncOffTime {
			[Register ("getAsyncOffTime", "()I", "GetGetAsyncOffTimeHandler")]
			get {
				// The key is the Java method name and JNI signature joined by a dot. "()I" means
				// no parameters and an int result; _members resolves it to a method ID on first
				// use and reuses it afterwards.
				const string __id = "getAsyncOffTime.()I";
				try {

					// When this object's runtime type is exactly this class, the call is
					// dispatched virtually. For a managed subclass it is made non-virtually
					// against this Java class. A subclass override that calls base.AsyncOffTime
					// then reaches Java's getAsyncOffTime instead of looping back through
					// n_GetAsyncOffTime into itself.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}

			// Register ties the setter to Java's setAsyncOffTime and names
			// GetSetAsyncOffTime_IHandler as the handler used for subclass overrides.
			[Register ("setAsyncOffTime", "(I)V", "GetSetAsyncOffTime_IHandler")]
			set {
				const string __id = "setAsyncOffTime.(I)V";
				try {
					// One stack slot per parameter of "(I)V". The memory lasts only for this
					// frame, which is enough because the Java call finishes before the setter
					// returns.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The int is packed unchanged, with no range check here. Setting AsyncOffTime
					// = 250 puts 250 in slot 0, and Java's setAsyncOffTime receives 250; negative
					// values pass through the same way.
					__args [0] = new JniArgumentValue (value);
					// The void-method invoke follows the same virtual or non-virtual rule as the
					// getter. "V" in the signature means there is no result to return.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Same lazy delegate cache as for AsyncOffTime, here for Java's getAsyncOnTime.
		/// </summary>
		static Delegate cb_getAsyncOnTime;
#pragma warning disable 0169
		static Delegate GetGetAsyncOnTimeHandler ()
		{
			if (cb_getAsyncOnTime == null)
				cb_getAsyncOnTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetAsyncOnTime);
			return cb_getAsyncOnTime;
		}

		/// <summary>
		/// Java reaches this only for an instance whose managed type registered the handler. It
		/// resolves the peer without taking ownership and returns the property value as a jint.
		/// </summary>
		static int n_GetAsyncOnTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brimeto.Mcs.Rfid.V1.Internal.RfidInternalParameters __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Mcs.Rfid.V1.Internal.RfidInternalParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AsyncOnTime;
		}
#pragma warning restore 0169

		static Delegate cb_setAsyncOnTime_I;
#pragma warning disable 0169
		static Delegate GetSetAsyncOnTime_IHandler ()
		{
			if (cb_setAsyncOnTime_I == null)
				cb_setAsyncOnTime_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetAsyncOnTime_I);
			return cb_setAsyncOnTime_I;
		}

		static void n_SetAsyncOnTime_I (IntPtr jnienv, IntPtr native__this, int asyncOnTime)
		{
			global::Com.Brimeto.Mcs.Rfid.V1.Internal.RfidInternalParameters __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Mcs.Rfid.V1.Internal.RfidInternalParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AsyncOnTime = asyncOnTime;
		}
#pragma warning restore 0169

		/// <summary>
		/// Second int setting, held only in the Java object and carried the same way as
		/// AsyncOffTime. The two are read and written independently, and nothing here relates one
		/// to the other.
		/// </summary>
		public virtual unsafe int AsyncOnTime {
			[Register ("getAsyncOnTime", "()I", "GetGetAsyncOnTimeHandler")]
			get {
				// "()I": no arguments, int result.
				const string __id = "getAsyncOnTime.()I";
				try {

					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}

			[Register ("setAsyncOnTime", "(I)V", "GetSetAsyncOnTime_IHandler")]
			set {
				// For example, AsyncOnTime = 100 sends 100 through the one-slot argument array to
				// setAsyncOnTime(int).
				const string __id = "setAsyncOnTime.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// First of the boolean flags. The handler delegates below return bool, which the wrapper
		/// turns into a JNI jboolean.
		/// </summary>
		static Delegate cb_getIncludeID;
#pragma warning disable 0169
		static Delegate GetGetIncludeIDHandler ()
		{
			if (cb_getIncludeID == null)
				cb_getIncludeID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetIncludeID);
			return cb_getIncludeID;
		}

		static bool n_GetIncludeID (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brimeto.Mcs.Rfid.V1.Internal.RfidInternalParameters __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Mcs.Rfid.V1.Internal.RfidInternalParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IncludeID;
		}
#pragma warning restore 0169

		static Delegate cb_setIncludeID_Z;
#pragma warning disable 0169
		static Delegate GetSetIncludeID_ZHandler ()
		{
			if (cb_setIncludeID_Z == null)
				cb_setIncludeID_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetIncludeID_Z);
			return cb_setIncludeID_Z;
		}

		/// <summary>
		/// The _Z suffix mirrors the boolean parameter of "(Z)V".
		/// </summary>
		static void n_SetIncludeID_Z (IntPtr jnienv, IntPtr native__this, bool includeID)
		{
			global::Com.Brimeto.Mcs.Rfid.V1.Internal.RfidInternalParameters __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Mcs.Rfid.V1.Internal.RfidInternalParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.IncludeID = includeID;
		}
#pragma warning restore 0169

		/// <summary>
		/// Boolean flag kept in the Java object. The getter reads it through
		/// InvokeVirtualBooleanMethod each time, so a change made from Java shows up on the next
		/// read.
		/// </summary>
		public virtual unsafe bool IncludeID {
			[Register ("getIncludeID", "()Z", "GetGetIncludeIDHandler")]
			get {
				// "Z" is JNI's code for boolean, so "()Z" means no parameters and a boolean
				// result.
				const string __id = "getIncludeID.()Z";
				try {

					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}

			[Register ("setIncludeID", "(Z)V", "GetSetIncludeID_ZHandler")]
			set {
				const string __id = "setIncludeID.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// JniArgumentValue takes the bool directly, and Java's setIncludeID receives
					// true or false unchanged.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java's getIncludeMemory, built on first request and kept for reuse.
		/// </summary>
		static Delegate cb_getIncludeMemory;
#pragma warning disable 0169
		static Delegate GetGetIncludeMemoryHandler ()
		{
			if (cb_getIncludeMemory == null)
				cb_getIncludeMemory = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetIncludeMemory);
			return cb_getIncludeMemory;
		}

		static bool n_GetIncludeMemory (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brimeto.Mcs.Rfid.V1.Internal.RfidInternalParameters __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Mcs.Rfid.V1.Internal.RfidInternalParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IncludeMemory;
		}
#pragma warning restore 0169

		static Delegate cb_setIncludeMemory_Z;
#pragma warning disable 0169
		static Delegate GetSetIncludeMemory_ZHandler ()
		{
			if (cb_setIncludeMemory_Z == null)
				cb_setIncludeMemory_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetIncludeMemory_Z);
			return cb_setIncludeMemory_Z;
		}

		static void n_SetIncludeMemory_Z (IntPtr jnienv, IntPtr native__this, bool includeMemory)
		{
			global::Com.Brimeto.Mcs.Rfid.V1.Internal.RfidInternalParameters __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Mcs.Rfid.V1.Internal.RfidInternalParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.IncludeMemory = includeMemory;
		}
#pragma warning restore 0169

		/// <summary>
		/// Flag carried like IncludeID, with its own "()Z" getter and "(Z)V" setter. This setter
		/// passes only this one value; it does not also set MemStart or MemEnd.
		/// </summary>
		public virtual unsafe bool IncludeMemory {
			[Register ("getIncludeMemory", "()Z", "GetGetIncludeMemoryHandler")]
			get {
				const string __id = "getIncludeMemory.()Z";
				try {

					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}

			[Register ("setIncludeMemory", "(Z)V", "GetSetIncludeMemory_ZHandler")]
			set {
				const string __id = "setIncludeMemory.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cache for the getIncludeReadCount handler delegate.
		/// </summary>
		static Delegate cb_getIncludeReadCount;
#pragma warning disable 0169
		static Delegate GetGetIncludeReadCountHandler ()
		{
			if (cb_getIncludeReadCount == null)
				cb_getIncludeReadCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetIncludeReadCount);
			return cb_getIncludeReadCount;
		}

		static bool n_GetIncludeReadCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brimeto.Mcs.Rfid.V1.Internal.RfidInternalParameters __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Mcs.Rfid.V1.Internal.RfidInternalParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IncludeReadCount;
		}
#pragma warning restore 0169

		static Delegate cb_setIncludeReadCount_Z;
#pragma warning disable 0169
		static Delegate GetSetIncludeReadCount_ZHandler ()
		{
			if (cb_setIncludeReadCount_Z == null)
				cb_setIncludeReadCount_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetIncludeReadCount_Z);
			return cb_setIncludeReadCount_Z;
		}

		static void n_SetIncludeReadCount_Z (IntPtr jnienv, IntPtr native__this, bool includeReadCount)
		{
			global::Com.Brimeto.Mcs.Rfid.V1.Internal.RfidInternalParameters __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Mcs.Rfid.V1.Internal.RfidInternalParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.IncludeReadCount = includeReadCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// Boolean flag passed as a JNI boolean. IncludeReadCount = false sends false in the single
		/// argument slot to setIncludeReadCount.
		/// </summary>
		public virtual unsafe bool IncludeReadCount {
			[Register ("getIncludeReadCount", "()Z", "GetGetIncludeReadCountHandler")]
			get {
				const string __id = "getIncludeReadCount.()Z";
				try {

					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}

			[Register ("setIncludeReadCount", "(Z)V", "GetSetIncludeReadCount_ZHandler")]
			set {
				const string __id = "setIncludeReadCount.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate cb_getIncludeRssi;
#pragma warning disable 0169
		static Delegate GetGetIncludeRssiHandler ()
		{
			if (cb_getIncludeRssi == null)
				cb_getIncludeRssi = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetIncludeRssi);
			return cb_getIncludeRssi;
		}

		static bool n_GetIncludeRssi (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brimeto.Mcs.Rfid.V1.Internal.RfidInternalParameters __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Mcs.Rfid.V1.Internal.RfidInternalParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IncludeRssi;
		}
#pragma warning restore 0169

		static Delegate cb_setIncludeRssi_Z;
#pragma warning disable 0169
		static Delegate GetSetIncludeRssi_ZHandler ()
		{
			if (cb_setIncludeRssi_Z == null)
				cb_setIncludeRssi_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetIncludeRssi_Z);
			return cb_setIncludeRssi_Z;
		}

		/// <summary>
		/// The parameter spelling differs from the property name. Only the method names in the
		/// Register attributes decide which Java methods are bound.
		/// </summary>
		static void n_SetIncludeRssi_Z (IntPtr jnienv, IntPtr native__this, bool includeRSSI)
		{
			global::Com.Brimeto.Mcs.Rfid.V1.Internal.RfidInternalParameters __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Mcs.Rfid.V1.Internal.RfidInternalParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.IncludeRssi = includeRSSI;
		}
#pragma warning restore 0169

		/// <summary>
		/// Boolean flag mapped to getIncludeRssi and setIncludeRssi, using the same "()Z" and
		/// "(Z)V" signatures as the other flags.
		/// </summary>
		public virtual unsafe bool IncludeRssi {
			[Register ("getIncludeRssi", "()Z", "GetGetIncludeRssiHandler")]
			get {
				const string __id = "getIncludeRssi.()Z";
				try {

					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}

			[Register ("setIncludeRssi", "(Z)V", "GetSetIncludeRssi_ZHandler")]
			set {
				const string __id = "setIncludeRssi.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cache for the getIncludeTimeStamp handler.
		/// </summary>
		static Delegate cb_getIncludeTimeStamp;
#pragma warning disable 0169
		static Delegate GetGetIncludeTimeStampHandler ()
		{
			if (cb_getIncludeTimeStamp == null)
				cb_getIncludeTimeStamp = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetIncludeTimeStamp);
			return cb_getIncludeTimeStamp;
		}

		static bool n_GetIncludeTimeStamp (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brimeto.Mcs.Rfid.V1.Internal.RfidInternalParameters __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Mcs.Rfid.V1.Internal.RfidInternalParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IncludeTimeStamp;
		}
#pragma warning restore 0169

		static Delegate cb_setIncludeTimeStamp_Z;
#pragma warning disable 0169
		static Delegate GetSetIncludeTimeStamp_ZHandler ()
		{
			if (cb_setIncludeTimeStamp_Z == null)
				cb_setIncludeTimeStamp_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetIncludeTimeStamp_Z);
			return cb_setIncludeTimeStamp_Z;
		}

		static void n_SetIncludeTimeStamp_Z (IntPtr jnienv, IntPtr native__this, bool includeTimeStamp)
		{
			global::Com.Brimeto.Mcs.Rfid.V1.Internal.RfidInternalParameters __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Mcs.Rfid.V1.Internal.RfidInternalParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.IncludeTimeStamp = includeTimeStamp;
		}
#pragma warning restore 0169

		/// <summary>
		/// Last of this run of boolean flags, read and written with the same boolean invoke
		/// pattern.
		/// </summary>
		public virtual unsafe bool IncludeTimeStamp {
			[Register ("getIncludeTimeStamp", "()Z", "GetGetIncludeTimeStampHandler")]
			get {
				const string __id = "getIncludeTimeStamp.()Z";
				try {

					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}

			[Register ("setIncludeTimeStamp", "(Z)V", "GetSetIncludeTimeStamp_ZHandler")]
			set {
				const string __id = "setIncludeTimeStamp.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java's getMemEnd.
		/// </summary>
		static Delegate cb_getMemEnd;
#pragma warning disable 0169
		static Delegate GetGetMemEndHandler ()
		{
			if (cb_getMemEnd == null)
				cb_getMemEnd = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMemEnd);
			return cb_getMemEnd;
		}

		static int n_GetMemEnd (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brimeto.Mcs.Rfid.V1.Internal.RfidInternalParameters __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Mcs.Rfid.V1.Internal.RfidInternalParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MemEnd;
		}
#pragma warning restore 0169

		static Delegate cb_setMemEnd_I;
#pragma warning disable 0169
		static Delegate GetSetMemEnd_IHandler ()
		{
			if (cb_setMemEnd_I == null)
				cb_setMemEnd_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetMemEnd_I);
			return cb_setMemEnd_I;
		}

		static void n_SetMemEnd_I (IntPtr jnienv, IntPtr native__this, int memEnd)
		{
			global::Com.Brimeto.Mcs.Rfid.V1.Internal.RfidInternalParameters __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Mcs.Rfid.V1.Internal.RfidInternalParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MemEnd = memEnd;
		}
#pragma warning restore 0169

		/// <summary>
		/// Int value stored in the Java object. This binding checks neither its sign nor its
		/// relation to MemStart, so MemStart = 6 followed by MemEnd = 2 makes two separate Java
		/// calls with 6 and 2 as given.
		/// </summary>
		public virtual unsafe int MemEnd {
			[Register ("getMemEnd", "()I", "GetGetMemEndHandler")]
			get {
				const string __id = "getMemEnd.()I";
				try {

					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}

			[Register ("setMemEnd", "(I)V", "GetSetMemEnd_IHandler")]
			set {
				const string __id = "setMemEnd.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// value is passed as a jint in the only argument slot.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cache for the getMemStart handler delegate.
		/// </summary>
		static Delegate cb_getMemStart;
#pragma warning disable 0169
		static Delegate GetGetMemStartHandler ()
		{
			if (cb_getMemStart == null)
				cb_getMemStart = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMemStart);
			return cb_getMemStart;
		}

		static int n_GetMemStart (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brimeto.Mcs.Rfid.V1.Internal.RfidInternalParameters __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Mcs.Rfid.V1.Internal.RfidInternalParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MemStart;
		}
#pragma warning restore 0169

		static Delegate cb_setMemStart_I;
#pragma warning disable 0169
		static Delegate GetSetMemStart_IHandler ()
		{
			if (cb_setMemStart_I == null)
				cb_setMemStart_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetMemStart_I);
			return cb_setMemStart_I;
		}

		static void n_SetMemStart_I (IntPtr jnienv, IntPtr native__this, int memStart)
		{
			global::Com.Brimeto.Mcs.Rfid.V1.Internal.RfidInternalParameters __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Mcs.Rfid.V1.Internal.RfidInternalParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MemStart = memStart;
		}
#pragma warning restore 0169

		/// <summary>
		/// Int companion to MemEnd, set by its own call. A caller changing both issues two Java
		/// calls, one per property, in the order written.
		/// </summary>
		public virtual unsafe int MemStart {
			[Register ("getMemStart", "()I", "GetGetMemStartHandler")]
			get {
				const string __id = "getMemStart.()I";
				try {

					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}

			[Register ("setMemStart", "(I)V", "GetSetMemStart_IHandler")]
			set {
				const string __id = "setMemStart.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// First string-valued property. Its handlers pass Java string references as IntPtr rather
		/// than as values.
		/// </summary>
		static Delegate cb_getMetadataDelimiter;
#pragma warning disable 0169
		static Delegate GetGetMetadataDelimiterHandler ()
		{
			if (cb_getMetadataDelimiter == null)
				cb_getMetadataDelimiter = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMetadataDelimiter);
			return cb_getMetadataDelimiter;
		}

		static IntPtr n_GetMetadataDelimiter (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brimeto.Mcs.Rfid.V1.Internal.RfidInternalParameters __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Mcs.Rfid.V1.Internal.RfidInternalParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString copies the managed string into a new Java string and returns a local
			// reference, which Java frees when this native call returns. A null managed string is
			// returned as a null reference.
			return JNIEnv.NewString (__this.MetadataDelimiter);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the setter's handler. The name encodes the "(Ljava/lang/String;)V" signature,
		/// with slashes and the semicolon replaced by underscores.
		/// </summary>
		static Delegate cb_setMetadataDelimiter_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetMetadataDelimiter_Ljava_lang_String_Handler ()
		{
			if (cb_setMetadataDelimiter_Ljava_lang_String_ == null)
				cb_setMetadataDelimiter_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMetadataDelimiter_Ljava_lang_String_);
			return cb_setMetadataDelimiter_Ljava_lang_String_;
		}

		static void n_SetMetadataDelimiter_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_metadataDelimiter)
		{
			global::Com.Brimeto.Mcs.Rfid.V1.Internal.RfidInternalParameters __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Mcs.Rfid.V1.Internal.RfidInternalParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString copies the Java characters into a managed string. DoNotTransfer is used
			// because the argument reference belongs to the calling frame and must not be deleted
			// here.
			string metadataDelimiter = JNIEnv.GetString (native_metadataDelimiter, JniHandleOwnership.DoNotTransfer);
			__this.MetadataDelimiter = metadataDelimiter;
		}
#pragma warning restore 0169

		/// <summary>
		/// String setting held in the Java object. Every read makes a new managed copy, so two
		/// reads return equal but separate strings.
		/// </summary>
		public virtual unsafe string MetadataDelimiter {
			[Register ("getMetadataDelimiter", "()Ljava/lang/String;", "GetGetMetadataDelimiterHandler")]
			get {
				// "Ljava/lang/String;" is the JNI form of a java.lang.String reference, so
				// "()Ljava/lang/String;" is a no-argument method returning a string.
				const string __id = "getMetadataDelimiter.()Ljava/lang/String;";
				try {

					// InvokeVirtualObjectMethod returns a local reference to the Java string,
					// choosing a virtual or non-virtual call by the same rule as the int getters.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef makes GetString delete that local reference after copying
					// the characters, so repeated reads do not pile up references. A null Java
					// result becomes a null string.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			[Register ("setMetadataDelimiter", "(Ljava/lang/String;)V", "GetSetMetadataDelimiter_Ljava_lang_String_Handler")]
			set {
				const string __id = "setMetadataDelimiter.(Ljava/lang/String;)V";
				// The Java string is created before the try, so the finally only runs once there
				// is a reference to release.
				IntPtr native_value = JNIEnv.NewString (value);
			try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The argument slot holds the string's reference, not its characters; Java
					// reads the text through that reference during the call.
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deleting the local reference in finally frees it even if the Java call
					// throws. Otherwise each assignment would leave one reference behind, and the
					// JNI local reference table is limited, so many sets within one long native
					// frame could exhaust it.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java's getOutputMode.
		/// </summary>
		static Delegate cb_getOutputMode;
#pragma warning disable 0169
		static Delegate GetGetOutputModeHandler ()
		{
			if (cb_getOutputMode == null)
				cb_getOutputMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOutputMode);
			return cb_getOutputMode;
		}

		static IntPtr n_GetOutputMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brimeto.Mcs.Rfid.V1.Internal.RfidInternalParameters __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Mcs.Rfid.V1.Internal.RfidInternalParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The value comes from the virtual property and is copied into a new Java string for
			// the caller.
			return JNIEnv.NewString (__this.OutputMode);
		}
#pragma warning restore 0169

		static Delegate cb_setOutputMode_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetOutputMode_Ljava_lang_String_Handler ()
		{
			if (cb_setOutputMode_Ljava_lang_String_ == null)
				cb_setOutputMode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOutputMode_Ljava_lang_String_);
			return cb_setOutputMode_Ljava_lang_String_;
		}

		static void n_SetOutputMode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_outputMode)
		{
			global::Com.Brimeto.Mcs.Rfid.V1.Internal.RfidInternalParameters __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Mcs.Rfid.V1.Internal.RfidInternalParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string outputMode = JNIEnv.GetString (native_outputMode, JniHandleOwnership.DoNotTransfer);
			__this.OutputMode = outputMode;
		}
#pragma warning restore 0169

		/// <summary>
		/// String setting passed through unchanged. This binding does not check it against any list
		/// of modes, so any text, including an empty string, reaches setOutputMode.
		/// </summary>
		public virtual unsafe string OutputMode {
			[Register ("getOutputMode", "()Ljava/lang/String;", "GetGetOutputModeHandler")]
			get {
				const string __id = "getOutputMode.()Ljava/lang/String;";
				try {

					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			[Register ("setOutputMode", "(Ljava/lang/String;)V", "GetSetOutputMode_Ljava_lang_String_Handler")]
			set {
				const string __id = "setOutputMode.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
			try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Same local-reference release as in the MetadataDelimiter setter.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getPopulationSize handler.
		/// </summary>
		static Delegate cb_getPopulationSize;
#pragma warning disable 0169
		static Delegate GetGetPopulationSizeHandler ()
		{
			if (cb_getPopulationSize == null)
				cb_getPopulationSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPopulationSize);
			return cb_getPopulationSize;
		}

		static IntPtr n_GetPopulationSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brimeto.Mcs.Rfid.V1.Internal.RfidInternalParameters __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Mcs.Rfid.V1.Internal.RfidInternalParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The value is a string, so NewString builds the Java result here rather than a plain
			// int return.
			return JNIEnv.NewString (__this.PopulationSize);
		}
#pragma warning restore 0169

		static Delegate cb_setPopulationSize_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetPopulationSize_Ljava_lang_String_Handler ()
		{
			if (cb_setPopulationSize_Ljava_lang_String_ == null)
				cb_setPopulationSize_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPopulationSize_Ljava_lang_String_);
			return cb_setPopulationSize_Ljava_lang_String_;
		}

		static void n_SetPopulationSize_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_populationSize)
		{
			global::Com.Brimeto.Mcs.Rfid.V1.Internal.RfidInternalParameters __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Mcs.Rfid.V1.Internal.RfidInternalParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string populationSize = JNIEnv.GetString (native_populationSize, JniHandleOwnership.DoNotTransfer);
			__this.PopulationSize = populationSize;
		}
#pragma warning restore 0169

		/// <summary>
		/// Carried as text, not a number. PopulationSize = "16" sends the string "16" to
		/// setPopulationSize, and this binding does no parsing or numeric check.
		/// </summary>
		public virtual unsafe string PopulationSize {
			[Register ("getPopulationSize", "()Ljava/lang/String;", "GetGetPopulationSizeHandler")]
			get {
				const string __id = "getPopulationSize.()Ljava/lang/String;";
				try {

					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			[Register ("setPopulationSize", "(Ljava/lang/String;)V", "GetSetPopulationSize_Ljava_lang_String_Handler")]
			set {
				const string __id = "setPopulationSize.(Ljava/lang/String;)V";
				// A fresh Java string is made for each assignment and released in the finally
				// below.
				IntPtr native_value = JNIEnv.NewString (value);
			try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cache for the getScanMaxRefreshRate handler.
		/// </summary>
		static Delegate cb_getScanMaxRefreshRate;
#pragma warning disable 0169
		static Delegate GetGetScanMaxRefreshRateHandler ()
		{
			if (cb_getScanMaxRefreshRate == null)
				cb_getScanMaxRefreshRate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetScanMaxRefreshRate);
			return cb_getScanMaxRefreshRate;
		}

		static int n_GetScanMaxRefreshRate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brimeto.Mcs.Rfid.V1.Internal.RfidInternalParameters __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Mcs.Rfid.V1.Internal.RfidInternalParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ScanMaxRefreshRate;
		}
#pragma warning restore 0169

		static Delegate cb_setScanMaxRefreshRate_I;
#pragma warning disable 0169
		static Delegate GetSetScanMaxRefreshRate_IHandler ()
		{
			if (cb_setScanMaxRefreshRate_I == null)
				cb_setScanMaxRefreshRate_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetScanMaxRefreshRate_I);
			return cb_setScanMaxRefreshRate_I;
		}

		/// <summary>
		/// The parameter is named rate here but is the same single int of "(I)V".
		/// </summary>
		static void n_SetScanMaxRefreshRate_I (IntPtr jnienv, IntPtr native__this, int rate)
		{
			global::Com.Brimeto.Mcs.Rfid.V1.Internal.RfidInternalParameters __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Mcs.Rfid.V1.Internal.RfidInternalParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ScanMaxRefreshRate = rate;
		}
#pragma warning restore 0169

		/// <summary>
		/// Int setting passed as a jint. ScanMaxRefreshRate = 0 is sent as 0 like any other value,
		/// since nothing here rejects zero or negative numbers.
		/// </summary>
		public virtual unsafe int ScanMaxRefreshRate {
			[Register ("getScanMaxRefreshRate", "()I", "GetGetScanMaxRefreshRateHandler")]
			get {
				// "()I": no arguments, int result.
				const string __id = "getScanMaxRefreshRate.()I";
				try {

					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}

			[Register ("setScanMaxRefreshRate", "(I)V", "GetSetScanMaxRefreshRate_IHandler")]
			set {
				const string __id = "setScanMaxRefreshRate.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cache for Java's getScanMode handler.
		/// </summary>
		static Delegate cb_getScanMode;
#pragma warning disable 0169
		static Delegate GetGetScanModeHandler ()
		{
			if (cb_getScanMode == null)
				cb_getScanMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetScanMode);
			return cb_getScanMode;
		}

		static IntPtr n_GetScanMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brimeto.Mcs.Rfid.V1.Internal.RfidInternalParameters __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Mcs.Rfid.V1.Internal.RfidInternalParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ScanMode);
		}
#pragma warning restore 0169

		static Delegate cb_setScanMode_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetScanMode_Ljava_lang_String_Handler ()
		{
			if (cb_setScanMode_Ljava_lang_String_ == null)
				cb_setScanMode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetScanMode_Ljava_lang_String_);
			return cb_setScanMode_Ljava_lang_String_;
		}

		static void n_SetScanMode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_scanMode)
		{
			global::Com.Brimeto.Mcs.Rfid.V1.Internal.RfidInternalParameters __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Mcs.Rfid.V1.Internal.RfidInternalParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the incoming Java string before passing it to the property setter, so an
			// override receives an ordinary managed string.
			string scanMode = JNIEnv.GetString (native_scanMode, JniHandleOwnership.DoNotTransfer);
			__this.ScanMode = scanMode;
		}
#pragma warning restore 0169

		/// <summary>
		/// String setting read and written through Java each time, with the same copy-in and
		/// copy-out rules as MetadataDelimiter.
		/// </summary>
		public virtual unsafe string ScanMode {
			[Register ("getScanMode", "()Ljava/lang/String;", "GetGetScanModeHandler")]
			get {
				const string __id = "getScanMode.()Ljava/lang/String;";
				try {

					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			[Register ("setScanMode", "(Ljava/lang/String;)V", "GetSetScanMode_Ljava_lang_String_Handler")]
			set {
				const string __id = "setScanMode.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
			try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releases the argument's local reference after the setScanMode call.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cache for the getSelectNonMatching handler.
		/// </summary>
		static Delegate cb_getSelectNonMatching;
#pragma warning disable 0169
		static Delegate GetGetSelectNonMatchingHandler ()
		{
			if (cb_getSelectNonMatching == null)
				cb_getSelectNonMatching = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetSelectNonMatching);
			return cb_getSelectNonMatching;
		}

		static bool n_GetSelectNonMatching (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brimeto.Mcs.Rfid.V1.Internal.RfidInternalParameters __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Mcs.Rfid.V1.Internal.RfidInternalParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SelectNonMatching;
		}
#pragma warning restore 0169

		static Delegate cb_setSelectNonMatching_Z;
#pragma warning disable 0169
		static Delegate GetSetSelectNonMatching_ZHandler ()
		{
			if (cb_setSelectNonMatching_Z == null)
				cb_setSelectNonMatching_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetSelectNonMatching_Z);
			return cb_setSelectNonMatching_Z;
		}

		static void n_SetSelectNonMatching_Z (IntPtr jnienv, IntPtr native__this, bool selectNonMatching)
		{
			global::Com.Brimeto.Mcs.Rfid.V1.Internal.RfidInternalParameters __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Mcs.Rfid.V1.Internal.RfidInternalParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SelectNonMatching = selectNonMatching;
		}
#pragma warning restore 0169

		/// <summary>
		/// Boolean flag. SelectNonMatching = true sends true through one argument slot to
		/// setSelectNonMatching, and reading it calls getSelectNonMatching again rather than
		/// returning the last value set here.
		/// </summary>
		public virtual unsafe bool SelectNonMatching {
			[Register ("getSelectNonMatching", "()Z", "GetGetSelectNonMatchingHandler")]
			get {
				const string __id = "getSelectNonMatching.()Z";
				try {

					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}

			[Register ("setSelectNonMatching", "(Z)V", "GetSetSelectNonMatching_ZHandler")]
			set {
				const string __id = "setSelectNonMatching.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cache for the getSelectionAddr handler.
		/// </summary>
		static Delegate cb_getSelectionAddr;
#pragma warning disable 0169
		static Delegate GetGetSelectionAddrHandler ()
		{
			if (cb_getSelectionAddr == null)
				cb_getSelectionAddr = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSelectionAddr);
			return cb_getSelectionAddr;
		}

		static int n_GetSelectionAddr (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brimeto.Mcs.Rfid.V1.Internal.RfidInternalParameters __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Mcs.Rfid.V1.Internal.RfidInternalParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SelectionAddr;
		}
#pragma warning restore 0169

		static Delegate cb_setSelectionAddr_I;
#pragma warning disable 0169
		static Delegate GetSetSelectionAddr_IHandler ()
		{
			if (cb_setSelectionAddr_I == null)
				cb_setSelectionAddr_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSelectionAddr_I);
			return cb_setSelectionAddr_I;
		}

		static void n_SetSelectionAddr_I (IntPtr jnienv, IntPtr native__this, int selectionAddr)
		{
			global::Com.Brimeto.Mcs.Rfid.V1.Internal.RfidInternalParameters __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Mcs.Rfid.V1.Internal.RfidInternalParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SelectionAddr = selectionAddr;
		}
#pragma warning restore 0169

		/// <summary>
		/// Int setting sent as given, with no range handling in this binding.
		/// </summary>
		public virtual unsafe int SelectionAddr {
			[Register ("getSelectionAddr", "()I", "GetGetSelectionAddrHandler")]
			get {
				const string __id = "getSelectionAddr.()I";
				try {

					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}

			[Register ("setSelectionAddr", "(I)V", "GetSetSelectionAddr_IHandler")]
			set {
				const string __id = "setSelectionAddr.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// One jint argument for "(I)V".
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cache for Java's getSelectionBank handler.
		/// </summary>
		static Delegate cb_getSelectionBank;
#pragma warning disable 0169
		static Delegate GetGetSelectionBankHandler ()
		{
			if (cb_getSelectionBank == null)
				cb_getSelectionBank = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSelectionBank);
			return cb_getSelectionBank;
		}

		static IntPtr n_GetSelectionBank (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brimeto.Mcs.Rfid.V1.Internal.RfidInternalParameters __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Mcs.Rfid.V1.Internal.RfidInternalParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SelectionBank);
		}
#pragma warning restore 0169

		static Delegate cb_setSelectionBank_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetSelectionBank_Ljava_lang_String_Handler ()
		{
			if (cb_setSelectionBank_Ljava_lang_String_ == null)
				cb_setSelectionBank_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSelectionBank_Ljava_lang_String_);
			return cb_setSelectionBank_Ljava_lang_String_;
		}

		static void n_SetSelectionBank_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_selectionBank)
		{
			global::Com.Brimeto.Mcs.Rfid.V1.Internal.RfidInternalParameters __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Mcs.Rfid.V1.Internal.RfidInternalParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string selectionBank = JNIEnv.GetString (native_selectionBank, JniHandleOwnership.DoNotTransfer);
			__this.SelectionBank = selectionBank;
		}
#pragma warning restore 0169

		/// <summary>
		/// Carried as a string rather than a number or enum, so any text reaches setSelectionBank
		/// unchanged.
		/// </summary>
		public virtual unsafe string SelectionBank {
			[Register ("getSelectionBank", "()Ljava/lang/String;", "GetGetSelectionBankHandler")]
			get {
				const string __id = "getSelectionBank.()Ljava/lang/String;";
				try {

					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			[Register ("setSelectionBank", "(Ljava/lang/String;)V", "GetSetSelectionBank_Ljava_lang_String_Handler")]
			set {
				const string __id = "setSelectionBank.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
			try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// Invoked with the new string's reference, which the finally below releases.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cache for the getSelectionMask handler.
		/// </summary>
		static Delegate cb_getSelectionMask;
#pragma warning disable 0169
		static Delegate GetGetSelectionMaskHandler ()
		{
			if (cb_getSelectionMask == null)
				cb_getSelectionMask = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSelectionMask);
			return cb_getSelectionMask;
		}

		static IntPtr n_GetSelectionMask (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brimeto.Mcs.Rfid.V1.Internal.RfidInternalParameters __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Mcs.Rfid.V1.Internal.RfidInternalParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SelectionMask);
		}
#pragma warning restore 0169

		static Delegate cb_setSelectionMask_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetSelectionMask_Ljava_lang_String_Handler ()
		{
			if (cb_setSelectionMask_Ljava_lang_String_ == null)
				cb_setSelectionMask_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSelectionMask_Ljava_lang_String_);
			return cb_setSelectionMask_Ljava_lang_String_;
		}

		static void n_SetSelectionMask_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_selectionMask)
		{
			global::Com.Brimeto.Mcs.Rfid.V1.Internal.RfidInternalParameters __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Mcs.Rfid.V1.Internal.RfidInternalParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string selectionMask = JNIEnv.GetString (native_selectionMask, JniHandleOwnership.DoNotTransfer);
			__this.SelectionMask = selectionMask;
		}
#pragma warning restore 0169

		/// <summary>
		/// String setting copied in both directions. This binding neither checks nor converts its
		/// format.
		/// </summary>
		public virtual unsafe string SelectionMask {
			[Register ("getSelectionMask", "()Ljava/lang/String;", "GetGetSelectionMaskHandler")]
			get {
				const string __id = "getSelectionMask.()Ljava/lang/String;";
				try {

					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			[Register ("setSelectionMask", "(Ljava/lang/String;)V", "GetSetSelectionMask_Ljava_lang_String_Handler")]
			set {
				const string __id = "setSelectionMask.(Ljava/lang/String;)V";
				// NewString copies the managed value into a new Java string for this single call.
				IntPtr native_value = JNIEnv.NewString (value);
			try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cache for Java's getTagDelimiter handler.
		/// </summary>
		static Delegate cb_getTagDelimiter;
#pragma warning disable 0169
		static Delegate GetGetTagDelimiterHandler ()
		{
			if (cb_getTagDelimiter == null)
				cb_getTagDelimiter = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTagDelimiter);
			return cb_getTagDelimiter;
		}

		static IntPtr n_GetTagDelimiter (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brimeto.Mcs.Rfid.V1.Internal.RfidInternalParameters __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Mcs.Rfid.V1.Internal.RfidInternalParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.TagDelimiter);
		}
#pragma warning restore 0169

		static Delegate cb_setTagDelimiter_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetTagDelimiter_Ljava_lang_String_Handler ()
		{
			if (cb_setTagDelimiter_Ljava_lang_String_ == null)
				cb_setTagDelimiter_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTagDelimiter_Ljava_lang_String_);
			return cb_setTagDelimiter_Ljava_lang_String_;
		}

		static void n_SetTagDelimiter_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tagDelimiter)
		{
			global::Com.Brimeto.Mcs.Rfid.V1.Internal.RfidInternalParameters __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Mcs.Rfid.V1.Internal.RfidInternalParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string tagDelimiter = JNIEnv.GetString (native_tagDelimiter, JniHandleOwnership.DoNotTransfer);
			__this.TagDelimiter = tagDelimiter;
		}
#pragma warning restore 0169

		/// <summary>
		/// String setting copied into Java on each set and back out on each get. An empty string is
		/// passed as an empty Java string, which is distinct from null.
		/// </summary>
		public virtual unsafe string TagDelimiter {
			[Register ("getTagDelimiter", "()Ljava/lang/String;", "GetGetTagDelimiterHandler")]
			get {
				const string __id = "getTagDelimiter.()Ljava/lang/String;";
				try {

					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			[Register ("setTagDelimiter", "(Ljava/lang/String;)V", "GetSetTagDelimiter_Ljava_lang_String_Handler")]
			set {
				const string __id = "setTagDelimiter.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
			try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cache for the getTriggerMode handler.
		/// </summary>
		static Delegate cb_getTriggerMode;
#pragma warning disable 0169
		static Delegate GetGetTriggerModeHandler ()
		{
			if (cb_getTriggerMode == null)
				cb_getTriggerMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTriggerMode);
			return cb_getTriggerMode;
		}

		static IntPtr n_GetTriggerMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brimeto.Mcs.Rfid.V1.Internal.RfidInternalParameters __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Mcs.Rfid.V1.Internal.RfidInternalParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.TriggerMode);
		}
#pragma warning restore 0169

		static Delegate cb_setTriggerMode_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetTriggerMode_Ljava_lang_String_Handler ()
		{
			if (cb_setTriggerMode_Ljava_lang_String_ == null)
				cb_setTriggerMode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTriggerMode_Ljava_lang_String_);
			return cb_setTriggerMode_Ljava_lang_String_;
		}

		static void n_SetTriggerMode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_triggerMode)
		{
			global::Com.Brimeto.Mcs.Rfid.V1.Internal.RfidInternalParameters __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Mcs.Rfid.V1.Internal.RfidInternalParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string triggerMode = JNIEnv.GetString (native_triggerMode, JniHandleOwnership.DoNotTransfer);
			__this.TriggerMode = triggerMode;
		}
#pragma warning restore 0169

		/// <summary>
		/// String setting that, like the other mode properties, is plain text here, with no check
		/// against allowed values.
		/// </summary>
		public virtual unsafe string TriggerMode {
			[Register ("getTriggerMode", "()Ljava/lang/String;", "GetGetTriggerModeHandler")]
			get {
				const string __id = "getTriggerMode.()Ljava/lang/String;";
				try {

					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			[Register ("setTriggerMode", "(Ljava/lang/String;)V", "GetSetTriggerMode_Ljava_lang_String_Handler")]
			set {
				const string __id = "setTriggerMode.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
			try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the local reference whether or not setTriggerMode threw.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cache for Java's getWedgePrefix handler.
		/// </summary>
		static Delegate cb_getWedgePrefix;
#pragma warning disable 0169
		static Delegate GetGetWedgePrefixHandler ()
		{
			if (cb_getWedgePrefix == null)
				cb_getWedgePrefix = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetWedgePrefix);
			return cb_getWedgePrefix;
		}

		static IntPtr n_GetWedgePrefix (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brimeto.Mcs.Rfid.V1.Internal.RfidInternalParameters __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Mcs.Rfid.V1.Internal.RfidInternalParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.WedgePrefix);
		}
#pragma warning restore 0169

		static Delegate cb_setWedgePrefix_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetWedgePrefix_Ljava_lang_String_Handler ()
		{
			if (cb_setWedgePrefix_Ljava_lang_String_ == null)
				cb_setWedgePrefix_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetWedgePrefix_Ljava_lang_String_);
			return cb_setWedgePrefix_Ljava_lang_String_;
		}

		static void n_SetWedgePrefix_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_wedgePrefix)
		{
			global::Com.Brimeto.Mcs.Rfid.V1.Internal.RfidInternalParameters __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Mcs.Rfid.V1.Internal.RfidInternalParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string wedgePrefix = JNIEnv.GetString (native_wedgePrefix, JniHandleOwnership.DoNotTransfer);
			__this.WedgePrefix = wedgePrefix;
		}
#pragma warning restore 0169

		/// <summary>
		/// String setting paired by name with WedgeSuffix. Each is its own Java call, so setting
		/// both issues two calls in the order written.
		/// </summary>
		public virtual unsafe string WedgePrefix {
			[Register ("getWedgePrefix", "()Ljava/lang/String;", "GetGetWedgePrefixHandler")]
			get {
				const string __id = "getWedgePrefix.()Ljava/lang/String;";
				try {

					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			[Register ("setWedgePrefix", "(Ljava/lang/String;)V", "GetSetWedgePrefix_Ljava_lang_String_Handler")]
			set {
				const string __id = "setWedgePrefix.(Ljava/lang/String;)V";
				// The Java copy of the value exists only for this call and is released in the
				// finally.
				IntPtr native_value = JNIEnv.NewString (value);
			try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cache for the getWedgeSuffix handler, the last of the cached delegates.
		/// </summary>
		static Delegate cb_getWedgeSuffix;
#pragma warning disable 0169
		static Delegate GetGetWedgeSuffixHandler ()
		{
			if (cb_getWedgeSuffix == null)
				cb_getWedgeSuffix = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetWedgeSuffix);
			return cb_getWedgeSuffix;
		}

		static IntPtr n_GetWedgeSuffix (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brimeto.Mcs.Rfid.V1.Internal.RfidInternalParameters __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Mcs.Rfid.V1.Internal.RfidInternalParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.WedgeSuffix);
		}
#pragma warning restore 0169

		static Delegate cb_setWedgeSuffix_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetWedgeSuffix_Ljava_lang_String_Handler ()
		{
			if (cb_setWedgeSuffix_Ljava_lang_String_ == null)
				cb_setWedgeSuffix_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetWedgeSuffix_Ljava_lang_String_);
			return cb_setWedgeSuffix_Ljava_lang_String_;
		}

		static void n_SetWedgeSuffix_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_wedgeSuffix)
		{
			global::Com.Brimeto.Mcs.Rfid.V1.Internal.RfidInternalParameters __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Mcs.Rfid.V1.Internal.RfidInternalParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string before the property setter sees it; DoNotTransfer leaves the
			// caller's reference alone.
			string wedgeSuffix = JNIEnv.GetString (native_wedgeSuffix, JniHandleOwnership.DoNotTransfer);
			__this.WedgeSuffix = wedgeSuffix;
		}
#pragma warning restore 0169

		/// <summary>
		/// Last string setting, handled with the same reference rules as the others.
		/// </summary>
		public virtual unsafe string WedgeSuffix {
			[Register ("getWedgeSuffix", "()Ljava/lang/String;", "GetGetWedgeSuffixHandler")]
			get {
				const string __id = "getWedgeSuffix.()Ljava/lang/String;";
				try {

					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			[Register ("setWedgeSuffix", "(Ljava/lang/String;)V", "GetSetWedgeSuffix_Ljava_lang_String_Handler")]
			set {
				const string __id = "setWedgeSuffix.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
			try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releases the setter's local reference, as every string setter here does.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

	}
} /* namespace com.brimeto.mcs.rfid.v1.internal {} */
