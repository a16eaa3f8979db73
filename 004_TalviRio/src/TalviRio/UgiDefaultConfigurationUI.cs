/*
 * Exposes a Java configuration-UI object to C# and lets C# subclasses override its callbacks. Each
 * managed member resolves a cached JNI method ID and calls into Java. The call is virtual when the
 * object is exactly this type, and nonvirtual against the Java class when it is a managed
 * subclass, so an override that calls base does not loop back into itself. Each member also has a
 * static n_ entry and a Get...Handler factory named in its Register attribute; Java calls to an
 * overridden method arrive through the n_ entry, which finds the managed peer and calls the
 * virtual member. Strings and arrays become JNI local references for the call and are released
 * afterwards, arrays being copied back. Two nested invoker classes let C# call Java completion
 * objects through the nested interfaces.
 */
using System;
using Android.Runtime;

namespace TalviRio
{
	/// <summary>
	/// DoNotGenerateAcw = true means no Java wrapper class is emitted for this type itself, because
	/// the Java class named here already exists. The constructor below still creates managed
	/// subclasses from their own runtime type, so their overrides stay reachable from Java.
	/// </summary>
	[Register("com/dratanex/api/UgiDefaultConfigurationUi", DoNotGenerateAcw = true)]
	public class UgiDefaultConfigurationUi : Java.Lang.Object, IUgiConfigurationDelegate
	{
		/// <summary>
		/// Global reference to the Java class, shared by every instance. It stays IntPtr.Zero until
		/// the first read of class_ref, which fills it through JNIEnv.FindClass and then keeps
		/// returning it.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Cached JNI ID of the Java no-argument constructor. It is resolved on the first
		/// construction of an exact UgiDefaultConfigurationUi and reused afterwards; a subclass
		/// never reads it.
		/// </summary>
		private static IntPtr id_ctor;

		/// <summary>
		/// Each cb_ field holds the delegate built by its Get...Handler method. That way the
		/// marshaling wrapper for a Java-to-C# entry is created at most once per member and handed
		/// back on every later native registration.
		/// </summary>
		private static Delegate cb_getCheckServerForUnknownDevices;
		private static Delegate cb_setCheckServerForUnknownDevices_Z;
		/// <summary>
		/// Each id_ field caches a JNI method ID resolved against class_ref; IntPtr.Zero means it
		/// has not been looked up yet. Only the virtual-call path reads these caches. The
		/// nonvirtual path looks up its ID against ThresholdClass on every call.
		/// </summary>
		private static IntPtr id_getCheckServerForUnknownDevices;
		private static IntPtr id_setCheckServerForUnknownDevices_Z;
		private static Delegate cb_getContext;
		private static IntPtr id_getContext;
		private static Delegate cb_getDoAutomaticFirmwareUpdate;
		private static Delegate cb_setDoAutomaticFirmwareUpdate_Z;
		private static IntPtr id_getDoAutomaticFirmwareUpdate;
		private static IntPtr id_setDoAutomaticFirmwareUpdate_Z;
		private static Delegate cb_getSendFirstConnectionAndAutomaticConfigurationReports;
		private static Delegate cb_setSendFirstConnectionAndAutomaticConfigurationReports_Z;
		private static IntPtr id_getSendFirstConnectionAndAutomaticConfigurationReports;
		private static IntPtr id_setSendFirstConnectionAndAutomaticConfigurationReports_Z;
		private static Delegate cb_getSendGrokkerSerialNumber;
		private static Delegate cb_setSendGrokkerSerialNumber_Z;
		private static IntPtr id_getSendGrokkerSerialNumber;
		private static IntPtr id_setSendGrokkerSerialNumber_Z;
		private static Delegate cb_getUgi;
		private static Delegate cb_setUgi_Lcom_dratanex_api_Ugi_;
		private static IntPtr id_getUgi;
		private static IntPtr id_setUgi_Lcom_dratanex_api_Ugi_;
		private static Delegate cb_abortFirmwareUpdateInteraction;
		private static IntPtr id_abortFirmwareUpdateInteraction;
		private static Delegate cb_afterFirmwareUpdate_Z;
		private static IntPtr id_afterFirmwareUpdate_Z;
		private static Delegate cb_afterSetRegionSuccess;
		private static IntPtr id_afterSetRegionSuccess;
		private static Delegate cb_autoConfigurationCompleted_ZLcom_dratanex_api_AudioConnectionParams_I;
		private static IntPtr id_autoConfigurationCompleted_ZLcom_dratanex_api_AudioConnectionParams_I;
		private static Delegate cb_autoConfigurationProgress_ZLcom_dratanex_api_AudioConnectionParams_III;
		private static IntPtr id_autoConfigurationProgress_ZLcom_dratanex_api_AudioConnectionParams_III;
		private static Delegate cb_cancelNotifyCantSetVolume;
		private static IntPtr id_cancelNotifyCantSetVolume;
		private static Delegate cb_chooseRegionFromRegions_arrayLjava_lang_String_ILcom_dratanex_api_UgiDefaultConfigurationUi_ChooseRegionCompletion_;
		private static IntPtr id_chooseRegionFromRegions_arrayLjava_lang_String_ILcom_dratanex_api_UgiDefaultConfigurationUi_ChooseRegionCompletion_;
		private static Delegate cb_displayFirmwareUpdateProgress_Ljava_lang_Runnable_;
		private static IntPtr id_displayFirmwareUpdateProgress_Ljava_lang_Runnable_;
		private static Delegate cb_finishBackgroundAction;
		private static IntPtr id_finishBackgroundAction;
		private static Delegate cb_hideAlert_Ljava_lang_Object_;
		private static IntPtr id_hideAlert_Ljava_lang_Object_;
		private static Delegate cb_hideWaiting;
		private static IntPtr id_hideWaiting;
		private static Delegate cb_notifyAutoRotateOff_Ljava_lang_Runnable_;
		private static IntPtr id_notifyAutoRotateOff_Ljava_lang_Runnable_;
		private static Delegate cb_notifyCantSetVolume_Ljava_lang_Runnable_;
		private static IntPtr id_notifyCantSetVolume_Ljava_lang_Runnable_;
		private static Delegate cb_notifyFirmwareDoesNotSupportSetRegion;
		private static IntPtr id_notifyFirmwareDoesNotSupportSetRegion;
		private static Delegate cb_notifyFirmwareUpdateErrorLoadingUpdate_Ljava_lang_Runnable_;
		private static IntPtr id_notifyFirmwareUpdateErrorLoadingUpdate_Ljava_lang_Runnable_;
		private static Delegate cb_notifyFirmwareUpdateErrorStartingUpdate_Ljava_lang_Runnable_;
		private static IntPtr id_notifyFirmwareUpdateErrorStartingUpdate_Ljava_lang_Runnable_;
		private static Delegate cb_notifyFirmwareUpdateFailure_ZLcom_dratanex_api_Ugi_FirmwareUpdateReturnValues_Ljava_lang_Runnable_Ljava_lang_Runnable_;
		private static IntPtr id_notifyFirmwareUpdateFailure_ZLcom_dratanex_api_Ugi_FirmwareUpdateReturnValues_Ljava_lang_Runnable_Ljava_lang_Runnable_;
		private static Delegate cb_notifyFirmwareUpdateSuccess_ILjava_lang_Runnable_;
		private static IntPtr id_notifyFirmwareUpdateSuccess_ILjava_lang_Runnable_;
		private static Delegate cb_notifyLoadRegionFailure_ILjava_lang_Runnable_Ljava_lang_Runnable_;
		private static IntPtr id_notifyLoadRegionFailure_ILjava_lang_Runnable_Ljava_lang_Runnable_;
		private static Delegate cb_notifyPermissionRequestFailed_Ljava_lang_Runnable_;
		private static IntPtr id_notifyPermissionRequestFailed_Ljava_lang_Runnable_;
		private static Delegate cb_notifySetRegionFailure_Ljava_lang_String_Ljava_lang_Runnable_;
		private static IntPtr id_notifySetRegionFailure_Ljava_lang_String_Ljava_lang_Runnable_;
		private static Delegate cb_notifySetRegionSuccess_Ljava_lang_String_Ljava_lang_Runnable_;
		private static IntPtr id_notifySetRegionSuccess_Ljava_lang_String_Ljava_lang_Runnable_;
		private static Delegate cb_permissionNeeded_Ljava_lang_Runnable_;
		private static IntPtr id_permissionNeeded_Ljava_lang_Runnable_;
		private static Delegate cb_promptAudioJackLocation;
		private static IntPtr id_promptAudioJackLocation;
		private static Delegate cb_promptAudioReconfiguration;
		private static IntPtr id_promptAudioReconfiguration;
		private static Delegate cb_promptForFirmwareUpdate_Lcom_dratanex_api_UgiFirmwareUpdateInfo_Ljava_lang_Runnable_Ljava_lang_Runnable_Ljava_lang_Runnable_;
		private static IntPtr id_promptForFirmwareUpdate_Lcom_dratanex_api_UgiFirmwareUpdateInfo_Ljava_lang_Runnable_Ljava_lang_Runnable_Ljava_lang_Runnable_;
		private static Delegate cb_promptForRegionSettingPassword_ZLcom_dratanex_api_UgiDefaultConfigurationUi_PromptForRegionSettingPasswordCompletion_;
		private static IntPtr id_promptForRegionSettingPassword_ZLcom_dratanex_api_UgiDefaultConfigurationUi_PromptForRegionSettingPasswordCompletion_;
		private static Delegate cb_setRegionCancelled;
		private static IntPtr id_setRegionCancelled;
		private static Delegate cb_showChoices_arrayLjava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_ZLcom_dratanex_api_UgiUiUtil_ShowChoicesCompletion_Lcom_dratanex_api_UgiUiUtil_ShowChoicesConfirmationCompletion_Ljava_lang_Runnable_;
		private static IntPtr id_showChoices_arrayLjava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_ZLcom_dratanex_api_UgiUiUtil_ShowChoicesCompletion_Lcom_dratanex_api_UgiUiUtil_ShowChoicesConfirmationCompletion_Ljava_lang_Runnable_;
		private static Delegate cb_showOk_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Runnable_;
		private static IntPtr id_showOk_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Runnable_;
		private static Delegate cb_showOkCancel_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Runnable_Ljava_lang_Runnable_;
		private static IntPtr id_showOkCancel_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Runnable_Ljava_lang_Runnable_;
		private static Delegate cb_showUserMessageBeforeFirstConnect_Ljava_lang_String_Ljava_lang_Runnable_;
		private static IntPtr id_showUserMessageBeforeFirstConnect_Ljava_lang_String_Ljava_lang_Runnable_;
		/// <summary>
		/// The two showWaiting overloads differ only in their parameter lists, so their cb_ and id_
		/// names carry the JNI signature to stay distinct. Swapping them would bind the
		/// one-argument handler to the two-argument Java method, and the frame would be misread.
		/// </summary>
		private static Delegate cb_showWaiting_Ljava_lang_String_;
		private static IntPtr id_showWaiting_Ljava_lang_String_;
		private static Delegate cb_showWaiting_Ljava_lang_String_Ljava_lang_Runnable_;
		private static IntPtr id_showWaiting_Ljava_lang_String_Ljava_lang_Runnable_;
		private static Delegate cb_startBackgroundAction_Lcom_dratanex_api_UgiConfigurationDelegate_WaitingCauses_;
		private static IntPtr id_startBackgroundAction_Lcom_dratanex_api_UgiConfigurationDelegate_WaitingCauses_;
		private static Delegate cb_updateAlert_Ljava_lang_Object_Ljava_lang_String_;
		private static IntPtr id_updateAlert_Ljava_lang_Object_Ljava_lang_String_;
		private static Delegate cb_updateFirmwareUpdateProgress_IIZ;
		private static IntPtr id_updateFirmwareUpdateProgress_IIZ;
		private static Delegate cb_waitUntilReady_Ljava_lang_Runnable_;
		private static IntPtr id_waitUntilReady_Ljava_lang_Runnable_;

		/// <summary>
		/// FindClass receives java_class_handle by ref, so it stores the global reference the first
		/// time and returns the stored handle afterwards. Repeated reads from every member below
		/// therefore do not repeat the class lookup.
		/// </summary>
		internal static IntPtr class_ref
		{
			get
			{
				return JNIEnv.FindClass("com/dratanex/api/UgiDefaultConfigurationUi", ref java_class_handle);
			}
		}

		/// <summary>
		/// This is the Java class that nonvirtual calls are dispatched against. Invoking a method
		/// on this class, rather than on a subclass's own Java wrapper, runs the Java
		/// implementation defined here instead of coming back into the C# override.
		/// </summary>
		protected override IntPtr ThresholdClass
		{
			get
			{
				return class_ref;
			}
		}

		/// <summary>
		/// Every member compares GetType() with this type. Equality means no managed subclass is
		/// involved and a plain virtual JNI call is enough. Example: for a class MyUi deriving from
		/// this one, GetType() is MyUi, the test fails, and the nonvirtual branch runs.
		/// </summary>
		protected override Type ThresholdType
		{
			get
			{
				return typeof(UgiDefaultConfigurationUi);
			}
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists. transfer
		/// says whether this wrapper takes over the given reference or leaves it with the caller.
		/// No Java object is created here.
		/// </summary>
		protected UgiDefaultConfigurationUi(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java object. The base receives IntPtr.Zero with DoNotTransfer, so Handle
		/// starts empty and the body decides how to allocate.
		/// </summary>
		[Register(".ctor", "()V", "")]
		public UgiDefaultConfigurationUi() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the Java side created the object first and the runtime is
			// now building its managed peer. Allocating here would produce a second, unrelated
			// Java object.
			if (Handle != IntPtr.Zero)
			{
				return;
			}
			// A managed subclass has its own Java wrapper class, so the instance is created from
			// the runtime type with a "()V" signature instead of from class_ref. Creating it from
			// class_ref would give a plain Java object whose callbacks never reach the subclass's
			// overrides.
			if (GetType() != typeof(UgiDefaultConfigurationUi))
			{
				// StartCreateInstance allocates the object and SetHandle records it before
				// FinishCreateInstance runs the Java constructor. This lets Java code that calls
				// back during construction already find this managed object. TransferLocalRef
				// gives the returned local reference to this wrapper.
				SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V", Array.Empty<JValue>()), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, "()V", Array.Empty<JValue>());
				return;
			}
			// This point is reached only for an exact UgiDefaultConfigurationUi. The constructor
			// ID is looked up once against class_ref and cached for every later construction.
			if (id_ctor == IntPtr.Zero)
			{
				id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
			}
			// Uses the same allocate, then record, then construct order as the subclass path, here
			// against the cached class and constructor ID. It passes an empty argument array to
			// match "()V".
			SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor, Array.Empty<JValue>()), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor, Array.Empty<JValue>());
		}

		#region "---------------- Properties ---------------"

