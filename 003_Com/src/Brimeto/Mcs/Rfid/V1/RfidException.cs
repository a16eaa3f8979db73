/*
 * Lets managed code build an instance of this Java exception class and throw it. The four public
 * constructors mirror the Java ones (none, message, message and cause, cause alone). Each follows
 * the same order: allocate the Java object for the runtime type, attach it to this wrapper, then
 * run the Java constructor whose JNI signature matches. A message is turned into a temporary JNI
 * string that a finally block releases whatever happens.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Brimeto.Mcs.Rfid.V1 {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.brimeto.mcs.rfid.v1']/class[@name='RfidException']"
	[global::Android.Runtime.Register ("com/brimeto/mcs/rfid/v1/RfidException", DoNotGenerateAcw=true)]
	public class RfidException : global::Java.Lang.Exception {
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
		/// Wraps an existing Java exception object; transfer decides who owns the JNI reference.
		/// </summary>
		protected RfidException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/brimeto/mcs/rfid/v1/RfidException", typeof (RfidException));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brimeto.mcs.rfid.v1']/class[@name='RfidException']/constructor[@name='RfidException' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe RfidException () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A set Handle means the Java object already exists and is only being wrapped, so
			// nothing more is created.
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}


		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brimeto.mcs.rfid.v1']/class[@name='RfidException']/constructor[@name='RfidException' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe RfidException (string message) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The JNI string has to live until FinishCreateInstance runs, which is why it is
			// released only in the finally block.
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_message);
				// GetType() makes a managed subclass get its own Java type instead of this one.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				// Runs even if construction throws; deleting the local reference does not take the
				// string away from a Java object that stored it.
				JNIEnv.DeleteLocalRef (native_message);
			}
		}


		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brimeto.mcs.rfid.v1']/class[@name='RfidException']/constructor[@name='RfidException' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Throwable']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
		public unsafe RfidException (string message, global::Java.Lang.Throwable cause) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_message = JNIEnv.NewString (message);
			try {
				// Slots are filled in signature order: message first, then cause.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_message);
				// A null cause becomes a null Java reference, as if Java code had passed null.
				__args [1] = new JniArgumentValue (cause == null ? IntPtr.Zero : cause.Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/Throwable;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/Throwable;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
			}
		}


		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brimeto.mcs.rfid.v1']/class[@name='RfidException']/constructor[@name='RfidException' and count(parameter)=1 and parameter[1][@type='java.lang.Throwable']]"
		[Register (".ctor", "(Ljava/lang/Throwable;)V", "")]
		public unsafe RfidException (global::Java.Lang.Throwable cause) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The cause's handle is only borrowed for the call; the caller's wrapper keeps owning
			// it.
			__args [0] = new JniArgumentValue (cause == null ? IntPtr.Zero : cause.Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Throwable;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Throwable;)V", this, __args);
		}

	}
}
