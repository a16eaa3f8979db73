/*
 * Lets .NET code call the Java methods of an existing IDeviceDriverCallback$Stub object through a
 * managed peer. Each of the three callback overrides packs its two arguments into a two-slot stack
 * buffer. It then invokes the Java method through the static _members table, which finds the
 * method by its name and JNI signature.
 */
namespace Com.Calmeza.Idengine.Internal.Ipc
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.calmeza.idengine.internal.ipc']/interface[@name='IDeviceDriverCallback.Stub']"
	[global::Android.Runtime.Register ("com/calmeza/idengine/internal/ipc/IDeviceDriverCallback$Stub", DoNotGenerateAcw=true)]
	internal class DeviceDriverCallbackStubInvoker : global::Com.Calmeza.Idengine.Internal.Ipc.DeviceDriverCallbackStub {

		/// <summary>
		/// Wraps a Java object that already exists; transfer tells the base class whether it takes
		/// over the given reference or must make its own.
		/// </summary>
		public DeviceDriverCallbackStubInvoker (nint handle, Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Returns the shared static table, so every member lookup from the base class resolves
		/// against the Stub Java class and not a subclass.
		/// </summary>
		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// One table for the type, keyed by the JNI class name; it finds method IDs from the
		/// name-and-signature strings passed to it.
		/// </summary>
		static readonly Java.Interop.JniPeerMembers _members =  new Android.Runtime.XAPeerMembers ("com/calmeza/idengine/internal/ipc/IDeviceDriverCallback$Stub", typeof (DeviceDriverCallbackStubInvoker));


		[global::Android.Runtime.Register ("onDeviceAvailable", "(Lcom/calmeza/idengine/internal/ipc/ObjectHolder;Z)V", "GetOnDeviceAvailable_Lcom_calmeza_idengine_internal_ipc_ObjectHolder_ZHandler")]
		public override unsafe void OnDeviceAvailable (global::Com.Calmeza.Idengine.Internal.Ipc.ObjectHolder? p0, bool p1)
		{
			// The buffer lives only for this call, so the Java method must not keep the argument
			// array beyond the invocation.
			var __args = stackalloc Java.Interop.JniArgumentValue [2];
			// A null holder is passed as a zero handle, which Java receives as null.
			__args [0] = new Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new Java.Interop.JniArgumentValue (p1);
			// The key is the method name, a dot, then the exact signature from the Register
			// attribute; "Z" marks the boolean second argument.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("onDeviceAvailable.(Lcom/calmeza/idengine/internal/ipc/ObjectHolder;Z)V", this, __args);
		}

		[global::Android.Runtime.Register ("onDeviceResponse", "(JLandroid/content/Intent;)V", "GetOnDeviceResponse_JLandroid_content_Intent_Handler")]
		public override unsafe void OnDeviceResponse (long p0, global::Android.Content.Intent? p1)
		{
			var __args = stackalloc Java.Interop.JniArgumentValue [2];
			// The long maps to the JNI "J" type and is passed by value.
			__args [0] = new Java.Interop.JniArgumentValue (p0);
			__args [1] = new Java.Interop.JniArgumentValue ((p1 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("onDeviceResponse.(JLandroid/content/Intent;)V", this, __args);
		}

		[global::Android.Runtime.Register ("onSettingsChanged", "(JLcom/calmeza/idengine/internal/ipc/ObjectHolder;)V", "GetOnSettingsChanged_JLcom_calmeza_idengine_internal_ipc_ObjectHolder_Handler")]
		public override unsafe void OnSettingsChanged (long p0, global::Com.Calmeza.Idengine.Internal.Ipc.ObjectHolder? p1)
		{
			var __args = stackalloc Java.Interop.JniArgumentValue [2];
			__args [0] = new Java.Interop.JniArgumentValue (p0);
			__args [1] = new Java.Interop.JniArgumentValue ((p1 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// Same call pattern as OnDeviceResponse, with the holder in the second slot instead of
			// an Intent.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("onSettingsChanged.(JLcom/calmeza/idengine/internal/ipc/ObjectHolder;)V", this, __args);
		}

	}
}
