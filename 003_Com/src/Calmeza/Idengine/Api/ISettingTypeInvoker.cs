/*
 * Wraps a Java com.calmeza.idengine.api.Setting$Type object as ISettingType, offering only a
 * legality test for a value and the class of accepted values. The constructor checks the handle
 * and holds the object's runtime class in a global reference that later method ID lookups use.
 * Dispose releases that reference. Each member caches its method ID on first use, and the static
 * n_ callbacks let Java invoke managed implementations.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Calmeza.Idengine.Api {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.calmeza.idengine.api']/interface[@name='Setting.Type']"
	[global::Android.Runtime.Register ("com/calmeza/idengine/api/Setting$Type", DoNotGenerateAcw=true)]
	internal class ISettingTypeInvoker : global::Java.Lang.Object, global::Com.Calmeza.Idengine.Api.ISettingType {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calmeza/idengine/api/Setting$Type", typeof (ISettingTypeInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Global reference to the object's runtime class, used by both method ID lookups and freed
		/// in Dispose.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static global::Com.Calmeza.Idengine.Api.ISettingType GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISettingType> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A handle that is not a Setting$Type instance fails here with an
			// InvalidCastException, before the base constructor takes it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.calmeza.idengine.api.Setting.Type"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Guarded and then zeroed, so disposing twice does not delete the global reference
			// twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ISettingTypeInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Keeps the class beyond the current JNI frame by promoting it to a global reference,
			// then deletes the local copy.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_isLegal_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetIsLegal_Ljava_lang_Object_Handler ()
		{
			if (cb_isLegal_Ljava_lang_Object_ == null)
				cb_isLegal_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsLegal_Ljava_lang_Object_);
			return cb_isLegal_Ljava_lang_Object_;
		}

		/// <summary>
		/// The Java-side this and the argument are both borrowed handles. Only the boolean result
		/// crosses back.
		/// </summary>
		static bool n_IsLegal_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Calmeza.Idengine.Api.ISettingType __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISettingType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.IsLegal (p0);
		}
#pragma warning restore 0169

		IntPtr id_isLegal_Ljava_lang_Object_;
		/// <summary>
		/// The method ID is looked up on the first call only. A null p0 becomes a zero handle,
		/// which is Java null.
		/// </summary>
		public unsafe bool IsLegal (global::Java.Lang.Object p0)
		{
			if (id_isLegal_Ljava_lang_Object_ == IntPtr.Zero)
				id_isLegal_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "isLegal", "(Ljava/lang/Object;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isLegal_Ljava_lang_Object_, __args);
		}

		static Delegate cb_valueClass;
#pragma warning disable 0169
		static Delegate GetValueClassHandler ()
		{
			if (cb_valueClass == null)
				cb_valueClass = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ValueClass);
			return cb_valueClass;
		}

		static IntPtr n_ValueClass (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Api.ISettingType __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISettingType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ValueClass ());
		}
#pragma warning restore 0169

		IntPtr id_valueClass;
		/// <summary>
		/// The Class result is wrapped with TransferLocalRef, so the local reference is owned by
		/// the returned wrapper.
		/// </summary>
		public unsafe global::Java.Lang.Class ValueClass ()
		{
			if (id_valueClass == IntPtr.Zero)
				id_valueClass = JNIEnv.GetMethodID (class_ref, "valueClass", "()Ljava/lang/Class;");
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_valueClass), JniHandleOwnership.TransferLocalRef);
		}

	}
}
