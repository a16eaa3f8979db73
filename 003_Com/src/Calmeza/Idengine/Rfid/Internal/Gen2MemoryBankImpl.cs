/*
 * Gives managed code access to a Java memory-bank object that carries an integer bank id. A new
 * instance comes from one of two constructors. Each converts name, desc and optionally shortDesc
 * to Java strings, creates the Java object, attaches its handle and then frees the temporary
 * strings. BankId reads the int from Java through the cached _members table. n_GetBankId and its
 * lazily built delegate let Java reach a managed override of BankId. Any other behavior comes from
 * the base class and the Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Calmeza.Idengine.Rfid.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.calmeza.idengine.rfid.internal']/class[@name='Gen2MemoryBankImpl']"
	[global::Android.Runtime.Register ("com/calmeza/idengine/rfid/internal/Gen2MemoryBankImpl", DoNotGenerateAcw=true)]
	public class Gen2MemoryBankImpl : global::Com.Calmeza.Idengine.Internal.CustomizableImpl, global::Com.Calmeza.Idengine.Rfid.Api.IGen2MemoryBank {
		/// <summary>
		/// Shared per-class cache of JNI IDs. Both constructor signatures and getBankId are
		/// resolved through it by name and signature string.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calmeza/idengine/rfid/internal/Gen2MemoryBankImpl", typeof (Gen2MemoryBankImpl));

		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// With ThresholdType, this tells the runtime whether an instance is exactly this type or a
		/// managed subclass, which picks virtual or non-virtual dispatch for BankId.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java object already exists. The wrapper attaches to it instead of
		/// constructing a new one.
		/// </summary>
		protected Gen2MemoryBankImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_getBankId;
#pragma warning disable 0169
		static Delegate GetGetBankIdHandler ()
		{
			// Created once on first request. The runtime finds this method through the name in the
			// Register attribute on BankId.
			if (cb_getBankId == null)
				cb_getBankId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBankId);
			return cb_getBankId;
		}

		static int n_GetBankId (IntPtr jnienv, IntPtr native__this)
		{
			// The Java caller keeps ownership of native__this, so the peer lookup does not release
			// it.
			global::Com.Calmeza.Idengine.Rfid.Internal.Gen2MemoryBankImpl __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Internal.Gen2MemoryBankImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// An int crosses JNI as a plain value, so no array or reference conversion is needed.
			return __this.BankId;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.internal']/class[@name='Gen2MemoryBankImpl']/method[@name='getBankId' and count(parameter)=0]"
		public unsafe virtual int BankId {
			[global::Android.Runtime.Register ("getBankId", "()I", "GetGetBankIdHandler")]
			get {
				const string __id = "getBankId.()I";

				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.calmeza.idengine.rfid.internal']/class[@name='Gen2MemoryBankImpl']/constructor[@name='Gen2MemoryBankImpl' and count(parameter)=4 and parameter[1][@type='long'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(JILjava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe Gen2MemoryBankImpl (long id, int bankId, string name, string desc) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// This check comes before any Java strings are created, so the early return leaves
			// nothing to free.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_desc = JNIEnv.NewString (desc);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (id);
				__args [1] = new JniArgumentValue (bankId);
				__args [2] = new JniArgumentValue (native_name);
				__args [3] = new JniArgumentValue (native_desc);
				var __r = _members.InstanceMethods.StartCreateInstance ("(JILjava/lang/String;Ljava/lang/String;)V", this.GetType (), __args);
				// The handle is set before FinishCreateInstance so the Java constructor can
				// already reach this managed peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(JILjava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// The Java strings are temporary local references. Freeing them in finally
				// releases them even when construction throws.
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_desc);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.calmeza.idengine.rfid.internal']/class[@name='Gen2MemoryBankImpl']/constructor[@name='Gen2MemoryBankImpl' and count(parameter)=5 and parameter[1][@type='long'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(JILjava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe Gen2MemoryBankImpl (long id, int bankId, string name, string desc, string shortDesc) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Follows the same steps as the four-argument constructor. shortDesc is added as a
			// fifth string, and the longer signature selects the Java constructor that takes it.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_desc = JNIEnv.NewString (desc);
			IntPtr native_shortDesc = JNIEnv.NewString (shortDesc);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (id);
				__args [1] = new JniArgumentValue (bankId);
				__args [2] = new JniArgumentValue (native_name);
				__args [3] = new JniArgumentValue (native_desc);
				__args [4] = new JniArgumentValue (native_shortDesc);
				var __r = _members.InstanceMethods.StartCreateInstance ("(JILjava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(JILjava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// All three temporary strings are released whether or not the Java constructor
				// succeeded.
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_desc);
				JNIEnv.DeleteLocalRef (native_shortDesc);
			}
		}

	}
}
