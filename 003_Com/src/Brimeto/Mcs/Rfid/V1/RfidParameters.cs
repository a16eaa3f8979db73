/*
 * Exposes a Java parameter object to C# as a managed peer with eight read/write properties:
 * IncludeID, MemStart, MemEnd, four string delimiters and modes, and a wedge prefix and suffix.
 * Each property getter or setter calls the matching Java getter or setter by name and JNI
 * signature through the one static _members table. Strings are converted to and from Java strings,
 * and the local references this creates are released. Calls also run the other way: each Register
 * attribute names a static handler method that the runtime calls to get a cached delegate. Those
 * delegates wrap the static n_ callbacks, which find the managed peer for the Java receiver and
 * forward to the virtual C# property.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brimeto.Mcs.Rfid.V1
{
	/// <summary>
	/// DoNotGenerateAcw=true binds this type to an existing Java class of that JNI name, so no Java
	/// callable wrapper is emitted for the type itself.
	/// </summary>
	[Register ("com/brimeto/mcs/rfid/v1/RfidParameters", DoNotGenerateAcw=true)]
	public class RfidParameters : global::Java.Lang.Object
	{
		/// <summary>
		/// Keyed by the JNI class name, this holds the class reference and the method IDs looked up
		/// from the "name.signature" strings below; the constructor and every property go through
		/// it, and it is shared by all instances.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/brimeto/mcs/rfid/v1/RfidParameters", typeof (RfidParameters));

		/// <summary>
		/// The raw jclass handle, for code in this assembly that needs the Java class rather than
		/// an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Overriding this makes the Java.Lang.Object base resolve methods against this class's
		/// members table instead of its own.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the base class which Java class and managed type this
		/// binding stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this wrapper takes ownership of javaReference or leaves it with the caller.
		/// </summary>
		protected RfidParameters (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe RfidParameters ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// "()V" is the JNI signature of the Java no-argument constructor.
			const string __id = "()V";

			// A handle is already present when the runtime builds this peer for an object the Java
			// side created; returning here avoids creating a second Java object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passing the runtime type lets a managed subclass get an instance of its own Java
			// counterpart instead of this base class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// The wrapper takes over the new local reference, so the caller must not delete it.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Construction finishes only after SetHandle, so the Java object and this wrapper are
			// already linked when the constructor completes.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Caches the native-callable delegate for getIncludeID; it is filled lazily without a
		/// lock, and a race only builds two equivalent delegates, with the last write kept.
		/// </summary>
		static Delegate cb_getIncludeID;
		/// <summary>
		/// The runtime finds this method through the name in the getter's Register attribute when
		/// it binds Java's getIncludeID to managed code.
		/// </summary>
		static Delegate GetGetIncludeIDHandler ()
		{
			if (cb_getIncludeID == null)
				cb_getIncludeID = JNINativeWrapper.CreateDelegate ((Delegate) new Func<IntPtr, IntPtr, bool> (n_GetIncludeID));
			return cb_getIncludeID;
		}

		/// <summary>
		/// Entry point when Java calls getIncludeID; DoNotTransfer because the receiver reference
		/// belongs to the JNI caller's frame and must not be freed here.
		/// </summary>
		static bool n_GetIncludeID (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<RfidParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reading the virtual property means an override in a managed subclass supplies the
			// value Java receives.
			return __this.IncludeID;
		}

		/// <summary>
		/// Same lazy cache as above, for the setIncludeID callback.
		/// </summary>
		static Delegate cb_setIncludeID_Z;
		static Delegate GetSetIncludeID_ZHandler ()
		{
			if (cb_setIncludeID_Z == null)
				cb_setIncludeID_Z = JNINativeWrapper.CreateDelegate ((Delegate) new Action<IntPtr, IntPtr, bool> (n_SetIncludeID_Z));
			return cb_setIncludeID_Z;
		}

		static void n_SetIncludeID_Z (IntPtr jnienv, IntPtr native__this, bool includeID)
		{
			var __this = global::Java.Lang.Object.GetObject<RfidParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java boolean arrives already marshalled as a C# bool and is stored through the
			// virtual setter.
			__this.IncludeID = includeID;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.mcs.rfid.v1']/class[@name='RfidParameters']/method[@name='getIncludeID' and count(parameter)=0]"
		public virtual unsafe bool IncludeID {
			// "()Z" is a Java method returning boolean; the third Register argument names the
			// handler that supplies the reverse callback.
			[Register ("getIncludeID", "()Z", "GetGetIncludeIDHandler")]
			get {
				const string __id = "getIncludeID.()Z";
				// The method ID is resolved from __id on first use and cached in _members; null
				// means the call has no arguments.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			[Register ("setIncludeID", "(Z)V", "GetSetIncludeID_ZHandler")]
			set {
				const string __id = "setIncludeID.(Z)V";
				// One stack slot is enough because the argument only has to live for the duration
				// of the synchronous call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cache for the getMemEnd callback delegate, built on first request like the others.
		/// </summary>
		static Delegate cb_getMemEnd;
		static Delegate GetGetMemEndHandler ()
		{
			if (cb_getMemEnd == null)
				cb_getMemEnd = JNINativeWrapper.CreateDelegate ((Delegate) new Func<IntPtr, IntPtr, int> (n_GetMemEnd));
			return cb_getMemEnd;
		}

		/// <summary>
		/// Returns the managed MemEnd as a Java int; no range or ordering check is made against
		/// MemStart.
		/// </summary>
		static int n_GetMemEnd (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<RfidParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MemEnd;
		}

		static Delegate cb_setMemEnd_I;
		static Delegate GetSetMemEnd_IHandler ()
		{
			if (cb_setMemEnd_I == null)
				cb_setMemEnd_I = JNINativeWrapper.CreateDelegate ((Delegate) new Action<IntPtr, IntPtr, int> (n_SetMemEnd_I));
			return cb_setMemEnd_I;
		}

		/// <summary>
		/// Receives Java's int unchanged and stores it through the virtual MemEnd setter.
		/// </summary>
		static void n_SetMemEnd_I (IntPtr jnienv, IntPtr native__this, int memEnd)
		{
			var __this = global::Java.Lang.Object.GetObject<RfidParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MemEnd = memEnd;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.mcs.rfid.v1']/class[@name='RfidParameters']/method[@name='getMemEnd' and count(parameter)=0]"
		public virtual unsafe int MemEnd {
			// "()I" marks a Java method returning int.
			[Register ("getMemEnd", "()I", "GetGetMemEndHandler")]
			get {
				const string __id = "getMemEnd.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			[Register ("setMemEnd", "(I)V", "GetSetMemEnd_IHandler")]
			set {
				const string __id = "setMemEnd.(I)V";
				// A value such as 5 is packed as a jint into the single slot and passed to
				// setMemEnd(I)V as is; the binding neither clamps nor validates it.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cache for the getMemStart callback delegate.
		/// </summary>
		static Delegate cb_getMemStart;
		static Delegate GetGetMemStartHandler ()
		{
			if (cb_getMemStart == null)
				cb_getMemStart = JNINativeWrapper.CreateDelegate ((Delegate) new Func<IntPtr, IntPtr, int> (n_GetMemStart));
			return cb_getMemStart;
		}

		/// <summary>
		/// Java's getMemStart on a managed subclass lands here and reads the virtual MemStart.
		/// </summary>
		static int n_GetMemStart (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<RfidParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MemStart;
		}

		static Delegate cb_setMemStart_I;
		static Delegate GetSetMemStart_IHandler ()
		{
			if (cb_setMemStart_I == null)
				cb_setMemStart_I = JNINativeWrapper.CreateDelegate ((Delegate) new Action<IntPtr, IntPtr, int> (n_SetMemStart_I));
			return cb_setMemStart_I;
		}

		/// <summary>
		/// Java's setMemStart on a managed subclass lands here; the value is forwarded unchanged.
		/// </summary>
		static void n_SetMemStart_I (IntPtr jnienv, IntPtr native__this, int memStart)
		{
			var __this = global::Java.Lang.Object.GetObject<RfidParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MemStart = memStart;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.mcs.rfid.v1']/class[@name='RfidParameters']/method[@name='getMemStart' and count(parameter)=0]"
		public virtual unsafe int MemStart {
			[Register ("getMemStart", "()I", "GetGetMemStartHandler")]
			get {
				const string __id = "getMemStart.()I";
				// Calls Java getMemStart on the wrapped object and returns its int directly, with
				// no conversion.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			[Register ("setMemStart", "(I)V", "GetSetMemStart_IHandler")]
			set {
				const string __id = "setMemStart.(I)V";
				// Same single-argument pattern as MemEnd; MemStart and MemEnd are set by separate
				// calls, so the Java object briefly holds the new start with the old end in
				// between.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cache for the getMetadataDelimiter callback delegate.
		/// </summary>
		static Delegate cb_getMetadataDelimiter;
		static Delegate GetGetMetadataDelimiterHandler ()
		{
			if (cb_getMetadataDelimiter == null)
				cb_getMetadataDelimiter = JNINativeWrapper.CreateDelegate ((Delegate) new Func<IntPtr, IntPtr, IntPtr> (n_GetMetadataDelimiter));
			return cb_getMetadataDelimiter;
		}

		/// <summary>
		/// The result of NewString is a new local reference handed back to Java as the return
		/// value; a null managed string is returned as a null Java reference.
		/// </summary>
		static IntPtr n_GetMetadataDelimiter (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<RfidParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.MetadataDelimiter);
		}

		static Delegate cb_setMetadataDelimiter_Ljava_lang_String_;
		static Delegate GetSetMetadataDelimiter_Ljava_lang_String_Handler ()
		{
			if (cb_setMetadataDelimiter_Ljava_lang_String_ == null)
				cb_setMetadataDelimiter_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Delegate) new Action<IntPtr, IntPtr, IntPtr> (n_SetMetadataDelimiter_Ljava_lang_String_));
			return cb_setMetadataDelimiter_Ljava_lang_String_;
		}

		static void n_SetMetadataDelimiter_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_metadataDelimiter)
		{
			var __this = global::Java.Lang.Object.GetObject<RfidParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer because the argument reference belongs to the JNI caller; a null Java
			// string becomes a null C# string.
			var metadataDelimiter = JNIEnv.GetString (native_metadataDelimiter, JniHandleOwnership.DoNotTransfer);
			__this.MetadataDelimiter = metadataDelimiter;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.mcs.rfid.v1']/class[@name='RfidParameters']/method[@name='getMetadataDelimiter' and count(parameter)=0]"
		public virtual unsafe string MetadataDelimiter {
			[Register ("getMetadataDelimiter", "()Ljava/lang/String;", "GetGetMetadataDelimiterHandler")]
			get {
				const string __id = "getMetadataDelimiter.()Ljava/lang/String;";
				// The result is a local reference to a Java String, or null.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef makes GetString delete the local reference after copying the
				// characters, so repeated reads do not fill the local reference table.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setMetadataDelimiter", "(Ljava/lang/String;)V", "GetSetMetadataDelimiter_Ljava_lang_String_Handler")]
			set {
				const string __id = "setMetadataDelimiter.(Ljava/lang/String;)V";
				// Creates a Java copy of value as a local reference, which this setter owns.
				IntPtr native_metadataDelimiter = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_metadataDelimiter);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Runs even if the Java setter throws, so each assignment releases the
					// reference it created.
					JNIEnv.DeleteLocalRef (native_metadataDelimiter);
				}
			}
		}

		/// <summary>
		/// Cache for the getOutputMode callback delegate.
		/// </summary>
		static Delegate cb_getOutputMode;
		static Delegate GetGetOutputModeHandler ()
		{
			if (cb_getOutputMode == null)
				cb_getOutputMode = JNINativeWrapper.CreateDelegate ((Delegate) new Func<IntPtr, IntPtr, IntPtr> (n_GetOutputMode));
			return cb_getOutputMode;
		}

		static IntPtr n_GetOutputMode (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<RfidParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed OutputMode into a new Java string returned to the caller.
			return JNIEnv.NewString (__this.OutputMode);
		}

		static Delegate cb_setOutputMode_Ljava_lang_String_;
		static Delegate GetSetOutputMode_Ljava_lang_String_Handler ()
		{
			if (cb_setOutputMode_Ljava_lang_String_ == null)
				cb_setOutputMode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Delegate) new Action<IntPtr, IntPtr, IntPtr> (n_SetOutputMode_Ljava_lang_String_));
			return cb_setOutputMode_Ljava_lang_String_;
		}

		static void n_SetOutputMode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_outputMode)
		{
			var __this = global::Java.Lang.Object.GetObject<RfidParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java argument is copied into a managed string before the virtual setter sees it.
			var outputMode = JNIEnv.GetString (native_outputMode, JniHandleOwnership.DoNotTransfer);
			__this.OutputMode = outputMode;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.mcs.rfid.v1']/class[@name='RfidParameters']/method[@name='getOutputMode' and count(parameter)=0]"
		public virtual unsafe string OutputMode {
			[Register ("getOutputMode", "()Ljava/lang/String;", "GetGetOutputModeHandler")]
			get {
				const string __id = "getOutputMode.()Ljava/lang/String;";
				// OutputMode is read and written with the same string and reference handling as
				// MetadataDelimiter.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setOutputMode", "(Ljava/lang/String;)V", "GetSetOutputMode_Ljava_lang_String_Handler")]
			set {
				const string __id = "setOutputMode.(Ljava/lang/String;)V";
				IntPtr native_outputMode = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_outputMode);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the Java copy made for this one call.
					JNIEnv.DeleteLocalRef (native_outputMode);
				}
			}
		}

		/// <summary>
		/// Cache for the getTagDelimiter callback delegate.
		/// </summary>
		static Delegate cb_getTagDelimiter;
		static Delegate GetGetTagDelimiterHandler ()
		{
			if (cb_getTagDelimiter == null)
				cb_getTagDelimiter = JNINativeWrapper.CreateDelegate ((Delegate) new Func<IntPtr, IntPtr, IntPtr> (n_GetTagDelimiter));
			return cb_getTagDelimiter;
		}

		static IntPtr n_GetTagDelimiter (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<RfidParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null TagDelimiter becomes a null Java reference for the caller.
			return JNIEnv.NewString (__this.TagDelimiter);
		}

		static Delegate cb_setTagDelimiter_Ljava_lang_String_;
		static Delegate GetSetTagDelimiter_Ljava_lang_String_Handler ()
		{
			if (cb_setTagDelimiter_Ljava_lang_String_ == null)
				cb_setTagDelimiter_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Delegate) new Action<IntPtr, IntPtr, IntPtr> (n_SetTagDelimiter_Ljava_lang_String_));
			return cb_setTagDelimiter_Ljava_lang_String_;
		}

		static void n_SetTagDelimiter_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tagDelimiter)
		{
			var __this = global::Java.Lang.Object.GetObject<RfidParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is copied; the caller's reference is neither kept nor freed.
			var tagDelimiter = JNIEnv.GetString (native_tagDelimiter, JniHandleOwnership.DoNotTransfer);
			__this.TagDelimiter = tagDelimiter;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.mcs.rfid.v1']/class[@name='RfidParameters']/method[@name='getTagDelimiter' and count(parameter)=0]"
		public virtual unsafe string TagDelimiter {
			[Register ("getTagDelimiter", "()Ljava/lang/String;", "GetGetTagDelimiterHandler")]
			get {
				const string __id = "getTagDelimiter.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Takes ownership of the returned local reference and releases it after reading.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setTagDelimiter", "(Ljava/lang/String;)V", "GetSetTagDelimiter_Ljava_lang_String_Handler")]
			set {
				const string __id = "setTagDelimiter.(Ljava/lang/String;)V";
				IntPtr native_tagDelimiter = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_tagDelimiter);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Released in finally so an exception from Java cannot leak the local
					// reference.
					JNIEnv.DeleteLocalRef (native_tagDelimiter);
				}
			}
		}

		/// <summary>
		/// Cache for the getWedgePrefix callback delegate.
		/// </summary>
		static Delegate cb_getWedgePrefix;
		static Delegate GetGetWedgePrefixHandler ()
		{
			if (cb_getWedgePrefix == null)
				cb_getWedgePrefix = JNINativeWrapper.CreateDelegate ((Delegate) new Func<IntPtr, IntPtr, IntPtr> (n_GetWedgePrefix));
			return cb_getWedgePrefix;
		}

		static IntPtr n_GetWedgePrefix (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<RfidParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// WedgePrefix is returned to Java as a new string reference.
			return JNIEnv.NewString (__this.WedgePrefix);
		}

		static Delegate cb_setWedgePrefix_Ljava_lang_String_;
		static Delegate GetSetWedgePrefix_Ljava_lang_String_Handler ()
		{
			if (cb_setWedgePrefix_Ljava_lang_String_ == null)
				cb_setWedgePrefix_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Delegate) new Action<IntPtr, IntPtr, IntPtr> (n_SetWedgePrefix_Ljava_lang_String_));
			return cb_setWedgePrefix_Ljava_lang_String_;
		}

		static void n_SetWedgePrefix_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_wedgePrefix)
		{
			var __this = global::Java.Lang.Object.GetObject<RfidParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts Java's argument and assigns it through the virtual WedgePrefix setter.
			var wedgePrefix = JNIEnv.GetString (native_wedgePrefix, JniHandleOwnership.DoNotTransfer);
			__this.WedgePrefix = wedgePrefix;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.mcs.rfid.v1']/class[@name='RfidParameters']/method[@name='getWedgePrefix' and count(parameter)=0]"
		public virtual unsafe string WedgePrefix {
			[Register ("getWedgePrefix", "()Ljava/lang/String;", "GetGetWedgePrefixHandler")]
			get {
				const string __id = "getWedgePrefix.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Same read path as the other string properties: call getWedgePrefix, copy the
				// text, then free the reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setWedgePrefix", "(Ljava/lang/String;)V", "GetSetWedgePrefix_Ljava_lang_String_Handler")]
			set {
				const string __id = "setWedgePrefix.(Ljava/lang/String;)V";
				IntPtr native_wedgePrefix = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_wedgePrefix);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deletes the Java copy of value once setWedgePrefix has returned or thrown.
					JNIEnv.DeleteLocalRef (native_wedgePrefix);
				}
			}
		}

		/// <summary>
		/// Cache for the getWedgeSuffix callback delegate, the last of the sixteen getter and
		/// setter callbacks.
		/// </summary>
		static Delegate cb_getWedgeSuffix;
		static Delegate GetGetWedgeSuffixHandler ()
		{
			if (cb_getWedgeSuffix == null)
				cb_getWedgeSuffix = JNINativeWrapper.CreateDelegate ((Delegate) new Func<IntPtr, IntPtr, IntPtr> (n_GetWedgeSuffix));
			return cb_getWedgeSuffix;
		}

		static IntPtr n_GetWedgeSuffix (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<RfidParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// WedgeSuffix is returned to Java as a new string reference, or null.
			return JNIEnv.NewString (__this.WedgeSuffix);
		}

		static Delegate cb_setWedgeSuffix_Ljava_lang_String_;
		static Delegate GetSetWedgeSuffix_Ljava_lang_String_Handler ()
		{
			if (cb_setWedgeSuffix_Ljava_lang_String_ == null)
				cb_setWedgeSuffix_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Delegate) new Action<IntPtr, IntPtr, IntPtr> (n_SetWedgeSuffix_Ljava_lang_String_));
			return cb_setWedgeSuffix_Ljava_lang_String_;
		}

		static void n_SetWedgeSuffix_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_wedgeSuffix)
		{
			var __this = global::Java.Lang.Object.GetObject<RfidParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var wedgeSuffix = JNIEnv.GetString (native_wedgeSuffix, JniHandleOwnership.DoNotTransfer);
			// The copied value goes through the virtual setter, so a managed override sees
			// assignments made from Java.
			__this.WedgeSuffix = wedgeSuffix;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.mcs.rfid.v1']/class[@name='RfidParameters']/method[@name='getWedgeSuffix' and count(parameter)=0]"
		public virtual unsafe string WedgeSuffix {
			[Register ("getWedgeSuffix", "()Ljava/lang/String;", "GetGetWedgeSuffixHandler")]
			get {
				const string __id = "getWedgeSuffix.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Copies the Java result into a managed string and releases the local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setWedgeSuffix", "(Ljava/lang/String;)V", "GetSetWedgeSuffix_Ljava_lang_String_Handler")]
			set {
				const string __id = "setWedgeSuffix.(Ljava/lang/String;)V";
				IntPtr native_wedgeSuffix = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_wedgeSuffix);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releases the one local reference this setter created.
					JNIEnv.DeleteLocalRef (native_wedgeSuffix);
				}
			}
		}
	}
}
