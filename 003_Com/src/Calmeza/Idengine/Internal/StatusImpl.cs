/*
 * Managed wrapper for the Java class com.calmeza.idengine.internal.StatusImpl, which extends
 * CustomizableImpl and implements IStatus. It declares no methods of its own, only a
 * handle-wrapping constructor and a protected constructor that creates the Java object from a long
 * id and three strings. That constructor turns each string into a local Java string, creates and
 * binds the Java instance, and frees all three local strings whatever the outcome.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Com.Calmeza.Idengine.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.calmeza.idengine.internal']/class[@name='StatusImpl']"
	[global::Android.Runtime.Register ("com/calmeza/idengine/internal/StatusImpl", DoNotGenerateAcw=true)]
	public class StatusImpl : global::Com.Calmeza.Idengine.Internal.CustomizableImpl, global::Com.Calmeza.Idengine.Internal.IStatus {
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
		/// Wraps an existing Java StatusImpl handle; transfer says whether this peer takes
		/// ownership of the reference.
		/// </summary>
		protected StatusImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/calmeza/idengine/internal/StatusImpl", typeof (StatusImpl));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.calmeza.idengine.internal']/class[@name='StatusImpl']/constructor[@name='StatusImpl' and count(parameter)=4 and parameter[1][@type='long'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
		[Register (".ctor", "(JLjava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		protected unsafe StatusImpl (long id, string name, string desc, string shortDesc) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the handle is already set, this peer is already bound to a Java instance, so no
			// new object is created.
			if (Handle != IntPtr.Zero)
				return;

			// All three strings are created before the try block, so the finally block can release
			// each of them.
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_desc = JNIEnv.NewString (desc);
			IntPtr native_shortDesc = JNIEnv.NewString (shortDesc);
			try {
				var __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (id);
				__args [1] = new JniArgumentValue (native_name);
				__args [2] = new JniArgumentValue (native_desc);
				__args [3] = new JniArgumentValue (native_shortDesc);
				// The descriptor (JLjava/lang/String;...)V lists the long id first and then name,
				// desc and shortDesc, matching the order of __args.
				var o = _members.InstanceMethods.StartCreateInstance ("(JLjava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(JLjava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// Each local string reference is deleted even if creation throws; without this,
				// local references would build up on the calling thread.
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_desc);
				JNIEnv.DeleteLocalRef (native_shortDesc);
			}
		}

	}
}