		/// <summary>
		/// Builds, once, the delegate that Java reaches when a managed subclass overrides
		/// getCheckServerForUnknownDevices. The runtime finds this method through the third
		/// argument of the getter's Register attribute, so renaming it without updating that string
		/// breaks the binding.
		/// </summary>
		private static Delegate GetGetCheckServerForUnknownDevicesHandler()
		{
			if (cb_getCheckServerForUnknownDevices == null)
			{
				cb_getCheckServerForUnknownDevices = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, bool>(n_GetCheckServerForUnknownDevices));
			}
			return cb_getCheckServerForUnknownDevices;
		}

		/// <summary>
		/// Static entry from Java. It looks up the managed peer of native__this and reads the
		/// virtual property, so a C# override supplies the answer. DoNotTransfer is used because
		/// the this reference stays owned by the Java caller's frame.
		/// </summary>
		private static bool n_GetCheckServerForUnknownDevices(IntPtr jnienv, IntPtr native__this)
		{
			return GetObject<UgiDefaultConfigurationUi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).CheckServerForUnknownDevices;
		}

		/// <summary>
		/// Setter counterpart of the handler above, named in the setter's Register attribute. Its
		/// Action type lists the JNIEnv pointer, the this pointer and then the boolean from the
		/// "(Z)V" signature.
		/// </summary>
		private static Delegate GetSetCheckServerForUnknownDevices_ZHandler()
		{
			if (cb_setCheckServerForUnknownDevices_Z == null)
			{
				cb_setCheckServerForUnknownDevices_Z = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, bool>(n_SetCheckServerForUnknownDevices_Z));
			}
			return cb_setCheckServerForUnknownDevices_Z;
		}

		/// <summary>
		/// Passes the Java-supplied boolean through the virtual setter, so an override sees every
		/// value Java writes.
		/// </summary>
		private static void n_SetCheckServerForUnknownDevices_Z(IntPtr jnienv, IntPtr native__this, bool value)
		{
			GetObject<UgiDefaultConfigurationUi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).CheckServerForUnknownDevices = value;
		}

		/// <summary>
		/// Boolean setting held on the Java object. Both accessors forward to the Java getter and
		/// setter, so this class keeps no copy of the value and every read goes to Java.
		/// </summary>
		public virtual unsafe bool CheckServerForUnknownDevices
		{
			[Register("getCheckServerForUnknownDevices", "()Z", "GetGetCheckServerForUnknownDevicesHandler")]
			get
			{
				if (id_getCheckServerForUnknownDevices == IntPtr.Zero)
				{
					id_getCheckServerForUnknownDevices = JNIEnv.GetMethodID(class_ref, "getCheckServerForUnknownDevices", "()Z");
				}
				// Virtual JNI call when the object is exactly this type. A subclass takes the
				// nonvirtual call below, so the Java accessor defined in this class runs rather
				// than the subclass's override, which would otherwise call itself again.
				if (GetType() == ThresholdType)
				{
					return JNIEnv.CallBooleanMethod(Handle, id_getCheckServerForUnknownDevices);
				}
				// This ID is looked up on each call instead of being cached, because it is
				// resolved against ThresholdClass rather than class_ref.
				return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getCheckServerForUnknownDevices", "()Z"));
			}
			[Register("setCheckServerForUnknownDevices", "(Z)V", "GetSetCheckServerForUnknownDevices_ZHandler")]
			set
			{
				if (id_setCheckServerForUnknownDevices_Z == IntPtr.Zero)
				{
					id_setCheckServerForUnknownDevices_Z = JNIEnv.GetMethodID(class_ref, "setCheckServerForUnknownDevices", "(Z)V");
				}
				// One stack-allocated JValue slot, matching the single Z in "(Z)V". The C# bool is
				// carried as a Java boolean.
				JValue* args = stackalloc JValue[1];
				args[0] = new JValue(value);
				if (GetType() == ThresholdType)
				{
					JNIEnv.CallVoidMethod(Handle, id_setCheckServerForUnknownDevices_Z, args);
					return;
				}
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setCheckServerForUnknownDevices", "(Z)V"), args);
			}
		}

		/// <summary>
		/// Lazily creates the delegate for getContext. Its Func type returns IntPtr because a Java
		/// object travels back to Java as a raw reference.
		/// </summary>
		private static Delegate GetGetContextHandler()
		{
			if (cb_getContext == null)
			{
				cb_getContext = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetContext));
			}
			return cb_getContext;
		}

		/// <summary>
		/// Returns a new local reference to the Context the managed getter produces. The Java
		/// caller then owns that reference, so this entry does not delete it.
		/// </summary>
		private static IntPtr n_GetContext(IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle(GetObject<UgiDefaultConfigurationUi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Context);
		}

		/// <summary>
		/// Read-only: only getContext is bound, so there is no setter handler or setter ID for this
		/// property.
		/// </summary>
		public virtual Android.Content.Context Context
		{
			[Register("getContext", "()Landroid/content/Context;", "GetGetContextHandler")]
			get
			{
				if (id_getContext == IntPtr.Zero)
				{
					id_getContext = JNIEnv.GetMethodID(class_ref, "getContext", "()Landroid/content/Context;");
				}
				if (GetType() == ThresholdType)
				{
					// TransferLocalRef lets GetObject take over, and later release, the local
					// reference returned by Java while producing the managed Context wrapper.
					return GetObject<Android.Content.Context>(JNIEnv.CallObjectMethod(Handle, id_getContext), JniHandleOwnership.TransferLocalRef);
				}
				return GetObject<Android.Content.Context>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getContext", "()Landroid/content/Context;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Creates once the delegate Java uses to read DoAutomaticFirmwareUpdate from a managed
		/// subclass. It follows the same pattern as the other boolean getters.
		/// </summary>
		private static Delegate GetGetDoAutomaticFirmwareUpdateHandler()
		{
			if (cb_getDoAutomaticFirmwareUpdate == null)
			{
				cb_getDoAutomaticFirmwareUpdate = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, bool>(n_GetDoAutomaticFirmwareUpdate));
			}
			return cb_getDoAutomaticFirmwareUpdate;
		}

		/// <summary>
		/// Reads the virtual property on the peer found for native__this, so an overriding getter
		/// decides what Java sees.
		/// </summary>
		private static bool n_GetDoAutomaticFirmwareUpdate(IntPtr jnienv, IntPtr native__this)
		{
			return GetObject<UgiDefaultConfigurationUi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).DoAutomaticFirmwareUpdate;
		}

		/// <summary>
		/// Creates once the setter delegate for DoAutomaticFirmwareUpdate, whose Action signature
		/// ends in the boolean argument.
		/// </summary>
		private static Delegate GetSetDoAutomaticFirmwareUpdate_ZHandler()
		{
			if (cb_setDoAutomaticFirmwareUpdate_Z == null)
			{
				cb_setDoAutomaticFirmwareUpdate_Z = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, bool>(n_SetDoAutomaticFirmwareUpdate_Z));
			}
			return cb_setDoAutomaticFirmwareUpdate_Z;
		}

		/// <summary>
		/// Forwards the boolean Java passed in to the virtual setter on the managed peer.
		/// </summary>
		private static void n_SetDoAutomaticFirmwareUpdate_Z(IntPtr jnienv, IntPtr native__this, bool value)
		{
			GetObject<UgiDefaultConfigurationUi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).DoAutomaticFirmwareUpdate = value;
		}

		/// <summary>
		/// Flag stored on the Java side. Reads and writes go to the Java accessors every time, so a
		/// value set from Java is visible here at once.
		/// </summary>
		public virtual unsafe bool DoAutomaticFirmwareUpdate
		{
			[Register("getDoAutomaticFirmwareUpdate", "()Z", "GetGetDoAutomaticFirmwareUpdateHandler")]
			get
			{
				if (id_getDoAutomaticFirmwareUpdate == IntPtr.Zero)
				{
					id_getDoAutomaticFirmwareUpdate = JNIEnv.GetMethodID(class_ref, "getDoAutomaticFirmwareUpdate", "()Z");
				}
				// Chooses between the virtual call and the nonvirtual one. The nonvirtual call
				// exists so a subclass's base call lands on the Java implementation and does not
				// recurse.
				if (GetType() == ThresholdType)
				{
					return JNIEnv.CallBooleanMethod(Handle, id_getDoAutomaticFirmwareUpdate);
				}
				return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getDoAutomaticFirmwareUpdate", "()Z"));
			}
			[Register("setDoAutomaticFirmwareUpdate", "(Z)V", "GetSetDoAutomaticFirmwareUpdate_ZHandler")]
			set
			{
				if (id_setDoAutomaticFirmwareUpdate_Z == IntPtr.Zero)
				{
					id_setDoAutomaticFirmwareUpdate_Z = JNIEnv.GetMethodID(class_ref, "setDoAutomaticFirmwareUpdate", "(Z)V");
				}
				// A single JValue for the boolean argument. The slot count must equal the
				// parameter count in "(Z)V".
				JValue* args = stackalloc JValue[1];
				args[0] = new JValue(value);
				if (GetType() == ThresholdType)
				{
					JNIEnv.CallVoidMethod(Handle, id_setDoAutomaticFirmwareUpdate_Z, args);
					return;
				}
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setDoAutomaticFirmwareUpdate", "(Z)V"), args);
			}
		}

		/// <summary>
		/// Delegate factory for the getter of SendFirstConnectionAndAutomaticConfigurationReports.
		/// The runtime reads its name from the getter's Register attribute when it registers
		/// natives for a subclass.
		/// </summary>
		private static Delegate GetGetSendFirstConnectionAndAutomaticConfigurationReportsHandler()
		{
			if (cb_getSendFirstConnectionAndAutomaticConfigurationReports == null)
			{
				cb_getSendFirstConnectionAndAutomaticConfigurationReports = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, bool>(n_GetSendFirstConnectionAndAutomaticConfigurationReports));
			}
			return cb_getSendFirstConnectionAndAutomaticConfigurationReports;
		}

		/// <summary>
		/// Java-to-C# read. It wraps native__this without taking ownership and returns the value of
		/// the virtual property.
		/// </summary>
		private static bool n_GetSendFirstConnectionAndAutomaticConfigurationReports(IntPtr jnienv, IntPtr native__this)
		{
			return GetObject<UgiDefaultConfigurationUi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SendFirstConnectionAndAutomaticConfigurationReports;
		}

		/// <summary>
		/// Delegate factory for the matching setter entry. It is created only once and then reused.
		/// </summary>
		private static Delegate GetSetSendFirstConnectionAndAutomaticConfigurationReports_ZHandler()
		{
			if (cb_setSendFirstConnectionAndAutomaticConfigurationReports_Z == null)
			{
				cb_setSendFirstConnectionAndAutomaticConfigurationReports_Z = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, bool>(n_SetSendFirstConnectionAndAutomaticConfigurationReports_Z));
			}
			return cb_setSendFirstConnectionAndAutomaticConfigurationReports_Z;
		}

		/// <summary>
		/// Writes the Java-supplied value through the managed virtual setter.
		/// </summary>
		private static void n_SetSendFirstConnectionAndAutomaticConfigurationReports_Z(IntPtr jnienv, IntPtr native__this, bool value)
		{
			GetObject<UgiDefaultConfigurationUi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SendFirstConnectionAndAutomaticConfigurationReports = value;
		}

		/// <summary>
		/// Another boolean kept on the Java object. The same virtual-or-nonvirtual rule as the
		/// other accessors decides which Java method body runs.
		/// </summary>
		public virtual unsafe bool SendFirstConnectionAndAutomaticConfigurationReports
		{
			[Register("getSendFirstConnectionAndAutomaticConfigurationReports", "()Z", "GetGetSendFirstConnectionAndAutomaticConfigurationReportsHandler")]
			get
			{
				if (id_getSendFirstConnectionAndAutomaticConfigurationReports == IntPtr.Zero)
				{
					id_getSendFirstConnectionAndAutomaticConfigurationReports = JNIEnv.GetMethodID(class_ref, "getSendFirstConnectionAndAutomaticConfigurationReports", "()Z");
				}
				// An exact instance calls the cached ID; a subclass resolves the getter against
				// ThresholdClass and calls it nonvirtually.
				if (GetType() == ThresholdType)
				{
					return JNIEnv.CallBooleanMethod(Handle, id_getSendFirstConnectionAndAutomaticConfigurationReports);
				}
				return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getSendFirstConnectionAndAutomaticConfigurationReports", "()Z"));
			}
			[Register("setSendFirstConnectionAndAutomaticConfigurationReports", "(Z)V", "GetSetSendFirstConnectionAndAutomaticConfigurationReports_ZHandler")]
			set
			{
				if (id_setSendFirstConnectionAndAutomaticConfigurationReports_Z == IntPtr.Zero)
				{
					id_setSendFirstConnectionAndAutomaticConfigurationReports_Z = JNIEnv.GetMethodID(class_ref, "setSendFirstConnectionAndAutomaticConfigurationReports", "(Z)V");
				}
				// The boolean is packed into one JValue before the branch, so both call paths
				// share the same argument block.
				JValue* args = stackalloc JValue[1];
				args[0] = new JValue(value);
				if (GetType() == ThresholdType)
				{
					JNIEnv.CallVoidMethod(Handle, id_setSendFirstConnectionAndAutomaticConfigurationReports_Z, args);
					return;
				}
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setSendFirstConnectionAndAutomaticConfigurationReports", "(Z)V"), args);
			}
		}

		/// <summary>
		/// Delegate factory for reading SendGrokkerSerialNumber from Java into a managed override.
		/// </summary>
		private static Delegate GetGetSendGrokkerSerialNumberHandler()
		{
			if (cb_getSendGrokkerSerialNumber == null)
			{
				cb_getSendGrokkerSerialNumber = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, bool>(n_GetSendGrokkerSerialNumber));
			}
			return cb_getSendGrokkerSerialNumber;
		}

		/// <summary>
		/// Static bridge: finds the peer for native__this and returns the overridable property.
		/// </summary>
		private static bool n_GetSendGrokkerSerialNumber(IntPtr jnienv, IntPtr native__this)
		{
			return GetObject<UgiDefaultConfigurationUi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SendGrokkerSerialNumber;
		}

		/// <summary>
		/// Delegate factory for the SendGrokkerSerialNumber setter entry, cached in its cb_ field
		/// after first use.
		/// </summary>
		private static Delegate GetSetSendGrokkerSerialNumber_ZHandler()
		{
			if (cb_setSendGrokkerSerialNumber_Z == null)
			{
				cb_setSendGrokkerSerialNumber_Z = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, bool>(n_SetSendGrokkerSerialNumber_Z));
			}
			return cb_setSendGrokkerSerialNumber_Z;
		}

		/// <summary>
		/// Applies the Java-provided boolean through the virtual setter.
		/// </summary>
		private static void n_SetSendGrokkerSerialNumber_Z(IntPtr jnienv, IntPtr native__this, bool value)
		{
			GetObject<UgiDefaultConfigurationUi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SendGrokkerSerialNumber = value;
		}

		/// <summary>
		/// Boolean setting on the Java object. Like the three properties above, it stores nothing
		/// in managed state.
		/// </summary>
		public virtual unsafe bool SendGrokkerSerialNumber
		{
			[Register("getSendGrokkerSerialNumber", "()Z", "GetGetSendGrokkerSerialNumberHandler")]
			get
			{
				if (id_getSendGrokkerSerialNumber == IntPtr.Zero)
				{
					id_getSendGrokkerSerialNumber = JNIEnv.GetMethodID(class_ref, "getSendGrokkerSerialNumber", "()Z");
				}
				if (GetType() == ThresholdType)
				{
					return JNIEnv.CallBooleanMethod(Handle, id_getSendGrokkerSerialNumber);
				}
				return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getSendGrokkerSerialNumber", "()Z"));
			}
			[Register("setSendGrokkerSerialNumber", "(Z)V", "GetSetSendGrokkerSerialNumber_ZHandler")]
			set
			{
				if (id_setSendGrokkerSerialNumber_Z == IntPtr.Zero)
				{
					id_setSendGrokkerSerialNumber_Z = JNIEnv.GetMethodID(class_ref, "setSendGrokkerSerialNumber", "(Z)V");
				}
				// One JValue slot for the boolean. Adding a parameter would need both a new slot
				// and a new JNI signature string.
				JValue* args = stackalloc JValue[1];
				args[0] = new JValue(value);
				if (GetType() == ThresholdType)
				{
					JNIEnv.CallVoidMethod(Handle, id_setSendGrokkerSerialNumber_Z, args);
					return;
				}
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setSendGrokkerSerialNumber", "(Z)V"), args);
			}
		}

		/// <summary>
		/// Delegate factory for getUgi. Its Func returns IntPtr because a Java object reference is
		/// handed back.
		/// </summary>
		private static Delegate GetGetUgiHandler()
		{
			if (cb_getUgi == null)
			{
				cb_getUgi = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetUgi));
			}
			return cb_getUgi;
		}

		/// <summary>
		/// Returns a fresh local reference to the Ugi object the managed getter yields, for the
		/// Java caller to own.
		/// </summary>
		private static IntPtr n_GetUgi(IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle(GetObject<UgiDefaultConfigurationUi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Ugi);
		}

		/// <summary>
		/// Delegate factory for setUgi. Its Action takes the Ugi argument as a raw reference.
		/// </summary>
		private static Delegate GetSetUgi_Lcom_dratanex_api_Ugi_Handler()
		{
			if (cb_setUgi_Lcom_dratanex_api_Ugi_ == null)
			{
				cb_setUgi_Lcom_dratanex_api_Ugi_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetUgi_Lcom_dratanex_api_Ugi_));
			}
			return cb_setUgi_Lcom_dratanex_api_Ugi_;
		}

		/// <summary>
		/// Wraps both the peer and the incoming Ugi reference without taking ownership, then
		/// assigns through the virtual setter.
		/// </summary>
		private static void n_SetUgi_Lcom_dratanex_api_Ugi_(IntPtr jnienv, IntPtr native__this, IntPtr native_ugi)
		{
			UgiDefaultConfigurationUi self = GetObject<UgiDefaultConfigurationUi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Ugi ugi = GetObject<Ugi>(native_ugi, JniHandleOwnership.DoNotTransfer);
			self.Ugi = ugi;
		}

		/// <summary>
		/// Reference to a Ugi object held by the Java side. The getter wraps whatever Java returns,
		/// and the setter sends the wrapper's Java handle.
		/// </summary>
		public virtual unsafe Ugi Ugi
		{
			[Register("getUgi", "()Lcom/dratanex/api/Ugi;", "GetGetUgiHandler")]
			get
			{
				if (id_getUgi == IntPtr.Zero)
				{
					id_getUgi = JNIEnv.GetMethodID(class_ref, "getUgi", "()Lcom/dratanex/api/Ugi;");
				}
				if (GetType() == ThresholdType)
				{
					// TransferLocalRef gives the local reference returned by getUgi to the managed
					// wrapper, so nothing is left to delete here.
					return GetObject<Ugi>(JNIEnv.CallObjectMethod(Handle, id_getUgi), JniHandleOwnership.TransferLocalRef);
				}
				return GetObject<Ugi>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getUgi", "()Lcom/dratanex/api/Ugi;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register("setUgi", "(Lcom/dratanex/api/Ugi;)V", "GetSetUgi_Lcom_dratanex_api_Ugi_Handler")]
			set
			{
				if (id_setUgi_Lcom_dratanex_api_Ugi_ == IntPtr.Zero)
				{
					id_setUgi_Lcom_dratanex_api_Ugi_ = JNIEnv.GetMethodID(class_ref, "setUgi", "(Lcom/dratanex/api/Ugi;)V");
				}
				// The JValue carries the Java handle behind the Ugi wrapper, not a managed
				// reference.
				JValue* args = stackalloc JValue[1];
				args[0] = new JValue(value);
				if (GetType() == ThresholdType)
				{
					JNIEnv.CallVoidMethod(Handle, id_setUgi_Lcom_dratanex_api_Ugi_, args);
					return;
				}
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setUgi", "(Lcom/dratanex/api/Ugi;)V"), args);
			}
		}

		#endregion

		#region "---------------- UGi / default view controller connections ---------------"

		/// <summary>
		/// Delegate factory for abortFirmwareUpdateInteraction. The call has no arguments, so the
		/// Action holds only the JNIEnv and this pointers.
		/// </summary>
		private static Delegate GetAbortFirmwareUpdateInteractionHandler()
		{
			if (cb_abortFirmwareUpdateInteraction == null)
			{
				cb_abortFirmwareUpdateInteraction = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_AbortFirmwareUpdateInteraction));
			}
			return cb_abortFirmwareUpdateInteraction;
		}

		/// <summary>
		/// Routes the Java call into the virtual managed method on the peer.
		/// </summary>
		private static void n_AbortFirmwareUpdateInteraction(IntPtr jnienv, IntPtr native__this)
		{
			GetObject<UgiDefaultConfigurationUi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).AbortFirmwareUpdateInteraction();
		}

		/// <summary>
		/// Calls the Java method with no arguments. The exact-type check picks the virtual call or
		/// the nonvirtual call against ThresholdClass.
		/// </summary>
		[Register("abortFirmwareUpdateInteraction", "()V", "GetAbortFirmwareUpdateInteractionHandler")]
		public virtual void AbortFirmwareUpdateInteraction()
		{
			if (id_abortFirmwareUpdateInteraction == IntPtr.Zero)
			{
				id_abortFirmwareUpdateInteraction = JNIEnv.GetMethodID(class_ref, "abortFirmwareUpdateInteraction", "()V");
			}
			if (GetType() == ThresholdType)
			{
				JNIEnv.CallVoidMethod(Handle, id_abortFirmwareUpdateInteraction);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "abortFirmwareUpdateInteraction", "()V"));
		}

		/// <summary>
		/// Delegate factory for afterFirmwareUpdate, which carries one boolean.
		/// </summary>
		private static Delegate GetAfterFirmwareUpdate_ZHandler()
		{
			if (cb_afterFirmwareUpdate_Z == null)
			{
				cb_afterFirmwareUpdate_Z = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, bool>(n_AfterFirmwareUpdate_Z));
			}
			return cb_afterFirmwareUpdate_Z;
		}

		/// <summary>
		/// The entry names the boolean isFirstConnect and hands it on unchanged; the managed method
		/// receives it as p0.
		/// </summary>
		private static void n_AfterFirmwareUpdate_Z(IntPtr jnienv, IntPtr native__this, bool isFirstConnect)
		{
			GetObject<UgiDefaultConfigurationUi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).AfterFirmwareUpdate(isFirstConnect);
		}

		[Register("afterFirmwareUpdate", "(Z)V", "GetAfterFirmwareUpdate_ZHandler")]
		public virtual unsafe void AfterFirmwareUpdate(bool p0)
		{
			if (id_afterFirmwareUpdate_Z == IntPtr.Zero)
			{
				id_afterFirmwareUpdate_Z = JNIEnv.GetMethodID(class_ref, "afterFirmwareUpdate", "(Z)V");
			}
			// One JValue for the boolean declared by "(Z)V".
			JValue* args = stackalloc JValue[1];
			args[0] = new JValue(p0);
			if (GetType() == ThresholdType)
			{
				JNIEnv.CallVoidMethod(Handle, id_afterFirmwareUpdate_Z, args);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "afterFirmwareUpdate", "(Z)V"), args);
		}

		/// <summary>
		/// Delegate factory for the argument-free afterSetRegionSuccess callback.
		/// </summary>
		private static Delegate GetAfterSetRegionSuccessHandler()
		{
			if (cb_afterSetRegionSuccess == null)
			{
				cb_afterSetRegionSuccess = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_AfterSetRegionSuccess));
			}
			return cb_afterSetRegionSuccess;
		}

		/// <summary>
		/// Dispatches the Java call to the virtual managed method, so overrides run when Java
		/// invokes it.
		/// </summary>
		private static void n_AfterSetRegionSuccess(IntPtr jnienv, IntPtr native__this)
		{
			GetObject<UgiDefaultConfigurationUi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).AfterSetRegionSuccess();
		}

		/// <summary>
		/// Forwards to the Java method. A subclass calling base reaches the Java body through the
		/// nonvirtual branch.
		/// </summary>
		[Register("afterSetRegionSuccess", "()V", "GetAfterSetRegionSuccessHandler")]
		public virtual void AfterSetRegionSuccess()
		{
			if (id_afterSetRegionSuccess == IntPtr.Zero)
			{
				id_afterSetRegionSuccess = JNIEnv.GetMethodID(class_ref, "afterSetRegionSuccess", "()V");
			}
			if (GetType() == ThresholdType)
			{
				JNIEnv.CallVoidMethod(Handle, id_afterSetRegionSuccess);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "afterSetRegionSuccess", "()V"));
		}

		/// <summary>
		/// The Action type list, after the JNIEnv and this pointers, follows the JNI signature:
		/// bool, object reference, int. A mismatch here would make the wrapper misread the call
		/// frame.
		/// </summary>
		private static Delegate GetAutoConfigurationCompleted_ZLcom_dratanex_api_AudioConnectionParams_IHandler()
		{
			if (cb_autoConfigurationCompleted_ZLcom_dratanex_api_AudioConnectionParams_I == null)
			{
				cb_autoConfigurationCompleted_ZLcom_dratanex_api_AudioConnectionParams_I = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, bool, IntPtr, int>(n_AutoConfigurationCompleted_ZLcom_dratanex_api_AudioConnectionParams_I));
			}
			return cb_autoConfigurationCompleted_ZLcom_dratanex_api_AudioConnectionParams_I;
		}

		/// <summary>
		/// Receives finished, connectionParams and whatHappened. The AudioConnectionParams
		/// reference is wrapped without ownership, and the int is passed on as is.
		/// </summary>
		private static void n_AutoConfigurationCompleted_ZLcom_dratanex_api_AudioConnectionParams_I(IntPtr jnienv, IntPtr native__this, bool finished, IntPtr native_connectionParams, int whatHappened)
		{
			UgiDefaultConfigurationUi self = GetObject<UgiDefaultConfigurationUi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			AudioConnectionParams connectionParams = GetObject<AudioConnectionParams>(native_connectionParams, JniHandleOwnership.DoNotTransfer);
			self.AutoConfigurationCompleted(finished, connectionParams, whatHappened);
		}

		[Register("autoConfigurationCompleted", "(ZLcom/dratanex/api/AudioConnectionParams;I)V", "GetAutoConfigurationCompleted_ZLcom_dratanex_api_AudioConnectionParams_IHandler")]
		public virtual unsafe void AutoConfigurationCompleted(bool p0, AudioConnectionParams p1, int p2)
		{
			if (id_autoConfigurationCompleted_ZLcom_dratanex_api_AudioConnectionParams_I == IntPtr.Zero)
			{
				id_autoConfigurationCompleted_ZLcom_dratanex_api_AudioConnectionParams_I = JNIEnv.GetMethodID(class_ref, "autoConfigurationCompleted", "(ZLcom/dratanex/api/AudioConnectionParams;I)V");
			}
			// Three slots in signature order: the boolean, the AudioConnectionParams handle, then
			// the int.
			JValue* args = stackalloc JValue[3];
			args[0] = new JValue(p0);
			args[1] = new JValue(p1);
			args[2] = new JValue(p2);
			if (GetType() == ThresholdType)
			{
				JNIEnv.CallVoidMethod(Handle, id_autoConfigurationCompleted_ZLcom_dratanex_api_AudioConnectionParams_I, args);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "autoConfigurationCompleted", "(ZLcom/dratanex/api/AudioConnectionParams;I)V"), args);
		}

		/// <summary>
		/// Delegate factory for autoConfigurationProgress. Its Action lists bool, object reference
		/// and three ints, matching "(ZLcom/...;III)V".
		/// </summary>
		private static Delegate GetAutoConfigurationProgress_ZLcom_dratanex_api_AudioConnectionParams_IIIHandler()
		{
			if (cb_autoConfigurationProgress_ZLcom_dratanex_api_AudioConnectionParams_III == null)
			{
				cb_autoConfigurationProgress_ZLcom_dratanex_api_AudioConnectionParams_III = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, bool, IntPtr, int, int, int>(n_AutoConfigurationProgress_ZLcom_dratanex_api_AudioConnectionParams_III));
			}
			return cb_autoConfigurationProgress_ZLcom_dratanex_api_AudioConnectionParams_III;
		}

		/// <summary>
		/// Only the first two arguments carry names here; the three ints arrive as p2, p3 and p4
		/// and are handed on in that order.
		/// </summary>
		private static void n_AutoConfigurationProgress_ZLcom_dratanex_api_AudioConnectionParams_III(IntPtr jnienv, IntPtr native__this, bool finished, IntPtr native_connectionParams, int p2, int p3, int p4)
		{
			UgiDefaultConfigurationUi self = GetObject<UgiDefaultConfigurationUi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			AudioConnectionParams connectionParams = GetObject<AudioConnectionParams>(native_connectionParams, JniHandleOwnership.DoNotTransfer);
			self.AutoConfigurationProgress(finished, connectionParams, p2, p3, p4);
		}

		[Register("autoConfigurationProgress", "(ZLcom/dratanex/api/AudioConnectionParams;III)V", "GetAutoConfigurationProgress_ZLcom_dratanex_api_AudioConnectionParams_IIIHandler")]
		public virtual unsafe void AutoConfigurationProgress(bool p0, AudioConnectionParams p1, int p2, int p3, int p4)
		{
			if (id_autoConfigurationProgress_ZLcom_dratanex_api_AudioConnectionParams_III == IntPtr.Zero)
			{
				id_autoConfigurationProgress_ZLcom_dratanex_api_AudioConnectionParams_III = JNIEnv.GetMethodID(class_ref, "autoConfigurationProgress", "(ZLcom/dratanex/api/AudioConnectionParams;III)V");
			}
			// Five slots for the signature (ZLcom/dratanex/api/AudioConnectionParams;III). Any
			// reorder breaks the JNI call.
			JValue* args = stackalloc JValue[5];
			args[0] = new JValue(p0);
			args[1] = new JValue(p1);
			args[2] = new JValue(p2);
			args[3] = new JValue(p3);
			args[4] = new JValue(p4);
			if (GetType() == ThresholdType)
			{
				JNIEnv.CallVoidMethod(Handle, id_autoConfigurationProgress_ZLcom_dratanex_api_AudioConnectionParams_III, args);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "autoConfigurationProgress", "(ZLcom/dratanex/api/AudioConnectionParams;III)V"), args);
		}

		/// <summary>
		/// Delegate factory for cancelNotifyCantSetVolume, which takes no arguments.
		/// </summary>
		private static Delegate GetCancelNotifyCantSetVolumeHandler()
		{
			if (cb_cancelNotifyCantSetVolume == null)
			{
				cb_cancelNotifyCantSetVolume = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_CancelNotifyCantSetVolume));
			}
			return cb_cancelNotifyCantSetVolume;
		}

		/// <summary>
		/// Runs the virtual managed CancelNotifyCantSetVolume on the peer found for native__this.
		/// </summary>
		private static void n_CancelNotifyCantSetVolume(IntPtr jnienv, IntPtr native__this)
		{
			GetObject<UgiDefaultConfigurationUi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).CancelNotifyCantSetVolume();
		}

		/// <summary>
		/// No arguments and no JValue block. The method only selects the virtual or nonvirtual path
		/// and calls.
		/// </summary>
		[Register("cancelNotifyCantSetVolume", "()V", "GetCancelNotifyCantSetVolumeHandler")]
		public virtual void CancelNotifyCantSetVolume()
		{
			if (id_cancelNotifyCantSetVolume == IntPtr.Zero)
			{
				id_cancelNotifyCantSetVolume = JNIEnv.GetMethodID(class_ref, "cancelNotifyCantSetVolume", "()V");
			}
			if (GetType() == ThresholdType)
			{
				JNIEnv.CallVoidMethod(Handle, id_cancelNotifyCantSetVolume);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "cancelNotifyCantSetVolume", "()V"));
		}

		/// <summary>
		/// Delegate factory for chooseRegionFromRegions. Its Action lists the array reference, the
		/// int index and the completion reference.
		/// </summary>
		private static Delegate GetChooseRegionFromRegions_arrayLjava_lang_String_ILcom_dratanex_api_UgiDefaultConfigurationUi_ChooseRegionCompletion_Handler()
		{
			if (cb_chooseRegionFromRegions_arrayLjava_lang_String_ILcom_dratanex_api_UgiDefaultConfigurationUi_ChooseRegionCompletion_ == null)
			{
				cb_chooseRegionFromRegions_arrayLjava_lang_String_ILcom_dratanex_api_UgiDefaultConfigurationUi_ChooseRegionCompletion_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, int, IntPtr>(n_ChooseRegionFromRegions_arrayLjava_lang_String_ILcom_dratanex_api_UgiDefaultConfigurationUi_ChooseRegionCompletion_));
			}
			return cb_chooseRegionFromRegions_arrayLjava_lang_String_ILcom_dratanex_api_UgiDefaultConfigurationUi_ChooseRegionCompletion_;
		}

		/// <summary>
		/// The Java String[] arrives as a managed copy, and chosenRegionIndex is passed through
		/// unchanged. The completion object is wrapped through the interface, which maps to
		/// IChooseRegionCompletionInvoker when it has no managed peer.
		/// </summary>
		private static void n_ChooseRegionFromRegions_arrayLjava_lang_String_ILcom_dratanex_api_UgiDefaultConfigurationUi_ChooseRegionCompletion_(IntPtr jnienv, IntPtr native__this, IntPtr native_regions, int chosenRegionIndex, IntPtr native_completion)
		{
			UgiDefaultConfigurationUi self = GetObject<UgiDefaultConfigurationUi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string[] regions = (string[])JNIEnv.GetArray(native_regions, JniHandleOwnership.DoNotTransfer, typeof(string));
			IChooseRegionCompletion completion = GetObject<IChooseRegionCompletion>(native_completion, JniHandleOwnership.DoNotTransfer);
			self.ChooseRegionFromRegions(regions, chosenRegionIndex, completion);
			// After the override returns, the managed array is copied back into the Java array, so
			// element changes it made reach the Java caller. This is skipped when there is no
			// managed array.
			if (regions != null)
			{
				JNIEnv.CopyArray(regions, native_regions);
			}
		}

		/// <summary>
		/// The managed side of the Java chooseRegionFromRegions call. The array travels as a
		/// temporary Java array, while the index and completion go in directly.
		/// </summary>
		[Register("chooseRegionFromRegions", "([Ljava/lang/String;ILcom/dratanex/api/UgiDefaultConfigurationUi$ChooseRegionCompletion;)V", "GetChooseRegionFromRegions_arrayLjava_lang_String_ILcom_dratanex_api_UgiDefaultConfigurationUi_ChooseRegionCompletion_Handler")]
		public virtual unsafe void ChooseRegionFromRegions(string[] p0, int p1, IChooseRegionCompletion p2)
		{
			if (id_chooseRegionFromRegions_arrayLjava_lang_String_ILcom_dratanex_api_UgiDefaultConfigurationUi_ChooseRegionCompletion_ == IntPtr.Zero)
			{
				id_chooseRegionFromRegions_arrayLjava_lang_String_ILcom_dratanex_api_UgiDefaultConfigurationUi_ChooseRegionCompletion_ = JNIEnv.GetMethodID(class_ref, "chooseRegionFromRegions", "([Ljava/lang/String;ILcom/dratanex/api/UgiDefaultConfigurationUi$ChooseRegionCompletion;)V");
			}
			// Builds a new Java String[] from p0 as a local reference. It has to outlive the call
			// and is released in finally.
			IntPtr native_regions = JNIEnv.NewArray(p0);
			try
			{
				JValue* args = stackalloc JValue[3];
				args[0] = new JValue(native_regions);
				args[1] = new JValue(p1);
				args[2] = new JValue(p2);
				if (GetType() == ThresholdType)
				{
					JNIEnv.CallVoidMethod(Handle, id_chooseRegionFromRegions_arrayLjava_lang_String_ILcom_dratanex_api_UgiDefaultConfigurationUi_ChooseRegionCompletion_, args);
					return;
				}
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "chooseRegionFromRegions", "([Ljava/lang/String;ILcom/dratanex/api/UgiDefaultConfigurationUi$ChooseRegionCompletion;)V"), args);
			}
			finally
			{
				// When p0 was supplied, changes the Java method made to the array are copied back
				// into it before the local array is deleted. Example: with regions {A, B}, if Java
				// replaces index 1 with C, p0 ends as {A, C}.
				if (p0 != null)
				{
					JNIEnv.CopyArray(native_regions, p0);
					JNIEnv.DeleteLocalRef(native_regions);
				}
			}
		}

		/// <summary>
		/// Delegate factory for displayFirmwareUpdateProgress, whose single argument is a Runnable
		/// reference.
		/// </summary>
		private static Delegate GetDisplayFirmwareUpdateProgress_Ljava_lang_Runnable_Handler()
		{
			if (cb_displayFirmwareUpdateProgress_Ljava_lang_Runnable_ == null)
			{
				cb_displayFirmwareUpdateProgress_Ljava_lang_Runnable_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_DisplayFirmwareUpdateProgress_Ljava_lang_Runnable_));
			}
			return cb_displayFirmwareUpdateProgress_Ljava_lang_Runnable_;
		}

		/// <summary>
		/// The Runnable reference is wrapped as Java.Lang.IRunnable without ownership and passed to
		/// the virtual method as operation.
		/// </summary>
		private static void n_DisplayFirmwareUpdateProgress_Ljava_lang_Runnable_(IntPtr jnienv, IntPtr native__this, IntPtr native_operation)
		{
			UgiDefaultConfigurationUi self = GetObject<UgiDefaultConfigurationUi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Java.Lang.IRunnable operation = GetObject<Java.Lang.IRunnable>(native_operation, JniHandleOwnership.DoNotTransfer);
			self.DisplayFirmwareUpdateProgress(operation);
		}

		/// <summary>
		/// Passes the Runnable's Java handle in a single JValue slot matching
		/// "(Ljava/lang/Runnable;)V".
		/// </summary>
		[Register("displayFirmwareUpdateProgress", "(Ljava/lang/Runnable;)V", "GetDisplayFirmwareUpdateProgress_Ljava_lang_Runnable_Handler")]
		public virtual unsafe void DisplayFirmwareUpdateProgress(Java.Lang.IRunnable p0)
		{
			if (id_displayFirmwareUpdateProgress_Ljava_lang_Runnable_ == IntPtr.Zero)
			{
				id_displayFirmwareUpdateProgress_Ljava_lang_Runnable_ = JNIEnv.GetMethodID(class_ref, "displayFirmwareUpdateProgress", "(Ljava/lang/Runnable;)V");
			}
			JValue* args = stackalloc JValue[1];
			args[0] = new JValue(p0);
			if (GetType() == ThresholdType)
			{
				JNIEnv.CallVoidMethod(Handle, id_displayFirmwareUpdateProgress_Ljava_lang_Runnable_, args);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "displayFirmwareUpdateProgress", "(Ljava/lang/Runnable;)V"), args);
		}

		/// <summary>
		/// Delegate factory for the argument-free finishBackgroundAction callback.
		/// </summary>
		private static Delegate GetFinishBackgroundActionHandler()
		{
			if (cb_finishBackgroundAction == null)
			{
				cb_finishBackgroundAction = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_FinishBackgroundAction));
			}
			return cb_finishBackgroundAction;
		}

		/// <summary>
		/// Invokes the virtual FinishBackgroundAction on the peer, so a subclass can react when
		/// Java signals the end of the action.
		/// </summary>
		private static void n_FinishBackgroundAction(IntPtr jnienv, IntPtr native__this)
		{
			GetObject<UgiDefaultConfigurationUi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).FinishBackgroundAction();
		}

		/// <summary>
		/// Forwards to the Java finishBackgroundAction. A subclass reaches it nonvirtually through
		/// ThresholdClass.
		/// </summary>
		[Register("finishBackgroundAction", "()V", "GetFinishBackgroundActionHandler")]
		public virtual void FinishBackgroundAction()
		{
			if (id_finishBackgroundAction == IntPtr.Zero)
			{
				id_finishBackgroundAction = JNIEnv.GetMethodID(class_ref, "finishBackgroundAction", "()V");
			}
			if (GetType() == ThresholdType)
			{
				JNIEnv.CallVoidMethod(Handle, id_finishBackgroundAction);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "finishBackgroundAction", "()V"));
		}

		/// <summary>
		/// Delegate factory for hideAlert, which takes one Java object argument.
		/// </summary>
		private static Delegate GetHideAlert_Ljava_lang_Object_Handler()
		{
			if (cb_hideAlert_Ljava_lang_Object_ == null)
			{
				cb_hideAlert_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_HideAlert_Ljava_lang_Object_));
			}
			return cb_hideAlert_Ljava_lang_Object_;
		}

		/// <summary>
		/// The key arrives as a plain Java.Lang.Object. ShowOk, ShowOkCancel and ShowChoices in
		/// this class return values of that same type.
		/// </summary>
		private static void n_HideAlert_Ljava_lang_Object_(IntPtr jnienv, IntPtr native__this, IntPtr native_key)
		{
			UgiDefaultConfigurationUi self = GetObject<UgiDefaultConfigurationUi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Object key = GetObject<Java.Lang.Object>(native_key, JniHandleOwnership.DoNotTransfer);
			self.HideAlert(key);
		}

		[Register("hideAlert", "(Ljava/lang/Object;)V", "GetHideAlert_Ljava_lang_Object_Handler")]
		public virtual unsafe void HideAlert(Java.Lang.Object p0)
		{
			if (id_hideAlert_Ljava_lang_Object_ == IntPtr.Zero)
			{
				id_hideAlert_Ljava_lang_Object_ = JNIEnv.GetMethodID(class_ref, "hideAlert", "(Ljava/lang/Object;)V");
			}
			// The key object goes in as its Java handle; no conversion or new reference is needed.
			JValue* args = stackalloc JValue[1];
			args[0] = new JValue(p0);
			if (GetType() == ThresholdType)
			{
				JNIEnv.CallVoidMethod(Handle, id_hideAlert_Ljava_lang_Object_, args);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "hideAlert", "(Ljava/lang/Object;)V"), args);
		}

		/// <summary>
		/// Delegate factory for hideWaiting, which has no arguments.
		/// </summary>
		private static Delegate GetHideWaitingHandler()
		{
			if (cb_hideWaiting == null)
			{
				cb_hideWaiting = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_HideWaiting));
			}
			return cb_hideWaiting;
		}

		/// <summary>
		/// Calls the virtual HideWaiting on the managed peer found for native__this.
		/// </summary>
		private static void n_HideWaiting(IntPtr jnienv, IntPtr native__this)
		{
			GetObject<UgiDefaultConfigurationUi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).HideWaiting();
		}

		/// <summary>
		/// Forwards to the Java hideWaiting. It takes no arguments, so no JValue block is built.
		/// </summary>
		[Register("hideWaiting", "()V", "GetHideWaitingHandler")]
		public virtual void HideWaiting()
		{
			if (id_hideWaiting == IntPtr.Zero)
			{
				id_hideWaiting = JNIEnv.GetMethodID(class_ref, "hideWaiting", "()V");
			}
			if (GetType() == ThresholdType)
			{
				JNIEnv.CallVoidMethod(Handle, id_hideWaiting);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "hideWaiting", "()V"));
		}

		/// <summary>
		/// Delegate factory for notifyAutoRotateOff with its one Runnable argument.
		/// </summary>
		private static Delegate GetNotifyAutoRotateOff_Ljava_lang_Runnable_Handler()
		{
			if (cb_notifyAutoRotateOff_Ljava_lang_Runnable_ == null)
			{
				cb_notifyAutoRotateOff_Ljava_lang_Runnable_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_NotifyAutoRotateOff_Ljava_lang_Runnable_));
			}
			return cb_notifyAutoRotateOff_Ljava_lang_Runnable_;
		}

		/// <summary>
		/// Wraps the Runnable as operation and calls the virtual managed method.
		/// </summary>
		private static void n_NotifyAutoRotateOff_Ljava_lang_Runnable_(IntPtr jnienv, IntPtr native__this, IntPtr native_operation)
		{
			UgiDefaultConfigurationUi self = GetObject<UgiDefaultConfigurationUi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Java.Lang.IRunnable operation = GetObject<Java.Lang.IRunnable>(native_operation, JniHandleOwnership.DoNotTransfer);
			self.NotifyAutoRotateOff(operation);
		}

		/// <summary>
		/// Sends the Runnable's Java handle in one slot and picks the virtual or nonvirtual call.
		/// </summary>
		[Register("notifyAutoRotateOff", "(Ljava/lang/Runnable;)V", "GetNotifyAutoRotateOff_Ljava_lang_Runnable_Handler")]
		public virtual unsafe void NotifyAutoRotateOff(Java.Lang.IRunnable p0)
		{
			if (id_notifyAutoRotateOff_Ljava_lang_Runnable_ == IntPtr.Zero)
			{
				id_notifyAutoRotateOff_Ljava_lang_Runnable_ = JNIEnv.GetMethodID(class_ref, "notifyAutoRotateOff", "(Ljava/lang/Runnable;)V");
			}
			JValue* args = stackalloc JValue[1];
			args[0] = new JValue(p0);
			if (GetType() == ThresholdType)
			{
				JNIEnv.CallVoidMethod(Handle, id_notifyAutoRotateOff_Ljava_lang_Runnable_, args);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "notifyAutoRotateOff", "(Ljava/lang/Runnable;)V"), args);
		}

		/// <summary>
		/// Delegate factory for notifyCantSetVolume with its one Runnable argument.
		/// </summary>
		private static Delegate GetNotifyCantSetVolume_Ljava_lang_Runnable_Handler()
		{
			if (cb_notifyCantSetVolume_Ljava_lang_Runnable_ == null)
			{
				cb_notifyCantSetVolume_Ljava_lang_Runnable_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_NotifyCantSetVolume_Ljava_lang_Runnable_));
			}
			return cb_notifyCantSetVolume_Ljava_lang_Runnable_;
		}

		/// <summary>
		/// Wraps the incoming Runnable and hands it to the virtual NotifyCantSetVolume.
		/// </summary>
		private static void n_NotifyCantSetVolume_Ljava_lang_Runnable_(IntPtr jnienv, IntPtr native__this, IntPtr native_operation)
		{
			UgiDefaultConfigurationUi self = GetObject<UgiDefaultConfigurationUi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Java.Lang.IRunnable operation = GetObject<Java.Lang.IRunnable>(native_operation, JniHandleOwnership.DoNotTransfer);
			self.NotifyCantSetVolume(operation);
		}

		/// <summary>
		/// Single-slot call; the Runnable is passed by its Java handle.
		/// </summary>
		[Register("notifyCantSetVolume", "(Ljava/lang/Runnable;)V", "GetNotifyCantSetVolume_Ljava_lang_Runnable_Handler")]
		public virtual unsafe void NotifyCantSetVolume(Java.Lang.IRunnable p0)
		{
			if (id_notifyCantSetVolume_Ljava_lang_Runnable_ == IntPtr.Zero)
			{
				id_notifyCantSetVolume_Ljava_lang_Runnable_ = JNIEnv.GetMethodID(class_ref, "notifyCantSetVolume", "(Ljava/lang/Runnable;)V");
			}
			JValue* args = stackalloc JValue[1];
			args[0] = new JValue(p0);
			if (GetType() == ThresholdType)
			{
				JNIEnv.CallVoidMethod(Handle, id_notifyCantSetVolume_Ljava_lang_Runnable_, args);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "notifyCantSetVolume", "(Ljava/lang/Runnable;)V"), args);
		}

		/// <summary>
		/// Delegate factory for notifyFirmwareDoesNotSupportSetRegion, which takes no arguments.
		/// </summary>
		private static Delegate GetNotifyFirmwareDoesNotSupportSetRegionHandler()
		{
			if (cb_notifyFirmwareDoesNotSupportSetRegion == null)
			{
				cb_notifyFirmwareDoesNotSupportSetRegion = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_NotifyFirmwareDoesNotSupportSetRegion));
			}
			return cb_notifyFirmwareDoesNotSupportSetRegion;
		}

		/// <summary>
		/// Dispatches the Java notification to the virtual managed method.
		/// </summary>
		private static void n_NotifyFirmwareDoesNotSupportSetRegion(IntPtr jnienv, IntPtr native__this)
		{
			GetObject<UgiDefaultConfigurationUi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).NotifyFirmwareDoesNotSupportSetRegion();
		}

		/// <summary>
		/// Argument-free forward to the Java method, following the same exact-type rule.
		/// </summary>
		[Register("notifyFirmwareDoesNotSupportSetRegion", "()V", "GetNotifyFirmwareDoesNotSupportSetRegionHandler")]
		public virtual void NotifyFirmwareDoesNotSupportSetRegion()
		{
			if (id_notifyFirmwareDoesNotSupportSetRegion == IntPtr.Zero)
			{
				id_notifyFirmwareDoesNotSupportSetRegion = JNIEnv.GetMethodID(class_ref, "notifyFirmwareDoesNotSupportSetRegion", "()V");
			}
			if (GetType() == ThresholdType)
			{
				JNIEnv.CallVoidMethod(Handle, id_notifyFirmwareDoesNotSupportSetRegion);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "notifyFirmwareDoesNotSupportSetRegion", "()V"));
		}

		/// <summary>
		/// Delegate factory for notifyFirmwareUpdateErrorLoadingUpdate with one Runnable.
		/// </summary>
		private static Delegate GetNotifyFirmwareUpdateErrorLoadingUpdate_Ljava_lang_Runnable_Handler()
		{
			if (cb_notifyFirmwareUpdateErrorLoadingUpdate_Ljava_lang_Runnable_ == null)
			{
				cb_notifyFirmwareUpdateErrorLoadingUpdate_Ljava_lang_Runnable_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_NotifyFirmwareUpdateErrorLoadingUpdate_Ljava_lang_Runnable_));
			}
			return cb_notifyFirmwareUpdateErrorLoadingUpdate_Ljava_lang_Runnable_;
		}

		/// <summary>
		/// The Runnable is wrapped as operation before the virtual call.
		/// </summary>
		private static void n_NotifyFirmwareUpdateErrorLoadingUpdate_Ljava_lang_Runnable_(IntPtr jnienv, IntPtr native__this, IntPtr native_operation)
		{
			UgiDefaultConfigurationUi self = GetObject<UgiDefaultConfigurationUi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Java.Lang.IRunnable operation = GetObject<Java.Lang.IRunnable>(native_operation, JniHandleOwnership.DoNotTransfer);
			self.NotifyFirmwareUpdateErrorLoadingUpdate(operation);
		}

		/// <summary>
		/// One JValue holds the Runnable handle for the "(Ljava/lang/Runnable;)V" signature.
		/// </summary>
		[Register("notifyFirmwareUpdateErrorLoadingUpdate", "(Ljava/lang/Runnable;)V", "GetNotifyFirmwareUpdateErrorLoadingUpdate_Ljava_lang_Runnable_Handler")]
		public virtual unsafe void NotifyFirmwareUpdateErrorLoadingUpdate(Java.Lang.IRunnable p0)
		{
			if (id_notifyFirmwareUpdateErrorLoadingUpdate_Ljava_lang_Runnable_ == IntPtr.Zero)
			{
				id_notifyFirmwareUpdateErrorLoadingUpdate_Ljava_lang_Runnable_ = JNIEnv.GetMethodID(class_ref, "notifyFirmwareUpdateErrorLoadingUpdate", "(Ljava/lang/Runnable;)V");
			}
			JValue* args = stackalloc JValue[1];
			args[0] = new JValue(p0);
			if (GetType() == ThresholdType)
			{
				JNIEnv.CallVoidMethod(Handle, id_notifyFirmwareUpdateErrorLoadingUpdate_Ljava_lang_Runnable_, args);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "notifyFirmwareUpdateErrorLoadingUpdate", "(Ljava/lang/Runnable;)V"), args);
		}

		/// <summary>
		/// Delegate factory for notifyFirmwareUpdateErrorStartingUpdate with one Runnable.
		/// </summary>
		private static Delegate GetNotifyFirmwareUpdateErrorStartingUpdate_Ljava_lang_Runnable_Handler()
		{
			if (cb_notifyFirmwareUpdateErrorStartingUpdate_Ljava_lang_Runnable_ == null)
			{
				cb_notifyFirmwareUpdateErrorStartingUpdate_Ljava_lang_Runnable_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_NotifyFirmwareUpdateErrorStartingUpdate_Ljava_lang_Runnable_));
			}
			return cb_notifyFirmwareUpdateErrorStartingUpdate_Ljava_lang_Runnable_;
		}

		/// <summary>
		/// Wraps the Runnable and calls the virtual managed method on the peer.
		/// </summary>
		private static void n_NotifyFirmwareUpdateErrorStartingUpdate_Ljava_lang_Runnable_(IntPtr jnienv, IntPtr native__this, IntPtr native_operation)
		{
			UgiDefaultConfigurationUi self = GetObject<UgiDefaultConfigurationUi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Java.Lang.IRunnable operation = GetObject<Java.Lang.IRunnable>(native_operation, JniHandleOwnership.DoNotTransfer);
			self.NotifyFirmwareUpdateErrorStartingUpdate(operation);
		}

		/// <summary>
		/// Forwards the Runnable to Java in a single argument slot.
		/// </summary>
		[Register("notifyFirmwareUpdateErrorStartingUpdate", "(Ljava/lang/Runnable;)V", "GetNotifyFirmwareUpdateErrorStartingUpdate_Ljava_lang_Runnable_Handler")]
		public virtual unsafe void NotifyFirmwareUpdateErrorStartingUpdate(Java.Lang.IRunnable p0)
		{
			if (id_notifyFirmwareUpdateErrorStartingUpdate_Ljava_lang_Runnable_ == IntPtr.Zero)
			{
				id_notifyFirmwareUpdateErrorStartingUpdate_Ljava_lang_Runnable_ = JNIEnv.GetMethodID(class_ref, "notifyFirmwareUpdateErrorStartingUpdate", "(Ljava/lang/Runnable;)V");
			}
			JValue* args = stackalloc JValue[1];
			args[0] = new JValue(p0);
			if (GetType() == ThresholdType)
			{
				JNIEnv.CallVoidMethod(Handle, id_notifyFirmwareUpdateErrorStartingUpdate_Ljava_lang_Runnable_, args);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "notifyFirmwareUpdateErrorStartingUpdate", "(Ljava/lang/Runnable;)V"), args);
		}

		/// <summary>
		/// The Action lists bool, then three object references (the result and two Runnables),
		/// after the JNIEnv and this pointers.
		/// </summary>
		private static Delegate GetNotifyFirmwareUpdateFailure_ZLcom_dratanex_api_Ugi_FirmwareUpdateReturnValues_Ljava_lang_Runnable_Ljava_lang_Runnable_Handler()
		{
			if (cb_notifyFirmwareUpdateFailure_ZLcom_dratanex_api_Ugi_FirmwareUpdateReturnValues_Ljava_lang_Runnable_Ljava_lang_Runnable_ == null)
			{
				cb_notifyFirmwareUpdateFailure_ZLcom_dratanex_api_Ugi_FirmwareUpdateReturnValues_Ljava_lang_Runnable_Ljava_lang_Runnable_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, bool, IntPtr, IntPtr, IntPtr>(n_NotifyFirmwareUpdateFailure_ZLcom_dratanex_api_Ugi_FirmwareUpdateReturnValues_Ljava_lang_Runnable_Ljava_lang_Runnable_));
			}
			return cb_notifyFirmwareUpdateFailure_ZLcom_dratanex_api_Ugi_FirmwareUpdateReturnValues_Ljava_lang_Runnable_Ljava_lang_Runnable_;
		}

		/// <summary>
		/// The arguments are named canRetry, result, okOperation and cancelOperation. Each object
		/// reference is wrapped without ownership and passed on in the same order.
		/// </summary>
		private static void n_NotifyFirmwareUpdateFailure_ZLcom_dratanex_api_Ugi_FirmwareUpdateReturnValues_Ljava_lang_Runnable_Ljava_lang_Runnable_(IntPtr jnienv, IntPtr native__this, bool canRetry, IntPtr native_result, IntPtr native_okOperation, IntPtr native_cancelOperation)
		{
			UgiDefaultConfigurationUi self = GetObject<UgiDefaultConfigurationUi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Ugi.FirmwareUpdateReturnValues result = GetObject<Ugi.FirmwareUpdateReturnValues>(native_result, JniHandleOwnership.DoNotTransfer);
			Java.Lang.IRunnable okOperation = GetObject<Java.Lang.IRunnable>(native_okOperation, JniHandleOwnership.DoNotTransfer);
			Java.Lang.IRunnable cancelOperation = GetObject<Java.Lang.IRunnable>(native_cancelOperation, JniHandleOwnership.DoNotTransfer);
			self.NotifyFirmwareUpdateFailure(canRetry, result, okOperation, cancelOperation);
		}

		[Register("notifyFirmwareUpdateFailure", "(ZLcom/dratanex/api/Ugi$FirmwareUpdateReturnValues;Ljava/lang/Runnable;Ljava/lang/Runnable;)V", "GetNotifyFirmwareUpdateFailure_ZLcom_dratanex_api_Ugi_FirmwareUpdateReturnValues_Ljava_lang_Runnable_Ljava_lang_Runnable_Handler")]
		public virtual unsafe void NotifyFirmwareUpdateFailure(bool p0, Ugi.FirmwareUpdateReturnValues p1, Java.Lang.IRunnable p2, Java.Lang.IRunnable p3)
		{
			if (id_notifyFirmwareUpdateFailure_ZLcom_dratanex_api_Ugi_FirmwareUpdateReturnValues_Ljava_lang_Runnable_Ljava_lang_Runnable_ == IntPtr.Zero)
			{
				id_notifyFirmwareUpdateFailure_ZLcom_dratanex_api_Ugi_FirmwareUpdateReturnValues_Ljava_lang_Runnable_Ljava_lang_Runnable_ = JNIEnv.GetMethodID(class_ref, "notifyFirmwareUpdateFailure", "(ZLcom/dratanex/api/Ugi$FirmwareUpdateReturnValues;Ljava/lang/Runnable;Ljava/lang/Runnable;)V");
			}
			// Four slots in signature order: bool, the FirmwareUpdateReturnValues object, then the
			// OK and cancel Runnables. Swapping the two Runnables would still compile but bind the
			// wrong actions.
			JValue* args = stackalloc JValue[4];
			args[0] = new JValue(p0);
			args[1] = new JValue(p1);
			args[2] = new JValue(p2);
			args[3] = new JValue(p3);
			if (GetType() == ThresholdType)
			{
				JNIEnv.CallVoidMethod(Handle, id_notifyFirmwareUpdateFailure_ZLcom_dratanex_api_Ugi_FirmwareUpdateReturnValues_Ljava_lang_Runnable_Ljava_lang_Runnable_, args);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "notifyFirmwareUpdateFailure", "(ZLcom/dratanex/api/Ugi$FirmwareUpdateReturnValues;Ljava/lang/Runnable;Ljava/lang/Runnable;)V"), args);
		}

		/// <summary>
		/// Delegate factory for notifyFirmwareUpdateSuccess. Its Action takes an int followed by a
		/// Runnable reference.
		/// </summary>
		private static Delegate GetNotifyFirmwareUpdateSuccess_ILjava_lang_Runnable_Handler()
		{
			if (cb_notifyFirmwareUpdateSuccess_ILjava_lang_Runnable_ == null)
			{
				cb_notifyFirmwareUpdateSuccess_ILjava_lang_Runnable_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int, IntPtr>(n_NotifyFirmwareUpdateSuccess_ILjava_lang_Runnable_));
			}
			return cb_notifyFirmwareUpdateSuccess_ILjava_lang_Runnable_;
		}

		/// <summary>
		/// The int arrives as returnValue and is passed on unchanged with the wrapped okOperation.
		/// </summary>
		private static void n_NotifyFirmwareUpdateSuccess_ILjava_lang_Runnable_(IntPtr jnienv, IntPtr native__this, int returnValue, IntPtr native_okOperation)
		{
			UgiDefaultConfigurationUi self = GetObject<UgiDefaultConfigurationUi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Java.Lang.IRunnable okOperation = GetObject<Java.Lang.IRunnable>(native_okOperation, JniHandleOwnership.DoNotTransfer);
			self.NotifyFirmwareUpdateSuccess(returnValue, okOperation);
		}

		[Register("notifyFirmwareUpdateSuccess", "(ILjava/lang/Runnable;)V", "GetNotifyFirmwareUpdateSuccess_ILjava_lang_Runnable_Handler")]
		public virtual unsafe void NotifyFirmwareUpdateSuccess(int p0, Java.Lang.IRunnable p1)
		{
			if (id_notifyFirmwareUpdateSuccess_ILjava_lang_Runnable_ == IntPtr.Zero)
			{
				id_notifyFirmwareUpdateSuccess_ILjava_lang_Runnable_ = JNIEnv.GetMethodID(class_ref, "notifyFirmwareUpdateSuccess", "(ILjava/lang/Runnable;)V");
			}
			// Two slots: the int first, then the Runnable handle, as "(ILjava/lang/Runnable;)V"
			// requires.
			JValue* args = stackalloc JValue[2];
			args[0] = new JValue(p0);
			args[1] = new JValue(p1);
			if (GetType() == ThresholdType)
			{
				JNIEnv.CallVoidMethod(Handle, id_notifyFirmwareUpdateSuccess_ILjava_lang_Runnable_, args);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "notifyFirmwareUpdateSuccess", "(ILjava/lang/Runnable;)V"), args);
		}

		/// <summary>
		/// Delegate factory for notifyLoadRegionFailure, which takes an int and two Runnables.
		/// </summary>
		private static Delegate GetNotifyLoadRegionFailure_ILjava_lang_Runnable_Ljava_lang_Runnable_Handler()
		{
			if (cb_notifyLoadRegionFailure_ILjava_lang_Runnable_Ljava_lang_Runnable_ == null)
			{
				cb_notifyLoadRegionFailure_ILjava_lang_Runnable_Ljava_lang_Runnable_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int, IntPtr, IntPtr>(n_NotifyLoadRegionFailure_ILjava_lang_Runnable_Ljava_lang_Runnable_));
			}
			return cb_notifyLoadRegionFailure_ILjava_lang_Runnable_Ljava_lang_Runnable_;
		}

		/// <summary>
		/// The arguments are named returnValue, okOperation and noOperation; both Runnables are
		/// wrapped before the virtual call.
		/// </summary>
		private static void n_NotifyLoadRegionFailure_ILjava_lang_Runnable_Ljava_lang_Runnable_(IntPtr jnienv, IntPtr native__this, int returnValue, IntPtr native_okOperation, IntPtr native_noOperation)
		{
			UgiDefaultConfigurationUi self = GetObject<UgiDefaultConfigurationUi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Java.Lang.IRunnable okOperation = GetObject<Java.Lang.IRunnable>(native_okOperation, JniHandleOwnership.DoNotTransfer);
			Java.Lang.IRunnable noOperation = GetObject<Java.Lang.IRunnable>(native_noOperation, JniHandleOwnership.DoNotTransfer);
			self.NotifyLoadRegionFailure(returnValue, okOperation, noOperation);
		}

		[Register("notifyLoadRegionFailure", "(ILjava/lang/Runnable;Ljava/lang/Runnable;)V", "GetNotifyLoadRegionFailure_ILjava_lang_Runnable_Ljava_lang_Runnable_Handler")]
		public virtual unsafe void NotifyLoadRegionFailure(int p0, Java.Lang.IRunnable p1, Java.Lang.IRunnable p2)
		{
			if (id_notifyLoadRegionFailure_ILjava_lang_Runnable_Ljava_lang_Runnable_ == IntPtr.Zero)
			{
				id_notifyLoadRegionFailure_ILjava_lang_Runnable_Ljava_lang_Runnable_ = JNIEnv.GetMethodID(class_ref, "notifyLoadRegionFailure", "(ILjava/lang/Runnable;Ljava/lang/Runnable;)V");
			}
			// Three slots: int, then the two Runnable handles in signature order.
			JValue* args = stackalloc JValue[3];
			args[0] = new JValue(p0);
			args[1] = new JValue(p1);
			args[2] = new JValue(p2);
			if (GetType() == ThresholdType)
			{
				JNIEnv.CallVoidMethod(Handle, id_notifyLoadRegionFailure_ILjava_lang_Runnable_Ljava_lang_Runnable_, args);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "notifyLoadRegionFailure", "(ILjava/lang/Runnable;Ljava/lang/Runnable;)V"), args);
		}

		/// <summary>
		/// Delegate factory for notifyPermissionRequestFailed with one Runnable.
		/// </summary>
		private static Delegate GetNotifyPermissionRequestFailed_Ljava_lang_Runnable_Handler()
		{
			if (cb_notifyPermissionRequestFailed_Ljava_lang_Runnable_ == null)
			{
				cb_notifyPermissionRequestFailed_Ljava_lang_Runnable_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_NotifyPermissionRequestFailed_Ljava_lang_Runnable_));
			}
			return cb_notifyPermissionRequestFailed_Ljava_lang_Runnable_;
		}

		/// <summary>
		/// Wraps the Runnable, named okOperation here, and calls the virtual managed method.
		/// </summary>
		private static void n_NotifyPermissionRequestFailed_Ljava_lang_Runnable_(IntPtr jnienv, IntPtr native__this, IntPtr native_okOperation)
		{
			UgiDefaultConfigurationUi self = GetObject<UgiDefaultConfigurationUi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Java.Lang.IRunnable okOperation = GetObject<Java.Lang.IRunnable>(native_okOperation, JniHandleOwnership.DoNotTransfer);
			self.NotifyPermissionRequestFailed(okOperation);
		}

		/// <summary>
		/// Forwards the single Runnable to Java.
		/// </summary>
		[Register("notifyPermissionRequestFailed", "(Ljava/lang/Runnable;)V", "GetNotifyPermissionRequestFailed_Ljava_lang_Runnable_Handler")]
		public virtual unsafe void NotifyPermissionRequestFailed(Java.Lang.IRunnable p0)
		{
			if (id_notifyPermissionRequestFailed_Ljava_lang_Runnable_ == IntPtr.Zero)
			{
				id_notifyPermissionRequestFailed_Ljava_lang_Runnable_ = JNIEnv.GetMethodID(class_ref, "notifyPermissionRequestFailed", "(Ljava/lang/Runnable;)V");
			}
			JValue* args = stackalloc JValue[1];
			args[0] = new JValue(p0);
			if (GetType() == ThresholdType)
			{
				JNIEnv.CallVoidMethod(Handle, id_notifyPermissionRequestFailed_Ljava_lang_Runnable_, args);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "notifyPermissionRequestFailed", "(Ljava/lang/Runnable;)V"), args);
		}

		/// <summary>
		/// Delegate factory for notifySetRegionFailure. Both arguments arrive as references, a
		/// String and a Runnable.
		/// </summary>
		private static Delegate GetNotifySetRegionFailure_Ljava_lang_String_Ljava_lang_Runnable_Handler()
		{
			if (cb_notifySetRegionFailure_Ljava_lang_String_Ljava_lang_Runnable_ == null)
			{
				cb_notifySetRegionFailure_Ljava_lang_String_Ljava_lang_Runnable_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr>(n_NotifySetRegionFailure_Ljava_lang_String_Ljava_lang_Runnable_));
			}
			return cb_notifySetRegionFailure_Ljava_lang_String_Ljava_lang_Runnable_;
		}

		/// <summary>
		/// GetString turns the Java string into a managed string named str. The Runnable, named
		/// retryOperation, is wrapped before the virtual call.
		/// </summary>
		private static void n_NotifySetRegionFailure_Ljava_lang_String_Ljava_lang_Runnable_(IntPtr jnienv, IntPtr native__this, IntPtr native_str, IntPtr native_retryOperation)
		{
			UgiDefaultConfigurationUi self = GetObject<UgiDefaultConfigurationUi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string str = JNIEnv.GetString(native_str, JniHandleOwnership.DoNotTransfer);
			Java.Lang.IRunnable retryOperation = GetObject<Java.Lang.IRunnable>(native_retryOperation, JniHandleOwnership.DoNotTransfer);
			self.NotifySetRegionFailure(str, retryOperation);
		}

		[Register("notifySetRegionFailure", "(Ljava/lang/String;Ljava/lang/Runnable;)V", "GetNotifySetRegionFailure_Ljava_lang_String_Ljava_lang_Runnable_Handler")]
		public virtual unsafe void NotifySetRegionFailure(string p0, Java.Lang.IRunnable p1)
		{
			if (id_notifySetRegionFailure_Ljava_lang_String_Ljava_lang_Runnable_ == IntPtr.Zero)
			{
				id_notifySetRegionFailure_Ljava_lang_String_Ljava_lang_Runnable_ = JNIEnv.GetMethodID(class_ref, "notifySetRegionFailure", "(Ljava/lang/String;Ljava/lang/Runnable;)V");
			}
			// The managed string becomes a Java string local reference that is held across either
			// call path. It is deleted in finally, which still runs when the virtual branch
			// returns early.
			IntPtr native_str = JNIEnv.NewString(p0);
			try
			{
				JValue* args = stackalloc JValue[2];
				args[0] = new JValue(native_str);
				args[1] = new JValue(p1);
				if (GetType() == ThresholdType)
				{
					JNIEnv.CallVoidMethod(Handle, id_notifySetRegionFailure_Ljava_lang_String_Ljava_lang_Runnable_, args);
					return;
				}
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "notifySetRegionFailure", "(Ljava/lang/String;Ljava/lang/Runnable;)V"), args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_str);
			}
		}

		/// <summary>
		/// Delegate factory for notifySetRegionSuccess, with the same String-and-Runnable shape as
		/// the failure callback.
		/// </summary>
		private static Delegate GetNotifySetRegionSuccess_Ljava_lang_String_Ljava_lang_Runnable_Handler()
		{
			if (cb_notifySetRegionSuccess_Ljava_lang_String_Ljava_lang_Runnable_ == null)
			{
				cb_notifySetRegionSuccess_Ljava_lang_String_Ljava_lang_Runnable_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr>(n_NotifySetRegionSuccess_Ljava_lang_String_Ljava_lang_Runnable_));
			}
			return cb_notifySetRegionSuccess_Ljava_lang_String_Ljava_lang_Runnable_;
		}

		/// <summary>
		/// Converts the Java string to managed text and wraps okOperation before dispatch.
		/// </summary>
		private static void n_NotifySetRegionSuccess_Ljava_lang_String_Ljava_lang_Runnable_(IntPtr jnienv, IntPtr native__this, IntPtr native_str, IntPtr native_okOperation)
		{
			UgiDefaultConfigurationUi self = GetObject<UgiDefaultConfigurationUi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string str = JNIEnv.GetString(native_str, JniHandleOwnership.DoNotTransfer);
			Java.Lang.IRunnable okOperation = GetObject<Java.Lang.IRunnable>(native_okOperation, JniHandleOwnership.DoNotTransfer);
			self.NotifySetRegionSuccess(str, okOperation);
		}

		[Register("notifySetRegionSuccess", "(Ljava/lang/String;Ljava/lang/Runnable;)V", "GetNotifySetRegionSuccess_Ljava_lang_String_Ljava_lang_Runnable_Handler")]
		public virtual unsafe void NotifySetRegionSuccess(string p0, Java.Lang.IRunnable p1)
		{
			if (id_notifySetRegionSuccess_Ljava_lang_String_Ljava_lang_Runnable_ == IntPtr.Zero)
			{
				id_notifySetRegionSuccess_Ljava_lang_String_Ljava_lang_Runnable_ = JNIEnv.GetMethodID(class_ref, "notifySetRegionSuccess", "(Ljava/lang/String;Ljava/lang/Runnable;)V");
			}
			// The local string reference is created before the try so that finally can always
			// delete it, whichever branch makes the call.
			IntPtr native_str = JNIEnv.NewString(p0);
			try
			{
				JValue* args = stackalloc JValue[2];
				args[0] = new JValue(native_str);
				args[1] = new JValue(p1);
				if (GetType() == ThresholdType)
				{
					JNIEnv.CallVoidMethod(Handle, id_notifySetRegionSuccess_Ljava_lang_String_Ljava_lang_Runnable_, args);
					return;
				}
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "notifySetRegionSuccess", "(Ljava/lang/String;Ljava/lang/Runnable;)V"), args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_str);
			}
		}

		/// <summary>
		/// Delegate factory for permissionNeeded with one Runnable.
		/// </summary>
		private static Delegate GetPermissionNeeded_Ljava_lang_Runnable_Handler()
		{
			if (cb_permissionNeeded_Ljava_lang_Runnable_ == null)
			{
				cb_permissionNeeded_Ljava_lang_Runnable_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_PermissionNeeded_Ljava_lang_Runnable_));
			}
			return cb_permissionNeeded_Ljava_lang_Runnable_;
		}

		/// <summary>
		/// The Runnable is named permissionGrantedOperation here and passed on wrapped.
		/// </summary>
		private static void n_PermissionNeeded_Ljava_lang_Runnable_(IntPtr jnienv, IntPtr native__this, IntPtr native_permissionGrantedOperation)
		{
			UgiDefaultConfigurationUi self = GetObject<UgiDefaultConfigurationUi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Java.Lang.IRunnable permissionGrantedOperation = GetObject<Java.Lang.IRunnable>(native_permissionGrantedOperation, JniHandleOwnership.DoNotTransfer);
			self.PermissionNeeded(permissionGrantedOperation);
		}

		/// <summary>
		/// Forwards the Runnable to Java in a single slot.
		/// </summary>
		[Register("permissionNeeded", "(Ljava/lang/Runnable;)V", "GetPermissionNeeded_Ljava_lang_Runnable_Handler")]
		public virtual unsafe void PermissionNeeded(Java.Lang.IRunnable p0)
		{
			if (id_permissionNeeded_Ljava_lang_Runnable_ == IntPtr.Zero)
			{
				id_permissionNeeded_Ljava_lang_Runnable_ = JNIEnv.GetMethodID(class_ref, "permissionNeeded", "(Ljava/lang/Runnable;)V");
			}
			JValue* args = stackalloc JValue[1];
			args[0] = new JValue(p0);
			if (GetType() == ThresholdType)
			{
				JNIEnv.CallVoidMethod(Handle, id_permissionNeeded_Ljava_lang_Runnable_, args);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "permissionNeeded", "(Ljava/lang/Runnable;)V"), args);
		}

		/// <summary>
		/// Delegate factory for the argument-free promptAudioJackLocation.
		/// </summary>
		private static Delegate GetPromptAudioJackLocationHandler()
		{
			if (cb_promptAudioJackLocation == null)
			{
				cb_promptAudioJackLocation = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_PromptAudioJackLocation));
			}
			return cb_promptAudioJackLocation;
		}

		/// <summary>
		/// Calls the virtual PromptAudioJackLocation on the peer.
		/// </summary>
		private static void n_PromptAudioJackLocation(IntPtr jnienv, IntPtr native__this)
		{
			GetObject<UgiDefaultConfigurationUi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).PromptAudioJackLocation();
		}

		[Register("promptAudioJackLocation", "()V", "GetPromptAudioJackLocationHandler")]
		public virtual void PromptAudioJackLocation()
		{
			if (id_promptAudioJackLocation == IntPtr.Zero)
			{
				id_promptAudioJackLocation = JNIEnv.GetMethodID(class_ref, "promptAudioJackLocation", "()V");
			}
			if (GetType() == ThresholdType)
			{
				JNIEnv.CallVoidMethod(Handle, id_promptAudioJackLocation);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "promptAudioJackLocation", "()V"));
		}

		/// <summary>
		/// Delegate factory for the argument-free promptAudioReconfiguration.
		/// </summary>
		private static Delegate GetPromptAudioReconfigurationHandler()
		{
			if (cb_promptAudioReconfiguration == null)
			{
				cb_promptAudioReconfiguration = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_PromptAudioReconfiguration));
			}
			return cb_promptAudioReconfiguration;
		}

		/// <summary>
		/// Calls the virtual PromptAudioReconfiguration on the peer.
		/// </summary>
		private static void n_PromptAudioReconfiguration(IntPtr jnienv, IntPtr native__this)
		{
			GetObject<UgiDefaultConfigurationUi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).PromptAudioReconfiguration();
		}

		[Register("promptAudioReconfiguration", "()V", "GetPromptAudioReconfigurationHandler")]
		public virtual void PromptAudioReconfiguration()
		{
			if (id_promptAudioReconfiguration == IntPtr.Zero)
			{
				id_promptAudioReconfiguration = JNIEnv.GetMethodID(class_ref, "promptAudioReconfiguration", "()V");
			}
			if (GetType() == ThresholdType)
			{
				JNIEnv.CallVoidMethod(Handle, id_promptAudioReconfiguration);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "promptAudioReconfiguration", "()V"));
		}

		/// <summary>
		/// Delegate factory for promptForFirmwareUpdate. Its Action takes four object references:
		/// the info object and three Runnables.
		/// </summary>
		private static Delegate GetPromptForFirmwareUpdate_Lcom_dratanex_api_UgiFirmwareUpdateInfo_Ljava_lang_Runnable_Ljava_lang_Runnable_Ljava_lang_Runnable_Handler()
		{
			if (cb_promptForFirmwareUpdate_Lcom_dratanex_api_UgiFirmwareUpdateInfo_Ljava_lang_Runnable_Ljava_lang_Runnable_Ljava_lang_Runnable_ == null)
			{
				cb_promptForFirmwareUpdate_Lcom_dratanex_api_UgiFirmwareUpdateInfo_Ljava_lang_Runnable_Ljava_lang_Runnable_Ljava_lang_Runnable_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>(n_PromptForFirmwareUpdate_Lcom_dratanex_api_UgiFirmwareUpdateInfo_Ljava_lang_Runnable_Ljava_lang_Runnable_Ljava_lang_Runnable_));
			}
			return cb_promptForFirmwareUpdate_Lcom_dratanex_api_UgiFirmwareUpdateInfo_Ljava_lang_Runnable_Ljava_lang_Runnable_Ljava_lang_Runnable_;
		}

		/// <summary>
		/// The Java UgiFirmwareUpdateInfo reference is wrapped as VeldariaFirmwareUpdateInfo.
		/// okOperation, cancelOperation and laterOperation keep their order into the virtual call.
		/// </summary>
		private static void n_PromptForFirmwareUpdate_Lcom_dratanex_api_UgiFirmwareUpdateInfo_Ljava_lang_Runnable_Ljava_lang_Runnable_Ljava_lang_Runnable_(IntPtr jnienv, IntPtr native__this, IntPtr native_info, IntPtr native_okOperation, IntPtr native_cancelOperation, IntPtr native_laterOperation)
		{
			UgiDefaultConfigurationUi self = GetObject<UgiDefaultConfigurationUi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			VeldariaFirmwareUpdateInfo info = GetObject<VeldariaFirmwareUpdateInfo>(native_info, JniHandleOwnership.DoNotTransfer);
			Java.Lang.IRunnable okOperation = GetObject<Java.Lang.IRunnable>(native_okOperation, JniHandleOwnership.DoNotTransfer);
			Java.Lang.IRunnable cancelOperation = GetObject<Java.Lang.IRunnable>(native_cancelOperation, JniHandleOwnership.DoNotTransfer);
			Java.Lang.IRunnable laterOperation = GetObject<Java.Lang.IRunnable>(native_laterOperation, JniHandleOwnership.DoNotTransfer);
			self.PromptForFirmwareUpdate(info, okOperation, cancelOperation, laterOperation);
		}

		[Register("promptForFirmwareUpdate", "(Lcom/dratanex/api/UgiFirmwareUpdateInfo;Ljava/lang/Runnable;Ljava/lang/Runnable;Ljava/lang/Runnable;)V", "GetPromptForFirmwareUpdate_Lcom_dratanex_api_UgiFirmwareUpdateInfo_Ljava_lang_Runnable_Ljava_lang_Runnable_Ljava_lang_Runnable_Handler")]
		public virtual unsafe void PromptForFirmwareUpdate(VeldariaFirmwareUpdateInfo p0, Java.Lang.IRunnable p1, Java.Lang.IRunnable p2, Java.Lang.IRunnable p3)
		{
			if (id_promptForFirmwareUpdate_Lcom_dratanex_api_UgiFirmwareUpdateInfo_Ljava_lang_Runnable_Ljava_lang_Runnable_Ljava_lang_Runnable_ == IntPtr.Zero)
			{
				id_promptForFirmwareUpdate_Lcom_dratanex_api_UgiFirmwareUpdateInfo_Ljava_lang_Runnable_Ljava_lang_Runnable_Ljava_lang_Runnable_ = JNIEnv.GetMethodID(class_ref, "promptForFirmwareUpdate", "(Lcom/dratanex/api/UgiFirmwareUpdateInfo;Ljava/lang/Runnable;Ljava/lang/Runnable;Ljava/lang/Runnable;)V");
			}
			// Four slots: the info object's handle, then the OK, cancel and later Runnables in
			// signature order.
			JValue* args = stackalloc JValue[4];
			args[0] = new JValue(p0);
			args[1] = new JValue(p1);
			args[2] = new JValue(p2);
			args[3] = new JValue(p3);
			if (GetType() == ThresholdType)
			{
				JNIEnv.CallVoidMethod(Handle, id_promptForFirmwareUpdate_Lcom_dratanex_api_UgiFirmwareUpdateInfo_Ljava_lang_Runnable_Ljava_lang_Runnable_Ljava_lang_Runnable_, args);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "promptForFirmwareUpdate", "(Lcom/dratanex/api/UgiFirmwareUpdateInfo;Ljava/lang/Runnable;Ljava/lang/Runnable;Ljava/lang/Runnable;)V"), args);
		}

		/// <summary>
		/// Delegate factory for promptForRegionSettingPassword, which takes a boolean and a
		/// completion reference.
		/// </summary>
		private static Delegate GetPromptForRegionSettingPassword_ZLcom_dratanex_api_UgiDefaultConfigurationUi_PromptForRegionSettingPasswordCompletion_Handler()
		{
			if (cb_promptForRegionSettingPassword_ZLcom_dratanex_api_UgiDefaultConfigurationUi_PromptForRegionSettingPasswordCompletion_ == null)
			{
				cb_promptForRegionSettingPassword_ZLcom_dratanex_api_UgiDefaultConfigurationUi_PromptForRegionSettingPasswordCompletion_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, bool, IntPtr>(n_PromptForRegionSettingPassword_ZLcom_dratanex_api_UgiDefaultConfigurationUi_PromptForRegionSettingPasswordCompletion_));
			}
			return cb_promptForRegionSettingPassword_ZLcom_dratanex_api_UgiDefaultConfigurationUi_PromptForRegionSettingPasswordCompletion_;
		}

		/// <summary>
		/// firstTime is passed through. The completion is wrapped through
		/// IPromptForRegionSettingPasswordCompletion, whose Register attribute names the invoker
		/// used when the Java object has no managed peer.
		/// </summary>
		private static void n_PromptForRegionSettingPassword_ZLcom_dratanex_api_UgiDefaultConfigurationUi_PromptForRegionSettingPasswordCompletion_(IntPtr jnienv, IntPtr native__this, bool firstTime, IntPtr native_completion)
		{
			UgiDefaultConfigurationUi self = GetObject<UgiDefaultConfigurationUi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IPromptForRegionSettingPasswordCompletion completion = GetObject<IPromptForRegionSettingPasswordCompletion>(native_completion, JniHandleOwnership.DoNotTransfer);
			self.PromptForRegionSettingPassword(firstTime, completion);
		}

		[Register("promptForRegionSettingPassword", "(ZLcom/dratanex/api/UgiDefaultConfigurationUi$PromptForRegionSettingPasswordCompletion;)V", "GetPromptForRegionSettingPassword_ZLcom_dratanex_api_UgiDefaultConfigurationUi_PromptForRegionSettingPasswordCompletion_Handler")]
		public virtual unsafe void PromptForRegionSettingPassword(bool p0, IPromptForRegionSettingPasswordCompletion p1)
		{
			if (id_promptForRegionSettingPassword_ZLcom_dratanex_api_UgiDefaultConfigurationUi_PromptForRegionSettingPasswordCompletion_ == IntPtr.Zero)
			{
				id_promptForRegionSettingPassword_ZLcom_dratanex_api_UgiDefaultConfigurationUi_PromptForRegionSettingPasswordCompletion_ = JNIEnv.GetMethodID(class_ref, "promptForRegionSettingPassword", "(ZLcom/dratanex/api/UgiDefaultConfigurationUi$PromptForRegionSettingPasswordCompletion;)V");
			}
			// Two slots: the boolean, then the completion object's Java handle.
			JValue* args = stackalloc JValue[2];
			args[0] = new JValue(p0);
			args[1] = new JValue(p1);
			if (GetType() == ThresholdType)
			{
				JNIEnv.CallVoidMethod(Handle, id_promptForRegionSettingPassword_ZLcom_dratanex_api_UgiDefaultConfigurationUi_PromptForRegionSettingPasswordCompletion_, args);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "promptForRegionSettingPassword", "(ZLcom/dratanex/api/UgiDefaultConfigurationUi$PromptForRegionSettingPasswordCompletion;)V"), args);
		}

		/// <summary>
		/// Delegate factory for the argument-free setRegionCancelled.
		/// </summary>
		private static Delegate GetSetRegionCancelledHandler()
		{
			if (cb_setRegionCancelled == null)
			{
				cb_setRegionCancelled = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_SetRegionCancelled));
			}
			return cb_setRegionCancelled;
		}

		/// <summary>
		/// Calls the virtual SetRegionCancelled on the managed peer.
		/// </summary>
		private static void n_SetRegionCancelled(IntPtr jnienv, IntPtr native__this)
		{
			GetObject<UgiDefaultConfigurationUi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetRegionCancelled();
		}

		[Register("setRegionCancelled", "()V", "GetSetRegionCancelledHandler")]
		public virtual void SetRegionCancelled()
		{
			if (id_setRegionCancelled == IntPtr.Zero)
			{
				id_setRegionCancelled = JNIEnv.GetMethodID(class_ref, "setRegionCancelled", "()V");
			}
			if (GetType() == ThresholdType)
			{
				JNIEnv.CallVoidMethod(Handle, id_setRegionCancelled);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setRegionCancelled", "()V"));
		}

		/// <summary>
		/// The Func has twelve type arguments: eleven inputs (JNIEnv, this and the nine Java
		/// parameters) and a final IntPtr for the returned Java object.
		/// </summary>
		private static Delegate GetShowChoices_arrayLjava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_ZLcom_dratanex_api_UgiUiUtil_ShowChoicesCompletion_Lcom_dratanex_api_UgiUiUtil_ShowChoicesConfirmationCompletion_Ljava_lang_Runnable_Handler()
		{
			if (cb_showChoices_arrayLjava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_ZLcom_dratanex_api_UgiUiUtil_ShowChoicesCompletion_Lcom_dratanex_api_UgiUiUtil_ShowChoicesConfirmationCompletion_Ljava_lang_Runnable_ == null)
			{
				cb_showChoices_arrayLjava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_ZLcom_dratanex_api_UgiUiUtil_ShowChoicesCompletion_Lcom_dratanex_api_UgiUiUtil_ShowChoicesConfirmationCompletion_Ljava_lang_Runnable_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr, bool, IntPtr, IntPtr, IntPtr, IntPtr>(n_ShowChoices_arrayLjava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_ZLcom_dratanex_api_UgiUiUtil_ShowChoicesCompletion_Lcom_dratanex_api_UgiUiUtil_ShowChoicesConfirmationCompletion_Ljava_lang_Runnable_));
			}
			return cb_showChoices_arrayLjava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_ZLcom_dratanex_api_UgiUiUtil_ShowChoicesCompletion_Lcom_dratanex_api_UgiUiUtil_ShowChoicesConfirmationCompletion_Ljava_lang_Runnable_;
		}

		/// <summary>
		/// Converts the button array and the three strings to managed values, wraps the two
		/// completions and the cancel Runnable, and passes chosenButtonIndex and
		/// recordCheckBoxValue through unchanged.
		/// </summary>
		private static IntPtr n_ShowChoices_arrayLjava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_ZLcom_dratanex_api_UgiUiUtil_ShowChoicesCompletion_Lcom_dratanex_api_UgiUiUtil_ShowChoicesConfirmationCompletion_Ljava_lang_Runnable_(IntPtr jnienv, IntPtr native__this, IntPtr native_buttonStrings, int chosenButtonIndex, IntPtr native_title, IntPtr native_instructions, IntPtr native_checkBoxPromptText, bool recordCheckBoxValue, IntPtr native_completionHandler, IntPtr native_whenConfirmed, IntPtr native_cancelAlertOperation)
		{
			UgiDefaultConfigurationUi self = GetObject<UgiDefaultConfigurationUi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string[] buttonStrings = (string[])JNIEnv.GetArray(native_buttonStrings, JniHandleOwnership.DoNotTransfer, typeof(string));
			string title = JNIEnv.GetString(native_title, JniHandleOwnership.DoNotTransfer);
			string instructions = JNIEnv.GetString(native_instructions, JniHandleOwnership.DoNotTransfer);
			string checkBoxPromptText = JNIEnv.GetString(native_checkBoxPromptText, JniHandleOwnership.DoNotTransfer);
			UgiUiUtil.IShowChoicesCompletion completionHandler = GetObject<UgiUiUtil.IShowChoicesCompletion>(native_completionHandler, JniHandleOwnership.DoNotTransfer);
			UgiUiUtil.IShowChoicesConfirmationCompletion whenConfirmed = GetObject<UgiUiUtil.IShowChoicesConfirmationCompletion>(native_whenConfirmed, JniHandleOwnership.DoNotTransfer);
			Java.Lang.IRunnable cancelAlertOperation = GetObject<Java.Lang.IRunnable>(native_cancelAlertOperation, JniHandleOwnership.DoNotTransfer);
			// The override's returned object goes back as a new local reference owned by the Java
			// caller. It is taken before the array copy-back and returned after it.
			IntPtr result = JNIEnv.ToLocalJniHandle(self.ShowChoices(buttonStrings, chosenButtonIndex, title, instructions, checkBoxPromptText, recordCheckBoxValue, completionHandler, whenConfirmed, cancelAlertOperation));
			// Copies any changes the override made to the button strings back into the Java array.
			if (buttonStrings != null)
			{
				JNIEnv.CopyArray(buttonStrings, native_buttonStrings);
			}
			return result;
		}

		/// <summary>
		/// Shows a choice dialog through Java and returns the Java object it produces. This is the
		/// same object type that HideAlert and UpdateAlert accept as a key.
		/// </summary>
		[Register("showChoices", "([Ljava/lang/String;ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;ZLcom/dratanex/api/UgiUiUtil$ShowChoicesCompletion;Lcom/dratanex/api/UgiUiUtil$ShowChoicesConfirmationCompletion;Ljava/lang/Runnable;)Ljava/lang/Object;", "GetShowChoices_arrayLjava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_ZLcom_dratanex_api_UgiUiUtil_ShowChoicesCompletion_Lcom_dratanex_api_UgiUiUtil_ShowChoicesConfirmationCompletion_Ljava_lang_Runnable_Handler")]
		public virtual unsafe Java.Lang.Object ShowChoices(string[] p0, int p1, string p2, string p3, string p4, bool p5, UgiUiUtil.IShowChoicesCompletion p6, UgiUiUtil.IShowChoicesConfirmationCompletion p7, Java.Lang.IRunnable p8)
		{
			if (id_showChoices_arrayLjava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_ZLcom_dratanex_api_UgiUiUtil_ShowChoicesCompletion_Lcom_dratanex_api_UgiUiUtil_ShowChoicesConfirmationCompletion_Ljava_lang_Runnable_ == IntPtr.Zero)
			{
				id_showChoices_arrayLjava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_ZLcom_dratanex_api_UgiUiUtil_ShowChoicesCompletion_Lcom_dratanex_api_UgiUiUtil_ShowChoicesConfirmationCompletion_Ljava_lang_Runnable_ = JNIEnv.GetMethodID(class_ref, "showChoices", "([Ljava/lang/String;ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;ZLcom/dratanex/api/UgiUiUtil$ShowChoicesCompletion;Lcom/dratanex/api/UgiUiUtil$ShowChoicesConfirmationCompletion;Ljava/lang/Runnable;)Ljava/lang/Object;");
			}
			// Four local references are created up front, the button array and three strings.
			// finally releases them whichever branch runs, and even if the call throws.
			IntPtr native_buttonStrings = JNIEnv.NewArray(p0);
			IntPtr native_title = JNIEnv.NewString(p2);
			IntPtr native_instructions = JNIEnv.NewString(p3);
			IntPtr native_checkBoxPromptText = JNIEnv.NewString(p4);
			try
			{
				// Nine slots in JNI signature order. Converted strings and the array go in as
				// their new local handles; the int, bool and three callback objects go in
				// directly.
				JValue* args = stackalloc JValue[9];
				args[0] = new JValue(native_buttonStrings);
				args[1] = new JValue(p1);
				args[2] = new JValue(native_title);
				args[3] = new JValue(native_instructions);
				args[4] = new JValue(native_checkBoxPromptText);
				args[5] = new JValue(p5);
				args[6] = new JValue(p6);
				args[7] = new JValue(p7);
				args[8] = new JValue(p8);
				Java.Lang.Object result;
				if (GetType() == ThresholdType)
				{
					// TransferLocalRef gives the returned local reference to the wrapper, so the
					// result needs no separate delete.
					result = GetObject<Java.Lang.Object>(JNIEnv.CallObjectMethod(Handle, id_showChoices_arrayLjava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_ZLcom_dratanex_api_UgiUiUtil_ShowChoicesCompletion_Lcom_dratanex_api_UgiUiUtil_ShowChoicesConfirmationCompletion_Ljava_lang_Runnable_, args), JniHandleOwnership.TransferLocalRef);
				}
				else
				{
					result = GetObject<Java.Lang.Object>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "showChoices", "([Ljava/lang/String;ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;ZLcom/dratanex/api/UgiUiUtil$ShowChoicesCompletion;Lcom/dratanex/api/UgiUiUtil$ShowChoicesConfirmationCompletion;Ljava/lang/Runnable;)Ljava/lang/Object;"), args), JniHandleOwnership.TransferLocalRef);
				}
				return result;
			}
			finally
			{
				// Copy-back and deletion of the array happen only when p0 was given. The three
				// string references are deleted unconditionally.
				if (p0 != null)
				{
					JNIEnv.CopyArray(native_buttonStrings, p0);
					JNIEnv.DeleteLocalRef(native_buttonStrings);
				}
				JNIEnv.DeleteLocalRef(native_title);
				JNIEnv.DeleteLocalRef(native_instructions);
				JNIEnv.DeleteLocalRef(native_checkBoxPromptText);
			}
		}

		/// <summary>
		/// Delegate factory for showOk. Its Func returns IntPtr for the Java object showOk
		/// produces.
		/// </summary>
		private static Delegate GetShowOk_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Runnable_Handler()
		{
			if (cb_showOk_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Runnable_ == null)
			{
				cb_showOk_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Runnable_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>(n_ShowOk_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Runnable_));
			}
			return cb_showOk_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Runnable_;
		}

		/// <summary>
		/// Converts title, instructions and buttonText to managed strings and wraps the
		/// viewTouchedOperation Runnable before the virtual call.
		/// </summary>
		private static IntPtr n_ShowOk_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Runnable_(IntPtr jnienv, IntPtr native__this, IntPtr native_title, IntPtr native_instructions, IntPtr native_buttonText, IntPtr native_viewTouchedOperation)
		{
			UgiDefaultConfigurationUi self = GetObject<UgiDefaultConfigurationUi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string title = JNIEnv.GetString(native_title, JniHandleOwnership.DoNotTransfer);
			string instructions = JNIEnv.GetString(native_instructions, JniHandleOwnership.DoNotTransfer);
			string buttonText = JNIEnv.GetString(native_buttonText, JniHandleOwnership.DoNotTransfer);
			Java.Lang.IRunnable viewTouchedOperation = GetObject<Java.Lang.IRunnable>(native_viewTouchedOperation, JniHandleOwnership.DoNotTransfer);
			// The managed result is handed back as a new local reference for the Java caller to
			// own.
			return JNIEnv.ToLocalJniHandle(self.ShowOk(title, instructions, buttonText, viewTouchedOperation));
		}

		[Register("showOk", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Runnable;)Ljava/lang/Object;", "GetShowOk_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Runnable_Handler")]
		public virtual unsafe Java.Lang.Object ShowOk(string p0, string p1, string p2, Java.Lang.IRunnable p3)
		{
			if (id_showOk_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Runnable_ == IntPtr.Zero)
			{
				id_showOk_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Runnable_ = JNIEnv.GetMethodID(class_ref, "showOk", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Runnable;)Ljava/lang/Object;");
			}
			// Three string local references are created before the try, so finally can delete all
			// three after either call path.
			IntPtr native_title = JNIEnv.NewString(p0);
			IntPtr native_instructions = JNIEnv.NewString(p1);
			IntPtr native_buttonText = JNIEnv.NewString(p2);
			try
			{
				// Four slots: the three strings, then the Runnable, in signature order.
				JValue* args = stackalloc JValue[4];
				args[0] = new JValue(native_title);
				args[1] = new JValue(native_instructions);
				args[2] = new JValue(native_buttonText);
				args[3] = new JValue(p3);
				Java.Lang.Object result;
				if (GetType() == ThresholdType)
				{
					result = GetObject<Java.Lang.Object>(JNIEnv.CallObjectMethod(Handle, id_showOk_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Runnable_, args), JniHandleOwnership.TransferLocalRef);
				}
				else
				{
					result = GetObject<Java.Lang.Object>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "showOk", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Runnable;)Ljava/lang/Object;"), args), JniHandleOwnership.TransferLocalRef);
				}
				return result;
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_title);
				JNIEnv.DeleteLocalRef(native_instructions);
				JNIEnv.DeleteLocalRef(native_buttonText);
			}
		}

		/// <summary>
		/// Delegate factory for showOkCancel. Its Func carries four strings and two Runnables and
		/// returns IntPtr.
		/// </summary>
		private static Delegate GetShowOkCancel_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Runnable_Ljava_lang_Runnable_Handler()
		{
			if (cb_showOkCancel_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Runnable_Ljava_lang_Runnable_ == null)
			{
				cb_showOkCancel_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Runnable_Ljava_lang_Runnable_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>(n_ShowOkCancel_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Runnable_Ljava_lang_Runnable_));
			}
			return cb_showOkCancel_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Runnable_Ljava_lang_Runnable_;
		}

		/// <summary>
		/// Converts title, instructions and the two button labels, and wraps enteredOkOperation and
		/// choseCancelOperation before calling the virtual method.
		/// </summary>
		private static IntPtr n_ShowOkCancel_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Runnable_Ljava_lang_Runnable_(IntPtr jnienv, IntPtr native__this, IntPtr native_title, IntPtr native_instructions, IntPtr native_okButtonText, IntPtr native_cancelButtonText, IntPtr native_enteredOkOperation, IntPtr native_choseCancelOperation)
		{
			UgiDefaultConfigurationUi self = GetObject<UgiDefaultConfigurationUi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string title = JNIEnv.GetString(native_title, JniHandleOwnership.DoNotTransfer);
			string instructions = JNIEnv.GetString(native_instructions, JniHandleOwnership.DoNotTransfer);
			string okButtonText = JNIEnv.GetString(native_okButtonText, JniHandleOwnership.DoNotTransfer);
			string cancelButtonText = JNIEnv.GetString(native_cancelButtonText, JniHandleOwnership.DoNotTransfer);
			Java.Lang.IRunnable enteredOkOperation = GetObject<Java.Lang.IRunnable>(native_enteredOkOperation, JniHandleOwnership.DoNotTransfer);
			Java.Lang.IRunnable choseCancelOperation = GetObject<Java.Lang.IRunnable>(native_choseCancelOperation, JniHandleOwnership.DoNotTransfer);
			// Returns the override's object as a new local reference for Java.
			return JNIEnv.ToLocalJniHandle(self.ShowOkCancel(title, instructions, okButtonText, cancelButtonText, enteredOkOperation, choseCancelOperation));
		}

		[Register("showOkCancel", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Runnable;Ljava/lang/Runnable;)Ljava/lang/Object;", "GetShowOkCancel_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Runnable_Ljava_lang_Runnable_Handler")]
		public virtual unsafe Java.Lang.Object ShowOkCancel(string p0, string p1, string p2, string p3, Java.Lang.IRunnable p4, Java.Lang.IRunnable p5)
		{
			if (id_showOkCancel_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Runnable_Ljava_lang_Runnable_ == IntPtr.Zero)
			{
				id_showOkCancel_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Runnable_Ljava_lang_Runnable_ = JNIEnv.GetMethodID(class_ref, "showOkCancel", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Runnable;Ljava/lang/Runnable;)Ljava/lang/Object;");
			}
			// Four string local references, each released in finally once the call has returned.
			IntPtr native_title = JNIEnv.NewString(p0);
			IntPtr native_instructions = JNIEnv.NewString(p1);
			IntPtr native_okButtonText = JNIEnv.NewString(p2);
			IntPtr native_cancelButtonText = JNIEnv.NewString(p3);
			try
			{
				// Six slots in signature order: four strings, then the OK and cancel Runnables.
				// Exchanging the two Runnables would reverse the button actions.
				JValue* args = stackalloc JValue[6];
				args[0] = new JValue(native_title);
				args[1] = new JValue(native_instructions);
				args[2] = new JValue(native_okButtonText);
				args[3] = new JValue(native_cancelButtonText);
				args[4] = new JValue(p4);
				args[5] = new JValue(p5);
				Java.Lang.Object result;
				if (GetType() == ThresholdType)
				{
					result = GetObject<Java.Lang.Object>(JNIEnv.CallObjectMethod(Handle, id_showOkCancel_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Runnable_Ljava_lang_Runnable_, args), JniHandleOwnership.TransferLocalRef);
				}
				else
				{
					result = GetObject<Java.Lang.Object>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "showOkCancel", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Runnable;Ljava/lang/Runnable;)Ljava/lang/Object;"), args), JniHandleOwnership.TransferLocalRef);
				}
				return result;
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_title);
				JNIEnv.DeleteLocalRef(native_instructions);
				JNIEnv.DeleteLocalRef(native_okButtonText);
				JNIEnv.DeleteLocalRef(native_cancelButtonText);
			}
		}

		/// <summary>
		/// Delegate factory for showUserMessageBeforeFirstConnect, which takes a String and a
		/// Runnable.
		/// </summary>
		private static Delegate GetShowUserMessageBeforeFirstConnect_Ljava_lang_String_Ljava_lang_Runnable_Handler()
		{
			if (cb_showUserMessageBeforeFirstConnect_Ljava_lang_String_Ljava_lang_Runnable_ == null)
			{
				cb_showUserMessageBeforeFirstConnect_Ljava_lang_String_Ljava_lang_Runnable_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr>(n_ShowUserMessageBeforeFirstConnect_Ljava_lang_String_Ljava_lang_Runnable_));
			}
			return cb_showUserMessageBeforeFirstConnect_Ljava_lang_String_Ljava_lang_Runnable_;
		}

		/// <summary>
		/// Converts userMessage and wraps acceptTouchOperation before the virtual call.
		/// </summary>
		private static void n_ShowUserMessageBeforeFirstConnect_Ljava_lang_String_Ljava_lang_Runnable_(IntPtr jnienv, IntPtr native__this, IntPtr native_userMessage, IntPtr native_acceptTouchOperation)
		{
			UgiDefaultConfigurationUi self = GetObject<UgiDefaultConfigurationUi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string userMessage = JNIEnv.GetString(native_userMessage, JniHandleOwnership.DoNotTransfer);
			Java.Lang.IRunnable acceptTouchOperation = GetObject<Java.Lang.IRunnable>(native_acceptTouchOperation, JniHandleOwnership.DoNotTransfer);
			self.ShowUserMessageBeforeFirstConnect(userMessage, acceptTouchOperation);
		}

		[Register("showUserMessageBeforeFirstConnect", "(Ljava/lang/String;Ljava/lang/Runnable;)V", "GetShowUserMessageBeforeFirstConnect_Ljava_lang_String_Ljava_lang_Runnable_Handler")]
		public virtual unsafe void ShowUserMessageBeforeFirstConnect(string p0, Java.Lang.IRunnable p1)
		{
			if (id_showUserMessageBeforeFirstConnect_Ljava_lang_String_Ljava_lang_Runnable_ == IntPtr.Zero)
			{
				id_showUserMessageBeforeFirstConnect_Ljava_lang_String_Ljava_lang_Runnable_ = JNIEnv.GetMethodID(class_ref, "showUserMessageBeforeFirstConnect", "(Ljava/lang/String;Ljava/lang/Runnable;)V");
			}
			// The message becomes a Java string local reference, deleted in finally after either
			// call path.
			IntPtr native_userMessage = JNIEnv.NewString(p0);
			try
			{
				JValue* args = stackalloc JValue[2];
				args[0] = new JValue(native_userMessage);
				args[1] = new JValue(p1);
				if (GetType() == ThresholdType)
				{
					JNIEnv.CallVoidMethod(Handle, id_showUserMessageBeforeFirstConnect_Ljava_lang_String_Ljava_lang_Runnable_, args);
					return;
				}
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "showUserMessageBeforeFirstConnect", "(Ljava/lang/String;Ljava/lang/Runnable;)V"), args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_userMessage);
			}
		}

		/// <summary>
		/// Delegate factory for the one-argument showWaiting overload.
		/// </summary>
		private static Delegate GetShowWaiting_Ljava_lang_String_Handler()
		{
			if (cb_showWaiting_Ljava_lang_String_ == null)
			{
				cb_showWaiting_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_ShowWaiting_Ljava_lang_String_));
			}
			return cb_showWaiting_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts message to managed text and calls the one-argument ShowWaiting on the peer.
		/// </summary>
		private static void n_ShowWaiting_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_message)
		{
			UgiDefaultConfigurationUi self = GetObject<UgiDefaultConfigurationUi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string message = JNIEnv.GetString(native_message, JniHandleOwnership.DoNotTransfer);
			self.ShowWaiting(message);
		}

		[Register("showWaiting", "(Ljava/lang/String;)V", "GetShowWaiting_Ljava_lang_String_Handler")]
		public virtual unsafe void ShowWaiting(string p0)
		{
			if (id_showWaiting_Ljava_lang_String_ == IntPtr.Zero)
			{
				id_showWaiting_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "showWaiting", "(Ljava/lang/String;)V");
			}
			// A local string reference holds the message for the call and is deleted in finally.
			IntPtr native_message = JNIEnv.NewString(p0);
			try
			{
				JValue* args = stackalloc JValue[1];
				args[0] = new JValue(native_message);
				if (GetType() == ThresholdType)
				{
					JNIEnv.CallVoidMethod(Handle, id_showWaiting_Ljava_lang_String_, args);
					return;
				}
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "showWaiting", "(Ljava/lang/String;)V"), args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_message);
			}
		}

		/// <summary>
		/// Delegate factory for the two-argument showWaiting overload, which also carries an abort
		/// Runnable.
		/// </summary>
		private static Delegate GetShowWaiting_Ljava_lang_String_Ljava_lang_Runnable_Handler()
		{
			if (cb_showWaiting_Ljava_lang_String_Ljava_lang_Runnable_ == null)
			{
				cb_showWaiting_Ljava_lang_String_Ljava_lang_Runnable_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr>(n_ShowWaiting_Ljava_lang_String_Ljava_lang_Runnable_));
			}
			return cb_showWaiting_Ljava_lang_String_Ljava_lang_Runnable_;
		}

		/// <summary>
		/// Converts message, wraps abortOperation and calls the two-argument overload, not the
		/// one-argument one.
		/// </summary>
		private static void n_ShowWaiting_Ljava_lang_String_Ljava_lang_Runnable_(IntPtr jnienv, IntPtr native__this, IntPtr native_message, IntPtr native_abortOperation)
		{
			UgiDefaultConfigurationUi self = GetObject<UgiDefaultConfigurationUi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string message = JNIEnv.GetString(native_message, JniHandleOwnership.DoNotTransfer);
			Java.Lang.IRunnable abortOperation = GetObject<Java.Lang.IRunnable>(native_abortOperation, JniHandleOwnership.DoNotTransfer);
			self.ShowWaiting(message, abortOperation);
		}

		[Register("showWaiting", "(Ljava/lang/String;Ljava/lang/Runnable;)V", "GetShowWaiting_Ljava_lang_String_Ljava_lang_Runnable_Handler")]
		public virtual unsafe void ShowWaiting(string p0, Java.Lang.IRunnable p1)
		{
			if (id_showWaiting_Ljava_lang_String_Ljava_lang_Runnable_ == IntPtr.Zero)
			{
				id_showWaiting_Ljava_lang_String_Ljava_lang_Runnable_ = JNIEnv.GetMethodID(class_ref, "showWaiting", "(Ljava/lang/String;Ljava/lang/Runnable;)V");
			}
			// The message's local reference is released in finally; the Runnable needs no release
			// because it goes in as an existing handle.
			IntPtr native_message = JNIEnv.NewString(p0);
			try
			{
				JValue* args = stackalloc JValue[2];
				args[0] = new JValue(native_message);
				args[1] = new JValue(p1);
				if (GetType() == ThresholdType)
				{
					JNIEnv.CallVoidMethod(Handle, id_showWaiting_Ljava_lang_String_Ljava_lang_Runnable_, args);
					return;
				}
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "showWaiting", "(Ljava/lang/String;Ljava/lang/Runnable;)V"), args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_message);
			}
		}

		/// <summary>
		/// Delegate factory for startBackgroundAction, whose single argument is a WaitingCauses
		/// object.
		/// </summary>
		private static Delegate GetStartBackgroundAction_Lcom_dratanex_api_UgiConfigurationDelegate_WaitingCauses_Handler()
		{
			if (cb_startBackgroundAction_Lcom_dratanex_api_UgiConfigurationDelegate_WaitingCauses_ == null)
			{
				cb_startBackgroundAction_Lcom_dratanex_api_UgiConfigurationDelegate_WaitingCauses_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_StartBackgroundAction_Lcom_dratanex_api_UgiConfigurationDelegate_WaitingCauses_));
			}
			return cb_startBackgroundAction_Lcom_dratanex_api_UgiConfigurationDelegate_WaitingCauses_;
		}

		/// <summary>
		/// The Java UgiConfigurationDelegate$WaitingCauses reference is wrapped as
		/// VeldariaConfigurationDelegateWaitingCauses and passed on as possibleTroubleCauses.
		/// </summary>
		private static void n_StartBackgroundAction_Lcom_dratanex_api_UgiConfigurationDelegate_WaitingCauses_(IntPtr jnienv, IntPtr native__this, IntPtr native_possibleTroubleCauses)
		{
			UgiDefaultConfigurationUi self = GetObject<UgiDefaultConfigurationUi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			VeldariaConfigurationDelegateWaitingCauses possibleTroubleCauses = GetObject<VeldariaConfigurationDelegateWaitingCauses>(native_possibleTroubleCauses, JniHandleOwnership.DoNotTransfer);
			self.StartBackgroundAction(possibleTroubleCauses);
		}

		[Register("startBackgroundAction", "(Lcom/dratanex/api/UgiConfigurationDelegate$WaitingCauses;)V", "GetStartBackgroundAction_Lcom_dratanex_api_UgiConfigurationDelegate_WaitingCauses_Handler")]
		public virtual unsafe void StartBackgroundAction(VeldariaConfigurationDelegateWaitingCauses p0)
		{
			if (id_startBackgroundAction_Lcom_dratanex_api_UgiConfigurationDelegate_WaitingCauses_ == IntPtr.Zero)
			{
				id_startBackgroundAction_Lcom_dratanex_api_UgiConfigurationDelegate_WaitingCauses_ = JNIEnv.GetMethodID(class_ref, "startBackgroundAction", "(Lcom/dratanex/api/UgiConfigurationDelegate$WaitingCauses;)V");
			}
			// One slot holding the WaitingCauses object's Java handle.
			JValue* args = stackalloc JValue[1];
			args[0] = new JValue(p0);
			if (GetType() == ThresholdType)
			{
				JNIEnv.CallVoidMethod(Handle, id_startBackgroundAction_Lcom_dratanex_api_UgiConfigurationDelegate_WaitingCauses_, args);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "startBackgroundAction", "(Lcom/dratanex/api/UgiConfigurationDelegate$WaitingCauses;)V"), args);
		}

		/// <summary>
		/// Delegate factory for updateAlert, which takes an Object key and a String.
		/// </summary>
		private static Delegate GetUpdateAlert_Ljava_lang_Object_Ljava_lang_String_Handler()
		{
			if (cb_updateAlert_Ljava_lang_Object_Ljava_lang_String_ == null)
			{
				cb_updateAlert_Ljava_lang_Object_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr>(n_UpdateAlert_Ljava_lang_Object_Ljava_lang_String_));
			}
			return cb_updateAlert_Ljava_lang_Object_Ljava_lang_String_;
		}

		/// <summary>
		/// Wraps the key object, converts newMessage, and calls the virtual UpdateAlert.
		/// </summary>
		private static void n_UpdateAlert_Ljava_lang_Object_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_newMessage)
		{
			UgiDefaultConfigurationUi self = GetObject<UgiDefaultConfigurationUi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Object key = GetObject<Java.Lang.Object>(native_key, JniHandleOwnership.DoNotTransfer);
			string newMessage = JNIEnv.GetString(native_newMessage, JniHandleOwnership.DoNotTransfer);
			self.UpdateAlert(key, newMessage);
		}

		[Register("updateAlert", "(Ljava/lang/Object;Ljava/lang/String;)V", "GetUpdateAlert_Ljava_lang_Object_Ljava_lang_String_Handler")]
		public virtual unsafe void UpdateAlert(Java.Lang.Object p0, string p1)
		{
			if (id_updateAlert_Ljava_lang_Object_Ljava_lang_String_ == IntPtr.Zero)
			{
				id_updateAlert_Ljava_lang_Object_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "updateAlert", "(Ljava/lang/Object;Ljava/lang/String;)V");
			}
			// Only the message needs a new local reference. The key is already a Java object and
			// goes in as its handle.
			IntPtr native_newMessage = JNIEnv.NewString(p1);
			try
			{
				JValue* args = stackalloc JValue[2];
				args[0] = new JValue(p0);
				args[1] = new JValue(native_newMessage);
				if (GetType() == ThresholdType)
				{
					JNIEnv.CallVoidMethod(Handle, id_updateAlert_Ljava_lang_Object_Ljava_lang_String_, args);
					return;
				}
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "updateAlert", "(Ljava/lang/Object;Ljava/lang/String;)V"), args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_newMessage);
			}
		}

		/// <summary>
		/// Delegate factory for updateFirmwareUpdateProgress. Its Action carries two ints and a
		/// boolean.
		/// </summary>
		private static Delegate GetUpdateFirmwareUpdateProgress_IIZHandler()
		{
			if (cb_updateFirmwareUpdateProgress_IIZ == null)
			{
				cb_updateFirmwareUpdateProgress_IIZ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int, int, bool>(n_UpdateFirmwareUpdateProgress_IIZ));
			}
			return cb_updateFirmwareUpdateProgress_IIZ;
		}

		/// <summary>
		/// The arguments are named textStringId, fileIndex and decodingFlag, and they are passed
		/// through unchanged in that order.
		/// </summary>
		private static void n_UpdateFirmwareUpdateProgress_IIZ(IntPtr jnienv, IntPtr native__this, int textStringId, int fileIndex, bool decodingFlag)
		{
			GetObject<UgiDefaultConfigurationUi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).UpdateFirmwareUpdateProgress(textStringId, fileIndex, decodingFlag);
		}

		[Register("updateFirmwareUpdateProgress", "(IIZ)V", "GetUpdateFirmwareUpdateProgress_IIZHandler")]
		public virtual unsafe void UpdateFirmwareUpdateProgress(int p0, int p1, bool p2)
		{
			if (id_updateFirmwareUpdateProgress_IIZ == IntPtr.Zero)
			{
				id_updateFirmwareUpdateProgress_IIZ = JNIEnv.GetMethodID(class_ref, "updateFirmwareUpdateProgress", "(IIZ)V");
			}
			// Three slots: int, int, bool, matching "(IIZ)V". Swapping the two ints would still
			// compile but send the wrong values.
			JValue* args = stackalloc JValue[3];
			args[0] = new JValue(p0);
			args[1] = new JValue(p1);
			args[2] = new JValue(p2);
			if (GetType() == ThresholdType)
			{
				JNIEnv.CallVoidMethod(Handle, id_updateFirmwareUpdateProgress_IIZ, args);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "updateFirmwareUpdateProgress", "(IIZ)V"), args);
		}

		/// <summary>
		/// Delegate factory for waitUntilReady with one Runnable argument.
		/// </summary>
		private static Delegate GetWaitUntilReady_Ljava_lang_Runnable_Handler()
		{
			if (cb_waitUntilReady_Ljava_lang_Runnable_ == null)
			{
				cb_waitUntilReady_Ljava_lang_Runnable_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_WaitUntilReady_Ljava_lang_Runnable_));
			}
			return cb_waitUntilReady_Ljava_lang_Runnable_;
		}

		/// <summary>
		/// The Runnable is named runValue here and passed wrapped to the virtual WaitUntilReady.
		/// </summary>
		private static void n_WaitUntilReady_Ljava_lang_Runnable_(IntPtr jnienv, IntPtr native__this, IntPtr native_runValue)
		{
			UgiDefaultConfigurationUi self = GetObject<UgiDefaultConfigurationUi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Java.Lang.IRunnable runValue = GetObject<Java.Lang.IRunnable>(native_runValue, JniHandleOwnership.DoNotTransfer);
			self.WaitUntilReady(runValue);
		}

		/// <summary>
		/// Forwards the Runnable to Java in a single slot, choosing the virtual or nonvirtual call.
		/// </summary>
		[Register("waitUntilReady", "(Ljava/lang/Runnable;)V", "GetWaitUntilReady_Ljava_lang_Runnable_Handler")]
		public virtual unsafe void WaitUntilReady(Java.Lang.IRunnable p0)
		{
			if (id_waitUntilReady_Ljava_lang_Runnable_ == IntPtr.Zero)
			{
				id_waitUntilReady_Ljava_lang_Runnable_ = JNIEnv.GetMethodID(class_ref, "waitUntilReady", "(Ljava/lang/Runnable;)V");
			}
			JValue* args = stackalloc JValue[1];
			args[0] = new JValue(p0);
			if (GetType() == ThresholdType)
			{
				JNIEnv.CallVoidMethod(Handle, id_waitUntilReady_Ljava_lang_Runnable_, args);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "waitUntilReady", "(Ljava/lang/Runnable;)V"), args);
		}

		#endregion

		#region "---------------- Completion interfaces ---------------"

		/// <summary>
		/// Wraps a Java object that implements the ChooseRegionCompletion interface but has no
		/// managed peer, so C# code can call exec on it. The interface's Register attribute names
		/// this type for that use.
		/// </summary>
		[Register("com/dratanex/api/UgiDefaultConfigurationUi$ChooseRegionCompletion", DoNotGenerateAcw = true)]
		internal class IChooseRegionCompletionInvoker : Java.Lang.Object, IChooseRegionCompletion
		{
			/// <summary>
			/// Static global reference to the interface class, looked up once when the type is
			/// initialized. Only Validate uses it.
			/// </summary>
			private static IntPtr java_class_ref = JNIEnv.FindClass("com/dratanex/api/UgiDefaultConfigurationUi$ChooseRegionCompletion");

			/// <summary>
			/// Per-instance global reference to the wrapped object's actual class. ThresholdClass
			/// returns it, and the exec lookup is resolved against it.
			/// </summary>
			private IntPtr class_ref;
			private static Delegate cb_exec_Ljava_lang_String_;
			/// <summary>
			/// The method ID is cached per instance rather than statically because it is resolved
			/// against that instance's own class.
			/// </summary>
			private IntPtr id_exec_Ljava_lang_String_;

			protected override IntPtr ThresholdClass
			{
				get
				{
					return class_ref;
				}
			}

			protected override Type ThresholdType
			{
				get
				{
					return typeof(IChooseRegionCompletionInvoker);
				}
			}

			/// <summary>
			/// Lets callers turn a handle into the interface. GetObject returns an existing managed
			/// peer if there is one, or builds an invoker.
			/// </summary>
			public static IChooseRegionCompletion GetObject(IntPtr handle, JniHandleOwnership transfer)
			{
				return GetObject<IChooseRegionCompletion>(handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor sees the handle. A Java object that does not
			/// implement ChooseRegionCompletion causes an InvalidCastException naming both classes,
			/// rather than being wrapped.
			/// </summary>
			private static IntPtr Validate(IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
				{
					throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.", JNIEnv.GetClassNameFromInstance(handle), "com.dratanex.api.UgiDefaultConfigurationUi.ChooseRegionCompletion"));
				}
				return handle;
			}

			/// <summary>
			/// Releases the per-instance class reference before the base disposes the object
			/// handle. Zeroing the field makes a second Dispose skip the delete.
			/// </summary>
			protected override void Dispose(bool disposing)
			{
				if (class_ref != IntPtr.Zero)
				{
					JNIEnv.DeleteGlobalRef(class_ref);
				}
				class_ref = IntPtr.Zero;
				base.Dispose(disposing);
			}

			/// <summary>
			/// GetObjectClass returns a local reference, so it is promoted to a global one for the
			/// invoker's lifetime and the local is deleted immediately.
			/// </summary>
			public IChooseRegionCompletionInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
			{
				IntPtr localClass = JNIEnv.GetObjectClass(Handle);
				class_ref = JNIEnv.NewGlobalRef(localClass);
				JNIEnv.DeleteLocalRef(localClass);
			}

			/// <summary>
			/// Delegate factory named in the interface's Register attribute. Java uses it to reach
			/// exec on a managed class that implements IChooseRegionCompletion.
			/// </summary>
			private static Delegate GetExec_Ljava_lang_String_Handler()
			{
				if (cb_exec_Ljava_lang_String_ == null)
				{
					cb_exec_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_Exec_Ljava_lang_String_));
				}
				return cb_exec_Ljava_lang_String_;
			}

			/// <summary>
			/// Java-to-C# entry: converts regionName and calls Exec on the managed implementation
			/// found for native__this.
			/// </summary>
			private static void n_Exec_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_regionName)
			{
				IChooseRegionCompletion self = GetObject<IChooseRegionCompletion>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string regionName = JNIEnv.GetString(native_regionName, JniHandleOwnership.DoNotTransfer);
				self.Exec(regionName);
			}

			/// <summary>
			/// Unlike the outer class, this has no ThresholdType test; exec is always called
			/// virtually on the wrapped object.
			/// </summary>
			public unsafe void Exec(string p0)
			{
				if (id_exec_Ljava_lang_String_ == IntPtr.Zero)
				{
					id_exec_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "exec", "(Ljava/lang/String;)V");
				}
				// The region name's local reference is created just before the call and deleted
				// just after it.
				IntPtr native_regionName = JNIEnv.NewString(p0);
				JValue* args = stackalloc JValue[1];
				args[0] = new JValue(native_regionName);
				JNIEnv.CallVoidMethod(Handle, id_exec_Ljava_lang_String_, args);
				JNIEnv.DeleteLocalRef(native_regionName);
			}
		}

		/// <summary>
		/// Invoker for Java objects implementing PromptForRegionSettingPasswordCompletion that have
		/// no managed peer. It mirrors the region-choice invoker, but its exec takes a String and a
		/// boolean.
		/// </summary>
		[Register("com/dratanex/api/UgiDefaultConfigurationUi$PromptForRegionSettingPasswordCompletion", DoNotGenerateAcw = true)]
		internal class IPromptForRegionSettingPasswordCompletionInvoker : Java.Lang.Object, IPromptForRegionSettingPasswordCompletion
		{
			/// <summary>
			/// Static global reference to the interface class, used only to validate handles.
			/// </summary>
			private static IntPtr java_class_ref = JNIEnv.FindClass("com/dratanex/api/UgiDefaultConfigurationUi$PromptForRegionSettingPasswordCompletion");

			/// <summary>
			/// Global reference to the wrapped object's own class, created in the constructor and
			/// deleted in Dispose.
			/// </summary>
			private IntPtr class_ref;
			private static Delegate cb_exec_Ljava_lang_String_Z;
			/// <summary>
			/// Cached per instance because it is looked up against that instance's class_ref.
			/// </summary>
			private IntPtr id_exec_Ljava_lang_String_Z;

			protected override IntPtr ThresholdClass
			{
				get
				{
					return class_ref;
				}
			}

			protected override Type ThresholdType
			{
				get
				{
					return typeof(IPromptForRegionSettingPasswordCompletionInvoker);
				}
			}

			/// <summary>
			/// Converts a handle into the interface, reusing a managed peer when one exists.
			/// </summary>
			public static IPromptForRegionSettingPasswordCompletion GetObject(IntPtr handle, JniHandleOwnership transfer)
			{
				return GetObject<IPromptForRegionSettingPasswordCompletion>(handle, transfer);
			}

			/// <summary>
			/// Rejects, with InvalidCastException, a Java object that does not implement the
			/// password completion interface, before any wrapper is built around it.
			/// </summary>
			private static IntPtr Validate(IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
				{
					throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.", JNIEnv.GetClassNameFromInstance(handle), "com.dratanex.api.UgiDefaultConfigurationUi.PromptForRegionSettingPasswordCompletion"));
				}
				return handle;
			}

			/// <summary>
			/// Deletes the class global reference once and zeroes it, then lets the base release
			/// the object handle.
			/// </summary>
			protected override void Dispose(bool disposing)
			{
				if (class_ref != IntPtr.Zero)
				{
					JNIEnv.DeleteGlobalRef(class_ref);
				}
				class_ref = IntPtr.Zero;
				base.Dispose(disposing);
			}

			/// <summary>
			/// Promotes the object's class to a global reference and drops the temporary local
			/// reference straight away.
			/// </summary>
			public IPromptForRegionSettingPasswordCompletionInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
			{
				IntPtr localClass = JNIEnv.GetObjectClass(Handle);
				class_ref = JNIEnv.NewGlobalRef(localClass);
				JNIEnv.DeleteLocalRef(localClass);
			}

			/// <summary>
			/// Delegate factory for exec. Its Action carries the password reference and the boolean
			/// after the JNIEnv and this pointers.
			/// </summary>
			private static Delegate GetExec_Ljava_lang_String_ZHandler()
			{
				if (cb_exec_Ljava_lang_String_Z == null)
				{
					cb_exec_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, bool>(n_Exec_Ljava_lang_String_Z));
				}
				return cb_exec_Ljava_lang_String_Z;
			}

			/// <summary>
			/// Java-to-C# entry: converts password to managed text and passes it with cancelled to
			/// the managed Exec.
			/// </summary>
			private static void n_Exec_Ljava_lang_String_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_password, bool cancelled)
			{
				IPromptForRegionSettingPasswordCompletion self = GetObject<IPromptForRegionSettingPasswordCompletion>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string password = JNIEnv.GetString(native_password, JniHandleOwnership.DoNotTransfer);
				self.Exec(password, cancelled);
			}

			/// <summary>
			/// Calls exec on the wrapped Java object with the string and boolean; there is always a
			/// single virtual call.
			/// </summary>
			public unsafe void Exec(string p0, bool p1)
			{
				if (id_exec_Ljava_lang_String_Z == IntPtr.Zero)
				{
					id_exec_Ljava_lang_String_Z = JNIEnv.GetMethodID(class_ref, "exec", "(Ljava/lang/String;Z)V");
				}
				// The password's local string reference lives only across the call and is deleted
				// right after it.
				IntPtr native_password = JNIEnv.NewString(p0);
				JValue* args = stackalloc JValue[2];
				args[0] = new JValue(native_password);
				args[1] = new JValue(p1);
				JNIEnv.CallVoidMethod(Handle, id_exec_Ljava_lang_String_Z, args);
				JNIEnv.DeleteLocalRef(native_password);
			}
		}

		/// <summary>
		/// The third Register argument names the invoker that GetObject builds when a Java object
		/// implementing this interface has no managed peer.
		/// </summary>
		[Register("com/dratanex/api/UgiDefaultConfigurationUi$ChooseRegionCompletion", "", "TalviRio.UgiDefaultConfigurationUi/IChooseRegionCompletionInvoker")]
		public interface IChooseRegionCompletion : IJavaObject, IDisposable
		{
			/// <summary>
			/// The handler string names the static handler method, then the invoker type, then
			/// ZalbeBex, the assembly that holds it.
			/// </summary>
			[Register("exec", "(Ljava/lang/String;)V", "GetExec_Ljava_lang_String_Handler:TalviRio.UgiDefaultConfigurationUi/IChooseRegionCompletionInvoker, ZalbeBex")]
			void Exec(string p0);
		}

		/// <summary>
		/// Its Register attribute points GetObject at
		/// IPromptForRegionSettingPasswordCompletionInvoker for Java objects without a managed
		/// peer.
		/// </summary>
		[Register("com/dratanex/api/UgiDefaultConfigurationUi$PromptForRegionSettingPasswordCompletion", "", "TalviRio.UgiDefaultConfigurationUi/IPromptForRegionSettingPasswordCompletionInvoker")]
		public interface IPromptForRegionSettingPasswordCompletion : IJavaObject, IDisposable
		{
			/// <summary>
			/// exec receives the entered password string and a cancelled flag, matching the names
			/// its n_ entry gives them. The handler string names the static handler, the invoker
			/// type and its assembly.
			/// </summary>
			[Register("exec", "(Ljava/lang/String;Z)V", "GetExec_Ljava_lang_String_ZHandler:TalviRio.UgiDefaultConfigurationUi/IPromptForRegionSettingPasswordCompletionInvoker, ZalbeBex")]
			void Exec(string p0, bool p1);
		}

		#endregion
	}
}
