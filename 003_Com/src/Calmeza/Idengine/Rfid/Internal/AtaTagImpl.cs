/*
 * Gives managed code access to a Java tag object. The managed instance holds a JNI handle to its
 * Java peer, and each member call goes out through the shared _members cache to the Java method
 * with the matching signature. An instance either wraps an existing Java reference through the
 * protected constructor or creates a new Java object from an Intent. AeiTag and GetDataBytes read
 * from Java. The static n_ methods and their cached delegates run the other way: Java calls into a
 * managed override, and its result goes back as a JNI handle or a Java array.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Calmeza.Idengine.Rfid.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.calmeza.idengine.rfid.internal']/class[@name='AtaTagImpl']"
	[global::Android.Runtime.Register ("com/calmeza/idengine/rfid/internal/AtaTagImpl", DoNotGenerateAcw=true)]
	public class AtaTagImpl : global::Com.Calmeza.Idengine.Rfid.Internal.RfidTagImpl, global::Com.Calmeza.Idengine.Rfid.Api.IAtaTag {
		/// <summary>
		/// Resolves and caches the JNI class and method IDs for this Java class. Every call below
		/// looks up its target here by method name plus JNI signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calmeza/idengine/rfid/internal/AtaTagImpl", typeof (AtaTagImpl));

		/// <summary>
		/// Hides the base class's class_ref so code using this type gets the handle of this Java
		/// class, not the parent's.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// With ThresholdType, this lets the runtime tell whether the instance is exactly this type
		/// or a managed subclass. That decides whether a Java call is made virtually or
		/// non-virtually.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. transfer says whether this instance takes over
		/// the given reference.
		/// </summary>
		protected AtaTagImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.calmeza.idengine.rfid.internal']/class[@name='AtaTagImpl']/constructor[@name='AtaTagImpl' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Intent;)V", "")]
		public unsafe AtaTagImpl (global::Android.Content.Intent intent) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists and this peer was attached
			// to it. Going on would create a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null intent is passed to Java as a null reference.
			__args [0] = new JniArgumentValue ((intent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
			// StartCreateInstance allocates the Java object for the runtime type. The handle is
			// stored before FinishCreateInstance runs the Java constructor, so callbacks made
			// during construction can find this peer.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Intent;)V", this.GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Intent;)V", this, __args);
		}

		static Delegate cb_getAeiTag;
#pragma warning disable 0169
		static Delegate GetGetAeiTagHandler ()
		{
			// The delegate is built on first request and then reused. The runtime asks for it by
			// the name given in the Register attribute.
			if (cb_getAeiTag == null)
				cb_getAeiTag = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAeiTag);
			return cb_getAeiTag;
		}

		static IntPtr n_GetAeiTag (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference belongs to the Java caller, so this
			// lookup must not release it.
			global::Com.Calmeza.Idengine.Rfid.Internal.AtaTagImpl __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Internal.AtaTagImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands back a new local reference, which Java takes as the method result.
			return JNIEnv.ToLocalJniHandle (__this.AeiTag);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.internal']/class[@name='AtaTagImpl']/method[@name='getAeiTag' and count(parameter)=0]"
		public unsafe virtual global::Com.Calmeza.Idengine.Rfid.Aei.AeiTag AeiTag {
			[global::Android.Runtime.Register ("getAeiTag", "()Lcom/calmeza/idengine/rfid/aei/AeiTag;", "GetGetAeiTagHandler")]
			get {
				const string __id = "getAeiTag.()Lcom/calmeza/idengine/rfid/aei/AeiTag;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef makes the returned wrapper own, and later release, the local
				// reference the call produced.
				return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Aei.AeiTag> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getDataBytes;
#pragma warning disable 0169
		static Delegate GetGetDataBytesHandler ()
		{
			if (cb_getDataBytes == null)
				cb_getDataBytes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDataBytes);
			return cb_getDataBytes;
		}

		static IntPtr n_GetDataBytes (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Rfid.Internal.AtaTagImpl __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Internal.AtaTagImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Builds a Java byte array from the managed result so the Java caller gets a Java
			// type.
			return JNIEnv.NewArray (__this.GetDataBytes ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.internal']/class[@name='AtaTagImpl']/method[@name='getDataBytes' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getDataBytes", "()[B", "GetGetDataBytesHandler")]
		public unsafe virtual byte[] GetDataBytes ()
		{
			const string __id = "getDataBytes.()[B";

			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Turns the returned Java byte[] into a managed byte[] and gives up the local
			// reference.
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

	}
}
