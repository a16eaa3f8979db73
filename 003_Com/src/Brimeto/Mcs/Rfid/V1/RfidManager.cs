/*
 * Exposes the Java manager's static list of hardware triggers. GetTriggers turns the Java array
 * into a managed array of HardwareTrigger wrappers. SetTriggers copies a managed array into a new
 * Java array, passes it to the static setter and copies it back. Neither call needs an instance;
 * the public constructor only makes a plain Java object.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Brimeto.Mcs.Rfid.V1 {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.brimeto.mcs.rfid.v1']/class[@name='RfidManager']"
	[global::Android.Runtime.Register ("com/brimeto/mcs/rfid/v1/RfidManager", DoNotGenerateAcw=true)]
	public class RfidManager : global::Java.Lang.Object {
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

		protected RfidManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/brimeto/mcs/rfid/v1/RfidManager", typeof (RfidManager));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brimeto.mcs.rfid.v1']/class[@name='RfidManager']/constructor[@name='RfidManager' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe RfidManager () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.mcs.rfid.v1']/class[@name='RfidManager']/method[@name='getTriggers' and count(parameter)=0]"
		[Register ("getTriggers", "()[Lcom/brimeto/mcs/rfid/v1/HardwareTrigger;", "")]
		public static unsafe global::Com.Brimeto.Mcs.Rfid.V1.HardwareTrigger[] GetTriggers ()
		{
			const string __id = "getTriggers.()[Lcom/brimeto/mcs/rfid/v1/HardwareTrigger;";
			
			// Static call with no arguments; the result is a local reference to a Java array.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray wraps each element as a HardwareTrigger and, under TransferLocalRef,
			// releases the array reference afterwards.
			return (global::Com.Brimeto.Mcs.Rfid.V1.HardwareTrigger[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Brimeto.Mcs.Rfid.V1.HardwareTrigger));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.mcs.rfid.v1']/class[@name='RfidManager']/method[@name='setTriggers' and count(parameter)=1 and parameter[1][@type='com.brimeto.mcs.rfid.v1.HardwareTrigger[]']]"
		[Register ("setTriggers", "([Lcom/brimeto/mcs/rfid/v1/HardwareTrigger;)V", "")]
		public static unsafe void SetTriggers (global::Com.Brimeto.Mcs.Rfid.V1.HardwareTrigger[] triggers)
		{
			// The Java array is built before the try so the finally block can copy from it and
			// free it.
			IntPtr native_triggers = JNIEnv.NewArray (triggers);
			const string __id = "setTriggers.([Lcom/brimeto/mcs/rfid/v1/HardwareTrigger;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_triggers);
				global::Com.Brimeto.Mcs.Rfid.V1.RfidManager._members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// After the call, any changes the Java side made to the array's elements are
				// copied back into the caller's array, then the local array reference is freed;
				// both steps are skipped for a null argument.
				if (triggers != null) {
					JNIEnv.CopyArray (native_triggers, triggers);
					JNIEnv.DeleteLocalRef (native_triggers);
				}
			}
		}

	}
}
