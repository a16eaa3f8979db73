/*
 * Presents a Java object that implements the Gen2QueryTarget interface as a managed
 * IGen2QueryTarget and routes its four property reads through JNI. The constructor rejects handles
 * of another class and keeps a global reference to the object's concrete class. Each getter uses
 * that reference to find its method once, caches the ID, and then calls it on the object's handle.
 * Dispose frees the class reference first and then lets the base release the object. The static n_
 * methods, reached through lazily built cb_ delegates, serve the opposite direction by reading a
 * managed implementation's property for a Java caller.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Calmeza.Idengine.Rfid.Api {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/interface[@name='Gen2QueryTarget']"
	[global::Android.Runtime.Register ("com/calmeza/idengine/rfid/api/Gen2QueryTarget", DoNotGenerateAcw=true)]
	internal class IGen2QueryTargetInvoker : global::Java.Lang.Object, global::Com.Calmeza.Idengine.Rfid.Api.IGen2QueryTarget {

		/// <summary>
		/// A single static descriptor of the Java interface, shared by all instances. It backs
		/// JniPeerMembers and java_class_ref.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calmeza/idengine/rfid/api/Gen2QueryTarget", typeof (IGen2QueryTargetInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Holds the concrete Java class of the wrapped object as a global reference. It is nonzero
		/// from construction until Dispose.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Maps a JNI handle to its managed IGen2QueryTarget peer, with transfer saying who owns
		/// the incoming reference afterward.
		/// </summary>
		public static global::Com.Calmeza.Idengine.Rfid.Api.IGen2QueryTarget GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IGen2QueryTarget> (handle, transfer);
		}

		/// <summary>
		/// Is evaluated before the base constructor runs, so an object that is not an instance of
		/// the interface is refused with InvalidCastException and never wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.calmeza.idengine.rfid.api.Gen2QueryTarget"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Resetting to zero stops a repeated Dispose from deleting an already freed global
			// reference.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IGen2QueryTargetInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class lookup yields a local reference, so it is copied into a global reference
			// that outlives the current JNI frame, and the local is deleted straight away.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Stays null until GetGetDescriptionHandler builds the delegate, and is reused afterward.
		/// </summary>
		static Delegate cb_getDescription;
#pragma warning disable 0169
		static Delegate GetGetDescriptionHandler ()
		{
			if (cb_getDescription == null)
				cb_getDescription = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDescription);
			return cb_getDescription;
		}

		/// <summary>
		/// Called from Java: it resolves the managed peer without taking ownership of native__this,
		/// then returns Description as a new Java string reference.
		/// </summary>
		static IntPtr n_GetDescription (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Rfid.Api.IGen2QueryTarget __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IGen2QueryTarget> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Description);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the getDescription method ID; zero means not resolved yet.
		/// </summary>
		IntPtr id_getDescription;
		public unsafe string Description {
			get {
				if (id_getDescription == IntPtr.Zero)
					id_getDescription = JNIEnv.GetMethodID (class_ref, "getDescription", "()Ljava/lang/String;");
				// The method is resolved against the concrete class in class_ref. TransferLocalRef
				// hands the returned local reference to GetString, which releases it once the
				// managed string exists.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getDescription), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getId;
#pragma warning disable 0169
		static Delegate GetGetIdHandler ()
		{
			// Builds and caches the delegate around n_GetId the first time it is requested.
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetId);
			return cb_getId;
		}

		/// <summary>
		/// Returns the managed Id to Java; both sides use a 64-bit long, so nothing is narrowed.
		/// </summary>
		static long n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Rfid.Api.IGen2QueryTarget __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IGen2QueryTarget> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Id;
		}
#pragma warning restore 0169

		IntPtr id_getId;
		public unsafe long Id {
			get {
				// "()J" is a method with no arguments that returns long, which is why
				// CallLongMethod follows.
				if (id_getId == IntPtr.Zero)
					id_getId = JNIEnv.GetMethodID (class_ref, "getId", "()J");
				return JNIEnv.CallLongMethod (((global::Java.Lang.Object) this).Handle, id_getId);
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

		/// <summary>
		/// Returns Name to Java as a new local string reference, following n_GetDescription.
		/// </summary>
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Rfid.Api.IGen2QueryTarget __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IGen2QueryTarget> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Name);
		}
#pragma warning restore 0169

		IntPtr id_getName;
		public unsafe string Name {
			get {
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
				// Looks up getName once, then each read turns the Java String into a managed
				// string and drops the local reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getName), JniHandleOwnership.TransferLocalRef);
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
			// Returns ShortDescription to Java through NewString, like the other string callbacks.
			global::Com.Calmeza.Idengine.Rfid.Api.IGen2QueryTarget __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IGen2QueryTarget> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ShortDescription);
		}
#pragma warning restore 0169

		IntPtr id_getShortDescription;
		public unsafe string ShortDescription {
			get {
				if (id_getShortDescription == IntPtr.Zero)
					id_getShortDescription = JNIEnv.GetMethodID (class_ref, "getShortDescription", "()Ljava/lang/String;");
				// Follows the same lookup-then-call pattern as Description, for
				// getShortDescription.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getShortDescription), JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
