/*
 * Managed wrapper for the Java class com.calmeza.idengine.internal.StickyBinder, built from a
 * Context, a ServiceConnection and an Intent. Bind, BindWithRetry, SetLogTag and Unbind each
 * forward to the Java method of the same name through the shared _members table. Each has a static
 * handler and an n_ bridge so that a managed subclass override is reached when Java calls the
 * method. The nested ICallback interface models StickyBinder.Callback. ICallbackInvoker wraps a
 * Java object that implements ICallback when there is no managed implementation behind it.
 */
using System;
using System.Text;

using Android.Runtime;
using Java.Interop;

namespace Com.Calmeza.Idengine.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.calmeza.idengine.internal']/class[@name='StickyBinder']"
	[global::Android.Runtime.Register ("com/calmeza/idengine/internal/StickyBinder", DoNotGenerateAcw=true)]
	public class StickyBinder : global::Java.Lang.Object {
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
		/// Wraps an existing Java StickyBinder handle; transfer sets whether the reference is
		/// owned.
		/// </summary>
		protected StickyBinder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// One shared table per type that caches the Java class and the method IDs for every call
		/// in this class.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/calmeza/idengine/internal/StickyBinder", typeof (StickyBinder));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.calmeza.idengine.internal']/class[@name='StickyBinder']/constructor[@name='StickyBinder' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.content.ServiceConnection'] and parameter[3][@type='android.content.Intent']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/content/ServiceConnection;Landroid/content/Intent;)V", "")]
		public unsafe StickyBinder (global::Android.Content.Context c, global::Android.Content.IServiceConnection sc, global::Android.Content.Intent i) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the handle is already set, this peer is already bound to a Java instance, so no
			// new one is created.
			if (Handle != IntPtr.Zero)
				return;

			var __args = stackalloc JniArgumentValue [3];
			// Interface-typed arguments are cast to Java.Lang.Object to get their handle, and null
			// arguments become Java nulls; nothing is checked on the managed side.
			__args [0] = new JniArgumentValue ((c == null) ? IntPtr.Zero : ((global::Java.Lang.Object) c).Handle);
			__args [1] = new JniArgumentValue ((sc == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sc).Handle);
			__args [2] = new JniArgumentValue ((i == null) ? IntPtr.Zero : ((global::Java.Lang.Object) i).Handle);
			// The Java object is created, bound to this peer with SetHandle, and only then has its
			// constructor run, so callbacks made during construction can find the peer.
			var o = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/content/ServiceConnection;Landroid/content/Intent;)V", GetType (), __args);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/content/ServiceConnection;Landroid/content/Intent;)V", this, __args);
		}

		static Delegate cb_bind;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for bind once and caches it in cb_bind; the Register attribute on
		/// Bind names this handler.
		/// </summary>
		static Delegate GetBindHandler ()
		{
			if (cb_bind == null)
				cb_bind = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_Bind);
			return cb_bind;
		}

		/// <summary>
		/// Runs when Java calls bind on an object with a managed peer: it finds the peer without
		/// taking ownership and returns its Bind result to Java.
		/// </summary>
		static bool n_Bind (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Internal.StickyBinder __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.StickyBinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Bind ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.internal']/class[@name='StickyBinder']/method[@name='bind' and count(parameter)=0]"
		[Register ("bind", "()Z", "GetBindHandler")]
		public virtual unsafe bool Bind ()
		{
			// Returns the Java bind() boolean, signature ()Z, without any change.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("bind.()Z", this, null);
		}

		static Delegate cb_bindWithRetry_Lcom_calmeza_idengine_internal_StickyBinder_Callback_;
#pragma warning disable 0169
		static Delegate GetBindWithRetry_Lcom_calmeza_idengine_internal_StickyBinder_Callback_Handler ()
		{
			if (cb_bindWithRetry_Lcom_calmeza_idengine_internal_StickyBinder_Callback_ == null)
				cb_bindWithRetry_Lcom_calmeza_idengine_internal_StickyBinder_Callback_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_BindWithRetry_Lcom_calmeza_idengine_internal_StickyBinder_Callback_);
			return cb_bindWithRetry_Lcom_calmeza_idengine_internal_StickyBinder_Callback_;
		}

		static bool n_BindWithRetry_Lcom_calmeza_idengine_internal_StickyBinder_Callback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_callback)
		{
			global::Com.Calmeza.Idengine.Internal.StickyBinder __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.StickyBinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The callback handle is wrapped without taking ownership; a Java object with no
			// managed peer is wrapped by ICallbackInvoker, as named in ICallback's Register
			// attribute.
			global::Com.Calmeza.Idengine.Internal.StickyBinder.ICallback callback = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.StickyBinder.ICallback> (native_callback, JniHandleOwnership.DoNotTransfer);
			return __this.BindWithRetry (callback);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.internal']/class[@name='StickyBinder']/method[@name='bindWithRetry' and count(parameter)=1 and parameter[1][@type='com.calmeza.idengine.internal.StickyBinder.Callback']]"
		[Register ("bindWithRetry", "(Lcom/calmeza/idengine/internal/StickyBinder$Callback;)Z", "GetBindWithRetry_Lcom_calmeza_idengine_internal_StickyBinder_Callback_Handler")]
		public virtual unsafe bool BindWithRetry (global::Com.Calmeza.Idengine.Internal.StickyBinder.ICallback callback)
		{
			const string __id = "bindWithRetry.(Lcom/calmeza/idengine/internal/StickyBinder$Callback;)Z";
			var __args = stackalloc JniArgumentValue [1];
			// A null callback is passed to Java as a null reference.
			__args [0] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		}

		static Delegate cb_setLogTag_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetLogTag_Ljava_lang_String_Handler ()
		{
			if (cb_setLogTag_Ljava_lang_String_ == null)
				cb_setLogTag_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLogTag_Ljava_lang_String_);
			return cb_setLogTag_Ljava_lang_String_;
		}

		static void n_SetLogTag_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tag)
		{
			global::Com.Calmeza.Idengine.Internal.StickyBinder __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.StickyBinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is copied into a managed string; the caller keeps ownership of
			// native_tag.
			string tag = JNIEnv.GetString (native_tag, JniHandleOwnership.DoNotTransfer);
			__this.SetLogTag (tag);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.internal']/class[@name='StickyBinder']/method[@name='setLogTag' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setLogTag", "(Ljava/lang/String;)V", "GetSetLogTag_Ljava_lang_String_Handler")]
		public virtual unsafe void SetLogTag (string tag)
		{
			const string __id = "setLogTag.(Ljava/lang/String;)V";
			// A local Java string is made for the argument and released in finally after the call,
			// even if the call throws.
			IntPtr native_tag = JNIEnv.NewString (tag);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_tag);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_tag);
			}
		}

		static Delegate cb_unbind;
