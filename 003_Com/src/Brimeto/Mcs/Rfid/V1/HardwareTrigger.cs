/*
 * Wraps a Java trigger object so managed code can read and set whether it is assigned to RFID and
 * read its friendly name. Each call goes to Java through JNI under a key of method name plus
 * signature, looked up in the shared _members table. The static n_ methods carry calls the other
 * way: when Java invokes one of these methods on an object backed by a managed subclass, they find
 * the managed wrapper from the JNI handle and forward to the virtual property, so Java sees the
 * managed override. The handler methods named in the Register attributes build each such delegate
 * once and cache it in a static field.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Brimeto.Mcs.Rfid.V1 {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.brimeto.mcs.rfid.v1']/class[@name='HardwareTrigger']"
	[global::Android.Runtime.Register ("com/brimeto/mcs/rfid/v1/HardwareTrigger", DoNotGenerateAcw=true)]
	public class HardwareTrigger : global::Java.Lang.Object {
		/// <summary>
		/// Handle to the Java class, from the same _members table that every call below goes
		/// through.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override
		global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this wrapper takes over that
		/// JNI reference or leaves it with the caller.
		/// </summary>
		protected HardwareTrigger (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_isAssignedToRfid;
		public virtual unsafe bool AssignedToRfid {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.mcs.rfid.v1']/class[@name='HardwareTrigger']/method[@name='isAssignedToRfid' and count(parameter)=0]"
			[Register ("isAssignedToRfid", "()Z", "GetIsAssignedToRfidHandler")]
			get {
				// The key must match the Register attribute: ()Z means no arguments and a boolean
				// result.
				const string __id = "isAssignedToRfid.()Z";
				
				// Dispatched virtually, so a Java subclass override answers; no argument buffer is
				// needed.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.mcs.rfid.v1']/class[@name='HardwareTrigger']/method[@name='setAssignedToRfid' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setAssignedToRfid", "(Z)V", "GetSetAssignedToRfid_ZHandler")]
			set {
				const string __id = "setAssignedToRfid.(Z)V";
				// One stack slot holds the boolean; it only has to live for this synchronous call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_setAssignedToRfid_Z;
		static Delegate cb_getFriendlyName;
		#pragma warning disable 0169

		static Delegate GetIsAssignedToRfidHandler ()
		{
			if (cb_isAssignedToRfid == null)
				cb_isAssignedToRfid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAssignedToRfid);
			return cb_isAssignedToRfid;
		}

		static bool n_IsAssignedToRfid (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the JNI reference belongs to Java's calling frame, so the
			// wrapper must not release it.
			global::Com.Brimeto.Mcs.Rfid.V1.HardwareTrigger __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Mcs.Rfid.V1.HardwareTrigger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AssignedToRfid;
		}

		static Delegate GetSetAssignedToRfid_ZHandler ()
		{
			if (cb_setAssignedToRfid_Z == null)
				cb_setAssignedToRfid_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetAssignedToRfid_Z);
			return cb_setAssignedToRfid_Z;
		}

		static void n_SetAssignedToRfid_Z (IntPtr jnienv, IntPtr native__this, bool assign)
		{
			global::Com.Brimeto.Mcs.Rfid.V1.HardwareTrigger __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Mcs.Rfid.V1.HardwareTrigger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AssignedToRfid = assign;
		}
		#pragma warning restore 0169

		#pragma warning disable 0169
		static Delegate GetGetFriendlyNameHandler ()
		{
			if (cb_getFriendlyName == null)
				cb_getFriendlyName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFriendlyName);
			return cb_getFriendlyName;
		}

		static IntPtr n_GetFriendlyName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brimeto.Mcs.Rfid.V1.HardwareTrigger __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Mcs.Rfid.V1.HardwareTrigger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.FriendlyName);
		}
		#pragma warning restore 0169

		public virtual unsafe string FriendlyName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.mcs.rfid.v1']/class[@name='HardwareTrigger']/method[@name='getFriendlyName' and count(parameter)=0]"
			[Register ("getFriendlyName", "()Ljava/lang/String;", "GetGetFriendlyNameHandler")]
			get {
				const string __id = "getFriendlyName.()Ljava/lang/String;";
				
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets GetString release the returned local reference once the
				// text is copied into a managed string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/brimeto/mcs/rfid/v1/HardwareTrigger", typeof (HardwareTrigger));
	}
}
