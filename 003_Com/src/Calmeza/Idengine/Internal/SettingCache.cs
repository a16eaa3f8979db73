/*
 * Wraps the Java class com/calmeza/idengine/internal/SettingCache so managed code can create
 * instances and call its methods, and so Java can reach managed overrides of those methods. Calls
 * into Java go through the shared static _members table: each member packs its arguments into a
 * stack array of JNI values, invokes the Java method by its "name.signature" key, and wraps the
 * returned local reference. Calls from Java go the other way: the third string in each Register
 * attribute names a static handler getter, which returns a cached delegate over an n_ method. That
 * n_ method finds the managed peers for the Java references and calls the virtual managed member.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Calmeza.Idengine.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.calmeza.idengine.internal']/class[@name='SettingCache']"
	[global::Android.Runtime.Register ("com/calmeza/idengine/internal/SettingCache", DoNotGenerateAcw=true)]
	public class SettingCache : global::Java.Lang.Object {


		/// <summary>
		/// This is the JNI class reference for com/calmeza/idengine/internal/SettingCache, taken
		/// from _members. It is valid only after the static field at the end of the class has been
		/// initialised.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object the same static table that every member of this class
		/// uses, so base-class invocation helpers look up methods on
		/// com/calmeza/idengine/internal/SettingCache rather than on java/lang/Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the same JNI class handle as class_ref; the base class uses it together with
		/// ThresholdType to tell whether the runtime type is this binding or a managed subclass of
		/// it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type registered with _members, which is SettingCache itself. An instance
		/// whose GetType() differs from this is a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. transfer tells the base
		/// class whether this wrapper now owns javaReference and must release it (TransferLocalRef
		/// or TransferGlobalRef) or must leave it alone (DoNotTransfer).
		/// </summary>
		protected SettingCache (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.calmeza.idengine.internal']/class[@name='SettingCache']/constructor[@name='SettingCache' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe SettingCache () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer is already bound to this object, for example
			// when Java created the instance first and the managed side is only being attached. In
			// that case creating a second Java object would orphan one of them, so the constructor
			// stops here.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() rather than typeof(SettingCache) lets a managed subclass be
			// constructed as its own Java-side type. "()V" selects the Java constructor that takes
			// no arguments and returns nothing.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Binds the new Java object to this wrapper and takes ownership of the local
			// reference. This has to happen before FinishCreateInstance, which needs `this` to
			// already have a valid Handle.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction by running the no-argument Java constructor on the object
			// bound in the previous step.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.calmeza.idengine.internal']/class[@name='SettingCache']/constructor[@name='SettingCache' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe SettingCache (string tag) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early exit as in the no-argument constructor: if a Java peer is already bound,
			// no new Java object is made and tag is not marshalled.
			if (Handle != IntPtr.Zero)
				return;

			// Copies the managed string into a new Java string held by a local reference. The
			// finally block below frees that reference whatever happens in between, including when
			// construction throws.
			IntPtr native_tag = JNIEnv.NewString (tag);
			try {
				const string __id = "(Ljava/lang/String;)V";

				// One slot because the signature "(Ljava/lang/String;)V" lists exactly one
				// parameter, a String. Stack allocation keeps the array alive only for the
				// duration of this call, which is the only time JNI reads it.
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_tag);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// The same __args are passed again so that the Java constructor with the String
				// parameter is the one that runs on the object bound by SetHandle.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Releases the local reference to the Java copy of tag. By this point the Java
				// constructor has already received the string, so only this temporary reference
				// goes away.
				JNIEnv.DeleteLocalRef (native_tag);
			}
		}

		/// <summary>
		/// Caches the delegate for Java-to-managed calls of getAllSettings. It stays null until
		/// GetGetAllSettingsHandler is first called, and is then reused for the life of the
		/// process.
		/// </summary>
		static Delegate cb_getAllSettings;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on AllSettings names this method, so the runtime calls it to
		/// obtain the native callback when a managed subclass is bound to Java. The cast picks a
		/// delegate shape of (JNIEnv pointer, Java this) returning a JNI handle.
		/// </summary>
		static Delegate GetGetAllSettingsHandler ()
		{
			if (cb_getAllSettings == null)
				cb_getAllSettings = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAllSettings);
			return cb_getAllSettings;
		}

		/// <summary>
		/// Entry point when Java calls getAllSettings on an object with a managed peer. The Java
		/// `this` is only borrowed (DoNotTransfer). The managed property is read virtually, so a
		/// subclass override runs, and its collection is turned into a local JNI handle that
		/// becomes the Java method's return value.
		/// </summary>
		static IntPtr n_GetAllSettings (IntPtr jnienv, IntPtr native__this)
		{
			return JavaCollection<global::Com.Calmeza.Idengine.Internal.SettingInfoImpl>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.SettingCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).AllSettings);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the Java getAllSettings result as a collection of SettingInfoImpl. The element
		/// type is fixed by this declaration, not checked against the Java contents when the
		/// property is read.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.ICollection<global::Com.Calmeza.Idengine.Internal.SettingInfoImpl> AllSettings {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.internal']/class[@name='SettingCache']/method[@name='getAllSettings' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAllSettings", "()Ljava/util/Collection;", "GetGetAllSettingsHandler")]
			get {
				const string __id = "getAllSettings.()Ljava/util/Collection;";
				try {

					// With no arguments, null takes the place of the argument array. When the
					// runtime type is a managed subclass, _members calls the Java method
					// non-virtually on this class, so an override that calls base reaches the Java
					// code instead of calling itself again.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef hands the returned local reference to the collection
					// wrapper, which becomes responsible for releasing it.
					return global::Android.Runtime.JavaCollection<global::Com.Calmeza.Idengine.Internal.SettingInfoImpl>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getLiveSettings;
#pragma warning disable 0169
		static Delegate GetGetLiveSettingsHandler ()
		{
			// Same lazy caching as for getAllSettings: the first request creates the delegate over
			// n_GetLiveSettings and later requests reuse it.
			if (cb_getLiveSettings == null)
				cb_getLiveSettings = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLiveSettings);
			return cb_getLiveSettings;
		}

		static IntPtr n_GetLiveSettings (IntPtr jnienv, IntPtr native__this)
		{
			// Borrows the Java `this`, reads the possibly overridden LiveSettings property and
			// converts the managed collection into a local handle for the Java caller.
			return JavaCollection<global::Com.Calmeza.Idengine.Internal.SettingInfoImpl>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.SettingCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).LiveSettings);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same call pattern as AllSettings but keyed on getLiveSettings. Both properties share the
		/// "()Ljava/util/Collection;" signature, so only the method name in __id tells them apart.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.ICollection<global::Com.Calmeza.Idengine.Internal.SettingInfoImpl> LiveSettings {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.internal']/class[@name='SettingCache']/method[@name='getLiveSettings' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getLiveSettings", "()Ljava/util/Collection;", "GetGetLiveSettingsHandler")]
			get {
				const string __id = "getLiveSettings.()Ljava/util/Collection;";
				try {

					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaCollection<global::Com.Calmeza.Idengine.Internal.SettingInfoImpl>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getSettingGroups;
#pragma warning disable 0169
		static Delegate GetGetSettingGroupsHandler ()
		{
			if (cb_getSettingGroups == null)
				cb_getSettingGroups = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSettingGroups);
			return cb_getSettingGroups;
		}

		static IntPtr n_GetSettingGroups (IntPtr jnienv, IntPtr native__this)
		{
			// Elements are marshalled as ISettingGroup, an interface type, so each one goes back
			// to Java as the handle of whatever object implements it.
			return JavaCollection<global::Com.Calmeza.Idengine.Api.ISettingGroup>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.SettingCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SettingGroups);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the Java getSettingGroups result as a collection typed by the ISettingGroup
		/// interface rather than by a concrete class.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.ICollection<global::Com.Calmeza.Idengine.Api.ISettingGroup> SettingGroups {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.internal']/class[@name='SettingCache']/method[@name='getSettingGroups' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getSettingGroups", "()Ljava/util/Collection;", "GetGetSettingGroupsHandler")]
			get {
				const string __id = "getSettingGroups.()Ljava/util/Collection;";
				try {

					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaCollection<global::Com.Calmeza.Idengine.Api.ISettingGroup>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_clear;
#pragma warning disable 0169
		static Delegate GetClearHandler ()
		{
			// The delegate shape is Action because clear returns void; it receives only the JNI
			// environment pointer and the Java `this`.
			if (cb_clear == null)
				cb_clear = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Clear);
			return cb_clear;
		}

		static void n_Clear (IntPtr jnienv, IntPtr native__this)
		{
			// Forwards a Java call of clear to the virtual managed Clear, so a managed override
			// runs when Java calls clear.
			global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.SettingCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Clear ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.internal']/class[@name='SettingCache']/method[@name='clear' and count(parameter)=0]"
		[global::Android.Runtime.Register ("clear", "()V", "GetClearHandler")]
		public virtual unsafe void Clear ()
		{
			// The key joins the Java method name and its JNI signature with a dot. "clear" plus
			// "()V" gives "clear.()V", which is the key _members uses to find and cache the method
			// ID.
			const string __id = "clear.()V";
			try {

				// Calls the Java clear with no arguments. Whatever state it changes lives on the
				// Java object, not in this wrapper.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_delete_Lcom_calmeza_idengine_api_SettingGroup_Lcom_calmeza_idengine_api_Setting_;
#pragma warning disable 0169
		static Delegate GetDelete_Lcom_calmeza_idengine_api_SettingGroup_Lcom_calmeza_idengine_api_Setting_Handler ()
		{
			if (cb_delete_Lcom_calmeza_idengine_api_SettingGroup_Lcom_calmeza_idengine_api_Setting_ == null)
				cb_delete_Lcom_calmeza_idengine_api_SettingGroup_Lcom_calmeza_idengine_api_Setting_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Delete_Lcom_calmeza_idengine_api_SettingGroup_Lcom_calmeza_idengine_api_Setting_);
			return cb_delete_Lcom_calmeza_idengine_api_SettingGroup_Lcom_calmeza_idengine_api_Setting_;
		}

		/// <summary>
		/// native_d and native_s arrive as references the Java caller still owns, so each is
		/// wrapped with DoNotTransfer, either finding an existing peer or making a wrapper that
		/// will not release them.
		/// </summary>
		static void n_Delete_Lcom_calmeza_idengine_api_SettingGroup_Lcom_calmeza_idengine_api_Setting_ (IntPtr jnienv, IntPtr native__this, IntPtr native_d, IntPtr native_s)
		{
			global::Com.Calmeza.Idengine.Internal.SettingCache __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.SettingCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetObject is asked for the ISettingGroup interface type, so the Java object comes
			// back as something that implements ISettingGroup.
			global::Com.Calmeza.Idengine.Api.ISettingGroup d = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISettingGroup> (native_d, JniHandleOwnership.DoNotTransfer);
			global::Com.Calmeza.Idengine.Api.ISetting s = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISetting> (native_s, JniHandleOwnership.DoNotTransfer);
			__this.Delete (d, s);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.internal']/class[@name='SettingCache']/method[@name='delete' and count(parameter)=2 and parameter[1][@type='com.calmeza.idengine.api.SettingGroup'] and parameter[2][@type='com.calmeza.idengine.api.Setting']]"
		[global::Android.Runtime.Register ("delete", "(Lcom/calmeza/idengine/api/SettingGroup;Lcom/calmeza/idengine/api/Setting;)V", "GetDelete_Lcom_calmeza_idengine_api_SettingGroup_Lcom_calmeza_idengine_api_Setting_Handler")]
		public virtual unsafe void Delete (global::Com.Calmeza.Idengine.Api.ISettingGroup d, global::Com.Calmeza.Idengine.Api.ISetting s)
		{
			// The signature
			// "(Lcom/calmeza/idengine/api/SettingGroup;Lcom/calmeza/idengine/api/Setting;)V" lists
			// two object parameters and a void result, which is why __args has two slots and
			// InvokeVirtualVoidMethod is used.
			const string __id = "delete.(Lcom/calmeza/idengine/api/SettingGroup;Lcom/calmeza/idengine/api/Setting;)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				// A null argument is sent as IntPtr.Zero, which Java receives as null. A non-null
				// argument is cast to Java.Lang.Object for its Handle, so d must be a Java-backed
				// object; an implementation that does not derive from Java.Lang.Object fails this
				// cast.
				__args [0] = new JniArgumentValue (((object) d) == null ? IntPtr.Zero : ((global::Java.Lang.Object) d).Handle);
				__args [1] = new JniArgumentValue (((object) s) == null ? IntPtr.Zero : ((global::Java.Lang.Object) s).Handle);
				// Arguments go in declaration order: slot 0 maps to the first Java parameter
				// (SettingGroup) and slot 1 to the second (Setting).
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_deleteAllSettings;
#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for deleteAllSettings the same way the other handler getters do,
		/// creating it on the first call only.
		/// </summary>
		static Delegate GetDeleteAllSettingsHandler ()
		{
			if (cb_deleteAllSettings == null)
				cb_deleteAllSettings = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DeleteAllSettings);
			return cb_deleteAllSettings;
		}

		static void n_DeleteAllSettings (IntPtr jnienv, IntPtr native__this)
		{
			// Forwards Java deleteAllSettings to the virtual managed DeleteAllSettings, so an
			// override takes part in calls that start in Java.
			global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.SettingCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).DeleteAllSettings ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.internal']/class[@name='SettingCache']/method[@name='deleteAllSettings' and count(parameter)=0]"
		[global::Android.Runtime.Register ("deleteAllSettings", "()V", "GetDeleteAllSettingsHandler")]
		public virtual unsafe void DeleteAllSettings ()
		{
			// The key "deleteAllSettings.()V" describes a method with no parameters and a void
			// result; it differs from "clear.()V" only in the name.
			const string __id = "deleteAllSettings.()V";
			try {

				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_exportToJson_Lcom_calmeza_idengine_api_Device_;
#pragma warning disable 0169
		/// <summary>
		/// The delegate shape is (JNIEnv, this, device) returning a JNI handle, matching a Java
		/// method that takes one object argument and returns a String.
		/// </summary>
		static Delegate GetExportToJson_Lcom_calmeza_idengine_api_Device_Handler ()
		{
			if (cb_exportToJson_Lcom_calmeza_idengine_api_Device_ == null)
				cb_exportToJson_Lcom_calmeza_idengine_api_Device_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ExportToJson_Lcom_calmeza_idengine_api_Device_);
			return cb_exportToJson_Lcom_calmeza_idengine_api_Device_;
		}

		/// <summary>
		/// Borrows both the Java `this` and the Device reference from the Java caller, calls the
		/// possibly overridden ExportToJson, and turns the managed string into a new Java string
		/// whose local reference becomes the return value.
		/// </summary>
		static IntPtr n_ExportToJson_Lcom_calmeza_idengine_api_Device_ (IntPtr jnienv, IntPtr native__this, IntPtr native_device)
		{
			global::Com.Calmeza.Idengine.Internal.SettingCache __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.SettingCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Calmeza.Idengine.Api.Device device = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.Device> (native_device, JniHandleOwnership.DoNotTransfer);
			// The new local reference is not deleted here, because returning it is how the string
			// reaches the Java caller.
			return JNIEnv.NewString (__this.ExportToJson (device));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.internal']/class[@name='SettingCache']/method[@name='exportToJson' and count(parameter)=1 and parameter[1][@type='com.calmeza.idengine.api.Device']]"
		[global::Android.Runtime.Register ("exportToJson", "(Lcom/calmeza/idengine/api/Device;)Ljava/lang/String;", "GetExportToJson_Lcom_calmeza_idengine_api_Device_Handler")]
		public virtual unsafe string ExportToJson (global::Com.Calmeza.Idengine.Api.Device device)
		{
			const string __id = "exportToJson.(Lcom/calmeza/idengine/api/Device;)Ljava/lang/String;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// device is a concrete class rather than an interface, so the plain null test is
				// enough before reading Handle. Null goes to Java as a null Device.
				__args [0] = new JniArgumentValue ((device == null) ? IntPtr.Zero : ((global::Java.Lang.Object) device).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// GetString with TransferLocalRef copies the Java string into a managed string and
				// then deletes the local reference, so no JNI reference remains once the method
				// returns.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_get_Lcom_calmeza_idengine_api_SettingGroup_Lcom_calmeza_idengine_api_Setting_;
#pragma warning disable 0169
		static Delegate GetGet_Lcom_calmeza_idengine_api_SettingGroup_Lcom_calmeza_idengine_api_Setting_Handler ()
		{
			// Cached delegate for the Java get(SettingGroup, Setting) method, created on first
			// request by the runtime.
			if (cb_get_Lcom_calmeza_idengine_api_SettingGroup_Lcom_calmeza_idengine_api_Setting_ == null)
				cb_get_Lcom_calmeza_idengine_api_SettingGroup_Lcom_calmeza_idengine_api_Setting_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Get_Lcom_calmeza_idengine_api_SettingGroup_Lcom_calmeza_idengine_api_Setting_);
			return cb_get_Lcom_calmeza_idengine_api_SettingGroup_Lcom_calmeza_idengine_api_Setting_;
		}

		/// <summary>
		/// Wraps the two borrowed arguments, calls the virtual managed Get, and converts the
		/// resulting SettingInfoImpl peer back into a local handle for Java.
		/// </summary>
		static IntPtr n_Get_Lcom_calmeza_idengine_api_SettingGroup_Lcom_calmeza_idengine_api_Setting_ (IntPtr jnienv, IntPtr native__this, IntPtr native_d, IntPtr native_s)
		{
			global::Com.Calmeza.Idengine.Internal.SettingCache __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.SettingCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Calmeza.Idengine.Api.ISettingGroup d = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISettingGroup> (native_d, JniHandleOwnership.DoNotTransfer);
			global::Com.Calmeza.Idengine.Api.ISetting s = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISetting> (native_s, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives the Java caller a fresh local reference to the peer's Java
			// object, so the managed wrapper keeps its own reference.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Get (d, s));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.internal']/class[@name='SettingCache']/method[@name='get' and count(parameter)=2 and parameter[1][@type='com.calmeza.idengine.api.SettingGroup'] and parameter[2][@type='com.calmeza.idengine.api.Setting']]"
		[global::Android.Runtime.Register ("get", "(Lcom/calmeza/idengine/api/SettingGroup;Lcom/calmeza/idengine/api/Setting;)Lcom/calmeza/idengine/internal/SettingInfoImpl;", "GetGet_Lcom_calmeza_idengine_api_SettingGroup_Lcom_calmeza_idengine_api_Setting_Handler")]
		public virtual unsafe global::Com.Calmeza.Idengine.Internal.SettingInfoImpl Get (global::Com.Calmeza.Idengine.Api.ISettingGroup d, global::Com.Calmeza.Idengine.Api.ISetting s)
		{
			// The signature's return part, "Lcom/calmeza/idengine/internal/SettingInfoImpl;", is
			// why the result is wrapped as SettingInfoImpl below.
			const string __id = "get.(Lcom/calmeza/idengine/api/SettingGroup;Lcom/calmeza/idengine/api/Setting;)Lcom/calmeza/idengine/internal/SettingInfoImpl;";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((object) d) == null ? IntPtr.Zero : ((global::Java.Lang.Object) d).Handle);
				__args [1] = new JniArgumentValue (((object) s) == null ? IntPtr.Zero : ((global::Java.Lang.Object) s).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef makes GetObject responsible for the returned local reference:
				// it either releases it in favour of an existing peer or hands it to a new
				// wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.SettingInfoImpl> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_getAllChildren_Lcom_calmeza_idengine_api_SettingGroup_;
#pragma warning disable 0169
		static Delegate GetGetAllChildren_Lcom_calmeza_idengine_api_SettingGroup_Handler ()
		{
			if (cb_getAllChildren_Lcom_calmeza_idengine_api_SettingGroup_ == null)
				cb_getAllChildren_Lcom_calmeza_idengine_api_SettingGroup_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetAllChildren_Lcom_calmeza_idengine_api_SettingGroup_);
			return cb_getAllChildren_Lcom_calmeza_idengine_api_SettingGroup_;
		}

		/// <summary>
		/// Borrows the Java `this` and the group argument, calls the virtual GetAllChildren, and
		/// converts its result into a local handle to a Java Set.
		/// </summary>
		static IntPtr n_GetAllChildren_Lcom_calmeza_idengine_api_SettingGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_g)
		{
			global::Com.Calmeza.Idengine.Internal.SettingCache __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.SettingCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Calmeza.Idengine.Api.ISettingGroup g = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISettingGroup> (native_g, JniHandleOwnership.DoNotTransfer);
			// JavaSet is used because the Java return type is java.util.Set, even though the
			// managed member is declared as ICollection.
			return JavaSet<global::Com.Calmeza.Idengine.Api.ISetting>.ToLocalJniHandle (__this.GetAllChildren (g));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.internal']/class[@name='SettingCache']/method[@name='getAllChildren' and count(parameter)=1 and parameter[1][@type='com.calmeza.idengine.api.SettingGroup']]"
		[global::Android.Runtime.Register ("getAllChildren", "(Lcom/calmeza/idengine/api/SettingGroup;)Ljava/util/Set;", "GetGetAllChildren_Lcom_calmeza_idengine_api_SettingGroup_Handler")]
		public virtual unsafe global::System.Collections.Generic.ICollection<global::Com.Calmeza.Idengine.Api.ISetting> GetAllChildren (global::Com.Calmeza.Idengine.Api.ISettingGroup g)
		{
			// The signature returns "Ljava/util/Set;", so callers see set-typed results behind the
			// ICollection interface.
			const string __id = "getAllChildren.(Lcom/calmeza/idengine/api/SettingGroup;)Ljava/util/Set;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((object) g) == null ? IntPtr.Zero : ((global::Java.Lang.Object) g).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Takes ownership of the returned Set reference through the JavaSet wrapper,
				// matching the Set return type in the signature.
				return global::Android.Runtime.JavaSet<global::Com.Calmeza.Idengine.Api.ISetting>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_getBooleanValue_Lcom_calmeza_idengine_api_SettingGroup_Lcom_calmeza_idengine_api_Setting_Z;
#pragma warning disable 0169
		static Delegate GetGetBooleanValue_Lcom_calmeza_idengine_api_SettingGroup_Lcom_calmeza_idengine_api_Setting_ZHandler ()
		{
			// The delegate takes a plain bool as its fifth parameter because the Java signature
			// ends in "Z)Z": a primitive boolean argument and a primitive boolean result.
			if (cb_getBooleanValue_Lcom_calmeza_idengine_api_SettingGroup_Lcom_calmeza_idengine_api_Setting_Z == null)
				cb_getBooleanValue_Lcom_calmeza_idengine_api_SettingGroup_Lcom_calmeza_idengine_api_Setting_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool, bool>) n_GetBooleanValue_Lcom_calmeza_idengine_api_SettingGroup_Lcom_calmeza_idengine_api_Setting_Z);
			return cb_getBooleanValue_Lcom_calmeza_idengine_api_SettingGroup_Lcom_calmeza_idengine_api_Setting_Z;
		}

		/// <summary>
		/// defaultValue comes in as a primitive and needs no peer lookup; only d and s are wrapped
		/// from references.
		/// </summary>
		static bool n_GetBooleanValue_Lcom_calmeza_idengine_api_SettingGroup_Lcom_calmeza_idengine_api_Setting_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_d, IntPtr native_s, bool defaultValue)
		{
			global::Com.Calmeza.Idengine.Internal.SettingCache __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.SettingCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Calmeza.Idengine.Api.ISettingGroup d = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISettingGroup> (native_d, JniHandleOwnership.DoNotTransfer);
			global::Com.Calmeza.Idengine.Api.ISetting s = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISetting> (native_s, JniHandleOwnership.DoNotTransfer);
			return __this.GetBooleanValue (d, s, defaultValue);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.internal']/class[@name='SettingCache']/method[@name='getBooleanValue' and count(parameter)=3 and parameter[1][@type='com.calmeza.idengine.api.SettingGroup'] and parameter[2][@type='com.calmeza.idengine.api.Setting'] and parameter[3][@type='boolean']]"
		[global::Android.Runtime.Register ("getBooleanValue", "(Lcom/calmeza/idengine/api/SettingGroup;Lcom/calmeza/idengine/api/Setting;Z)Z", "GetGetBooleanValue_Lcom_calmeza_idengine_api_SettingGroup_Lcom_calmeza_idengine_api_Setting_ZHandler")]
		public virtual unsafe bool GetBooleanValue (global::Com.Calmeza.Idengine.Api.ISettingGroup d, global::Com.Calmeza.Idengine.Api.ISetting s, bool defaultValue)
		{
			// "(…SettingGroup;…Setting;Z)Z" means three parameters, the last a boolean, and a
			// boolean return. The slot count and the InvokeVirtualBooleanMethod call follow from
			// this.
			const string __id = "getBooleanValue.(Lcom/calmeza/idengine/api/SettingGroup;Lcom/calmeza/idengine/api/Setting;Z)Z";
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (((object) d) == null ? IntPtr.Zero : ((global::Java.Lang.Object) d).Handle);
				__args [1] = new JniArgumentValue (((object) s) == null ? IntPtr.Zero : ((global::Java.Lang.Object) s).Handle);
				// A primitive bool is stored directly in the argument slot; no handle or null
				// check is involved.
				__args [2] = new JniArgumentValue (defaultValue);
				// The Java boolean result comes back as a managed bool with no reference to
				// release.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_getChangesSince_J;
#pragma warning disable 0169
		static Delegate GetGetChangesSince_JHandler ()
		{
			// The delegate carries a long where the Java signature "(J)" declares a primitive long
			// parameter.
			if (cb_getChangesSince_J == null)
				cb_getChangesSince_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_GetChangesSince_J);
			return cb_getChangesSince_J;
		}

		/// <summary>
		/// time is a primitive long and is passed straight to the virtual managed GetChangesSince.
		/// The returned list of SettingParcel is converted to a local handle to a Java List.
		/// </summary>
		static IntPtr n_GetChangesSince_J (IntPtr jnienv, IntPtr native__this, long time)
		{
			global::Com.Calmeza.Idengine.Internal.SettingCache __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.SettingCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<global::Com.Calmeza.Idengine.Internal.SettingParcel>.ToLocalJniHandle (__this.GetChangesSince (time));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.internal']/class[@name='SettingCache']/method[@name='getChangesSince' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("getChangesSince", "(J)Ljava/util/List;", "GetGetChangesSince_JHandler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Calmeza.Idengine.Internal.SettingParcel> GetChangesSince (long time)
		{
			// "(J)Ljava/util/List;" takes a primitive long and returns a List, so there is one
			// argument slot and the result is read as an object.
			const string __id = "getChangesSince.(J)Ljava/util/List;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A long is stored directly as a 64-bit JNI argument, for example a value of 1000
				// goes to Java as 1000L, with no reference involved.
				__args [0] = new JniArgumentValue (time);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// JavaList matches the java.util.List return type; the wrapper takes over the
				// local reference it is given.
				return global::Android.Runtime.JavaList<global::Com.Calmeza.Idengine.Internal.SettingParcel>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_getFlags_Lcom_calmeza_idengine_api_SettingGroup_Lcom_calmeza_idengine_api_Setting_;
#pragma warning disable 0169
		static Delegate GetGetFlags_Lcom_calmeza_idengine_api_SettingGroup_Lcom_calmeza_idengine_api_Setting_Handler ()
		{
			if (cb_getFlags_Lcom_calmeza_idengine_api_SettingGroup_Lcom_calmeza_idengine_api_Setting_ == null)
				cb_getFlags_Lcom_calmeza_idengine_api_SettingGroup_Lcom_calmeza_idengine_api_Setting_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetFlags_Lcom_calmeza_idengine_api_SettingGroup_Lcom_calmeza_idengine_api_Setting_);
			return cb_getFlags_Lcom_calmeza_idengine_api_SettingGroup_Lcom_calmeza_idengine_api_Setting_;
		}

		/// <summary>
		/// Wraps the borrowed group and setting, calls the virtual GetFlags, and returns its boxed
		/// Integer to Java as a local handle.
		/// </summary>
		static IntPtr n_GetFlags_Lcom_calmeza_idengine_api_SettingGroup_Lcom_calmeza_idengine_api_Setting_ (IntPtr jnienv, IntPtr native__this, IntPtr native_d, IntPtr native_s)
		{
			global::Com.Calmeza.Idengine.Internal.SettingCache __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.SettingCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Calmeza.Idengine.Api.ISettingGroup d = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISettingGroup> (native_d, JniHandleOwnership.DoNotTransfer);
			global::Com.Calmeza.Idengine.Api.ISetting s = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISetting> (native_s, JniHandleOwnership.DoNotTransfer);
			// The result is a Java.Lang.Integer object, so Java receives an object reference or
			// null rather than a primitive int.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetFlags (d, s));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.internal']/class[@name='SettingCache']/method[@name='getFlags' and count(parameter)=2 and parameter[1][@type='com.calmeza.idengine.api.SettingGroup'] and parameter[2][@type='com.calmeza.idengine.api.Setting']]"
		[global::Android.Runtime.Register ("getFlags", "(Lcom/calmeza/idengine/api/SettingGroup;Lcom/calmeza/idengine/api/Setting;)Ljava/lang/Integer;", "GetGetFlags_Lcom_calmeza_idengine_api_SettingGroup_Lcom_calmeza_idengine_api_Setting_Handler")]
		public virtual unsafe global::Java.Lang.Integer GetFlags (global::Com.Calmeza.Idengine.Api.ISettingGroup d, global::Com.Calmeza.Idengine.Api.ISetting s)
		{
			// The return type in this signature is "Ljava/lang/Integer;", a boxed object, unlike
			// getIntValue which returns a primitive "I".
			const string __id = "getFlags.(Lcom/calmeza/idengine/api/SettingGroup;Lcom/calmeza/idengine/api/Setting;)Ljava/lang/Integer;";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((object) d) == null ? IntPtr.Zero : ((global::Java.Lang.Object) d).Handle);
				__args [1] = new JniArgumentValue (((object) s) == null ? IntPtr.Zero : ((global::Java.Lang.Object) s).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the result as Java.Lang.Integer, taking over the local reference. A null
				// Java result becomes a null managed Integer.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_getIntValue_Lcom_calmeza_idengine_api_SettingGroup_Lcom_calmeza_idengine_api_Setting_Ljava_lang_Integer_;
#pragma warning disable 0169
		static Delegate GetGetIntValue_Lcom_calmeza_idengine_api_SettingGroup_Lcom_calmeza_idengine_api_Setting_Ljava_lang_Integer_Handler ()
		{
			// The delegate returns int for the primitive result but takes the default value as an
			// IntPtr, because that parameter is a boxed java.lang.Integer reference.
			if (cb_getIntValue_Lcom_calmeza_idengine_api_SettingGroup_Lcom_calmeza_idengine_api_Setting_Ljava_lang_Integer_ == null)
				cb_getIntValue_Lcom_calmeza_idengine_api_SettingGroup_Lcom_calmeza_idengine_api_Setting_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int>) n_GetIntValue_Lcom_calmeza_idengine_api_SettingGroup_Lcom_calmeza_idengine_api_Setting_Ljava_lang_Integer_);
			return cb_getIntValue_Lcom_calmeza_idengine_api_SettingGroup_Lcom_calmeza_idengine_api_Setting_Ljava_lang_Integer_;
		}

		/// <summary>
		/// Four references are involved: this, d, s and the boxed default. All are borrowed with
		/// DoNotTransfer, and the int result goes back to Java as a primitive.
		/// </summary>
		static int n_GetIntValue_Lcom_calmeza_idengine_api_SettingGroup_Lcom_calmeza_idengine_api_Setting_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_d, IntPtr native_s, IntPtr native_defaultValue)
		{
			global::Com.Calmeza.Idengine.Internal.SettingCache __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.SettingCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Calmeza.Idengine.Api.ISettingGroup d = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISettingGroup> (native_d, JniHandleOwnership.DoNotTransfer);
			global::Com.Calmeza.Idengine.Api.ISetting s = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISetting> (native_s, JniHandleOwnership.DoNotTransfer);
			// The default value is wrapped as Java.Lang.Integer, so a null reference from Java
			// reaches GetIntValue as a null managed object.
			global::Java.Lang.Integer defaultValue = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_defaultValue, JniHandleOwnership.DoNotTransfer);
			return __this.GetIntValue (d, s, defaultValue);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.internal']/class[@name='SettingCache']/method[@name='getIntValue' and count(parameter)=3 and parameter[1][@type='com.calmeza.idengine.api.SettingGroup'] and parameter[2][@type='com.calmeza.idengine.api.Setting'] and parameter[3][@type='java.lang.Integer']]"
		[global::Android.Runtime.Register ("getIntValue", "(Lcom/calmeza/idengine/api/SettingGroup;Lcom/calmeza/idengine/api/Setting;Ljava/lang/Integer;)I", "GetGetIntValue_Lcom_calmeza_idengine_api_SettingGroup_Lcom_calmeza_idengine_api_Setting_Ljava_lang_Integer_Handler")]
		public virtual unsafe int GetIntValue (global::Com.Calmeza.Idengine.Api.ISettingGroup d, global::Com.Calmeza.Idengine.Api.ISetting s, global::Java.Lang.Integer defaultValue)
		{
			// Signature "(…SettingGroup;…Setting;Ljava/lang/Integer;)I": three object parameters
			// and a primitive int result, which is why InvokeVirtualInt32Method is used.
			const string __id = "getIntValue.(Lcom/calmeza/idengine/api/SettingGroup;Lcom/calmeza/idengine/api/Setting;Ljava/lang/Integer;)I";
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (((object) d) == null ? IntPtr.Zero : ((global::Java.Lang.Object) d).Handle);
				__args [1] = new JniArgumentValue (((object) s) == null ? IntPtr.Zero : ((global::Java.Lang.Object) s).Handle);
				// A null defaultValue is sent to Java as a null Integer reference, the same way a
				// null d or s is sent.
				__args [2] = new JniArgumentValue (((object) defaultValue) == null ? IntPtr.Zero : ((global::Java.Lang.Object) defaultValue).Handle);
				// The primitive int comes back directly, with no reference to wrap or release.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_getLiveChildren_Lcom_calmeza_idengine_api_SettingGroup_;
#pragma warning disable 0169
		static Delegate GetGetLiveChildren_Lcom_calmeza_idengine_api_SettingGroup_Handler ()
		{
			// Cached delegate for getLiveChildren, with the same shape as the one for
			// getAllChildren: one object argument and an object result.
			if (cb_getLiveChildren_Lcom_calmeza_idengine_api_SettingGroup_ == null)
				cb_getLiveChildren_Lcom_calmeza_idengine_api_SettingGroup_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetLiveChildren_Lcom_calmeza_idengine_api_SettingGroup_);
			return cb_getLiveChildren_Lcom_calmeza_idengine_api_SettingGroup_;
		}

		/// <summary>
		/// Borrows the group, calls the possibly overridden GetLiveChildren, and converts the
		/// result into a local handle to a Java Set.
		/// </summary>
		static IntPtr n_GetLiveChildren_Lcom_calmeza_idengine_api_SettingGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_g)
		{
			global::Com.Calmeza.Idengine.Internal.SettingCache __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.SettingCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Calmeza.Idengine.Api.ISettingGroup g = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISettingGroup> (native_g, JniHandleOwnership.DoNotTransfer);
			return JavaSet<global::Com.Calmeza.Idengine.Api.ISetting>.ToLocalJniHandle (__this.GetLiveChildren (g));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.internal']/class[@name='SettingCache']/method[@name='getLiveChildren' and count(parameter)=1 and parameter[1][@type='com.calmeza.idengine.api.SettingGroup']]"
		[global::Android.Runtime.Register ("getLiveChildren", "(Lcom/calmeza/idengine/api/SettingGroup;)Ljava/util/Set;", "GetGetLiveChildren_Lcom_calmeza_idengine_api_SettingGroup_Handler")]
		public virtual unsafe global::System.Collections.Generic.ICollection<global::Com.Calmeza.Idengine.Api.ISetting> GetLiveChildren (global::Com.Calmeza.Idengine.Api.ISettingGroup g)
		{
			// Shares its signature with getAllChildren; only the name part of this key sends the
			// call to a different Java method.
			const string __id = "getLiveChildren.(Lcom/calmeza/idengine/api/SettingGroup;)Ljava/util/Set;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((object) g) == null ? IntPtr.Zero : ((global::Java.Lang.Object) g).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned Set reference and takes ownership of it, as GetAllChildren
				// does.
				return global::Android.Runtime.JavaSet<global::Com.Calmeza.Idengine.Api.ISetting>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Caches the handler for the two-argument getValue. The three-argument overload has its
		/// own field below because the runtime registers each JNI signature separately.
		/// </summary>
		static Delegate cb_getValue_Lcom_calmeza_idengine_api_SettingGroup_Lcom_calmeza_idengine_api_Setting_;
#pragma warning disable 0169
		static Delegate GetGetValue_Lcom_calmeza_idengine_api_SettingGroup_Lcom_calmeza_idengine_api_Setting_Handler ()
		{
			if (cb_getValue_Lcom_calmeza_idengine_api_SettingGroup_Lcom_calmeza_idengine_api_Setting_ == null)
				cb_getValue_Lcom_calmeza_idengine_api_SettingGroup_Lcom_calmeza_idengine_api_Setting_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetValue_Lcom_calmeza_idengine_api_SettingGroup_Lcom_calmeza_idengine_api_Setting_);
			return cb_getValue_Lcom_calmeza_idengine_api_SettingGroup_Lcom_calmeza_idengine_api_Setting_;
		}

		/// <summary>
		/// Wraps the borrowed d and s, calls the two-argument virtual GetValue, and returns its
		/// Java.Lang.Object result to Java as a local handle.
		/// </summary>
		static IntPtr n_GetValue_Lcom_calmeza_idengine_api_SettingGroup_Lcom_calmeza_idengine_api_Setting_ (IntPtr jnienv, IntPtr native__this, IntPtr native_d, IntPtr native_s)
		{
			global::Com.Calmeza.Idengine.Internal.SettingCache __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.SettingCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Calmeza.Idengine.Api.ISettingGroup d = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISettingGroup> (native_d, JniHandleOwnership.DoNotTransfer);
			global::Com.Calmeza.Idengine.Api.ISetting s = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISetting> (native_s, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetValue (d, s));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.internal']/class[@name='SettingCache']/method[@name='getValue' and count(parameter)=2 and parameter[1][@type='com.calmeza.idengine.api.SettingGroup'] and parameter[2][@type='com.calmeza.idengine.api.Setting']]"
		[global::Android.Runtime.Register ("getValue", "(Lcom/calmeza/idengine/api/SettingGroup;Lcom/calmeza/idengine/api/Setting;)Ljava/lang/Object;", "GetGetValue_Lcom_calmeza_idengine_api_SettingGroup_Lcom_calmeza_idengine_api_Setting_Handler")]
		public virtual unsafe global::Java.Lang.Object GetValue (global::Com.Calmeza.Idengine.Api.ISettingGroup d, global::Com.Calmeza.Idengine.Api.ISetting s)
		{
			// The key includes the full signature, so this two-parameter getValue and the
			// three-parameter one further down resolve to different Java method IDs even though
			// their names are the same.
			const string __id = "getValue.(Lcom/calmeza/idengine/api/SettingGroup;Lcom/calmeza/idengine/api/Setting;)Ljava/lang/Object;";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((object) d) == null ? IntPtr.Zero : ((global::Java.Lang.Object) d).Handle);
				__args [1] = new JniArgumentValue (((object) s) == null ? IntPtr.Zero : ((global::Java.Lang.Object) s).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The result is typed only as Java.Lang.Object; GetObject picks or creates a
				// wrapper for whatever Java object came back, and callers must cast it themselves.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Holds the delegate for the overload whose signature adds a java.lang.Object default
		/// value parameter.
		/// </summary>
		static Delegate cb_getValue_Lcom_calmeza_idengine_api_SettingGroup_Lcom_calmeza_idengine_api_Setting_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetGetValue_Lcom_calmeza_idengine_api_SettingGroup_Lcom_calmeza_idengine_api_Setting_Ljava_lang_Object_Handler ()
		{
			if (cb_getValue_Lcom_calmeza_idengine_api_SettingGroup_Lcom_calmeza_idengine_api_Setting_Ljava_lang_Object_ == null)
				cb_getValue_Lcom_calmeza_idengine_api_SettingGroup_Lcom_calmeza_idengine_api_Setting_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetValue_Lcom_calmeza_idengine_api_SettingGroup_Lcom_calmeza_idengine_api_Setting_Ljava_lang_Object_);
			return cb_getValue_Lcom_calmeza_idengine_api_SettingGroup_Lcom_calmeza_idengine_api_Setting_Ljava_lang_Object_;
		}

		/// <summary>
		/// The extra native_defaultValue is borrowed and wrapped like the other references before
		/// the three-argument virtual GetValue is called.
		/// </summary>
		static IntPtr n_GetValue_Lcom_calmeza_idengine_api_SettingGroup_Lcom_calmeza_idengine_api_Setting_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_d, IntPtr native_s, IntPtr native_defaultValue)
		{
			global::Com.Calmeza.Idengine.Internal.SettingCache __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.SettingCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Calmeza.Idengine.Api.ISettingGroup d = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISettingGroup> (native_d, JniHandleOwnership.DoNotTransfer);
			global::Com.Calmeza.Idengine.Api.ISetting s = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISetting> (native_s, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object defaultValue = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_defaultValue, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetValue (d, s, defaultValue));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.internal']/class[@name='SettingCache']/method[@name='getValue' and count(parameter)=3 and parameter[1][@type='com.calmeza.idengine.api.SettingGroup'] and parameter[2][@type='com.calmeza.idengine.api.Setting'] and parameter[3][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("getValue", "(Lcom/calmeza/idengine/api/SettingGroup;Lcom/calmeza/idengine/api/Setting;Ljava/lang/Object;)Ljava/lang/Object;", "GetGetValue_Lcom_calmeza_idengine_api_SettingGroup_Lcom_calmeza_idengine_api_Setting_Ljava_lang_Object_Handler")]
		public virtual unsafe global::Java.Lang.Object GetValue (global::Com.Calmeza.Idengine.Api.ISettingGroup d, global::Com.Calmeza.Idengine.Api.ISetting s, global::Java.Lang.Object defaultValue)
		{
			// The signature "(…SettingGroup;…Setting;Ljava/lang/Object;)Ljava/lang/Object;" adds a
			// third object parameter, so this overload allocates three argument slots instead of
			// two.
			const string __id = "getValue.(Lcom/calmeza/idengine/api/SettingGroup;Lcom/calmeza/idengine/api/Setting;Ljava/lang/Object;)Ljava/lang/Object;";
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (((object) d) == null ? IntPtr.Zero : ((global::Java.Lang.Object) d).Handle);
				__args [1] = new JniArgumentValue (((object) s) == null ? IntPtr.Zero : ((global::Java.Lang.Object) s).Handle);
				// A null defaultValue becomes IntPtr.Zero, so the Java side receives null as the
				// default.
				__args [2] = new JniArgumentValue (((object) defaultValue) == null ? IntPtr.Zero : ((global::Java.Lang.Object) defaultValue).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned object reference as a generic Java.Lang.Object, taking
				// ownership of the local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_importFromJson_Lcom_calmeza_idengine_api_Device_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The delegate is an Action with two reference parameters after this, matching the void
		/// importFromJson(Device, String) method.
		/// </summary>
		static Delegate GetImportFromJson_Lcom_calmeza_idengine_api_Device_Ljava_lang_String_Handler ()
		{
			if (cb_importFromJson_Lcom_calmeza_idengine_api_Device_Ljava_lang_String_ == null)
				cb_importFromJson_Lcom_calmeza_idengine_api_Device_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_ImportFromJson_Lcom_calmeza_idengine_api_Device_Ljava_lang_String_);
			return cb_importFromJson_Lcom_calmeza_idengine_api_Device_Ljava_lang_String_;
		}

		/// <summary>
		/// Borrows the Java `this` and the Device, reads the JSON argument into a managed string,
		/// then calls the virtual managed ImportFromJson.
		/// </summary>
		static void n_ImportFromJson_Lcom_calmeza_idengine_api_Device_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_device, IntPtr native_json)
		{
			global::Com.Calmeza.Idengine.Internal.SettingCache __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.SettingCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Calmeza.Idengine.Api.Device device = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.Device> (native_device, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer is used because the Java caller still owns native_json; the text is
			// copied into a managed string and the reference is left alone.
			string json = global::Android.Runtime.JNIEnv.GetString (native_json, JniHandleOwnership.DoNotTransfer);
			__this.ImportFromJson (device, json);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.internal']/class[@name='SettingCache']/method[@name='importFromJson' and count(parameter)=2 and parameter[1][@type='com.calmeza.idengine.api.Device'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("importFromJson", "(Lcom/calmeza/idengine/api/Device;Ljava/lang/String;)V", "GetImportFromJson_Lcom_calmeza_idengine_api_Device_Ljava_lang_String_Handler")]
		public virtual unsafe void ImportFromJson (global::Com.Calmeza.Idengine.Api.Device device, string json)
		{
			// Signature "(Lcom/calmeza/idengine/api/Device;Ljava/lang/String;)V": a Device and a
			// String, no result.
			const string __id = "importFromJson.(Lcom/calmeza/idengine/api/Device;Ljava/lang/String;)V";
			// The JSON text is copied into a new Java string before the try block, so the finally
			// block always has the reference it must free.
			IntPtr native_json = JNIEnv.NewString (json);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((device == null) ? IntPtr.Zero : ((global::Java.Lang.Object) device).Handle);
				__args [1] = new JniArgumentValue (native_json);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deletes the local reference to the Java copy of json after the call, even if the
				// Java method threw, so repeated imports do not use up the local reference table.
				JNIEnv.DeleteLocalRef (native_json);
			}
		}

		static Delegate cb_isDeleted_Lcom_calmeza_idengine_api_SettingGroup_Lcom_calmeza_idengine_api_Setting_;
#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for isDeleted, returning a primitive bool to match the "Z" result in the
		/// Java signature.
		/// </summary>
		static Delegate GetIsDeleted_Lcom_calmeza_idengine_api_SettingGroup_Lcom_calmeza_idengine_api_Setting_Handler ()
		{
			if (cb_isDeleted_Lcom_calmeza_idengine_api_SettingGroup_Lcom_calmeza_idengine_api_Setting_ == null)
				cb_isDeleted_Lcom_calmeza_idengine_api_SettingGroup_Lcom_calmeza_idengine_api_Setting_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_IsDeleted_Lcom_calmeza_idengine_api_SettingGroup_Lcom_calmeza_idengine_api_Setting_);
			return cb_isDeleted_Lcom_calmeza_idengine_api_SettingGroup_Lcom_calmeza_idengine_api_Setting_;
		}

		/// <summary>
		/// Wraps the two borrowed references and returns the virtual IsDeleted result to Java as a
		/// primitive boolean.
		/// </summary>
		static bool n_IsDeleted_Lcom_calmeza_idengine_api_SettingGroup_Lcom_calmeza_idengine_api_Setting_ (IntPtr jnienv, IntPtr native__this, IntPtr native_d, IntPtr native_s)
		{
			global::Com.Calmeza.Idengine.Internal.SettingCache __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.SettingCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Calmeza.Idengine.Api.ISettingGroup d = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISettingGroup> (native_d, JniHandleOwnership.DoNotTransfer);
			global::Com.Calmeza.Idengine.Api.ISetting s = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISetting> (native_s, JniHandleOwnership.DoNotTransfer);
			return __this.IsDeleted (d, s);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.internal']/class[@name='SettingCache']/method[@name='isDeleted' and count(parameter)=2 and parameter[1][@type='com.calmeza.idengine.api.SettingGroup'] and parameter[2][@type='com.calmeza.idengine.api.Setting']]"
		[global::Android.Runtime.Register ("isDeleted", "(Lcom/calmeza/idengine/api/SettingGroup;Lcom/calmeza/idengine/api/Setting;)Z", "GetIsDeleted_Lcom_calmeza_idengine_api_SettingGroup_Lcom_calmeza_idengine_api_Setting_Handler")]
		public virtual unsafe bool IsDeleted (global::Com.Calmeza.Idengine.Api.ISettingGroup d, global::Com.Calmeza.Idengine.Api.ISetting s)
		{
			const string __id = "isDeleted.(Lcom/calmeza/idengine/api/SettingGroup;Lcom/calmeza/idengine/api/Setting;)Z";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((object) d) == null ? IntPtr.Zero : ((global::Java.Lang.Object) d).Handle);
				__args [1] = new JniArgumentValue (((object) s) == null ? IntPtr.Zero : ((global::Java.Lang.Object) s).Handle);
				// Two reference arguments, a boolean result: the same form as isTrue below, with
				// only the method name in the key differing.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_isTrue_Lcom_calmeza_idengine_api_SettingGroup_Lcom_calmeza_idengine_api_Setting_;
#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for isTrue, with the same shape as the one for isDeleted.
		/// </summary>
		static Delegate GetIsTrue_Lcom_calmeza_idengine_api_SettingGroup_Lcom_calmeza_idengine_api_Setting_Handler ()
		{
			if (cb_isTrue_Lcom_calmeza_idengine_api_SettingGroup_Lcom_calmeza_idengine_api_Setting_ == null)
				cb_isTrue_Lcom_calmeza_idengine_api_SettingGroup_Lcom_calmeza_idengine_api_Setting_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_IsTrue_Lcom_calmeza_idengine_api_SettingGroup_Lcom_calmeza_idengine_api_Setting_);
			return cb_isTrue_Lcom_calmeza_idengine_api_SettingGroup_Lcom_calmeza_idengine_api_Setting_;
		}

		/// <summary>
		/// Wraps d and s, calls the possibly overridden IsTrue, and returns the primitive boolean
		/// directly.
		/// </summary>
		static bool n_IsTrue_Lcom_calmeza_idengine_api_SettingGroup_Lcom_calmeza_idengine_api_Setting_ (IntPtr jnienv, IntPtr native__this, IntPtr native_d, IntPtr native_s)
		{
			global::Com.Calmeza.Idengine.Internal.SettingCache __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.SettingCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Calmeza.Idengine.Api.ISettingGroup d = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISettingGroup> (native_d, JniHandleOwnership.DoNotTransfer);
			global::Com.Calmeza.Idengine.Api.ISetting s = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISetting> (native_s, JniHandleOwnership.DoNotTransfer);
			return __this.IsTrue (d, s);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.internal']/class[@name='SettingCache']/method[@name='isTrue' and count(parameter)=2 and parameter[1][@type='com.calmeza.idengine.api.SettingGroup'] and parameter[2][@type='com.calmeza.idengine.api.Setting']]"
		[global::Android.Runtime.Register ("isTrue", "(Lcom/calmeza/idengine/api/SettingGroup;Lcom/calmeza/idengine/api/Setting;)Z", "GetIsTrue_Lcom_calmeza_idengine_api_SettingGroup_Lcom_calmeza_idengine_api_Setting_Handler")]
		public virtual unsafe bool IsTrue (global::Com.Calmeza.Idengine.Api.ISettingGroup d, global::Com.Calmeza.Idengine.Api.ISetting s)
		{
			const string __id = "isTrue.(Lcom/calmeza/idengine/api/SettingGroup;Lcom/calmeza/idengine/api/Setting;)Z";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((object) d) == null ? IntPtr.Zero : ((global::Java.Lang.Object) d).Handle);
				__args [1] = new JniArgumentValue (((object) s) == null ? IntPtr.Zero : ((global::Java.Lang.Object) s).Handle);
				// Reads the Java boolean result; nothing has to be released afterwards.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_put_Lcom_calmeza_idengine_internal_SettingInfoImpl_;
#pragma warning disable 0169
		static Delegate GetPut_Lcom_calmeza_idengine_internal_SettingInfoImpl_Handler ()
		{
			// Cached delegate for put, an Action because the Java method returns void and takes
			// one SettingInfoImpl reference.
			if (cb_put_Lcom_calmeza_idengine_internal_SettingInfoImpl_ == null)
				cb_put_Lcom_calmeza_idengine_internal_SettingInfoImpl_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Put_Lcom_calmeza_idengine_internal_SettingInfoImpl_);
			return cb_put_Lcom_calmeza_idengine_internal_SettingInfoImpl_;
		}

		/// <summary>
		/// Borrows the Java `this` and the SettingInfoImpl argument, then passes it to the virtual
		/// managed Put.
		/// </summary>
		static void n_Put_Lcom_calmeza_idengine_internal_SettingInfoImpl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_si)
		{
			global::Com.Calmeza.Idengine.Internal.SettingCache __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.SettingCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Calmeza.Idengine.Internal.SettingInfoImpl si = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.SettingInfoImpl> (native_si, JniHandleOwnership.DoNotTransfer);
			__this.Put (si);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.internal']/class[@name='SettingCache']/method[@name='put' and count(parameter)=1 and parameter[1][@type='com.calmeza.idengine.internal.SettingInfoImpl']]"
		[global::Android.Runtime.Register ("put", "(Lcom/calmeza/idengine/internal/SettingInfoImpl;)V", "GetPut_Lcom_calmeza_idengine_internal_SettingInfoImpl_Handler")]
		public virtual unsafe void Put (global::Com.Calmeza.Idengine.Internal.SettingInfoImpl si)
		{
			const string __id = "put.(Lcom/calmeza/idengine/internal/SettingInfoImpl;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// SettingInfoImpl is a class, so a null test is enough before reading Handle. Null
				// goes to Java as a null reference.
				__args [0] = new JniArgumentValue ((si == null) ? IntPtr.Zero : ((global::Java.Lang.Object) si).Handle);
				// Calls Java put with the single argument. Any change that results is stored on
				// the Java object, not in this wrapper.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_remove_Lcom_calmeza_idengine_api_SettingGroup_Lcom_calmeza_idengine_api_Setting_;
#pragma warning disable 0169
		static Delegate GetRemove_Lcom_calmeza_idengine_api_SettingGroup_Lcom_calmeza_idengine_api_Setting_Handler ()
		{
			// Cached delegate for remove, with the same argument shape as the one for delete: two
			// references after this, no result.
			if (cb_remove_Lcom_calmeza_idengine_api_SettingGroup_Lcom_calmeza_idengine_api_Setting_ == null)
				cb_remove_Lcom_calmeza_idengine_api_SettingGroup_Lcom_calmeza_idengine_api_Setting_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Remove_Lcom_calmeza_idengine_api_SettingGroup_Lcom_calmeza_idengine_api_Setting_);
			return cb_remove_Lcom_calmeza_idengine_api_SettingGroup_Lcom_calmeza_idengine_api_Setting_;
		}

		/// <summary>
		/// Wraps the borrowed d and s and forwards them to the virtual managed Remove.
		/// </summary>
		static void n_Remove_Lcom_calmeza_idengine_api_SettingGroup_Lcom_calmeza_idengine_api_Setting_ (IntPtr jnienv, IntPtr native__this, IntPtr native_d, IntPtr native_s)
		{
			global::Com.Calmeza.Idengine.Internal.SettingCache __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.SettingCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Calmeza.Idengine.Api.ISettingGroup d = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISettingGroup> (native_d, JniHandleOwnership.DoNotTransfer);
			global::Com.Calmeza.Idengine.Api.ISetting s = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISetting> (native_s, JniHandleOwnership.DoNotTransfer);
			__this.Remove (d, s);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.internal']/class[@name='SettingCache']/method[@name='remove' and count(parameter)=2 and parameter[1][@type='com.calmeza.idengine.api.SettingGroup'] and parameter[2][@type='com.calmeza.idengine.api.Setting']]"
		[global::Android.Runtime.Register ("remove", "(Lcom/calmeza/idengine/api/SettingGroup;Lcom/calmeza/idengine/api/Setting;)V", "GetRemove_Lcom_calmeza_idengine_api_SettingGroup_Lcom_calmeza_idengine_api_Setting_Handler")]
		public virtual unsafe void Remove (global::Com.Calmeza.Idengine.Api.ISettingGroup d, global::Com.Calmeza.Idengine.Api.ISetting s)
		{
			// remove and delete share the signature "(…SettingGroup;…Setting;)V"; only the name in
			// the key sends the call to a different Java method.
			const string __id = "remove.(Lcom/calmeza/idengine/api/SettingGroup;Lcom/calmeza/idengine/api/Setting;)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((object) d) == null ? IntPtr.Zero : ((global::Java.Lang.Object) d).Handle);
				__args [1] = new JniArgumentValue (((object) s) == null ? IntPtr.Zero : ((global::Java.Lang.Object) s).Handle);
				// Calls Java remove with the group in slot 0 and the setting in slot 1, the order
				// the Java signature declares.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// The single member table for this class, keyed by the JNI class name
		/// "com/calmeza/idengine/internal/SettingCache" and the managed type. Every constructor,
		/// method and property resolves its Java method through it by "name.signature" keys, and
		/// class_ref, ThresholdClass and ThresholdType all read the Java class handle from it. As a
		/// static readonly field it is set once, before any of those members can use it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/calmeza/idengine/internal/SettingCache", typeof (global::Com.Calmeza.Idengine.Internal.SettingCache));
	}
}
#pragma warning restore 0169
