/*
 * Binds a concrete Java class that implements the Customizable interface and exposes its ID, name,
 * description and short description as virtual managed properties. Unlike the invokers, it
 * resolves methods through the shared _members table, keyed by name and JNI signature, so it keeps
 * no per-instance class reference and no method-ID fields. Each property carries a Register
 * attribute that names its Java method, its signature and its handler getter. When a managed
 * subclass overrides a property, the handler's n_ callback lets calls from Java reach that
 * override, while the base getter still calls the Java implementation.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Calmeza.Idengine.Internal {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.calmeza.idengine.internal']/class[@name='CustomizableImpl']"
	[global::Android.Runtime.Register ("com/calmeza/idengine/internal/CustomizableImpl", DoNotGenerateAcw=true)]
	public class CustomizableImpl : global::Java.Lang.Object, global::Com.Calmeza.Idengine.Api.ICustomizable {
		/// <summary>
		/// JNI binding data for the class; it caches the method lookups made by the InstanceMethods
		/// calls below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calmeza/idengine/internal/CustomizableImpl", typeof (CustomizableImpl));

		/// <summary>
		/// Handle of the Java class itself, the same value that ThresholdClass reports.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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
		/// The only constructor wraps an existing Java reference; transfer tells the base class
		/// whether it takes over that reference.
		/// </summary>
		protected CustomizableImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_getDescription;
#pragma warning disable 0169
		static Delegate GetGetDescriptionHandler ()
		{
			if (cb_getDescription == null)
				cb_getDescription = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDescription);
			return cb_getDescription;
		}

		static IntPtr n_GetDescription (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the managed object, possibly a subclass, for the Java this, so that an
			// overriding Description is the one called.
			global::Com.Calmeza.Idengine.Internal.CustomizableImpl __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.CustomizableImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Description);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.internal']/class[@name='CustomizableImpl']/method[@name='getDescription' and count(parameter)=0]"
		public virtual unsafe string Description {
			// Links this getter to the Java getDescription method and to GetGetDescriptionHandler,
			// which supplies the callback for calls from Java into managed code.
			[Register ("getDescription", "()Ljava/lang/String;", "GetGetDescriptionHandler")]
			get {
				// The key combines the method name and the JNI signature; _members uses it to find
				// the method ID and cache it.
				const string __id = "getDescription.()Ljava/lang/String;";
				// When the instance is a managed subclass, the call is made non-virtually against
				// this class's Java method. An override that calls base.Description therefore runs
				// the Java code instead of calling back into itself.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// __rm is a local reference; GetString copies the Java string and releases that
				// reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getId;
#pragma warning disable 0169
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetId);
			return cb_getId;
		}

		static long n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Internal.CustomizableImpl __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.CustomizableImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The value comes from the managed property, which may be a subclass override.
			return __this.Id;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.internal']/class[@name='CustomizableImpl']/method[@name='getId' and count(parameter)=0]"
		public virtual unsafe long Id {
			[Register ("getId", "()J", "GetGetIdHandler")]
			get {
				const string __id = "getId.()J";
				// The Java long is returned directly; no reference is produced, so nothing needs
				// releasing.
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
		}

		static Delegate cb_getName;
#pragma warning disable 0169
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}

		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Internal.CustomizableImpl __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.CustomizableImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed name is copied into a new Java string for the caller.
			return JNIEnv.NewString (__this.Name);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.internal']/class[@name='CustomizableImpl']/method[@name='getName' and count(parameter)=0]"
		public virtual unsafe string Name {
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				const string __id = "getName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Same pattern as Description: a virtual-or-non-virtual call, then a copy into a
				// managed string that releases the local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getShortDescription;
#pragma warning disable 0169
		static Delegate GetGetShortDescriptionHandler ()
		{
			if (cb_getShortDescription == null)
				cb_getShortDescription = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetShortDescription);
			return cb_getShortDescription;
		}

		static IntPtr n_GetShortDescription (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Internal.CustomizableImpl __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.CustomizableImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the short description to Java as a new Java string.
			return JNIEnv.NewString (__this.ShortDescription);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.internal']/class[@name='CustomizableImpl']/method[@name='getShortDescription' and count(parameter)=0]"
		public virtual unsafe string ShortDescription {
			[Register ("getShortDescription", "()Ljava/lang/String;", "GetGetShortDescriptionHandler")]
			get {
				const string __id = "getShortDescription.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The __id key must match the Register attribute's name and signature for the
				// cached lookup to find getShortDescription.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
