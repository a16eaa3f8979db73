/*
 * Lets .NET code create and call the Java class SettingImpl and its three nested value-type
 * classes (ChoiceImpl, RangeImpl, TypeImpl) through JNI. Each wrapper keeps a static peer-member
 * table keyed by the Java class name. Every managed member finds its Java method by name plus JNI
 * signature, turns its arguments into JNI references, makes a virtual call and wraps the result,
 * deleting any temporary local references in finally blocks. Calls in the other direction go
 * through a static n_ callback per registered method: Java invokes it when a managed subclass
 * overrides the method, and the matching Get...Handler builds that callback's delegate once and
 * caches it. Constructors return at once when a Java handle already exists; otherwise they start
 * creation, bind the handle with SetHandle and then finish creation, always in that order.
 */
using System;


using Android.Runtime;
using Java.Interop;

namespace Com.Calmeza.Idengine.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.calmeza.idengine.internal']/class[@name='SettingImpl']"
	[global::Android.Runtime.Register ("com/calmeza/idengine/internal/SettingImpl", DoNotGenerateAcw=true)]
	public class SettingImpl : global::Com.Calmeza.Idengine.Internal.CustomizableImpl, global::Com.Calmeza.Idengine.Api.ISetting {
		// Metadata.xml XPath type reference: type="com.calmeza.idengine.internal.SettingImpl.ChoiceImpl"
		[global::Android.Runtime.Register ("com/calmeza/idengine/internal/SettingImpl$ChoiceImpl", DoNotGenerateAcw=true)]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends java.io.Serializable"})]
		public class ChoiceImpl : global::Java.Lang.Object, global::Com.Calmeza.Idengine.Api.ISettingChoice, global::Com.Calmeza.Idengine.Api.ISettingType, global::Java.IO.ISerializable {
			// Peer-member table for the nested Java class. Every constructor, instance call and
			// class handle in ChoiceImpl resolves through it, so the string must match the Java
			// binary name exactly, with $ separating outer and nested class.
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/calmeza/idengine/internal/SettingImpl$ChoiceImpl", typeof (ChoiceImpl));

			// Raw JNI handle of the Java class, read from the peer table rather than looked up
			// again on each access.
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			// Returning this type's own table makes base Java.Lang.Object code resolve methods
			// against ChoiceImpl's Java class instead of a base class.
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			// Together with ThresholdType, tells the runtime which Java class and managed type
			// stand at this level of the hierarchy when it dispatches calls.
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			// Used when the runtime wraps a Java object that already exists; transfer says whether
			// this wrapper takes over the given reference or leaves it with the caller.
			protected ChoiceImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.calmeza.idengine.internal']/class[@name='SettingImpl.ChoiceImpl']/constructor[@name='SettingImpl.ChoiceImpl' and count(parameter)=1 and parameter[1][@type='java.util.Collection']]"
			[Register (".ctor", "(Ljava/util/Collection;)V", "")]
			public unsafe ChoiceImpl (global::System.Collections.ICollection choices) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A nonzero handle means the Java object already exists and this managed peer is
				// only being attached to it, so creating another Java object here would leave two
				// unrelated objects.
				if (Handle != IntPtr.Zero)
					return;

				// Turns the managed collection into a local reference to a Java collection. The
				// finally block deletes it whether construction succeeds or throws.
				IntPtr native_choices = global::Android.Runtime.JavaCollection.ToLocalJniHandle (choices);
				try {
					// One stack-allocated argument slot, matching the single Collection parameter
					// in "(Ljava/util/Collection;)V"; the slot count and the signature must change
					// together.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_choices);
					// Passing the runtime type rather than typeof(ChoiceImpl) lets a managed
					// subclass be created with its own matching Java peer.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/Collection;)V", ((object) this).GetType (), __args);
					// The wrapper takes ownership of the new object's local reference, so only the
					// argument reference is deleted in finally. Binding the handle before
					// FinishCreateInstance means the Java object already has its managed peer
					// while construction completes.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/Collection;)V", this, __args);
				} finally {
					// Releases only the temporary collection reference; the constructed object's
					// handle now belongs to the wrapper.
					JNIEnv.DeleteLocalRef (native_choices);
				}
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.calmeza.idengine.internal']/class[@name='SettingImpl.ChoiceImpl']/constructor[@name='SettingImpl.ChoiceImpl' and count(parameter)=1 and parameter[1][@type='java.io.Serializable[]']]"
			[Register (".ctor", "([Ljava/io/Serializable;)V", "")]
			public unsafe ChoiceImpl (params global::Java.Lang.Object[] choices) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// Builds a Java array holding the managed elements, to match the Serializable[]
				// parameter of the Java constructor.
				IntPtr native_choices = JNIEnv.NewArray (choices);
				// Same start, bind, finish sequence as the collection constructor, differing only
				// in the signature string and the argument.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_choices);
					var __r = _members.InstanceMethods.StartCreateInstance ("([Ljava/io/Serializable;)V", ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("([Ljava/io/Serializable;)V", this, __args);
				} finally {
					// When choices is null there is no managed array to update, so both the
					// copy-back and the delete are skipped. Otherwise CopyArray writes the Java
					// array's elements back into the caller's array before the temporary reference
					// is released, so after passing three values the same three slots hold
					// whatever the Java array holds once construction ends.
					if (choices != null) {
						JNIEnv.CopyArray (native_choices, choices);
						JNIEnv.DeleteLocalRef (native_choices);
					}
				}
			}

			// Cached callback delegate for getChoices. It stays null until the runtime first asks
			// for the handler and is then reused.
			static Delegate cb_getChoices;
#pragma warning disable 0169
			// Named as the handler in the Register attribute on Choices. The runtime calls it when
			// a managed subclass overrides getChoices and Java needs the native method to bind.
			static Delegate GetGetChoicesHandler ()
			{
				// JNINativeWrapper.CreateDelegate wraps n_GetChoices so that a managed exception
				// is passed back to Java rather than escaping across the JNI boundary.
				if (cb_getChoices == null)
					cb_getChoices = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetChoices);
				return cb_getChoices;
			}

			// Entry point from Java: looks up the managed wrapper for the Java this without taking
			// ownership of that reference, reads the possibly overridden Choices property and
			// returns the result to Java.
			static IntPtr n_GetChoices (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Calmeza.Idengine.Internal.SettingImpl.ChoiceImpl __this = global::Java.Lang.Object.GetObject<Com.Calmeza.Idengine.Internal.SettingImpl.ChoiceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Returns a new local reference to a Java list built from the managed IList, which
				// Java then receives as the return value of getChoices.
				return global::Android.Runtime.JavaList.ToLocalJniHandle (__this.Choices);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.internal']/class[@name='SettingImpl.ChoiceImpl']/method[@name='getChoices' and count(parameter)=0]"
			public virtual unsafe global::System.Collections.IList Choices {
				// Ties the getter to Java's getChoices with signature "()Ljava/util/List;" and
				// names the handler that provides the override callback.
				[Register ("getChoices", "()Ljava/util/List;", "GetGetChoicesHandler")]
				get {
					// The name plus JNI signature is the key the peer table uses to resolve and
					// cache the Java method ID.
					const string __id = "getChoices.()Ljava/util/List;";
					// A virtual call, so a Java subclass override of getChoices runs. No arguments
					// are passed, hence null.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the returned local reference as a managed IList and takes ownership of
					// that reference, so nothing is deleted here.
					return global::Android.Runtime.JavaList.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Cached delegate for the add callback, built the first time the runtime asks
			// GetAdd_Ljava_io_Serializable_Handler for it.
			static Delegate cb_add_Ljava_io_Serializable_;
#pragma warning disable 0169
			static Delegate GetAdd_Ljava_io_Serializable_Handler ()
			{
				// Built at most once per cache miss; after that every request returns the stored
				// delegate.
				if (cb_add_Ljava_io_Serializable_ == null)
					cb_add_Ljava_io_Serializable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Add_Ljava_io_Serializable_);
				return cb_add_Ljava_io_Serializable_;
			}

			// Java-to-managed path for add. Both incoming handles belong to the Java caller, so
			// they are wrapped with DoNotTransfer and never deleted here.
			static void n_Add_Ljava_io_Serializable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_choice)
			{
				global::Com.Calmeza.Idengine.Internal.SettingImpl.ChoiceImpl __this = global::Java.Lang.Object.GetObject<Com.Calmeza.Idengine.Internal.SettingImpl.ChoiceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// A zero native_choice handle comes through as a null managed choice, so an
				// override of Add must accept null.
				global::Java.Lang.Object choice = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_choice, JniHandleOwnership.DoNotTransfer);
				__this.Add (choice);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.internal']/class[@name='SettingImpl.ChoiceImpl']/method[@name='add' and count(parameter)=1 and parameter[1][@type='java.io.Serializable']]"
			[Register ("add", "(Ljava/io/Serializable;)V", "GetAdd_Ljava_io_Serializable_Handler")]
			public virtual unsafe void Add (global::Java.Lang.Object choice)
			{
				// Signature key for add taking one Serializable and returning void.
				const string __id = "add.(Ljava/io/Serializable;)V";
				// Creates a separate local reference for the argument. The finally block releases
				// it even when the Java call throws.
				IntPtr native_choice = JNIEnv.ToLocalJniHandle (choice);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_choice);
					// Virtual void call: Java's add, or a Java override of it, runs with the
					// single argument.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_choice);
				}
			}

			// Cached delegate for the getIndex callback, created lazily.
			static Delegate cb_getIndex_Ljava_io_Serializable_;
