/*
 * Wraps a Java object that implements the ImageData interface so managed code can read it through
 * IImageData: its bitmap, its integer image type, its device info and its intent. The constructor
 * first checks that the handle really is such an object. It then keeps a global reference to the
 * instance's own runtime class. Each getter looks up its Java method against that class once,
 * caches the method ID and calls the method through JNI. The static n_ callbacks serve the other
 * direction: when Java calls these methods on a managed IImageData, they find the managed object
 * and turn its property value into a JNI result.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Calmeza.Idengine.Barcode.Api {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.calmeza.idengine.barcode.api']/interface[@name='ImageData']"
	[global::Android.Runtime.Register ("com/calmeza/idengine/barcode/api/ImageData", DoNotGenerateAcw=true)]
	internal class IImageDataInvoker : global::Java.Lang.Object, global::Com.Calmeza.Idengine.Barcode.Api.IImageData {

		/// <summary>
		/// Shared JNI binding data for the ImageData interface. It supplies the interface class
		/// handle that Validate checks against and the managed peer type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calmeza/idengine/barcode/api/ImageData", typeof (IImageDataInvoker));

		/// <summary>
		/// Handle of the interface class itself. This differs from class_ref, which is the concrete
		/// class of one particular instance.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Global reference to the wrapped instance's runtime class, created in the constructor and
		/// released in Dispose. Every method-ID lookup below resolves against it.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed object for a Java handle; transfer states whether the caller's
		/// reference is handed over.
		/// </summary>
		public static global::Com.Calmeza.Idengine.Barcode.Api.IImageData GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.IImageData> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// This runs before the base constructor takes the handle, so a Java object of the
			// wrong class is rejected with InvalidCastException instead of being wrapped.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.calmeza.idengine.barcode.api.ImageData"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The class reference is zeroed after it is deleted, so a repeated Dispose skips the
			// delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IImageDataInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference. It is promoted to a global one so it
			// outlives the current JNI frame, and the local one is freed at once so the local
			// reference table does not fill up.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getImage;
#pragma warning disable 0169
		static Delegate GetGetImageHandler ()
		{
			// The delegate is built on first request and cached, so every later request gets the
			// same instance.
			if (cb_getImage == null)
				cb_getImage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetImage);
			return cb_getImage;
		}

		static IntPtr n_GetImage (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because native__this belongs to the Java caller; this lookup
			// must neither take over nor free that reference.
			global::Com.Calmeza.Idengine.Barcode.Api.IImageData __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.IImageData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands Java a new local reference to the bitmap the managed property returned.
			return JNIEnv.ToLocalJniHandle (__this.Image);
		}
#pragma warning restore 0169

		IntPtr id_getImage;
		public unsafe global::Android.Graphics.Bitmap Image {
			get {
				// Method IDs are looked up lazily, per instance. IntPtr.Zero marks one that is not
				// yet resolved, so the lookup runs only on the first read.
				if (id_getImage == IntPtr.Zero)
					id_getImage = JNIEnv.GetMethodID (class_ref, "getImage", "()Landroid/graphics/Bitmap;");
				// CallObjectMethod yields a local reference. TransferLocalRef lets the Bitmap
				// wrapper take it over, so no reference is left behind on each call.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getImage), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getImageType;
#pragma warning disable 0169
		static Delegate GetGetImageTypeHandler ()
		{
			if (cb_getImageType == null)
				cb_getImageType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetImageType);
			return cb_getImageType;
		}

		static int n_GetImageType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Barcode.Api.IImageData __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.IImageData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A primitive int crosses JNI as it is, so it needs no handle conversion, unlike the
			// object getters.
			return __this.ImageType;
		}
#pragma warning restore 0169

		IntPtr id_getImageType;
		public unsafe int ImageType {
			get {
				if (id_getImageType == IntPtr.Zero)
					id_getImageType = JNIEnv.GetMethodID (class_ref, "getImageType", "()I");
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getImageType);
			}
		}

		static Delegate cb_getDeviceInfo;
#pragma warning disable 0169
		static Delegate GetGetDeviceInfoHandler ()
		{
			if (cb_getDeviceInfo == null)
				cb_getDeviceInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDeviceInfo);
			return cb_getDeviceInfo;
		}

		static IntPtr n_GetDeviceInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Barcode.Api.IImageData __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.IImageData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same conversion as for the image: the managed DeviceInfo goes back to Java as a new
			// local reference.
			return JNIEnv.ToLocalJniHandle (__this.DeviceInfo);
		}
#pragma warning restore 0169

		IntPtr id_getDeviceInfo;
		public unsafe global::Com.Calmeza.Idengine.Api.IDeviceInfo DeviceInfo {
			get {
				if (id_getDeviceInfo == IntPtr.Zero)
					id_getDeviceInfo = JNIEnv.GetMethodID (class_ref, "getDeviceInfo", "()Lcom/calmeza/idengine/api/DeviceInfo;");
				return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.IDeviceInfo> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getDeviceInfo), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getIntent;
#pragma warning disable 0169
		static Delegate GetGetIntentHandler ()
		{
			if (cb_getIntent == null)
				cb_getIntent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIntent);
			return cb_getIntent;
		}

		static IntPtr n_GetIntent (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Barcode.Api.IImageData __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.IImageData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Intent);
		}
#pragma warning restore 0169

		IntPtr id_getIntent;
		public unsafe global::Android.Content.Intent Intent {
			get {
				if (id_getIntent == IntPtr.Zero)
					id_getIntent = JNIEnv.GetMethodID (class_ref, "getIntent", "()Landroid/content/Intent;");
				return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getIntent), JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
