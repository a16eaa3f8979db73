/*
 * Gives DeviceServiceStub's abstract service methods concrete bodies that forward to the Java Stub
 * object behind the handle. Each override packs its arguments into a stack array and calls Java
 * through InvokeAbstract*Method on this class's own _members table. Object handles Java returns
 * are wrapped with TransferLocalRef, so the wrapper takes over their local references.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Calmeza.Idengine.Internal.Ipc
{
	/// <summary>
	/// Registered under the same Java class name as DeviceServiceStub, so both bind to the one Java
	/// Stub class, and no callable wrapper is produced for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/calmeza/idengine/internal/ipc/IDeviceService$Stub", DoNotGenerateAcw=true)]
	internal class DeviceServiceStubInvoker : global::Com.Calmeza.Idengine.Internal.Ipc.DeviceServiceStub {
		/// <summary>
		/// Only wraps an existing handle; there is no constructor here that creates a new Java
		/// object.
		/// </summary>
		public DeviceServiceStubInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Uses this class's own _members, so ThresholdType is DeviceServiceStubInvoker, while
		/// ThresholdClass is still inherited from the base.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[Register ("get", "(JJJ)Lcom/calmeza/idengine/internal/ipc/ObjectHolder;", "GetGet_JJJHandler")]
		public override unsafe global::Com.Calmeza.Idengine.Internal.Ipc.ObjectHolder Get (long p0, long p1, long p2)
		{
			// The id string is the method name plus its JNI signature, and it must match the Java
			// method for the lookup to succeed.
			const string __id = "get.(JJJ)Lcom/calmeza/idengine/internal/ipc/ObjectHolder;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			// Abstract dispatch always calls the Java implementation, since this class has no
			// managed behaviour of its own.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.Ipc.ObjectHolder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("getChangesSince", "(JJ)Lcom/calmeza/idengine/internal/ipc/ObjectHolder;", "GetGetChangesSince_JJHandler")]
		public override unsafe global::Com.Calmeza.Idengine.Internal.Ipc.ObjectHolder GetChangesSince (long p0, long p1)
		{
			const string __id = "getChangesSince.(JJ)Lcom/calmeza/idengine/internal/ipc/ObjectHolder;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			// Same forwarding as Get, with two long arguments.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.Ipc.ObjectHolder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("getCustomizable", "(J)Lcom/calmeza/idengine/internal/ipc/ObjectHolder;", "GetGetCustomizable_JHandler")]
		public override unsafe global::Com.Calmeza.Idengine.Internal.Ipc.ObjectHolder GetCustomizable (long p0)
		{
			const string __id = "getCustomizable.(J)Lcom/calmeza/idengine/internal/ipc/ObjectHolder;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Same forwarding as Get, with one long argument.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.Ipc.ObjectHolder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("set", "(JJJLcom/calmeza/idengine/internal/ipc/ObjectHolder;)Lcom/calmeza/idengine/internal/ipc/ObjectHolder;", "GetSet_JJJLcom_calmeza_idengine_internal_ipc_ObjectHolder_Handler")]
		public override unsafe global::Com.Calmeza.Idengine.Internal.Ipc.ObjectHolder Set (long p0, long p1, long p2, global::Com.Calmeza.Idengine.Internal.Ipc.ObjectHolder p3)
		{
			const string __id = "set.(JJJLcom/calmeza/idengine/internal/ipc/ObjectHolder;)Lcom/calmeza/idengine/internal/ipc/ObjectHolder;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			// A null holder is sent as a zero handle, which Java receives as null.
			__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.Ipc.ObjectHolder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("setCallback", "(Lcom/calmeza/idengine/internal/ipc/IDeviceServiceCallback;)V", "GetSetCallback_Lcom_calmeza_idengine_internal_ipc_IDeviceServiceCallback_Handler")]
		public override unsafe void SetCallback (global::Com.Calmeza.Idengine.Internal.Ipc.IDeviceServiceCallback p0)
		{
			const string __id = "setCallback.(Lcom/calmeza/idengine/internal/ipc/IDeviceServiceCallback;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null callback is passed to Java as a zero handle; the void call returns nothing to
			// wrap.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Separate table keyed to the same Java class but to this managed type; the JniPeerMembers
		/// override below returns it in place of the base table.
		/// </summary>
		private static readonly JniPeerMembers _members = new XAPeerMembers ("com/calmeza/idengine/internal/ipc/IDeviceService$Stub", typeof (DeviceServiceStubInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
	}

}
