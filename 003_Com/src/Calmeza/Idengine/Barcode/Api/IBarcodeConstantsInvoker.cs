/*
 * Wraps a Java object that implements the BarcodeConstants interface so managed code can hold it
 * as IBarcodeConstants. The constructor first checks the handle's type, then keeps a global
 * reference to the object's runtime class, which ThresholdClass reports and Dispose deletes.
 */
using Android;
using Android.Runtime;
using Java.Interop;
using System;
namespace Com.Calmeza.Idengine.Barcode.Api
{
	[global::Android.Runtime.Register ("com/calmeza/idengine/barcode/api/BarcodeConstants", DoNotGenerateAcw=true)]
	internal class IBarcodeConstantsInvoker : global::Java.Lang.Object, global::Com.Calmeza.Idengine.Barcode.Api.IBarcodeConstants {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calmeza/idengine/barcode/api/BarcodeConstants", typeof (IBarcodeConstantsInvoker));

		global::System.IntPtr class_ref;
		static global::System.IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static new global::Com.Calmeza.Idengine.Barcode.Api.IBarcodeConstants GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.IBarcodeConstants> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Validate runs before the base constructor takes ownership of the handle, so a handle
			// of the wrong Java type throws InvalidCastException instead of producing a wrapper.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.calmeza.idengine.barcode.api.BarcodeConstants"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing the field after deletion keeps a second Dispose from deleting the same
			// global reference twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IBarcodeConstantsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one so it outlives this call, and
			// then the local one is freed. class_ref is the instance's actual class, while
			// java_class_ref is the interface.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}
