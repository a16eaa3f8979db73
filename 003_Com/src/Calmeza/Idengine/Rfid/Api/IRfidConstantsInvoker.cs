/*
 * Wraps a Java object implementing the RfidConstants interface so managed code can hold it as
 * IRfidConstants. The interface has no members here, so the class only manages references. The
 * constructor checks the handle's Java type, then keeps the object's class in a global reference
 * that ThresholdClass reports and Dispose releases.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Calmeza.Idengine.Rfid.Api {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/interface[@name='RfidConstants']"
	[global::Android.Runtime.Register ("com/calmeza/idengine/rfid/api/RfidConstants", DoNotGenerateAcw=true)]
	internal class IRfidConstantsInvoker : global::Java.Lang.Object, global::Com.Calmeza.Idengine.Rfid.Api.IRfidConstants {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calmeza/idengine/rfid/api/RfidConstants", typeof (IRfidConstantsInvoker));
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

		public static global::Com.Calmeza.Idengine.Rfid.Api.IRfidConstants GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IRfidConstants> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs before the base constructor takes ownership of the handle, so an object of the
			// wrong class throws InvalidCastException naming both classes instead of being
			// wrapped.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.calmeza.idengine.rfid.api.RfidConstants"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// class_ref is zeroed after deletion, so a second Dispose skips DeleteGlobalRef.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IRfidConstantsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is only valid in the current JNI
			// frame, so it is promoted to a global reference and the local one is freed at once.
			var __lrefc = JNIEnv.GetObjectClass (base.Handle);
			this.class_ref = JNIEnv.NewGlobalRef (__lrefc);
			JNIEnv.DeleteLocalRef (__lrefc);
		}

	}
}