#pragma warning disable 0169
			static Delegate GetGetIndex_Ljava_io_Serializable_Handler ()
			{
				if (cb_getIndex_Ljava_io_Serializable_ == null)
					cb_getIndex_Ljava_io_Serializable_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetIndex_Ljava_io_Serializable_);
				return cb_getIndex_Ljava_io_Serializable_;
			}

			// Wraps the Java caller's this and argument without taking ownership, calls the
			// managed GetIndex and hands Java a new local reference to the returned Integer.
			static IntPtr n_GetIndex_Ljava_io_Serializable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_epxValue)
			{
				global::Com.Calmeza.Idengine.Internal.SettingImpl.ChoiceImpl __this = global::Java.Lang.Object.GetObject<Com.Calmeza.Idengine.Internal.SettingImpl.ChoiceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object epxValue = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_epxValue, JniHandleOwnership.DoNotTransfer);
				// The Integer from GetIndex goes back to Java as a new local reference; the Java
				// side owns it after the callback returns.
				return JNIEnv.ToLocalJniHandle (__this.GetIndex (epxValue));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.internal']/class[@name='SettingImpl.ChoiceImpl']/method[@name='getIndex' and count(parameter)=1 and parameter[1][@type='java.io.Serializable']]"
			[Register ("getIndex", "(Ljava/io/Serializable;)Ljava/lang/Integer;", "GetGetIndex_Ljava_io_Serializable_Handler")]
			public virtual unsafe global::Java.Lang.Integer GetIndex (global::Java.Lang.Object epxValue)
			{
				// Signature key for getIndex: one Serializable argument, boxed java.lang.Integer
				// result.
				const string __id = "getIndex.(Ljava/io/Serializable;)Ljava/lang/Integer;";
				// The argument gets its own local reference, which the finally block deletes after
				// the call.
				IntPtr native_epxValue = JNIEnv.ToLocalJniHandle (epxValue);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_epxValue);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// Wraps the returned local reference as a Java.Lang.Integer and takes it over,
					// so only the argument reference needs deleting.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_epxValue);
				}
			}

			// Cached delegate for isLegal; ChoiceImpl, RangeImpl and TypeImpl each keep their own
			// copy of this field.
			static Delegate cb_isLegal_Ljava_lang_Object_;