#pragma warning disable 0169
		static Delegate GetUnbindHandler ()
		{
			if (cb_unbind == null)
				cb_unbind = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Unbind);
			return cb_unbind;
		}

		/// <summary>
		/// Java-to-managed bridge for unbind; it only finds the peer and calls its Unbind.
		/// </summary>
		static void n_Unbind (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Internal.StickyBinder __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.StickyBinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Unbind ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.internal']/class[@name='StickyBinder']/method[@name='unbind' and count(parameter)=0]"
		[Register ("unbind", "()V", "GetUnbindHandler")]
		public virtual unsafe void Unbind ()
		{
			// Invokes the Java unbind() with no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("unbind.()V", this, null);
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.calmeza.idengine.internal']/class[@name='StickyBinder']/interface[@name='StickyBinder.Callback']"
		[Register ("com/calmeza/idengine/internal/StickyBinder$Callback", "", "Com.Calmeza.Idengine.Internal.StickyBinder/ICallbackInvoker")]
		public interface ICallback : IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.internal']/class[@name='StickyBinder']/interface[@name='StickyBinder.Callback']/method[@name='onAsyncBind' and count(parameter)=0]"
			[Register ("onAsyncBind", "()V", "GetOnAsyncBindHandler:Com.Calmeza.Idengine.Internal.StickyBinder/ICallbackInvoker, pridetro.Droid.Services")]
			void OnAsyncBind ();

		}

		[global::Android.Runtime.Register ("com/calmeza/idengine/internal/StickyBinder$Callback", DoNotGenerateAcw=true)]
		internal class ICallbackInvoker : global::Java.Lang.Object, ICallback {
			/// <summary>
			/// Global reference to the wrapped object's own runtime class, set in the constructor
			/// and released in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// The Callback interface class, used by Validate for the instance check; the
			/// per-object class_ref is not used for that.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				// Returns the object's own class, not the interface class, as the threshold.
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps a handle as ICallback through the general lookup, reusing an existing peer if
			/// one is registered.
			/// </summary>
			public static ICallback GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<ICallback> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Rejects any handle whose object does not implement StickyBinder.Callback, naming
				// the actual Java class in the exception. It runs before the base constructor, so
				// no wrapper is built around a wrong object.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
							JNIEnv.GetClassNameFromInstance (handle), "com.calmeza.idengine.internal.StickyBinder.Callback"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Frees the global class reference once and zeroes the field, so a second Dispose
				// does not delete it again.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public ICallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The local class reference is promoted to a global one that outlives this JNI
				// frame, and the local one is deleted at once.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onAsyncBind;
#pragma warning disable 0169
			static Delegate GetOnAsyncBindHandler ()
			{
				if (cb_onAsyncBind == null)
					cb_onAsyncBind = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnAsyncBind);
				return cb_onAsyncBind;
			}

			/// <summary>
			/// Routes a Java onAsyncBind call on a peer-backed object to its managed OnAsyncBind.
			/// </summary>
			static void n_OnAsyncBind (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Calmeza.Idengine.Internal.StickyBinder.ICallback __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.StickyBinder.ICallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnAsyncBind ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cached per instance and looked up on the first OnAsyncBind call.
			/// </summary>
			IntPtr id_onAsyncBind;
			public void OnAsyncBind ()
			{
				// The ID is looked up on the object's own class_ref, found by name "onAsyncBind"
				// and signature ()V.
				if (id_onAsyncBind == IntPtr.Zero)
					id_onAsyncBind = JNIEnv.GetMethodID (class_ref, "onAsyncBind", "()V");
				// Calls the Java method virtually on the wrapped object, so the object's own
				// implementation runs.
				JNIEnv.CallVoidMethod (Handle, id_onAsyncBind);
			}

			/// <summary>
			/// Member table for the Callback interface type; it supplies java_class_ref and
			/// ThresholdType.
			/// </summary>
			static readonly JniPeerMembers _members =  new XAPeerMembers ("com/calmeza/idengine/internal/StickyBinder$Callback", typeof (ICallbackInvoker));
		}

	}
}
