/*
 * Gives managed code access to a Java session object. It has no members of its own beyond
 * construction, so its behavior is inherited from the base class and supplied by the Java object.
 * Each public constructor converts its strings to temporary Java strings, creates and attaches the
 * Java object, then releases the strings. The protected constructor attaches to an existing Java
 * object instead.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Calmeza.Idengine.Rfid.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.calmeza.idengine.rfid.internal']/class[@name='Gen2SessionImpl']"
	[global::Android.Runtime.Register ("com/calmeza/idengine/rfid/internal/Gen2SessionImpl", DoNotGenerateAcw=true)]
	public class Gen2SessionImpl : global::Com.Calmeza.Idengine.Internal.CustomizableImpl, global::Com.Calmeza.Idengine.Rfid.Api.IGen2Session {
		/// <summary>
		/// Holds the cached JNI class and constructor IDs for this Java class, looked up by
		/// signature string.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calmeza/idengine/rfid/internal/Gen2SessionImpl", typeof (Gen2SessionImpl));

		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// With ThresholdType, this identifies the exact peer type, so a managed subclass can be
		/// told apart from this class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected Gen2SessionImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.calmeza.idengine.rfid.internal']/class[@name='Gen2SessionImpl']/constructor[@name='Gen2SessionImpl' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(JLjava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe Gen2SessionImpl (long id, string name, string desc) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An attached handle means the Java object already exists. Skipping here avoids a
			// second object and any string allocation.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_desc = JNIEnv.NewString (desc);
			try {
				// The slot order matches the signature: J for the long id, then name and desc as
				// Strings.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (id);
				__args [1] = new JniArgumentValue (native_name);
				__args [2] = new JniArgumentValue (native_desc);
				var __r = _members.InstanceMethods.StartCreateInstance ("(JLjava/lang/String;Ljava/lang/String;)V", this.GetType (), __args);
				// The handle is set before the Java constructor runs, so any callback it makes
				// finds this peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(JLjava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// Frees the temporary strings whether or not construction succeeded.
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_desc);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.calmeza.idengine.rfid.internal']/class[@name='Gen2SessionImpl']/constructor[@name='Gen2SessionImpl' and count(parameter)=4 and parameter[1][@type='long'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(JLjava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe Gen2SessionImpl (long id, string name, string desc, string shortDesc) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same steps as the three-argument constructor, plus shortDesc. The four-argument
			// signature picks the matching Java constructor.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_desc = JNIEnv.NewString (desc);
			IntPtr native_shortDesc = JNIEnv.NewString (shortDesc);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (id);
				__args [1] = new JniArgumentValue (native_name);
				__args [2] = new JniArgumentValue (native_desc);
				__args [3] = new JniArgumentValue (native_shortDesc);
				var __r = _members.InstanceMethods.StartCreateInstance ("(JLjava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(JLjava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// All three temporary Java strings are released on every path out of the try
				// block.
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_desc);
				JNIEnv.DeleteLocalRef (native_shortDesc);
			}
		}

	}
}