#pragma warning disable 0169
			static Delegate GetIsLegal_Ljava_lang_Object_Handler ()
			{
				if (cb_isLegal_Ljava_lang_Object_ == null)
					cb_isLegal_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsLegal_Ljava_lang_Object_);
				return cb_isLegal_Ljava_lang_Object_;
			}

			// Callback from Java for isLegal: wraps this and value without taking their references
			// and returns the managed answer as a JNI boolean.
			static bool n_IsLegal_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
			{
				global::Com.Calmeza.Idengine.Internal.SettingImpl.ChoiceImpl __this = global::Java.Lang.Object.GetObject<Com.Calmeza.Idengine.Internal.SettingImpl.ChoiceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
				return __this.IsLegal (value);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.internal']/class[@name='SettingImpl.ChoiceImpl']/method[@name='isLegal' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
			[Register ("isLegal", "(Ljava/lang/Object;)Z", "GetIsLegal_Ljava_lang_Object_Handler")]
			public virtual unsafe bool IsLegal (global::Java.Lang.Object value)
			{
				// Signature key for isLegal taking any java.lang.Object and returning a boolean,
				// shown by Z in the signature.
				const string __id = "isLegal.(Ljava/lang/Object;)Z";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes the value's existing handle directly instead of making a new local
				// reference, so there is nothing to delete afterward. A null value becomes a zero
				// handle, which Java receives as null.
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				// Returns the Java boolean result unchanged. No references are created, so this
				// method has no finally block.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			}

			// Cached delegate for the valueClass callback.
			static Delegate cb_valueClass;
#pragma warning disable 0169
			static Delegate GetValueClassHandler ()
			{
				if (cb_valueClass == null)
					cb_valueClass = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ValueClass);
				return cb_valueClass;
			}

			// Callback from Java: wraps this, calls the managed ValueClass and returns a new local
			// reference to the resulting Class.
			static IntPtr n_ValueClass (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Calmeza.Idengine.Internal.SettingImpl.ChoiceImpl __this = global::Java.Lang.Object.GetObject<Com.Calmeza.Idengine.Internal.SettingImpl.ChoiceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.ValueClass ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.internal']/class[@name='SettingImpl.ChoiceImpl']/method[@name='valueClass' and count(parameter)=0]"
			[Register ("valueClass", "()Ljava/lang/Class;", "GetValueClassHandler")]
			public virtual unsafe global::Java.Lang.Class ValueClass ()
			{
				// Signature key for valueClass, which takes no arguments and returns a
				// java.lang.Class.
				const string __id = "valueClass.()Ljava/lang/Class;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned Class reference and takes ownership of it.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

		}

		// Metadata.xml XPath type reference: type="com.calmeza.idengine.internal.SettingImpl.RangeImpl"
		[global::Android.Runtime.Register ("com/calmeza/idengine/internal/SettingImpl$RangeImpl", DoNotGenerateAcw=true)]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends java.lang.Number"})]
		public class RangeImpl : global::Java.Lang.Object, global::Com.Calmeza.Idengine.Api.ISettingRange, global::Com.Calmeza.Idengine.Api.ISettingType, global::Java.IO.ISerializable {
			// Peer-member table for the nested Java class RangeImpl; it drives every call in this
			// wrapper the same way ChoiceImpl's table does.
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/calmeza/idengine/internal/SettingImpl$RangeImpl", typeof (RangeImpl));

			// JNI class handle for RangeImpl, read from its own table rather than the outer
			// class's.
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			// Used when the runtime wraps an existing Java RangeImpl; transfer decides who owns
			// javaReference.
			protected RangeImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.calmeza.idengine.internal']/class[@name='SettingImpl.RangeImpl']/constructor[@name='SettingImpl.RangeImpl' and count(parameter)=2 and parameter[1][@type='T'] and parameter[2][@type='T']]"
			[Register (".ctor", "(Ljava/lang/Number;Ljava/lang/Number;)V", "")]
			public unsafe RangeImpl (global::Java.Lang.Object min, global::Java.Lang.Object max) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// An existing handle means the Java object already exists and this peer is being
				// attached, so construction is skipped.
				if (Handle != IntPtr.Zero)
					return;

				// Both bounds are turned into local references before the try block; the finally
				// block deletes both after the constructor call, even when it throws.
				IntPtr native_min = JNIEnv.ToLocalJniHandle (min);
				IntPtr native_max = JNIEnv.ToLocalJniHandle (max);
				try {
					// Two slots, min then max. The order must match
					// "(Ljava/lang/Number;Ljava/lang/Number;)V".
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_min);
					__args [1] = new JniArgumentValue (native_max);
					// Uses the runtime type so a managed subclass of RangeImpl gets its own Java
					// peer.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Number;Ljava/lang/Number;)V", ((object) this).GetType (), __args);
					// The wrapper now owns the new object's reference; only the two argument
					// references are deleted below.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Number;Ljava/lang/Number;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_min);
					JNIEnv.DeleteLocalRef (native_max);
				}
			}

			// Cached delegate for the getMax callback.
			static Delegate cb_getMax;
#pragma warning disable 0169
			static Delegate GetGetMaxHandler ()
			{
				if (cb_getMax == null)
					cb_getMax = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMax);
				return cb_getMax;
			}

			// Java-to-managed path for getMax: reads the possibly overridden Max property and
			// returns a new local reference to it.
			static IntPtr n_GetMax (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Calmeza.Idengine.Internal.SettingImpl.RangeImpl __this = global::Java.Lang.Object.GetObject<Com.Calmeza.Idengine.Internal.SettingImpl.RangeImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Max);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.internal']/class[@name='SettingImpl.RangeImpl']/method[@name='getMax' and count(parameter)=0]"
			public virtual unsafe global::Java.Lang.Object Max {
				// Maps the Max getter to Java's getMax, which returns a java.lang.Number; managed
				// code sees it as a general Java.Lang.Object.
				[Register ("getMax", "()Ljava/lang/Number;", "GetGetMaxHandler")]
				get {
					const string __id = "getMax.()Ljava/lang/Number;";
					// Virtual call with no arguments, so an override of getMax in Java runs.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the returned Number reference and takes ownership of it.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Cached delegate for the getMin callback.
			static Delegate cb_getMin;
#pragma warning disable 0169
			static Delegate GetGetMinHandler ()
			{
				if (cb_getMin == null)
					cb_getMin = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMin);
				return cb_getMin;
			}

			// Java-to-managed path for getMin, the counterpart of n_GetMax.
			static IntPtr n_GetMin (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Calmeza.Idengine.Internal.SettingImpl.RangeImpl __this = global::Java.Lang.Object.GetObject<Com.Calmeza.Idengine.Internal.SettingImpl.RangeImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Min);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.internal']/class[@name='SettingImpl.RangeImpl']/method[@name='getMin' and count(parameter)=0]"
			public virtual unsafe global::Java.Lang.Object Min {
				// Maps the Min getter to Java's getMin, which returns a java.lang.Number.
				[Register ("getMin", "()Ljava/lang/Number;", "GetGetMinHandler")]
				get {
					const string __id = "getMin.()Ljava/lang/Number;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Takes ownership of the returned reference, just as Max does.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Cached delegate for RangeImpl's isLegal callback, separate from the ChoiceImpl field
			// of the same name.
			static Delegate cb_isLegal_Ljava_lang_Object_;
#pragma warning disable 0169
			static Delegate GetIsLegal_Ljava_lang_Object_Handler ()
			{
				if (cb_isLegal_Ljava_lang_Object_ == null)
					cb_isLegal_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsLegal_Ljava_lang_Object_);
				return cb_isLegal_Ljava_lang_Object_;
			}

			// Wraps this and value without taking ownership and returns the managed IsLegal answer
			// to Java.
			static bool n_IsLegal_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
			{
				global::Com.Calmeza.Idengine.Internal.SettingImpl.RangeImpl __this = global::Java.Lang.Object.GetObject<Com.Calmeza.Idengine.Internal.SettingImpl.RangeImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
				return __this.IsLegal (value);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.internal']/class[@name='SettingImpl.RangeImpl']/method[@name='isLegal' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
			[Register ("isLegal", "(Ljava/lang/Object;)Z", "GetIsLegal_Ljava_lang_Object_Handler")]
			public virtual unsafe bool IsLegal (global::Java.Lang.Object value)
			{
				const string __id = "isLegal.(Ljava/lang/Object;)Z";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Uses the value's existing handle with no new reference; a null value is passed
				// to Java as null.
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			}

			// Cached delegate for RangeImpl's valueClass callback.
			static Delegate cb_valueClass;
#pragma warning disable 0169
			static Delegate GetValueClassHandler ()
			{
				if (cb_valueClass == null)
					cb_valueClass = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ValueClass);
				return cb_valueClass;
			}

			// Returns a new local reference to the Class that the managed ValueClass produces.
			static IntPtr n_ValueClass (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Calmeza.Idengine.Internal.SettingImpl.RangeImpl __this = global::Java.Lang.Object.GetObject<Com.Calmeza.Idengine.Internal.SettingImpl.RangeImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.ValueClass ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.internal']/class[@name='SettingImpl.RangeImpl']/method[@name='valueClass' and count(parameter)=0]"
			[Register ("valueClass", "()Ljava/lang/Class;", "GetValueClassHandler")]
			public virtual unsafe global::Java.Lang.Class ValueClass ()
			{
				// Signature key for valueClass, the same as in the other two nested wrappers but
				// resolved against RangeImpl's table.
				const string __id = "valueClass.()Ljava/lang/Class;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

		}

		// Metadata.xml XPath type reference: type="com.calmeza.idengine.internal.SettingImpl.TypeImpl"
		[global::Android.Runtime.Register ("com/calmeza/idengine/internal/SettingImpl$TypeImpl", DoNotGenerateAcw=true)]
		public class TypeImpl : global::Java.Lang.Object, global::Com.Calmeza.Idengine.Api.ISettingType, global::Java.IO.ISerializable {
			/// <summary>
			/// Peer-member table for the nested Java class TypeImpl.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/calmeza/idengine/internal/SettingImpl$TypeImpl", typeof (TypeImpl));

			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used when the runtime wraps an existing Java TypeImpl object.
			/// </summary>
			protected TypeImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.calmeza.idengine.internal']/class[@name='SettingImpl.TypeImpl']/constructor[@name='SettingImpl.TypeImpl' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Class&lt;T&gt;']]"
			[Register (".ctor", "(Ljava/lang/String;Ljava/lang/Class;)V", "")]
			public unsafe TypeImpl (string name, global::Java.Lang.Class c) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// An existing handle means the Java object already exists, so no new one is
				// created.
				if (Handle != IntPtr.Zero)
					return;

				// The name becomes a new Java string reference that the finally block deletes. The
				// Class argument reuses its existing handle and is not deleted.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_name);
					// A null c is passed as a zero handle, so Java receives null for the Class
					// parameter.
					__args [1] = new JniArgumentValue ((c == null) ? IntPtr.Zero : ((global::Java.Lang.Object) c).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/Class;)V", ((object) this).GetType (), __args);
					// The wrapper takes over the new object's reference; only the string reference
					// is released afterward.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/Class;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			/// <summary>
			/// Cached delegate for TypeImpl's isLegal callback.
			/// </summary>
			static Delegate cb_isLegal_Ljava_lang_Object_;
#pragma warning disable 0169
			static Delegate GetIsLegal_Ljava_lang_Object_Handler ()
			{
				if (cb_isLegal_Ljava_lang_Object_ == null)
					cb_isLegal_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsLegal_Ljava_lang_Object_);
				return cb_isLegal_Ljava_lang_Object_;
			}

			/// <summary>
			/// Callback from Java: wraps this and value without taking ownership and returns the
			/// managed IsLegal result.
			/// </summary>
			static bool n_IsLegal_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
			{
				global::Com.Calmeza.Idengine.Internal.SettingImpl.TypeImpl __this = global::Java.Lang.Object.GetObject<Com.Calmeza.Idengine.Internal.SettingImpl.TypeImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
				return __this.IsLegal (value);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.internal']/class[@name='SettingImpl.TypeImpl']/method[@name='isLegal' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
			[Register ("isLegal", "(Ljava/lang/Object;)Z", "GetIsLegal_Ljava_lang_Object_Handler")]
			public virtual unsafe bool IsLegal (global::Java.Lang.Object value)
			{
				const string __id = "isLegal.(Ljava/lang/Object;)Z";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes the value's own handle, or zero for null, so nothing needs releasing
				// after the call.
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			}

			/// <summary>
			/// Cached delegate for TypeImpl's valueClass callback.
			/// </summary>
			static Delegate cb_valueClass;
#pragma warning disable 0169
			static Delegate GetValueClassHandler ()
			{
				if (cb_valueClass == null)
					cb_valueClass = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ValueClass);
				return cb_valueClass;
			}

			/// <summary>
			/// Returns a new local reference to the Class produced by the managed ValueClass.
			/// </summary>
			static IntPtr n_ValueClass (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Calmeza.Idengine.Internal.SettingImpl.TypeImpl __this = global::Java.Lang.Object.GetObject<Com.Calmeza.Idengine.Internal.SettingImpl.TypeImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.ValueClass ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.internal']/class[@name='SettingImpl.TypeImpl']/method[@name='valueClass' and count(parameter)=0]"
			[Register ("valueClass", "()Ljava/lang/Class;", "GetValueClassHandler")]
			public virtual unsafe global::Java.Lang.Class ValueClass ()
			{
				// Signature key for valueClass, resolved against TypeImpl's table.
				const string __id = "valueClass.()Ljava/lang/Class;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

		}

		/// <summary>
		/// Peer-member table for the outer Java class SettingImpl, separate from the tables of its
		/// nested classes.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calmeza/idengine/internal/SettingImpl", typeof (SettingImpl));

		/// <summary>
		/// new hides the class_ref inherited from CustomizableImpl, so SettingImpl.class_ref gives
		/// this class's handle and not the base class's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Replaces the base table so calls on a SettingImpl resolve against
		/// com/calmeza/idengine/internal/SettingImpl.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java SettingImpl object.
		/// </summary>
		protected SettingImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.calmeza.idengine.internal']/class[@name='SettingImpl']/constructor[@name='SettingImpl' and count(parameter)=4 and parameter[1][@type='long'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='com.calmeza.idengine.api.Setting.Type']]"
		[Register (".ctor", "(JLjava/lang/String;Ljava/lang/String;Lcom/calmeza/idengine/api/Setting$Type;)V", "")]
		public unsafe SettingImpl (long id, string name, string desc, global::Com.Calmeza.Idengine.Api.ISettingType defaultType) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java object already exists and only its managed peer is
			// being attached, so creation is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Both strings become new Java string references; the finally block deletes them after
			// construction.
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_desc = JNIEnv.NewString (desc);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// id is passed as a 64-bit JNI long, which J marks as the first parameter in the
				// signature; a value such as 42 arrives unchanged as a Java long.
				__args [0] = new JniArgumentValue (id);
				__args [1] = new JniArgumentValue (native_name);
				__args [2] = new JniArgumentValue (native_desc);
				// The cast assumes the ISettingType object derives from Java.Lang.Object; any
				// other implementation throws InvalidCastException here. A null defaultType is
				// passed as Java null.
				__args [3] = new JniArgumentValue ((defaultType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) defaultType).Handle);
				// Passes the runtime type so a managed subclass of SettingImpl is created with its
				// own Java peer.
				var __r = _members.InstanceMethods.StartCreateInstance ("(JLjava/lang/String;Ljava/lang/String;Lcom/calmeza/idengine/api/Setting$Type;)V", ((object) this).GetType (), __args);
				// The wrapper takes ownership of the new object's reference; only the two string
				// references are released below.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(JLjava/lang/String;Ljava/lang/String;Lcom/calmeza/idengine/api/Setting$Type;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_desc);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.calmeza.idengine.internal']/class[@name='SettingImpl']/constructor[@name='SettingImpl' and count(parameter)=5 and parameter[1][@type='long'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='com.calmeza.idengine.api.Setting.Type']]"
		[Register (".ctor", "(JLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/calmeza/idengine/api/Setting$Type;)V", "")]
		public unsafe SettingImpl (long id, string name, string desc, string shortDesc, global::Com.Calmeza.Idengine.Api.ISettingType defaultType) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the four-argument constructor when a Java object already backs
			// this peer.
			if (Handle != IntPtr.Zero)
				return;

			// All three strings are converted before the try block, and each one is deleted in
			// finally.
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_desc = JNIEnv.NewString (desc);
			IntPtr native_shortDesc = JNIEnv.NewString (shortDesc);
			try {
				// Five slots in signature order: id, name, desc, shortDesc, then defaultType.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (id);
				__args [1] = new JniArgumentValue (native_name);
				__args [2] = new JniArgumentValue (native_desc);
				__args [3] = new JniArgumentValue (native_shortDesc);
				// Same cast and null handling for defaultType as in the four-argument constructor.
				__args [4] = new JniArgumentValue ((defaultType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) defaultType).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(JLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/calmeza/idengine/api/Setting$Type;)V", ((object) this).GetType (), __args);
				// Binds the handle before finishing creation, in the same order as every other
				// constructor here.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(JLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/calmeza/idengine/api/Setting$Type;)V", this, __args);
			} finally {
				// Releases each temporary string; the constructed object stays owned by the
				// wrapper.
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_desc);
				JNIEnv.DeleteLocalRef (native_shortDesc);
			}
		}
	
		/// <summary>
		/// Cached delegate for the getType callback.
		/// </summary>
		static Delegate cb_getType;
#pragma warning disable 0169
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetType);
			return cb_getType;
		}

		/// <summary>
		/// Finds the managed wrapper for the Java this without taking ownership, reads its possibly
		/// overridden Type and returns a new local reference to it.
		/// </summary>
		static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Calmeza.Idengine.Internal.SettingImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Type);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.internal']/class[@name='SettingImpl']/method[@name='getType' and count(parameter)=0]"
		public virtual unsafe global::Com.Calmeza.Idengine.Api.ISettingType Type {
			// Ties the Type getter to Java's getType, which returns a Setting$Type that managed
			// code sees as ISettingType.
			[Register ("getType", "()Lcom/calmeza/idengine/api/Setting$Type;", "GetGetTypeHandler")]
			get {
				const string __id = "getType.()Lcom/calmeza/idengine/api/Setting$Type;";
				// Virtual call, so a Java override of getType is the one that runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned reference as the ISettingType interface and takes ownership
				// of it.
				return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISettingType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	
	}
}
