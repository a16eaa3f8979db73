/*
 * Exposes the Java Gen2TagFilter class to C# as a peer wrapper with no callable members of its
 * own. The static _members entry supplies the Java class handle, which class_ref also makes
 * available to other code in the assembly. New wrappers come only from an existing JNI handle
 * through the protected constructor, whose ownership mode the base applies.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Calmeza.Idengine.Rfid.Api {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/class[@name='Gen2TagFilter']"
	[global::Android.Runtime.Register ("com/calmeza/idengine/rfid/api/Gen2TagFilter", DoNotGenerateAcw=true)]
	public class Gen2TagFilter : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calmeza/idengine/rfid/api/Gen2TagFilter", typeof (Gen2TagFilter));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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

		protected Gen2TagFilter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
