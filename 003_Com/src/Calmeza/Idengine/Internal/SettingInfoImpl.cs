/*
 * Exposes a Java settings-entry object to C# through JNI. Each C# member forwards to a Java field
 * or method through the shared _members table, keyed by a "name.signature" string. Each
 * overridable member also has a static n_ callback, so calls that arrive from Java reach a C#
 * override. Constructors allocate the Java object, attach its handle to the C# instance, then run
 * the Java constructor. Object arguments travel as raw handles, with null sent as a zero handle,
 * and the FLAG_ constants at the end are single-bit ints that can be ORed into the masks the flag
 * methods take.
 */
using System;
using System.Linq;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Com.Calmeza.Idengine.Api;

namespace Com.Calmeza.Idengine.Internal
{
	/// <summary>
	/// DoNotGenerateAcw=true tells the build not to emit a Java wrapper class for this type,
	/// because the Java class named here already exists and is bound as it stands.
	/// </summary>
	[Register ("com/calmeza/idengine/internal/SettingInfoImpl", DoNotGenerateAcw=true)]
	public class SettingInfoImpl : Java.Lang.Object, ISettingInfo
	{
		/// <summary>
		/// Gives the JNI class handle from the shared peer-member table, so JNI calls that need
		/// this Java class use the same cached reference as every member below.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		/// <summary>
		/// Builds a new Java object from a group, a setting, a value, an int flag mask and a type.
		/// The Register signature must match the Java constructor exactly, or the method lookup
		/// fails at run time.
		/// </summary>
		[Register(".ctor", "(Lcom/calmeza/idengine/api/SettingGroup;Lcom/calmeza/idengine/api/Setting;Ljava/lang/Object;ILcom/calmeza/idengine/api/Setting$Type;)V", "")]
		public unsafe SettingInfoImpl (global::Com.Calmeza.Idengine.Api.ISettingGroup group, global::Com.Calmeza.Idengine.Api.ISetting setting, global::Java.Lang.Object v, int flags, global::Com.Calmeza.Idengine.Api.ISettingType type) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object is already bound to this instance,
			// so creating a second one here would leave the first orphaned.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lcom/calmeza/idengine/api/SettingGroup;Lcom/calmeza/idengine/api/Setting;Ljava/lang/Object;ILcom/calmeza/idengine/api/Setting$Type;)V";
			try {
				// The five slots must follow the order of the JNI signature, because JNI reads
				// arguments by position and not by name.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// The interface arguments are cast to Java.Lang.Object to reach their handle. A
				// non-null implementation that is not a Java.Lang.Object therefore throws
				// InvalidCastException here, before any Java object is made.
				__args [0] = new JniArgumentValue (group == null ? IntPtr.Zero : ((global::Java.Lang.Object)group).Handle);
				__args [1] = new JniArgumentValue (setting == null ? IntPtr.Zero : ((global::Java.Lang.Object) setting).Handle);
				__args [2] = new JniArgumentValue (v == null ? IntPtr.Zero : v.Handle);
				// The flag mask goes across unchanged as a Java int. For example, FlagDisabled |
				// FlagReadonly arrives as 5.
				__args [3] = new JniArgumentValue (flags);
				__args [4] = new JniArgumentValue (type == null ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				// GetType() is passed so that a C# subclass allocates the Java class registered
				// for that subclass, not this base class.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				// The handle is attached, and ownership of the local reference taken, before the
				// Java constructor runs. That way, a virtual call made from inside the Java
				// constructor can already find this C# peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the already-allocated object with the same
				// arguments. If it throws, the exception surfaces here, after the handle has been
				// set.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Builds a Java object from another instance of this class, using the same allocate,
		/// attach and construct sequence. A null source is sent to Java as null.
		/// </summary>
		[Register(".ctor", "(Lcom/calmeza/idengine/internal/SettingInfoImpl;)V", "")]
		public unsafe SettingInfoImpl (global::Com.Calmeza.Idengine.Internal.SettingInfoImpl from) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lcom/calmeza/idengine/internal/SettingInfoImpl;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (from == null ? IntPtr.Zero : ((global::Java.Lang.Object) from).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Builds a Java object from a parcel object, again by allocating, attaching and then
		/// constructing. What is read from the parcel is decided on the Java side.
		/// </summary>
		[Register(".ctor", "(Lcom/calmeza/idengine/internal/SettingParcel;)V", "")]
		public unsafe SettingInfoImpl (global::Com.Calmeza.Idengine.Internal.SettingParcel p) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lcom/calmeza/idengine/internal/SettingParcel;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p == null ? IntPtr.Zero : ((global::Java.Lang.Object) p).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Reads and writes the Java field directly, so any logic in the Java accessors, such as
		/// getSettingGroup, is bypassed.
		/// </summary>
		[Register("group")]
		public Com.Calmeza.Idengine.Api.ISettingGroup Group {
			get {
				const string __id = "group.Lcom/calmeza/idengine/api/SettingGroup;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// GetObject takes ownership of the local reference returned by the field read. A
				// null field yields null rather than a wrapper.
				return global::Java.Lang.Object.GetObject<Com.Calmeza.Idengine.Api.ISettingGroup> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "group.Lcom/calmeza/idengine/api/SettingGroup;";
				// ToLocalJniHandle makes a fresh local reference (zero for null, which stores Java
				// null) just for the duration of the store.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// The field keeps its own reference to the stored object, so the temporary
					// local reference is released in finally. This keeps it from leaking even when
					// SetValue throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Maps the Java long field "J" directly, with no accessor method; reads and writes are
		/// plain 64-bit values.
		/// </summary>
		[Register("lastChange")]
		public long LastChange {
			get {
				const string __id = "lastChange.J";
				return _members.InstanceFields.GetInt64Value (__id, this);
			}
			set {
				const string __id = "lastChange.J";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Protected, so only this class and its subclasses can touch the raw Java field behind the
		/// cached-value accessors.
		/// </summary>
		[Register("value")]
		protected Java.Lang.Object Value {
			get {
				const string __id = "value.Ljava/lang/Object;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<Java.Lang.Object> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "value.Ljava/lang/Object;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Caches the delegate the runtime uses to route Java's getCachedValue to C#. It is built
		/// once, the first time it is asked for.
		/// </summary>
		static Delegate cb_getCachedValue;
#pragma warning disable 0169
		/// <summary>
		/// Found by name through the Register attribute on CachedValue, which is why the
		/// unused-member warning is switched off around it. JNINativeWrapper wraps the callback so
		/// C# exceptions are carried back into Java.
		/// </summary>
		static Delegate GetGetCachedValueHandler ()
		{
			if (cb_getCachedValue == null)
				cb_getCachedValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCachedValue);
			return cb_getCachedValue;
		}

		/// <summary>
		/// Entry point Java calls. GetObject with DoNotTransfer borrows the caller's reference to
		/// find the C# peer, and the call then goes through the virtual property so a subclass
		/// override runs.
		/// </summary>
		static IntPtr n_GetCachedValue (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Internal.SettingInfoImpl __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.SettingInfoImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java expects to receive a local reference it will own, so the result is turned into
			// a new local handle; null becomes zero.
			return JNIEnv.ToLocalJniHandle (__this.CachedValue);
		}
#pragma warning restore 0169

		static Delegate cb_setCachedValue_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetSetCachedValue_Ljava_lang_Object_Handler ()
		{
			if (cb_setCachedValue_Ljava_lang_Object_ == null)
				cb_setCachedValue_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCachedValue_Ljava_lang_Object_);
			return cb_setCachedValue_Ljava_lang_Object_;
		}

		static void n_SetCachedValue_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_newValue)
		{
			global::Com.Calmeza.Idengine.Internal.SettingInfoImpl __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.SettingInfoImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming argument reference belongs to the Java caller, so it is wrapped without
			// taking ownership.
			global::Java.Lang.Object newValue = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_newValue, JniHandleOwnership.DoNotTransfer);
			__this.CachedValue = newValue;
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual, so a C# subclass can override the pair. When called from C#, each accessor
		/// invokes the Java method, and Java calls into an override come back in through the n_
		/// callbacks above.
		/// </summary>
		public virtual unsafe Java.Lang.Object CachedValue {
			[Register("getCachedValue", "()Ljava/lang/Object;", "GetGetCachedValueHandler")]
			get {
				const string __id = "getCachedValue.()Ljava/lang/Object;";
				try {
					// A managed override that calls base reaches the Java implementation here,
					// instead of looping back into itself.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register("setCachedValue", "(Ljava/lang/Object;)V", "GetSetCachedValue_Ljava_lang_Object_Handler")]
			set {
				const string __id = "setCachedValue.(Ljava/lang/Object;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent as a zero handle, so Java receives null.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : value.Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate cb_getCachedValueLegalStatus;
#pragma warning disable 0169
		static Delegate GetGetCachedValueLegalStatusHandler ()
		{
			if (cb_getCachedValueLegalStatus == null)
				cb_getCachedValueLegalStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCachedValueLegalStatus);
			return cb_getCachedValueLegalStatus;
		}

		static IntPtr n_GetCachedValueLegalStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Internal.SettingInfoImpl __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.SettingInfoImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CachedValueLegalStatus);
		}
#pragma warning restore 0169
		/// <summary>
		/// Read-only. The Java side returns a Status object describing the current cached value,
		/// and a null result comes back as null.
		/// </summary>
		public virtual unsafe global::Com.Calmeza.Idengine.Internal.IStatus CachedValueLegalStatus {
			[Register("getCachedValueLegalStatus", "()Lcom/calmeza/idengine/internal/Status;", "GetGetCachedValueLegalStatusHandler")]
			get {
				const string __id = "getCachedValueLegalStatus.()Lcom/calmeza/idengine/internal/Status;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.IStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getFlags;
#pragma warning disable 0169
		static Delegate GetGetFlagsHandler ()
		{
			if (cb_getFlags == null)
				cb_getFlags = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetFlags);
			return cb_getFlags;
		}

		static int n_GetFlags (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Internal.SettingInfoImpl __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.SettingInfoImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Flags;
		}
#pragma warning restore 0169

		static Delegate cb_setFlags_I;
#pragma warning disable 0169
		static Delegate GetSetFlags_IHandler ()
		{
			if (cb_setFlags_I == null)
				cb_setFlags_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetFlags_I);
			return cb_setFlags_I;
		}

		static void n_SetFlags_I (IntPtr jnienv, IntPtr native__this, int newFlags)
		{
			global::Com.Calmeza.Idengine.Internal.SettingInfoImpl __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.SettingInfoImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Flags = newFlags;
		}
#pragma warning restore 0169

		/// <summary>
		/// The whole flag mask as a Java int, with a getter and setter routed both ways like
		/// CachedValue.
		/// </summary>
		public virtual unsafe int Flags {
			[Register("getFlags", "()I", "GetGetFlagsHandler")]
			get {
				const string __id = "getFlags.()I";
				try {
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
			[Register("setFlags", "(I)V", "GetSetFlags_IHandler")]
			set {
				const string __id = "setFlags.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate cb_addFlags_I;
#pragma warning disable 0169
		static Delegate GetAddFlags_IHandler ()
		{
			if (cb_addFlags_I == null)
				cb_addFlags_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_AddFlags_I);
			return cb_addFlags_I;
		}

		static void n_AddFlags_I (IntPtr jnienv, IntPtr native__this, int newFlags)
		{
			global::Com.Calmeza.Idengine.Internal.SettingInfoImpl __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.SettingInfoImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddFlags (newFlags);
		}
#pragma warning restore 0169
		/// <summary>
		/// Passes a mask to Java's addFlags. How it is merged into the stored flags is decided by
		/// the Java method.
		/// </summary>
		[Register("addFlags", "(I)V", "GetAddFlags_IHandler")]
		public virtual unsafe void AddFlags (int newFlags)
		{
			const string __id = "addFlags.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (newFlags);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Static, so it needs no instance and goes through the static method table. It turns any
		/// int mask into a Java string.
		/// </summary>
		[Register("flagString", "(I)Ljava/lang/String;", "")]
		public static unsafe string FlagString (int flags)
		{
			const string __id = "flagString.(I)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (flags);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// GetString copies the Java string into a C# string and releases the local
				// reference it takes over; a null Java string yields null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_getValueLegalStatus_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetGetValueLegalStatus_Ljava_lang_Object_Handler ()
		{
			if (cb_getValueLegalStatus_Ljava_lang_Object_ == null)
				cb_getValueLegalStatus_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetValueLegalStatus_Ljava_lang_Object_);
			return cb_getValueLegalStatus_Ljava_lang_Object_;
		}

		static IntPtr n_GetValueLegalStatus_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::Com.Calmeza.Idengine.Internal.SettingInfoImpl __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.SettingInfoImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetValueLegalStatus (value));
		}
#pragma warning restore 0169
		/// <summary>
		/// Checks a candidate value against this setting and returns a Status object. IsLegal is
		/// the boolean form of the same kind of question.
		/// </summary>
		[Register("getValueLegalStatus", "(Ljava/lang/Object;)Lcom/calmeza/idengine/internal/Status;", "GetGetValueLegalStatus_Ljava_lang_Object_Handler")]
		public virtual unsafe global::Com.Calmeza.Idengine.Internal.IStatus GetValueLegalStatus (Java.Lang.Object value)
		{
			const string __id = "getValueLegalStatus.(Ljava/lang/Object;)Lcom/calmeza/idengine/internal/Status;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : value.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.IStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_hasAllFlags_I;
#pragma warning disable 0169
		static Delegate GetHasAllFlags_IHandler ()
		{
			if (cb_hasAllFlags_I == null)
				cb_hasAllFlags_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_HasAllFlags_I);
			return cb_hasAllFlags_I;
		}

		static bool n_HasAllFlags_I (IntPtr jnienv, IntPtr native__this, int flags)
		{
			global::Com.Calmeza.Idengine.Internal.SettingInfoImpl __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.SettingInfoImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasAllFlags (flags);
		}
#pragma warning restore 0169
		/// <summary>
		/// Takes a combined mask. For example, FlagHidden | FlagReadonly is 8 | 4 = 12, and that
		/// int is passed to Java unchanged.
		/// </summary>
		[Register("hasAllFlags", "(I)Z", "GetHasAllFlags_IHandler")]
		public virtual unsafe bool HasAllFlags (int flags)
		{
			const string __id = "hasAllFlags.(I)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (flags);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_hasAnyFlag_I;
#pragma warning disable 0169
		static Delegate GetHasAnyFlag_IHandler ()
		{
			if (cb_hasAnyFlag_I == null)
				cb_hasAnyFlag_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_HasAnyFlag_I);
			return cb_hasAnyFlag_I;
		}

		static bool n_HasAnyFlag_I (IntPtr jnienv, IntPtr native__this, int flags)
		{
			global::Com.Calmeza.Idengine.Internal.SettingInfoImpl __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.SettingInfoImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasAnyFlag (flags);
		}
#pragma warning restore 0169
		/// <summary>
		/// Takes a mask in the same way as HasAllFlags; the answer is computed entirely by the Java
		/// method.
		/// </summary>
		[Register("hasAnyFlag", "(I)Z", "GetHasAnyFlag_IHandler")]
		public virtual unsafe bool HasAnyFlag (int flags)
		{
			const string __id = "hasAnyFlag.(I)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (flags);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_hasFlag_I;
#pragma warning disable 0169
		static Delegate GetHasFlag_IHandler ()
		{
			if (cb_hasFlag_I == null)
				cb_hasFlag_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_HasFlag_I);
			return cb_hasFlag_I;
		}

		static bool n_HasFlag_I (IntPtr jnienv, IntPtr native__this, int flag)
		{
			global::Com.Calmeza.Idengine.Internal.SettingInfoImpl __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.SettingInfoImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasFlag (flag);
		}
#pragma warning restore 0169
		/// <summary>
		/// Takes a single flag value, such as FlagDeleted (16), as a Java int.
		/// </summary>
		[Register("hasFlag", "(I)Z", "GetHasFlag_IHandler")]
		public virtual unsafe bool HasFlag (int flag)
		{
			const string __id = "hasFlag.(I)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (flag);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_isDeleted;
#pragma warning disable 0169
		static Delegate GetIsDeletedHandler ()
		{
			if (cb_isDeleted == null)
				cb_isDeleted = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsDeleted);
			return cb_isDeleted;
		}

		static bool n_IsDeleted (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Internal.SettingInfoImpl __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.SettingInfoImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsDeleted;
		}
#pragma warning restore 0169
		/// <summary>
		/// Read-only, with a callback handler so that a C# override is also seen by Java callers.
		/// </summary>
		public virtual unsafe bool IsDeleted {
			[Register("isDeleted", "()Z", "GetIsDeletedHandler")]
			get {
				const string __id = "isDeleted.()Z";
				try {
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
		}

		static Delegate cb_isLegal_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetIsLegal_Ljava_lang_Object_Handler ()
		{
			if (cb_isLegal_Ljava_lang_Object_ == null)
				cb_isLegal_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsLegal_Ljava_lang_Object_);
			return cb_isLegal_Ljava_lang_Object_;
		}

		static bool n_IsLegal_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::Com.Calmeza.Idengine.Internal.SettingInfoImpl __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.SettingInfoImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
			return __this.IsLegal (value);
		}
#pragma warning restore 0169
		/// <summary>
		/// A null value is forwarded to Java as null; how Java treats it is up to the Java method.
		/// </summary>
		[Register("isLegal", "(Ljava/lang/Object;)Z", "GetIsLegal_Ljava_lang_Object_Handler")]
		public virtual unsafe bool IsLegal (Java.Lang.Object value)
		{
			const string __id = "isLegal.(Ljava/lang/Object;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : value.Handle);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_getSetting;
#pragma warning disable 0169
		static Delegate GetGetSettingHandler ()
		{
			if (cb_getSetting == null)
				cb_getSetting = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSetting);
			return cb_getSetting;
		}

		static IntPtr n_GetSetting (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Internal.SettingInfoImpl __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.SettingInfoImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Setting);
		}
#pragma warning restore 0169

		static Delegate cb_removeFlags_I;
#pragma warning disable 0169
		static Delegate GetRemoveFlags_IHandler ()
		{
			if (cb_removeFlags_I == null)
				cb_removeFlags_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_RemoveFlags_I);
			return cb_removeFlags_I;
		}

		static void n_RemoveFlags_I (IntPtr jnienv, IntPtr native__this, int newFlags)
		{
			global::Com.Calmeza.Idengine.Internal.SettingInfoImpl __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.SettingInfoImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RemoveFlags (newFlags);
		}
#pragma warning restore 0169
		/// <summary>
		/// Passes a mask to Java's removeFlags, which is the counterpart of AddFlags.
		/// </summary>
		[Register("removeFlags", "(I)V", "GetRemoveFlags_IHandler")]
		public virtual unsafe void RemoveFlags (int newFlags)
		{
			const string __id = "removeFlags.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (newFlags);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Read-only. It invokes Java's getSetting, not the constructor's stored argument directly,
		/// so a Java-side override of that method is honoured.
		/// </summary>
		public virtual unsafe global::Com.Calmeza.Idengine.Api.ISetting Setting {
			[Register("getSetting", "()Lcom/calmeza/idengine/api/Setting;", "GetGetSettingHandler")]
			get {
				const string __id = "getSetting.()Lcom/calmeza/idengine/api/Setting;";
				var __ret = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISetting> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getSettingGroup;
#pragma warning disable 0169
		static Delegate GetGetSettingGroupHandler ()
		{
			if (cb_getSettingGroup == null)
				cb_getSettingGroup = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSettingGroup);
			return cb_getSettingGroup;
		}

		static IntPtr n_GetSettingGroup (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Internal.SettingInfoImpl __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.SettingInfoImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SettingGroup);
		}
#pragma warning restore 0169
		public virtual unsafe global::Com.Calmeza.Idengine.Api.ISettingGroup SettingGroup {
			[Register("getSettingGroup", "()Lcom/calmeza/idengine/api/SettingGroup;", "GetGetSettingGroupHandler")]
			get {
				const string __id = "getSettingGroup.()Lcom/calmeza/idengine/api/SettingGroup;";
				var __ret = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISettingGroup> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getSettingInfo;
#pragma warning disable 0169
		static Delegate GetGetSettingInfoHandler ()
		{
			if (cb_getSettingInfo == null)
				cb_getSettingInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSettingInfo);
			return cb_getSettingInfo;
		}

		static IntPtr n_GetSettingInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Internal.SettingInfoImpl __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.SettingInfoImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SettingInfo);
		}
#pragma warning restore 0169
		/// <summary>
		/// Returns a value typed as the public ISettingInfo interface, which this class itself
		/// implements.
		/// </summary>
		public virtual unsafe global::Com.Calmeza.Idengine.Api.ISettingInfo SettingInfo {
			[Register("getSettingInfo", "()Lcom/calmeza/idengine/api/SettingInfo;", "GetGetSettingInfoHandler")]
			get {
				const string __id = "getSettingInfo.()Lcom/calmeza/idengine/api/SettingInfo;";
				var __ret = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISettingInfo> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getType;
#pragma warning disable 0169
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetType);
			return cb_getType;
		}

		static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Internal.SettingInfoImpl __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.SettingInfoImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Type);
		}
#pragma warning restore 0169
		/// <summary>
		/// Named Type, but it is a JNI call to getType returning the Java nested Setting$Type, and
		/// it is unrelated to the GetType() used in the constructors.
		/// </summary>
		public virtual unsafe global::Com.Calmeza.Idengine.Api.ISettingType Type {
			[Register("getType", "()Lcom/calmeza/idengine/api/Setting$Type;", "GetGetTypeHandler")]
			get {
				const string __id = "getType.()Lcom/calmeza/idengine/api/Setting$Type;";
				var __ret = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISettingType> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// A separate cache with a _J suffix, because this setCachedValue overload, with signature
		/// (Object, long) returning boolean, needs its own callback, distinct from the one-argument
		/// setter.
		/// </summary>
		static Delegate cb_setCachedValue_Ljava_lang_Object_J;
#pragma warning disable 0169
		static Delegate GetSetCachedValue_Ljava_lang_Object_JHandler ()
		{
			if (cb_setCachedValue_Ljava_lang_Object_J == null)
				cb_setCachedValue_Ljava_lang_Object_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, long, bool>) n_SetCachedValue_Ljava_lang_Object_J);
			return cb_setCachedValue_Ljava_lang_Object_J;
		}

		static bool n_SetCachedValue_Ljava_lang_Object_J (IntPtr jnienv, IntPtr native__this, IntPtr native_newValue, long timestamp)
		{
			global::Com.Calmeza.Idengine.Internal.SettingInfoImpl __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.SettingInfoImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object newValue = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_newValue, JniHandleOwnership.DoNotTransfer);
			return __this.SetCachedValue (newValue, timestamp);
		}
#pragma warning restore 0169
		/// <summary>
		/// Overload that takes a long timestamp and returns a boolean from Java. What decides true
		/// or false is Java-side logic.
		/// </summary>
		[Register("setCachedValue", "(Ljava/lang/Object;J)Z", "GetSetCachedValue_Ljava_lang_Object_JHandler")]
		public virtual unsafe bool SetCachedValue (Java.Lang.Object newValue, long timestamp)
		{
			const string __id = "setCachedValue.(Ljava/lang/Object;J)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (newValue == null ? IntPtr.Zero : newValue.Handle);
				__args [1] = new JniArgumentValue (timestamp);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// A single table for the class, keyed by the Java class name and this C# type. Every
		/// "name.signature" id above is resolved and cached through it, so that name must match the
		/// Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calmeza/idengine/internal/SettingInfoImpl", typeof (SettingInfoImpl));

		/// <summary>
		/// Lets the Java.Lang.Object base class reach this class's member table for its own JNI
		/// lookups.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this type's Java class as the class-boundary handle the base Java.Lang.Object
		/// machinery works with.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed counterpart of ThresholdClass, naming the C# type that this member table was
		/// built for.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when wrapping an existing Java instance, for example by
		/// GetObject&lt;SettingInfoImpl&gt;. The transfer value says whether this peer takes
		/// ownership of the given reference; no Java constructor is run.
		/// </summary>
		protected SettingInfoImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Mirrors the static FLAG_ constants named in each Register attribute. Each one is a
		/// distinct single bit (1, 4, 8, 16, 32), so any combination ORs into a mask without
		/// overlap.
		/// </summary>
		public static class InterfaceConsts {

			[global::Android.Runtime.Register ("FLAG_COMMAND")]
			public const int FlagCommand = (int) 32;

			[global::Android.Runtime.Register ("FLAG_DELETED")]
			public const int FlagDeleted = (int) 16;

			[global::Android.Runtime.Register ("FLAG_DISABLED")]
			public const int FlagDisabled = (int) 1;

			[global::Android.Runtime.Register ("FLAG_HIDDEN")]
			public const int FlagHidden = (int) 8;

			[global::Android.Runtime.Register ("FLAG_READONLY")]
			public const int FlagReadonly = (int) 4;
		}
	}
}
