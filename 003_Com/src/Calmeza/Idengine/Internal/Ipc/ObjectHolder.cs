/*
 * Exposes the Java ObjectHolder class to C# as a peer wrapper, the type that the callback invoker
 * receives from Java in OnDevicesAvailable and OnSettingsChanged. It declares the Android
 * IParcelable interface but contains only class-handle plumbing. Instances come only from an
 * existing JNI handle through the protected constructor, which passes the ownership mode to the
 * base.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Calmeza.Idengine.Internal.Ipc {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.calmeza.idengine.internal.ipc']/class[@name='ObjectHolder']"
	[global::Android.Runtime.Register ("com/calmeza/idengine/internal/ipc/ObjectHolder", DoNotGenerateAcw=true)]
	public class ObjectHolder : global::Java.Lang.Object, global::Android.OS.IParcelable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calmeza/idengine/internal/ipc/ObjectHolder", typeof (ObjectHolder));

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

		protected ObjectHolder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
