/*
 * Wraps a Java object that implements DeviceError, which declares no members of its own. The class
 * therefore only checks the handle's type on construction and keeps a global reference to the
 * object's runtime class until Dispose.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Calmeza.Idengine.Api {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.calmeza.idengine.api']/interface[@name='DeviceError']"
	[global::Android.Runtime.Register ("com/calmeza/idengine/api/DeviceError", DoNotGenerateAcw=true)]
	internal class IDeviceErrorInvoker : global::Java.Lang.Object, global::Com.Calmeza.Idengine.Api.IDeviceError {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calmeza/idengine/api/DeviceError", typeof (IDeviceErrorInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static global::Com.Calmeza.Idengine.Api.IDeviceError GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.IDeviceError> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A handle whose object is not a DeviceError fails here with InvalidCastException
			// naming its real class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.calmeza.idengine.api.DeviceError"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// class_ref is zero after the first Dispose, so later calls skip the delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IDeviceErrorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Promotes the local class reference to a global one and frees the local one at once,
			// so only the global copy remains.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

	}
}
