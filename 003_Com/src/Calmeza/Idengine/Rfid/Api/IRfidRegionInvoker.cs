/*
 * Lets managed code read a Java RfidRegion object's description, numeric id, name and short
 * description, and lets Java call a managed IRfidRegion through the n_ methods. Each property
 * looks up its Java method ID against class_ref on first use, caches it in an instance field, then
 * calls the method on Handle. Each Get...Handler method builds its delegate once and keeps it in a
 * static field. Each n_ method wraps the incoming Java this without taking ownership and converts
 * the managed result into a JNI value.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Calmeza.Idengine.Rfid.Api {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/interface[@name='RfidRegion']"
	[global::Android.Runtime.Register ("com/calmeza/idengine/rfid/api/RfidRegion", DoNotGenerateAcw=true)]
	internal class IRfidRegionInvoker : global::Java.Lang.Object, global::Com.Calmeza.Idengine.Rfid.Api.IRfidRegion {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calmeza/idengine/rfid/api/RfidRegion", typeof (IRfidRegionInvoker));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		IntPtr class_ref;

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static global::Com.Calmeza.Idengine.Rfid.Api.IRfidRegion GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IRfidRegion> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.calmeza.idengine.rfid.api.RfidRegion"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IRfidRegionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// class_ref holds the object's own class, so the method lookups below resolve against
			// the runtime class rather than the interface.
			var __lrefc = JNIEnv.GetObjectClass (base.Handle);
			this.class_ref = JNIEnv.NewGlobalRef (__lrefc);
			JNIEnv.DeleteLocalRef (__lrefc);
		}



		/// <summary>
		/// Static and shared by all instances, while the method ID below is per instance;
		/// GetGetDescriptionHandler fills it on first request and returns the same delegate
		/// afterwards.
		/// </summary>
		static Delegate cb_getDescription;
		IntPtr id_getDescription;

		static Delegate GetGetDescriptionHandler ()
		{
			if (cb_getDescription == null)
				cb_getDescription = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDescription);
			return cb_getDescription;
		}

		/// <summary>
		/// Java calls this when invoking getDescription on a managed implementation; DoNotTransfer
		/// leaves the incoming reference owned by the caller, and NewString hands back a new local
		/// Java string holding the managed text.
		/// </summary>
		static IntPtr n_GetDescription (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Rfid.Api.IRfidRegion __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IRfidRegion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Description);
		}

		public string Description {
			get {
				// IntPtr.Zero means not looked up yet; the signature names a method that takes no
				// arguments and returns java.lang.String.
				if (id_getDescription == IntPtr.Zero)
					id_getDescription = JNIEnv.GetMethodID (class_ref, "getDescription", "()Ljava/lang/String;");
				// TransferLocalRef lets GetString release the local reference returned by
				// CallObjectMethod once the text is copied into a managed string.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getDescription), JniHandleOwnership.TransferLocalRef);
			}
		}
		static Delegate cb_getId;
		IntPtr id_getId;

		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetId);
			return cb_getId;
		}

		/// <summary>
		/// The long goes back to Java as is; unlike the string members, a primitive needs no new
		/// Java object.
		/// </summary>
		static long n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Rfid.Api.IRfidRegion __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IRfidRegion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Id;
		}

		public long Id {
			get {
				if (id_getId == IntPtr.Zero)
					id_getId = JNIEnv.GetMethodID (class_ref, "getId", "()J");
				// CallLongMethod returns the primitive directly, so there is no local reference to
				// release here.
				return JNIEnv.CallLongMethod (Handle, id_getId);
			}
		}
		static Delegate cb_getName;
		IntPtr id_getName;

		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}

		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Rfid.Api.IRfidRegion __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IRfidRegion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same pattern as n_GetDescription, exposing the managed Name to Java as a new local
			// string.
			return JNIEnv.NewString (__this.Name);
		}

		public string Name {
			get {
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
				// The string comes back through the same ownership transfer as Description.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
			}
		}
		static Delegate cb_getShortDescription;
		IntPtr id_getShortDescription;

		static Delegate GetGetShortDescriptionHandler ()
		{
			if (cb_getShortDescription == null)
				cb_getShortDescription = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetShortDescription);
			return cb_getShortDescription;
		}

		static IntPtr n_GetShortDescription (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Rfid.Api.IRfidRegion __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IRfidRegion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Exposes the managed ShortDescription to Java as a new local string.
			return JNIEnv.NewString (__this.ShortDescription);
		}

		public string ShortDescription {
			get {
				if (id_getShortDescription == IntPtr.Zero)
					id_getShortDescription = JNIEnv.GetMethodID (class_ref, "getShortDescription", "()Ljava/lang/String;");
				// The method ID is cached on first use and the returned local reference is
				// released after copying, as in the other string getters.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getShortDescription), JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
