/*
 * Exposes a Java device-manager class and its nested callback class to C# through JNI. Most
 * members resolve a Java field or method by a name-plus-signature id through a per-class
 * JniPeerMembers table. They pack arguments into stack-allocated JniArgumentValue buffers and wrap
 * returned references as managed peers. For each overridable Java method, a static delegate is
 * created lazily and returned by a Get…Handler method; Java calls into an overriding C# subclass
 * then arrive at the matching n_ method, which finds the managed peer and calls the virtual
 * member. The callback class delivers connection, device-list and error events the same way once
 * passed to SetCallback, and two constant classes hold the device data-type strings.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq.Expressions;
using Android.Runtime;
using Java.Interop;

namespace Com.Calmeza.Idengine.Api {
	/// <summary>
	/// Managed peer of the registered Java class. DoNotGenerateAcw means no Java callable wrapper
	/// is produced for this type itself; a C# subclass that overrides the virtual members is
	/// reached from Java through the handler methods named in each Register attribute.
	/// </summary>
	[global::Android.Runtime.Register ("com/calmeza/idengine/api/DeviceManager", DoNotGenerateAcw=true)]
	public class DeviceManager : global::Java.Lang.Object {

		/// <summary>
		/// Reads and writes the protected Java instance field directly by name and type descriptor,
		/// without going through any Java accessor method.
		/// </summary>
		[Register ("mContext")]
		protected global::Android.Content.Context MContext {
			get {
				// The id is the field name, a dot, then its JNI type descriptor; a mismatch with
				// the Java field only shows up at runtime when the lookup runs.
				const string __id = "mContext.Landroid/content/Context;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// GetObjectValue returns a new local reference, and TransferLocalRef hands it to
				// the wrapper, which becomes responsible for releasing it.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mContext.Landroid/content/Context;";
				// The cast requires the value to be a Java-backed object. The temporary local
				// reference is made only to pass the value across JNI.
				var native_value = JNIEnv.ToLocalJniHandle ((global::Android.Runtime.IJavaObject) value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					// The Java field holds the object itself, not this local reference, so the
					// reference is released in finally once the write returns or throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Static Java field, so one value is shared by every DeviceManager instance on the Java
		/// side; it is accessed through StaticFields with no instance argument, otherwise following
		/// the same ownership rules as MContext.
		/// </summary>
		[Register ("sDeviceService")]
		protected static global::Com.Calmeza.Idengine.Internal.Ipc.IDeviceService SDeviceService {
			get {
				const string __id = "sDeviceService.Lcom/calmeza/idengine/internal/ipc/IDeviceService;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.Ipc.IDeviceService> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "sDeviceService.Lcom/calmeza/idengine/internal/ipc/IDeviceService;";
				var native_value = JNIEnv.ToLocalJniHandle ((global::Android.Runtime.IJavaObject) value);
				try {
					// Deleting the local reference afterwards does not clear the field, because
					// the static field keeps its own reference to the object.
					_members.StaticFields.SetValue (__id, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// JNI class handle taken from the cached peer type, for code in this assembly that needs
		/// the raw jclass.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the shared member table so the base Java.Lang.Object and the JNI helpers resolve
		/// ids against this class, not a base class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and managed type this binding
		/// declares. The base class uses them to tell whether an instance is exactly this type or a
		/// subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java object is wrapped rather than created; transfer states
		/// whether this peer takes over the passed reference or leaves it with the caller.
		/// </summary>
		protected DeviceManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.calmeza.idengine.api']/class[@name='DeviceManager']/constructor[@name='DeviceManager' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe DeviceManager (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when the Java side created the object and is being bound
			// to a managed peer, so creating a second Java object must be skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/content/Context;)V";

			var __args = stackalloc JniArgumentValue [1];
			// A null context becomes a null JNI reference, so the null check is left to the Java
			// constructor.
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// For this exact type, StartCreateInstance creates and constructs the Java object. For
			// a C# subclass, it allocates an instance of the subclass's Java type, and
			// FinishCreateInstance then runs the constructor.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			// The handle is attached between the two steps so the managed peer is already
			// registered if the Java constructor calls overridden methods back into C#.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for the getAvailableDevices override; it stays null until the runtime
		/// first asks for it.
		/// </summary>
		static Delegate cb_getAvailableDevices;
		/// <summary>
		/// Creates the delegate on first request and reuses it afterwards.
		/// JNINativeWrapper.CreateDelegate wraps n_GetAvailableDevices so managed exceptions are
		/// handled at the JNI boundary instead of escaping into Java.
		/// </summary>
		static Delegate GetGetAvailableDevicesHandler ()
		{
			if (cb_getAvailableDevices == null)
				cb_getAvailableDevices = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAvailableDevices);
			return cb_getAvailableDevices;
		}

		/// <summary>
		/// Entry point when Java calls getAvailableDevices on an object whose C# subclass overrides
		/// AvailableDevices. The borrowed this reference is looked up with DoNotTransfer, the
		/// property is read, and the managed list is turned into a new local Java list reference
		/// returned to Java.
		/// </summary>
		static IntPtr n_GetAvailableDevices (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JavaList<global::Com.Calmeza.Idengine.Api.IDeviceInfo>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).AvailableDevices);
		}

		static Delegate cb_isConnected;
		static Delegate GetIsConnectedHandler ()
		{
			if (cb_isConnected == null)
				cb_isConnected = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsConnected);
			return cb_isConnected;
		}

		/// <summary>
		/// The boolean crosses JNI as a primitive, so the override's result is returned without any
		/// reference handling.
		/// </summary>
		static bool n_IsConnected (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsConnected;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.api']/class[@name='DeviceManager']/method[@name='getAvailableDevices' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Calmeza.Idengine.Api.IDeviceInfo> AvailableDevices {
			// The Java getter is called virtually, so an override in a Java subclass is honoured.
			// The returned local reference is handed to JavaList with TransferLocalRef, giving a
			// managed list view of that Java list.
			[Register ("getAvailableDevices", "()Ljava/util/List;", "GetGetAvailableDevicesHandler")]
			get {
				const string __id = "getAvailableDevices.()Ljava/util/List;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<global::Com.Calmeza.Idengine.Api.IDeviceInfo>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.api']/class[@name='DeviceManager']/method[@name='isConnected' and count(parameter)=0]"
		public virtual unsafe bool IsConnected {
			[Register ("isConnected", "()Z", "GetIsConnectedHandler")]
			get {
				const string __id = "isConnected.()Z";

				// A primitive boolean result, so there is no reference to wrap or release.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Same lazy-delegate pattern as for getAvailableDevices, here for getOpenDevices; list
		/// elements are typed as Device rather than IDeviceInfo.
		/// </summary>
		static Delegate cb_getOpenDevices;
		static Delegate GetGetOpenDevicesHandler ()
		{
			if (cb_getOpenDevices == null)
				cb_getOpenDevices = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOpenDevices);
			return cb_getOpenDevices;
		}

		static IntPtr n_GetOpenDevices (IntPtr jnienv, IntPtr native__this)
		{
			// Reads OpenDevices from the managed override and converts the result into a new local
			// Java list reference for the Java caller.
			return global::Android.Runtime.JavaList<global::Com.Calmeza.Idengine.Api.Device>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OpenDevices);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.api']/class[@name='DeviceManager']/method[@name='getOpenDevices' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Calmeza.Idengine.Api.Device> OpenDevices {
			[Register ("getOpenDevices", "()Ljava/util/List;", "GetGetOpenDevicesHandler")]
			get {
				const string __id = "getOpenDevices.()Ljava/util/List;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// JavaList takes ownership of the returned local reference and presents it as
				// IList of Device.
				return global::Android.Runtime.JavaList<global::Com.Calmeza.Idengine.Api.Device>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate for a void override; its Action shape has no return slot, matching the ()V
		/// signature.
		/// </summary>
		static Delegate cb_disconnect;
		static Delegate GetDisconnectHandler ()
		{
			if (cb_disconnect == null)
				cb_disconnect = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Disconnect);
			return cb_disconnect;
		}

		static void n_Disconnect (IntPtr jnienv, IntPtr native__this)
		{
			// Java calls land here when a C# subclass overrides Disconnect; the peer is found
			// without taking over Java's this reference.
			global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Disconnect ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.api']/class[@name='DeviceManager']/method[@name='disconnect' and count(parameter)=0]"
		[Register ("disconnect", "()V", "GetDisconnectHandler")]
		public virtual unsafe void Disconnect ()
		{
			const string __id = "disconnect.()V";

			// No arguments, so null is passed instead of an argument buffer.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.api']/class[@name='DeviceManager']/method[@name='isDeviceAvailable' and count(parameter)=1 and parameter[1][@type='com.calmeza.idengine.api.DeviceInfo']]"
		[Register ("isDeviceAvailable", "(Lcom/calmeza/idengine/api/DeviceInfo;)Z", "")]
		protected static unsafe bool IsDeviceAvailable (global::Com.Calmeza.Idengine.Api.IDeviceInfo si)
		{
			// Static Java method, so it is invoked through StaticMethods without an instance. Its
			// Register connector is empty, so it cannot be overridden from C# and has no n_
			// handler. A null argument is passed as a null JNI reference.
			const string __id = "isDeviceAvailable.(Lcom/calmeza/idengine/api/DeviceInfo;)Z";

			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((si == null) ? IntPtr.Zero : ((global::Java.Lang.Object) si).Handle);
			var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			return __rm;
		}

		/// <summary>
		/// Delegate for the openBarcodeScanner override. Its name encodes the Java parameter type
		/// so overloads with other parameters would not collide.
		/// </summary>
		static Delegate cb_openBarcodeScanner_Lcom_calmeza_idengine_api_DeviceInfo_;
		static Delegate GetOpenBarcodeScanner_Lcom_calmeza_idengine_api_DeviceInfo_Handler ()
		{
			if (cb_openBarcodeScanner_Lcom_calmeza_idengine_api_DeviceInfo_ == null)
				cb_openBarcodeScanner_Lcom_calmeza_idengine_api_DeviceInfo_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_OpenBarcodeScanner_Lcom_calmeza_idengine_api_DeviceInfo_);
			return cb_openBarcodeScanner_Lcom_calmeza_idengine_api_DeviceInfo_;
		}

		/// <summary>
		/// Both the this reference and the argument are borrowed from the Java caller, so they are
		/// wrapped with DoNotTransfer. The scanner returned by the override goes back to Java as a
		/// new local reference.
		/// </summary>
		static IntPtr n_OpenBarcodeScanner_Lcom_calmeza_idengine_api_DeviceInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_scannerInfo)
		{
			global::Com.Calmeza.Idengine.Api.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Calmeza.Idengine.Api.IDeviceInfo scannerInfo = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.IDeviceInfo> (native_scannerInfo, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OpenBarcodeScanner (scannerInfo));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.api']/class[@name='DeviceManager']/method[@name='openBarcodeScanner' and count(parameter)=1 and parameter[1][@type='com.calmeza.idengine.api.DeviceInfo']]"
		[Register ("openBarcodeScanner", "(Lcom/calmeza/idengine/api/DeviceInfo;)Lcom/calmeza/idengine/barcode/api/BarcodeScanner;", "GetOpenBarcodeScanner_Lcom_calmeza_idengine_api_DeviceInfo_Handler")]
		public virtual unsafe global::Com.Calmeza.Idengine.Barcode.Api.BarcodeScanner OpenBarcodeScanner (global::Com.Calmeza.Idengine.Api.IDeviceInfo scannerInfo)
		{
			const string __id = "openBarcodeScanner.(Lcom/calmeza/idengine/api/DeviceInfo;)Lcom/calmeza/idengine/barcode/api/BarcodeScanner;";

			var __args = stackalloc JniArgumentValue [1];
			// A null scannerInfo is sent as a null reference rather than failing on the cast.
			__args [0] = new JniArgumentValue ((scannerInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) scannerInfo).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The returned local reference is handed to the wrapper with TransferLocalRef, so it
			// is released by the managed peer and not here.
			return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Barcode.Api.BarcodeScanner> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_openDevice_Lcom_calmeza_idengine_api_DeviceInfo_;
		static Delegate GetOpenDevice_Lcom_calmeza_idengine_api_DeviceInfo_Handler ()
		{
			if (cb_openDevice_Lcom_calmeza_idengine_api_DeviceInfo_ == null)
				cb_openDevice_Lcom_calmeza_idengine_api_DeviceInfo_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_OpenDevice_Lcom_calmeza_idengine_api_DeviceInfo_);
			return cb_openDevice_Lcom_calmeza_idengine_api_DeviceInfo_;
		}

		/// <summary>
		/// Same shape as the barcode-scanner handler: borrowed references in, a new local reference
		/// to the override's Device out.
		/// </summary>
		static IntPtr n_OpenDevice_Lcom_calmeza_idengine_api_DeviceInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_si)
		{
			global::Com.Calmeza.Idengine.Api.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Calmeza.Idengine.Api.IDeviceInfo si = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.IDeviceInfo> (native_si, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OpenDevice (si));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.api']/class[@name='DeviceManager']/method[@name='openDevice' and count(parameter)=1 and parameter[1][@type='com.calmeza.idengine.api.DeviceInfo']]"
		[Register ("openDevice", "(Lcom/calmeza/idengine/api/DeviceInfo;)Lcom/calmeza/idengine/api/Device;", "GetOpenDevice_Lcom_calmeza_idengine_api_DeviceInfo_Handler")]
		public virtual unsafe global::Com.Calmeza.Idengine.Api.Device OpenDevice (global::Com.Calmeza.Idengine.Api.IDeviceInfo si)
		{
			const string __id = "openDevice.(Lcom/calmeza/idengine/api/DeviceInfo;)Lcom/calmeza/idengine/api/Device;";

			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((si == null) ? IntPtr.Zero : ((global::Java.Lang.Object) si).Handle);
			// Virtual invocation so a Java subclass's openDevice is used when the instance is of
			// such a subclass.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.Device> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_openRfidReader_Lcom_calmeza_idengine_api_DeviceInfo_;
		static Delegate GetOpenRfidReader_Lcom_calmeza_idengine_api_DeviceInfo_Handler ()
		{
			if (cb_openRfidReader_Lcom_calmeza_idengine_api_DeviceInfo_ == null)
				cb_openRfidReader_Lcom_calmeza_idengine_api_DeviceInfo_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_OpenRfidReader_Lcom_calmeza_idengine_api_DeviceInfo_);
			return cb_openRfidReader_Lcom_calmeza_idengine_api_DeviceInfo_;
		}

		/// <summary>
		/// Handler for openRfidReader overrides, converting the borrowed DeviceInfo argument and
		/// returning the reader as a new local reference.
		/// </summary>
		static IntPtr n_OpenRfidReader_Lcom_calmeza_idengine_api_DeviceInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_readerInfo)
		{
			global::Com.Calmeza.Idengine.Api.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Calmeza.Idengine.Api.IDeviceInfo readerInfo = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.IDeviceInfo> (native_readerInfo, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OpenRfidReader (readerInfo));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.api']/class[@name='DeviceManager']/method[@name='openRfidReader' and count(parameter)=1 and parameter[1][@type='com.calmeza.idengine.api.DeviceInfo']]"
		[Register ("openRfidReader", "(Lcom/calmeza/idengine/api/DeviceInfo;)Lcom/calmeza/idengine/rfid/api/RfidReader;", "GetOpenRfidReader_Lcom_calmeza_idengine_api_DeviceInfo_Handler")]
		public virtual unsafe global::Com.Calmeza.Idengine.Rfid.Api.RfidReader OpenRfidReader (global::Com.Calmeza.Idengine.Api.IDeviceInfo readerInfo)
		{
			const string __id = "openRfidReader.(Lcom/calmeza/idengine/api/DeviceInfo;)Lcom/calmeza/idengine/rfid/api/RfidReader;";

			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((readerInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) readerInfo).Handle);
			// The reader is returned as an RfidReader peer that owns the local reference from this
			// call.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.RfidReader> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_removeDevice_Lcom_calmeza_idengine_api_Device_;
		static Delegate GetRemoveDevice_Lcom_calmeza_idengine_api_Device_Handler ()
		{
			if (cb_removeDevice_Lcom_calmeza_idengine_api_Device_ == null)
				cb_removeDevice_Lcom_calmeza_idengine_api_Device_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveDevice_Lcom_calmeza_idengine_api_Device_);
			return cb_removeDevice_Lcom_calmeza_idengine_api_Device_;
		}

		/// <summary>
		/// Void handler: the Device argument is borrowed from Java and wrapped without taking
		/// ownership before the protected override is called.
		/// </summary>
		static void n_RemoveDevice_Lcom_calmeza_idengine_api_Device_ (IntPtr jnienv, IntPtr native__this, IntPtr native_device)
		{
			global::Com.Calmeza.Idengine.Api.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Calmeza.Idengine.Api.Device device = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.Device> (native_device, JniHandleOwnership.DoNotTransfer);
			__this.RemoveDevice (device);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.api']/class[@name='DeviceManager']/method[@name='removeDevice' and count(parameter)=1 and parameter[1][@type='com.calmeza.idengine.api.Device']]"
		[Register ("removeDevice", "(Lcom/calmeza/idengine/api/Device;)V", "GetRemoveDevice_Lcom_calmeza_idengine_api_Device_Handler")]
		protected virtual unsafe void RemoveDevice (global::Com.Calmeza.Idengine.Api.Device device)
		{
			// Protected, so only subclasses can remove a device through this binding, though the
			// Java side can still call an override through the handler above.
			const string __id = "removeDevice.(Lcom/calmeza/idengine/api/Device;)V";

			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((device == null) ? IntPtr.Zero : ((global::Java.Lang.Object) device).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate for setCallback overrides. The nested class name in the id uses an underscore
		/// where the JNI signature uses a dollar sign.
		/// </summary>
		static Delegate cb_setCallback_Lcom_calmeza_idengine_api_DeviceManager_ApiCallback_;
		static Delegate GetSetCallback_Lcom_calmeza_idengine_api_DeviceManager_ApiCallback_Handler ()
		{
			if (cb_setCallback_Lcom_calmeza_idengine_api_DeviceManager_ApiCallback_ == null)
				cb_setCallback_Lcom_calmeza_idengine_api_DeviceManager_ApiCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCallback_Lcom_calmeza_idengine_api_DeviceManager_ApiCallback_);
			return cb_setCallback_Lcom_calmeza_idengine_api_DeviceManager_ApiCallback_;
		}

		static void n_SetCallback_Lcom_calmeza_idengine_api_DeviceManager_ApiCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native__callback)
		{
			global::Com.Calmeza.Idengine.Api.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The callback argument resolves to an existing ApiCallback peer, such as a C#
			// subclass instance, without taking over Java's reference.
			global::Com.Calmeza.Idengine.Api.DeviceManager.ApiCallback callback = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.DeviceManager.ApiCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.SetCallback (callback);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.api']/class[@name='DeviceManager']/method[@name='setCallback' and count(parameter)=1 and parameter[1][@type='com.calmeza.idengine.api.DeviceManager.ApiCallback']]"
		[Register ("setCallback", "(Lcom/calmeza/idengine/api/DeviceManager$ApiCallback;)V", "GetSetCallback_Lcom_calmeza_idengine_api_DeviceManager_ApiCallback_Handler")]
		public virtual unsafe void SetCallback (global::Com.Calmeza.Idengine.Api.DeviceManager.ApiCallback callback)
		{
			const string __id = "setCallback.(Lcom/calmeza/idengine/api/DeviceManager$ApiCallback;)V";

			var __args = stackalloc JniArgumentValue [1];
			// Only the Java handle of the callback is passed. The managed ApiCallback object must
			// stay alive for its overrides to keep receiving calls, and passing null sends a null
			// reference.
			__args [0] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Per-class table that caches the Java class reference and the field and method ids looked
		/// up from the __id strings; every member above resolves through it. Being static readonly,
		/// it is built during type initialisation, before any member can run.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calmeza/idengine/api/DeviceManager", typeof (DeviceManager));

		/// <summary>
		/// Java callback class meant to be subclassed in C# and passed to SetCallback. Overriding
		/// OnConnected, OnDevicesAvailable or OnError makes Java's calls arrive through the n_
		/// handlers below.
		/// </summary>
		[global::Android.Runtime.Register ("com/calmeza/idengine/api/DeviceManager$ApiCallback", DoNotGenerateAcw=true)]
		public class ApiCallback : global::Java.Lang.Object {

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

			protected ApiCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.calmeza.idengine.api']/class[@name='DeviceManager.ApiCallback']/constructor[@name='DeviceManager.ApiCallback' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe ApiCallback () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when the peer is being attached to a Java-created instance that
				// already has a handle.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				const string __id = "()V";

				// With no constructor arguments, null stands in for the argument buffer in both
				// creation steps.
				var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

			static Delegate cb_onConnected_Z;
			static Delegate GetOnConnected_ZHandler ()
			{
				if (cb_onConnected_Z == null)
					cb_onConnected_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnConnected_Z);
				return cb_onConnected_Z;
			}

			/// <summary>
			/// The isConnected flag arrives as a JNI primitive and is passed to the override
			/// unchanged.
			/// </summary>
			static void n_OnConnected_Z (IntPtr jnienv, IntPtr native__this, bool isConnected)
			{
				global::Com.Calmeza.Idengine.Api.DeviceManager.ApiCallback __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.DeviceManager.ApiCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnConnected (isConnected);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.api']/class[@name='DeviceManager.ApiCallback']/method[@name='onConnected' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("onConnected", "(Z)V", "GetOnConnected_ZHandler")]
			public virtual unsafe void OnConnected (bool isConnected)
			{
				const string __id = "onConnected.(Z)V";

				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (isConnected);
				// Calling base.OnConnected from an override reaches this Java call and runs the
				// Java implementation.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}

			static Delegate cb_onDevicesAvailable_Ljava_util_List_;
			static Delegate GetOnDevicesAvailable_Ljava_util_List_Handler ()
			{
				if (cb_onDevicesAvailable_Ljava_util_List_ == null)
					cb_onDevicesAvailable_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDevicesAvailable_Ljava_util_List_);
				return cb_onDevicesAvailable_Ljava_util_List_;
			}

			static void n_OnDevicesAvailable_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_devices)
			{
				global::Com.Calmeza.Idengine.Api.DeviceManager.ApiCallback __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.DeviceManager.ApiCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The list reference belongs to the Java caller, so it is wrapped with
				// DoNotTransfer. The wrapper reads from the Java list for the duration of the
				// override.
				global::System.Collections.Generic.IList<global::Com.Calmeza.Idengine.Api.IDeviceInfo> devices = global::Android.Runtime.JavaList<global::Com.Calmeza.Idengine.Api.IDeviceInfo>.FromJniHandle (native_devices, JniHandleOwnership.DoNotTransfer);
				__this.OnDevicesAvailable (devices);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.api']/class[@name='DeviceManager.ApiCallback']/method[@name='onDevicesAvailable' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.calmeza.idengine.api.DeviceInfo&gt;']]"
			[Register ("onDevicesAvailable", "(Ljava/util/List;)V", "GetOnDevicesAvailable_Ljava_util_List_Handler")]
			public virtual unsafe void OnDevicesAvailable (global::System.Collections.Generic.IList<global::Com.Calmeza.Idengine.Api.IDeviceInfo> devices)
			{
				const string __id = "onDevicesAvailable.(Ljava/util/List;)V";

				// Converts the managed list into a Java list held by a local reference, since the
				// Java method accepts only a java.util.List handle.
				var native_devices = global::Android.Runtime.JavaList<global::Com.Calmeza.Idengine.Api.IDeviceInfo>.ToLocalJniHandle (devices);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_devices);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// The local reference is deleted in finally so it is released even if the Java
					// call throws.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_devices);
				}
			}

			static Delegate cb_onError_Lcom_calmeza_idengine_api_DeviceError_;
			static Delegate GetOnError_Lcom_calmeza_idengine_api_DeviceError_Handler ()
			{
				if (cb_onError_Lcom_calmeza_idengine_api_DeviceError_ == null)
					cb_onError_Lcom_calmeza_idengine_api_DeviceError_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnError_Lcom_calmeza_idengine_api_DeviceError_);
				return cb_onError_Lcom_calmeza_idengine_api_DeviceError_;
			}

			static void n_OnError_Lcom_calmeza_idengine_api_DeviceError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_error)
			{
				global::Com.Calmeza.Idengine.Api.DeviceManager.ApiCallback __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.DeviceManager.ApiCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The error object is borrowed from Java and wrapped as an IDeviceError peer
				// before the override runs.
				global::Com.Calmeza.Idengine.Api.IDeviceError error = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.IDeviceError> (native_error, JniHandleOwnership.DoNotTransfer);
				__this.OnError (error);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.api']/class[@name='DeviceManager.ApiCallback']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='com.calmeza.idengine.api.DeviceError']]"
			[Register ("onError", "(Lcom/calmeza/idengine/api/DeviceError;)V", "GetOnError_Lcom_calmeza_idengine_api_DeviceError_Handler")]
			public virtual unsafe void OnError (global::Com.Calmeza.Idengine.Api.IDeviceError error)
			{
				const string __id = "onError.(Lcom/calmeza/idengine/api/DeviceError;)V";

				var __args = stackalloc JniArgumentValue [1];
				// A null error is forwarded as a null reference, leaving its handling to the Java
				// implementation.
				__args [0] = new JniArgumentValue ((error == null) ? IntPtr.Zero : ((global::Java.Lang.Object) error).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}

			/// <summary>
			/// Member table for the nested class. The dollar sign in the Java name is the JNI form
			/// of a nested class, matching the signature used by SetCallback.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/calmeza/idengine/api/DeviceManager$ApiCallback", typeof (ApiCallback));
		}
	}
}

namespace Com.Calmeza.Idengine.Api {
	/// <summary>
	/// Holds the device data-type names as C# constants, so callers read the values directly
	/// without any JNI lookup; the Register attributes only map each constant to its Java field
	/// name.
	/// </summary>
	[global::Android.Runtime.Register ("com/calmeza/idengine/api/Constants$DeviceDataTypes", DoNotGenerateAcw=true)]
	public abstract class ConstantsDeviceDataTypes : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.api']/class[@name='Constants.DeviceDataTypes']/field[@name='BARCODE']"
		[Register ("BARCODE")]
		public const string Barcode = (string) @"Barcode";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.api']/class[@name='Constants.DeviceDataTypes']/field[@name='BLE_BEACON']"
		[Register ("BLE_BEACON")]
		public const string BleBeacon = (string) @"BLE Beacon";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.api']/class[@name='Constants.DeviceDataTypes']/field[@name='RFID_TAG']"
		[Register ("RFID_TAG")]
		public const string RfidTag = (string) @"RFID Tag";
		/// <summary>
		/// Internal constructor on an abstract class, so code outside this assembly can neither
		/// create nor subclass it; the class only serves as a holder for its constants.
		/// </summary>
		internal ConstantsDeviceDataTypes ()
		{
		}
	}
}

namespace Com.Calmeza.Idengine.Api {
	/// <summary>
	/// Alias kept so older references name the same Java class. error: true makes any use a compile
	/// error pointing to ConstantsDeviceDataTypes.
	/// </summary>
	[global::Android.Runtime.Register ("com/calmeza/idengine/api/Constants$DeviceDataTypes", DoNotGenerateAcw=true)]
	[global::System.ObsoleteAttribute (@"Use the 'ConstantsDeviceDataTypes' type. This type will be removed in a future release.", error: true)]
	public abstract class ConstantsDeviceDataTypesConsts : global::Com.Calmeza.Idengine.Api.ConstantsDeviceDataTypes {
		/// <summary>
		/// Private constructor, so the alias can be neither created nor further subclassed.
		/// </summary>
		ConstantsDeviceDataTypesConsts ()
		{
		}
	}
}
