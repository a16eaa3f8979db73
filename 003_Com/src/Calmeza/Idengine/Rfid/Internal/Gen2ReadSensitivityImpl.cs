/*
 * Gives managed code access to a Java read-sensitivity object. Only its construction is exposed
 * here; everything else is inherited from the base class and handled by the Java object. A public
 * constructor converts name, desc and optionally shortDesc into temporary Java strings, creates
 * the Java object, attaches its handle and frees the strings. The protected constructor attaches
 * to an existing Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Calmeza.Idengine.Rfid.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.calmeza.idengine.rfid.internal']/class[@name='Gen2ReadSensitivityImpl']"
	[global::Android.Runtime.Register ("com/calmeza/idengine/rfid/internal/Gen2ReadSensitivityImpl", DoNotGenerateAcw=true)]
	public class Gen2ReadSensitivityImpl : global::Com.Calmeza.Idengine.Internal.CustomizableImpl, global::Com.Calmeza.Idengine.Rfid.Api.IGen2ReadSensitivity {
		/// <summary>
		/// Per-class cache of JNI IDs. Both public constructors resolve their Java constructor
		/// through it by signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calmeza/idengine/rfid/internal/Gen2ReadSensitivityImpl", typeof (Gen2ReadSensitivityImpl));

		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType identify this exact peer type, so the runtime can
		/// detect instances of a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected Gen2ReadSensitivityImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.calmeza.idengine.rfid.internal']/class[@name='Gen2ReadSensitivityImpl']/constructor[@name='Gen2ReadSensitivityImpl' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(JLjava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe Gen2ReadSensitivityImpl (long id, string name, string desc) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A set handle means this peer is already bound to a Java object. Returning before
			// NewString means nothing has to be freed.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_desc = JNIEnv.NewString (desc);
			try {
				// The three slots follow the signature: id as J, then name and desc as Strings.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (id);
				__args [1] = new JniArgumentValue (native_name);
				__args [2] = new JniArgumentValue (native_desc);
				var __r = _members.InstanceMethods.StartCreateInstance ("(JLjava/lang/String;Ljava/lang/String;)V", this.GetType (), __args);
				// The handle must exist before FinishCreateInstance, because the Java constructor
				// may call back into this peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(JLjava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// The finally block frees the temporary strings even if the Java constructor
				// throws.
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_desc);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.calmeza.idengine.rfid.internal']/class[@name='Gen2ReadSensitivityImpl']/constructor[@name='Gen2ReadSensitivityImpl' and count(parameter)=4 and parameter[1][@type='long'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(JLjava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe Gen2ReadSensitivityImpl (long id, string name, string desc, string shortDesc) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Like the three-argument constructor, but it also passes shortDesc. The longer
			// signature chooses the Java constructor with four parameters.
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
				// Every local string reference created above is released, on success or failure.
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_desc);
				JNIEnv.DeleteLocalRef (native_shortDesc);
			}
		}

	}
}
