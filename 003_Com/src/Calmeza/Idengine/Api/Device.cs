/*
 * Exposes a Java device object to .NET through JNI, and lets Java calls reach managed code in the
 * other direction. Each public member forwards to the Java method with the same name and signature
 * through the shared _members table, then turns the returned local reference into a managed
 * wrapper, list, string or bool. For each virtual member there is also a static n_ method, reached
 * through a cached delegate from the Get…Handler method named in its Register attribute. That n_
 * method finds the managed peer of the calling Java object and calls the managed member, so an
 * override in a managed subclass can answer Java callers. The members cover setting groups,
 * per-setting info and values, JSON export and import of settings, a callback hookup, availability
 * and closed state, closing, and opening a settings activity.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;
using System.Text;

namespace Com.Calmeza.Idengine.Api
{
    /// <summary>
    /// DoNotGenerateAcw = true means the Java class named here already exists, so no Java wrapper
    /// class is emitted for this type itself; the JNI name ties managed Device to that Java class.
    /// </summary>
    [global::Android.Runtime.Register("com/calmeza/idengine/api/Device", DoNotGenerateAcw = true)]
    public class Device : global::Java.Lang.Object
    {
		/// <summary>
		/// Raw JNI handle of the Java class, read from the per-type _members table; "new" hides the
		/// base member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		
		/// <summary>
		/// Returns this type's own member table, so base Java.Lang.Object logic resolves method IDs
		/// against this Java class rather than java.lang.Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime where this binding's level sits in the
		/// hierarchy, so the invoke helpers can tell a plain Device from a managed subclass when
		/// they dispatch a call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java reference; transfer says whether this
		/// wrapper takes over that reference (for example, TransferLocalRef turns a local ref into
		/// its own handle and frees the local one) or only borrows it.
		/// </summary>
		protected Device (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Binds this constructor to the Java constructor that takes a DeviceManager and a
		/// DeviceInfo; the managed parameter is typed as the IDeviceInfo interface, but Java
		/// receives its handle as a DeviceInfo object.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Lcom/calmeza/idengine/api/DeviceManager;Lcom/calmeza/idengine/api/DeviceInfo;)V", "")]

		protected unsafe Device (global::Com.Calmeza.Idengine.Api.DeviceManager deviceManager, global::Com.Calmeza.Idengine.Api.IDeviceInfo si)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already set means the Java object exists, for example when Java
            // created it and the runtime is building the managed peer; creating a second Java
            // instance here would orphan the first.
            if (((global::Java.Lang.Object)this).Handle != global::System.IntPtr.Zero)
                return;

            // Two JNI argument slots on the stack; they only live for this constructor call, which
            // covers both the Start and Finish steps below.
            var __args = stackalloc JniArgumentValue[2];
            // A null argument becomes IntPtr.Zero, so the Java constructor receives null;
            // otherwise the wrapper's current handle is passed as is, without a new reference.
            __args[0] = new JniArgumentValue((deviceManager == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)deviceManager).Handle);
            __args[1] = new JniArgumentValue((si == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)si).Handle);
            // Passing the runtime type lets a managed subclass be created as its own Java type
            // instead of the base Device class; only the object is allocated here, and the Java
            // constructor has not run yet.
            var __r = _members.InstanceMethods.StartCreateInstance("(Lcom/calmeza/idengine/api/DeviceManager;Lcom/calmeza/idengine/api/DeviceInfo;)V", ((object)this).GetType(), __args);
            // The handle is attached before FinishCreateInstance runs the Java constructor body,
            // so the managed peer is already registered if that constructor calls back into
            // overridden members.
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            // Runs the Java constructor with the same signature and the same argument buffer that
            // was used to allocate the object.
            _members.InstanceMethods.FinishCreateInstance("(Lcom/calmeza/idengine/api/DeviceManager;Lcom/calmeza/idengine/api/DeviceInfo;)V", this, __args);
        }

		/// <summary>
		/// Holds the marshaling delegate for getDeviceInfo; as a static field it stays reachable
		/// for as long as Java may call the native function pointer made from it.
		/// </summary>
		static Delegate cb_getDeviceInfo;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on DeviceInfo; the runtime calls it when it registers
		/// native methods for a managed subclass, and it builds the delegate on first request and
		/// reuses it afterwards.
		/// </summary>
		static Delegate GetGetDeviceInfoHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_GetDeviceInfo so a managed exception is
			// dealt with at the JNI boundary instead of unwinding through Java frames.
			if (cb_getDeviceInfo == null)
				cb_getDeviceInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDeviceInfo);
			return cb_getDeviceInfo;
		}

		/// <summary>
		/// Entry point for Java calls; native__this belongs to the JNI caller, so it is looked up
		/// with DoNotTransfer and is not freed here.
		/// </summary>
		static IntPtr n_GetDeviceInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Api.Device __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the managed property, which may be a subclass override, and returns a new
			// local reference that Java then owns.
			return JNIEnv.ToLocalJniHandle ( __this.DeviceInfo);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the value by calling getDeviceInfo on the Java object; the declared Java return
		/// type is the DeviceInfo class, and the result is wrapped as the IDeviceInfo interface.
		/// </summary>
		public virtual unsafe global::Com.Calmeza.Idengine.Api.IDeviceInfo DeviceInfo {
			[Register ("getDeviceInfo", "()Lcom/calmeza/idengine/api/DeviceInfo;", "GetGetDeviceInfoHandler")]
			get {
				// The name plus JNI signature serves as the key under which _members caches the
				// resolved method ID.
				const string __id = "getDeviceInfo.()Lcom/calmeza/idengine/api/DeviceInfo;";
				// TransferLocalRef lets GetObject take over the returned local reference, wrap or
				// reuse a peer for it, and free the local ref, so repeated reads do not fill the
				// local reference table.
				return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.IDeviceInfo>(_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for isAvailable, kept and reused in the same way as the other cb_
		/// fields.
		/// </summary>
		static Delegate cb_isAvailable;
#pragma warning disable 0169
		static Delegate GetIsAvailableHandler ()
		{
			if (cb_isAvailable == null)
				cb_isAvailable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAvailable);
			return cb_isAvailable;
		}

		/// <summary>
		/// Java entry for isAvailable; a bool crosses JNI as a primitive, so no reference has to be
		/// created or freed on the way back.
		/// </summary>
		static bool n_IsAvailable (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Api.Device __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsAvailable;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls isAvailable with no arguments; the JNI boolean result converts straight to a C#
		/// bool.
		/// </summary>
		public virtual unsafe bool IsAvailable {
			[Register ("isAvailable", "()Z", "GetIsAvailableHandler")]
			get {
				const string __id = "isAvailable.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Cached delegate for isClosed, built on the first request for the handler.
		/// </summary>
		static Delegate cb_isClosed;
#pragma warning disable 0169
		static Delegate GetIsClosedHandler ()
		{
			if (cb_isClosed == null)
				cb_isClosed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsClosed);
			return cb_isClosed;
		}

		/// <summary>
		/// Java entry for isClosed; it forwards to the managed IsClosed property, which may be a
		/// subclass override.
		/// </summary>
		static bool n_IsClosed (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Api.Device __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsClosed;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls isClosed on the Java object; like IsAvailable, it needs no argument buffer and no
		/// reference cleanup.
		/// </summary>
		public virtual unsafe bool IsClosed {
			[Register ("isClosed", "()Z", "GetIsClosedHandler")]
			get {
				const string __id = "isClosed.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Cached delegate for getSettingGroups, whose native form returns a list handle.
		/// </summary>
		static Delegate cb_getSettingGroups;
#pragma warning disable 0169
		static Delegate GetGetSettingGroupsHandler ()
		{
			if (cb_getSettingGroups == null)
				cb_getSettingGroups = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSettingGroups);
			return cb_getSettingGroups;
		}

		/// <summary>
		/// Java entry for getSettingGroups; the managed list from the property must be turned back
		/// into a Java list handle before it can be returned.
		/// </summary>
		static IntPtr n_GetSettingGroups (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Api.Device __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaList.ToLocalJniHandle converts the managed IList into a local Java list
			// reference for the Java caller.
			return JavaList<global::Com.Calmeza.Idengine.Api.ISettingGroup>.ToLocalJniHandle (__this.SettingGroups);
		}
#pragma warning restore 0169

		/// <summary>
		/// getSettingGroups returns a java.util.List, and the managed side exposes it as an IList
		/// of ISettingGroup.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Calmeza.Idengine.Api.ISettingGroup> SettingGroups {
			[Register ("getSettingGroups", "()Ljava/util/List;", "GetGetSettingGroupsHandler")]
			get {
				const string __id = "getSettingGroups.()Ljava/util/List;";
				// FromJniHandle takes over the local reference (TransferLocalRef) and wraps the
				// Java list as a JavaList of ISettingGroup.
				return global::Android.Runtime.JavaList<global::Com.Calmeza.Idengine.Api.ISettingGroup>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for close, typed as an Action because the Java method returns void.
		/// </summary>
		static Delegate cb_close;
#pragma warning disable 0169
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			return cb_close;
		}

		/// <summary>
		/// Java entry for close; it forwards to the managed Close, which may be overridden.
		/// </summary>
		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Api.Device __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Close ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls close with no arguments and returns nothing; IsClosed reports the Java object's
		/// state afterwards.
		/// </summary>
		[Register ("close", "()V", "GetCloseHandler")]
		public virtual unsafe void Close ()
		{
			const string __id = "close.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for exportSettingsToJson.
		/// </summary>
		static Delegate cb_exportSettingsToJson;
#pragma warning disable 0169
		static Delegate GetExportSettingsToJsonHandler ()
		{
			if (cb_exportSettingsToJson == null)
				cb_exportSettingsToJson = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ExportSettingsToJson);
			return cb_exportSettingsToJson;
		}

		/// <summary>
		/// Java entry for exportSettingsToJson; JNIEnv.NewString turns the managed string into a
		/// Java string local reference that the caller receives.
		/// </summary>
		static IntPtr n_ExportSettingsToJson (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Api.Device __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ExportSettingsToJson ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls exportSettingsToJson and returns its Java string as a managed string.
		/// </summary>
		[Register ("exportSettingsToJson", "()Ljava/lang/String;", "GetExportSettingsToJsonHandler")]
		public virtual unsafe string ExportSettingsToJson ()
		{
			const string __id = "exportSettingsToJson.()Ljava/lang/String;";
			// GetString with TransferLocalRef copies the Java string's characters into a managed
			// string and frees the returned local reference.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The long suffix spells out the JNI parameter types, so each overload gets its own
		/// delegate field and handler; the two getValue overloads below rely on this to stay apart.
		/// </summary>
		static Delegate cb_getSettingInfo_Lcom_calmeza_idengine_api_SettingGroup_Lcom_calmeza_idengine_api_Setting_;
#pragma warning disable 0169
		static Delegate GetGetSettingInfo_Lcom_calmeza_idengine_api_SettingGroup_Lcom_calmeza_idengine_api_Setting_Handler ()
		{
			if (cb_getSettingInfo_Lcom_calmeza_idengine_api_SettingGroup_Lcom_calmeza_idengine_api_Setting_ == null)
				cb_getSettingInfo_Lcom_calmeza_idengine_api_SettingGroup_Lcom_calmeza_idengine_api_Setting_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSettingInfo_Lcom_calmeza_idengine_api_SettingGroup_Lcom_calmeza_idengine_api_Setting_);
			return cb_getSettingInfo_Lcom_calmeza_idengine_api_SettingGroup_Lcom_calmeza_idengine_api_Setting_;
		}

		/// <summary>
		/// Java entry for getSettingInfo; the Java object and both argument handles are borrowed
		/// from the caller.
		/// </summary>
		static IntPtr n_GetSettingInfo_Lcom_calmeza_idengine_api_SettingGroup_Lcom_calmeza_idengine_api_Setting_ (IntPtr jnienv, IntPtr native__this, IntPtr native_group, IntPtr native_setting)
		{
			global::Com.Calmeza.Idengine.Api.Device __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The group and setting handles are wrapped with DoNotTransfer, because the JNI caller
			// still owns them.
			global::Com.Calmeza.Idengine.Api.ISettingGroup group = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISettingGroup> (native_group, JniHandleOwnership.DoNotTransfer);
			global::Com.Calmeza.Idengine.Api.ISetting setting = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISetting> (native_setting, JniHandleOwnership.DoNotTransfer);
			// Calls the managed GetSettingInfo, which may be an override, and hands Java a new
			// local reference to the result.
			return JNIEnv.ToLocalJniHandle ( __this.GetSettingInfo (group, setting));
		}
#pragma warning restore 0169

		/// <summary>
		/// Looks up the info for one setting within one group by calling getSettingInfo on the Java
		/// object.
		/// </summary>
		[Register ("getSettingInfo", "(Lcom/calmeza/idengine/api/SettingGroup;Lcom/calmeza/idengine/api/Setting;)Lcom/calmeza/idengine/api/SettingInfo;", "GetGetSettingInfo_Lcom_calmeza_idengine_api_SettingGroup_Lcom_calmeza_idengine_api_Setting_Handler")]
		public virtual unsafe global::Com.Calmeza.Idengine.Api.ISettingInfo GetSettingInfo (global::Com.Calmeza.Idengine.Api.ISettingGroup group, global::Com.Calmeza.Idengine.Api.ISetting setting)
		{
			const string __id = "getSettingInfo.(Lcom/calmeza/idengine/api/SettingGroup;Lcom/calmeza/idengine/api/Setting;)Lcom/calmeza/idengine/api/SettingInfo;";
			// One slot per Java parameter, in signature order: group first, then setting.
			var __args = stackalloc JniArgumentValue [2];
			// Each null argument becomes IntPtr.Zero, so Java receives null; the handles are
			// passed without adding references.
			__args [0] = new JniArgumentValue ((group == null) ? IntPtr.Zero : ((global::Java.Lang.Object) group).Handle);
			__args [1] = new JniArgumentValue ((setting == null) ? IntPtr.Zero : ((global::Java.Lang.Object) setting).Handle);
			// The returned local reference is taken over and wrapped as ISettingInfo.
			return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISettingInfo>(_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for getSettings(SettingGroup).
		/// </summary>
		static Delegate cb_getSettings_Lcom_calmeza_idengine_api_SettingGroup_;
#pragma warning disable 0169
		static Delegate GetGetSettings_Lcom_calmeza_idengine_api_SettingGroup_Handler ()
		{
			if (cb_getSettings_Lcom_calmeza_idengine_api_SettingGroup_ == null)
				cb_getSettings_Lcom_calmeza_idengine_api_SettingGroup_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSettings_Lcom_calmeza_idengine_api_SettingGroup_);
			return cb_getSettings_Lcom_calmeza_idengine_api_SettingGroup_;
		}

		/// <summary>
		/// Java entry for getSettings; it wraps the borrowed group handle, calls the managed
		/// GetSettings, and converts the resulting IList back into a Java list handle.
		/// </summary>
		static IntPtr n_GetSettings_Lcom_calmeza_idengine_api_SettingGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_group)
		{
			global::Com.Calmeza.Idengine.Api.Device __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Calmeza.Idengine.Api.ISettingGroup group = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISettingGroup> (native_group, JniHandleOwnership.DoNotTransfer);
			return JavaList<global::Com.Calmeza.Idengine.Api.ISetting>.ToLocalJniHandle (__this.GetSettings (group));
		}
#pragma warning restore 0169

		/// <summary>
		/// Lists the settings of a single group; the result is a java.util.List wrapped as an IList
		/// of ISetting.
		/// </summary>
		[Register ("getSettings", "(Lcom/calmeza/idengine/api/SettingGroup;)Ljava/util/List;", "GetGetSettings_Lcom_calmeza_idengine_api_SettingGroup_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Calmeza.Idengine.Api.ISetting> GetSettings (global::Com.Calmeza.Idengine.Api.ISettingGroup group)
		{
			const string __id = "getSettings.(Lcom/calmeza/idengine/api/SettingGroup;)Ljava/util/List;";
			var __args = stackalloc JniArgumentValue [1];
			// A null group is sent to Java as null; how Java handles that is decided on the Java
			// side.
			__args [0] = new JniArgumentValue ((group == null) ? IntPtr.Zero : ((global::Java.Lang.Object) group).Handle);
			return global::Android.Runtime.JavaList<global::Com.Calmeza.Idengine.Api.ISetting>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate for the two-argument getValue; it needs its own field because the
		/// three-argument overload shares the Java name.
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
		/// Java entry for the two-argument getValue; the returned managed object goes back to Java
		/// as a new local reference.
		/// </summary>
		static IntPtr n_GetValue_Lcom_calmeza_idengine_api_SettingGroup_Lcom_calmeza_idengine_api_Setting_ (IntPtr jnienv, IntPtr native__this, IntPtr native_group, IntPtr native_setting)
		{
			global::Com.Calmeza.Idengine.Api.Device __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Calmeza.Idengine.Api.ISettingGroup group = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISettingGroup> (native_group, JniHandleOwnership.DoNotTransfer);
			global::Com.Calmeza.Idengine.Api.ISetting setting = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISetting> (native_setting, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle ( __this.GetValue (group, setting));
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the value as a plain Java.Lang.Object, and the caller must cast it to the
		/// concrete Java type it expects.
		/// </summary>
		[Register ("getValue", "(Lcom/calmeza/idengine/api/SettingGroup;Lcom/calmeza/idengine/api/Setting;)Ljava/lang/Object;", "GetGetValue_Lcom_calmeza_idengine_api_SettingGroup_Lcom_calmeza_idengine_api_Setting_Handler")]
		public virtual unsafe global::Java.Lang.Object GetValue (global::Com.Calmeza.Idengine.Api.ISettingGroup group, global::Com.Calmeza.Idengine.Api.ISetting setting)
		{
			const string __id = "getValue.(Lcom/calmeza/idengine/api/SettingGroup;Lcom/calmeza/idengine/api/Setting;)Ljava/lang/Object;";
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((group == null) ? IntPtr.Zero : ((global::Java.Lang.Object) group).Handle);
			__args [1] = new JniArgumentValue ((setting == null) ? IntPtr.Zero : ((global::Java.Lang.Object) setting).Handle);
			// GetObject of the Java.Lang.Object type takes over the returned local reference and
			// wraps it.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate for the getValue overload that also takes a defaultValue object.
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
		/// Java entry for the three-argument getValue; all three argument handles are borrowed, so
		/// each is wrapped with DoNotTransfer.
		/// </summary>
		static IntPtr n_GetValue_Lcom_calmeza_idengine_api_SettingGroup_Lcom_calmeza_idengine_api_Setting_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_group, IntPtr native_setting, IntPtr native_defaultValue)
		{
			global::Com.Calmeza.Idengine.Api.Device __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Calmeza.Idengine.Api.ISettingGroup group = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISettingGroup> (native_group, JniHandleOwnership.DoNotTransfer);
			global::Com.Calmeza.Idengine.Api.ISetting setting = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISetting> (native_setting, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object defaultValue = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_defaultValue, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle ( __this.GetValue (group, setting, defaultValue));
		}
#pragma warning restore 0169

		/// <summary>
		/// Differs from the two-argument GetValue only by a third Java object argument,
		/// defaultValue, which is sent as null when it is null.
		/// </summary>
		[Register ("getValue", "(Lcom/calmeza/idengine/api/SettingGroup;Lcom/calmeza/idengine/api/Setting;Ljava/lang/Object;)Ljava/lang/Object;", "GetGetValue_Lcom_calmeza_idengine_api_SettingGroup_Lcom_calmeza_idengine_api_Setting_Ljava_lang_Object_Handler")]
		public virtual unsafe global::Java.Lang.Object GetValue (global::Com.Calmeza.Idengine.Api.ISettingGroup group, global::Com.Calmeza.Idengine.Api.ISetting setting, global::Java.Lang.Object defaultValue)
		{
			const string __id = "getValue.(Lcom/calmeza/idengine/api/SettingGroup;Lcom/calmeza/idengine/api/Setting;Ljava/lang/Object;)Ljava/lang/Object;";
			// Three slots, in signature order: group, setting, then defaultValue.
			var __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((group == null) ? IntPtr.Zero : ((global::Java.Lang.Object) group).Handle);
			__args [1] = new JniArgumentValue ((setting == null) ? IntPtr.Zero : ((global::Java.Lang.Object) setting).Handle);
			__args [2] = new JniArgumentValue ((defaultValue == null) ? IntPtr.Zero : ((global::Java.Lang.Object) defaultValue).Handle);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for importSettingsFromJson.
		/// </summary>
		static Delegate cb_importSettingsFromJson_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetImportSettingsFromJson_Ljava_lang_String_Handler ()
		{
			if (cb_importSettingsFromJson_Ljava_lang_String_ == null)
				cb_importSettingsFromJson_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ImportSettingsFromJson_Ljava_lang_String_);
			return cb_importSettingsFromJson_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for importSettingsFromJson; the Java string is read with DoNotTransfer
		/// because the caller owns native_json, and the managed import is then called.
		/// </summary>
		static void n_ImportSettingsFromJson_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_json)
		{
			global::Com.Calmeza.Idengine.Api.Device __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string json = JNIEnv.GetString (native_json, JniHandleOwnership.DoNotTransfer);
			__this.ImportSettingsFromJson (json);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends a JSON string to the Java importSettingsFromJson, which is paired with
		/// ExportSettingsToJson on the managed side.
		/// </summary>
		[Register ("importSettingsFromJson", "(Ljava/lang/String;)V", "GetImportSettingsFromJson_Ljava_lang_String_Handler")]
		public virtual unsafe void ImportSettingsFromJson (string json)
		{
			const string __id = "importSettingsFromJson.(Ljava/lang/String;)V";
			// NewString creates a local reference that this method owns and must free itself.
			IntPtr native_json = JNIEnv.NewString (json);
			// The try/finally deletes that local reference even when the Java call throws, so
			// failed imports do not leak entries in the local reference table.
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_json);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_json);
			}
		}

		/// <summary>
		/// Cached delegate for setCallback.
		/// </summary>
		static Delegate cb_setCallback_Lcom_calmeza_idengine_api_DeviceCallback_;
#pragma warning disable 0169
		static Delegate GetSetCallback_Lcom_calmeza_idengine_api_DeviceCallback_Handler ()
		{
			if (cb_setCallback_Lcom_calmeza_idengine_api_DeviceCallback_ == null)
				cb_setCallback_Lcom_calmeza_idengine_api_DeviceCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCallback_Lcom_calmeza_idengine_api_DeviceCallback_);
			return cb_setCallback_Lcom_calmeza_idengine_api_DeviceCallback_;
		}

		/// <summary>
		/// Java entry for setCallback; the borrowed callback handle is wrapped as the
		/// DeviceCallback class, not an interface, before the managed SetCallback is called.
		/// </summary>
		static void n_SetCallback_Lcom_calmeza_idengine_api_DeviceCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_deviceCallback)
		{
			global::Com.Calmeza.Idengine.Api.Device __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Calmeza.Idengine.Api.DeviceCallback deviceCallback = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.DeviceCallback> (native_deviceCallback, JniHandleOwnership.DoNotTransfer);
			__this.SetCallback (deviceCallback);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes a DeviceCallback to the Java object; it takes a concrete class, so any object of
		/// that type or a subclass can be given.
		/// </summary>
		[Register ("setCallback", "(Lcom/calmeza/idengine/api/DeviceCallback;)V", "GetSetCallback_Lcom_calmeza_idengine_api_DeviceCallback_Handler")]
		public virtual unsafe void SetCallback (global::Com.Calmeza.Idengine.Api.DeviceCallback deviceCallback)
		{
			const string __id = "setCallback.(Lcom/calmeza/idengine/api/DeviceCallback;)V";
			var __args = stackalloc JniArgumentValue [1];
			// A null callback is sent to Java as null.
			__args [0] = new JniArgumentValue ((deviceCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) deviceCallback).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for setValue.
		/// </summary>
		static Delegate cb_setValue_Lcom_calmeza_idengine_api_SettingGroup_Lcom_calmeza_idengine_api_Setting_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetSetValue_Lcom_calmeza_idengine_api_SettingGroup_Lcom_calmeza_idengine_api_Setting_Ljava_lang_Object_Handler ()
		{
			if (cb_setValue_Lcom_calmeza_idengine_api_SettingGroup_Lcom_calmeza_idengine_api_Setting_Ljava_lang_Object_ == null)
				cb_setValue_Lcom_calmeza_idengine_api_SettingGroup_Lcom_calmeza_idengine_api_Setting_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SetValue_Lcom_calmeza_idengine_api_SettingGroup_Lcom_calmeza_idengine_api_Setting_Ljava_lang_Object_);
			return cb_setValue_Lcom_calmeza_idengine_api_SettingGroup_Lcom_calmeza_idengine_api_Setting_Ljava_lang_Object_;
		}

		/// <summary>
		/// Java entry for setValue; all three argument handles are wrapped with DoNotTransfer
		/// before the managed SetValue is called.
		/// </summary>
		static void n_SetValue_Lcom_calmeza_idengine_api_SettingGroup_Lcom_calmeza_idengine_api_Setting_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_group, IntPtr native_setting, IntPtr native_value)
		{
			global::Com.Calmeza.Idengine.Api.Device __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Calmeza.Idengine.Api.ISettingGroup group = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISettingGroup> (native_group, JniHandleOwnership.DoNotTransfer);
			global::Com.Calmeza.Idengine.Api.ISetting setting = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISetting> (native_setting, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.SetValue (group, setting, value);
		}
#pragma warning restore 0169

		/// <summary>
		/// The value parameter is a Java.Lang.Object, so .NET primitives must first be wrapped in a
		/// Java object (for example Java.Lang.Integer) before they are passed.
		/// </summary>
		[Register ("setValue", "(Lcom/calmeza/idengine/api/SettingGroup;Lcom/calmeza/idengine/api/Setting;Ljava/lang/Object;)V", "GetSetValue_Lcom_calmeza_idengine_api_SettingGroup_Lcom_calmeza_idengine_api_Setting_Ljava_lang_Object_Handler")]
		public virtual unsafe void SetValue (global::Com.Calmeza.Idengine.Api.ISettingGroup group, global::Com.Calmeza.Idengine.Api.ISetting setting, global::Java.Lang.Object value)
		{
			const string __id = "setValue.(Lcom/calmeza/idengine/api/SettingGroup;Lcom/calmeza/idengine/api/Setting;Ljava/lang/Object;)V";
			var __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((group == null) ? IntPtr.Zero : ((global::Java.Lang.Object) group).Handle);
			__args [1] = new JniArgumentValue ((setting == null) ? IntPtr.Zero : ((global::Java.Lang.Object) setting).Handle);
			// A null value is passed to Java as null instead of being rejected on the managed
			// side.
			__args [2] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for startDeviceSettingsActivity.
		/// </summary>
		static Delegate cb_startDeviceSettingsActivity;
#pragma warning disable 0169
		static Delegate GetStartDeviceSettingsActivityHandler ()
		{
			if (cb_startDeviceSettingsActivity == null)
				cb_startDeviceSettingsActivity = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartDeviceSettingsActivity);
			return cb_startDeviceSettingsActivity;
		}

		/// <summary>
		/// Java entry for startDeviceSettingsActivity; it forwards to the managed method, which may
		/// be overridden.
		/// </summary>
		static void n_StartDeviceSettingsActivity (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Api.Device __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartDeviceSettingsActivity ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java startDeviceSettingsActivity with no arguments and returns nothing.
		/// </summary>
		[Register ("startDeviceSettingsActivity", "()V", "GetStartDeviceSettingsActivityHandler")]
		public virtual unsafe void StartDeviceSettingsActivity ()
		{
			const string __id = "startDeviceSettingsActivity.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// A single per-type table built from the JNI class name and the managed type; every
		/// instance and handler uses it for the class handle and the cached method IDs keyed by the
		/// __id strings.
		/// </summary>
		static readonly JniPeerMembers _members =             new XAPeerMembers ("com/calmeza/idengine/api/Device", typeof (Device));
	}
}
