using System;

using System.Linq;

using Android.Runtime;
using Java.Lang;

namespace TalviRio
{
    /** The protocol that a UgiConfigurationDelegate must implement.
     <p>
     Methods in this protocol are never called on the main UI thread (thus, they are allowed to do long-running
     tasks without affecting UI responsiveness and without triggering system warnings or iOS's watchdog timer).
     Note that done intentionally because otherwise it would
     be very difficult to implement methods like <code>waitUntilReady()</code> because
     they require doing long-running operations (like transmitting some data to a USB device) before they return.
     If UI feedback or access are needed from within these methods,
     you can generally use <code>new RunnableHelper(runnable).RunOnUIThread()</code>, which will schedule the given lambda,
     anonymous function, or runnable to run on the UI thread as soon as possible.

     The most common methods to override for a basic Android integration are
     <code>autoConfigurationProgress()</code> and <code>promptAudioJackLocation()</code>;
     the other methods in this protocol are generally not needed for most
     audio solutions.
     <p>
     For USB installations, the most common methods to override will be
     <code>autoConfigurationProgress()</code>, <code>displayFirmwareUpdateProgress()</code>,
     <code>updateFirmwareUpdateProgress()</code>, <code>waitUntilReady()</code>, and
     <code>finishBackgroundAction</code>.
    */
    [Register("com/dratanex/api/UgiConfigurationDelegate", "", "TalviRio.IUgiConfigurationDelegateInvoker")]
    public interface IUgiConfigurationDelegate : IJavaObject, IDisposable
    {
        /// <summary>
        /// Each Register attribute ties a member to a Java method name and JNI signature; for
        /// example "(Z)V" means it takes a boolean and returns void, so the name and signature must
        /// match the Java interface exactly.
        /// </summary>
        bool CheckServerForUnknownDevices { [Register("getCheckServerForUnknownDevices", "()Z", "GetGetCheckServerForUnknownDevicesHandler:TalviRio.IUgiConfigurationDelegateInvoker, ZalbeBex")]get; [Register("setCheckServerForUnknownDevices", "(Z)V", "GetSetCheckServerForUnknownDevices_ZHandler:TalviRio.IUgiConfigurationDelegateInvoker, ZalbeBex")]set; }

        bool DoAutomaticFirmwareUpdate { [Register("getDoAutomaticFirmwareUpdate", "()Z", "GetGetDoAutomaticFirmwareUpdateHandler:TalviRio.IUgiConfigurationDelegateInvoker, ZalbeBex")]get; [Register("setDoAutomaticFirmwareUpdate", "(Z)V", "GetSetDoAutomaticFirmwareUpdate_ZHandler:TalviRio.IUgiConfigurationDelegateInvoker, ZalbeBex")]set; }

        bool SendFirstConnectionAndAutomaticConfigurationReports { [Register("getSendFirstConnectionAndAutomaticConfigurationReports", "()Z", "GetGetSendFirstConnectionAndAutomaticConfigurationReportsHandler:TalviRio.IUgiConfigurationDelegateInvoker, ZalbeBex")]get; [Register("setSendFirstConnectionAndAutomaticConfigurationReports", "(Z)V", "GetSetSendFirstConnectionAndAutomaticConfigurationReports_ZHandler:TalviRio.IUgiConfigurationDelegateInvoker, ZalbeBex")]set; }

        bool SendGrokkerSerialNumber { [Register("getSendGrokkerSerialNumber", "()Z", "GetGetSendGrokkerSerialNumberHandler:TalviRio.IUgiConfigurationDelegateInvoker, ZalbeBex")]get; [Register("setSendGrokkerSerialNumber", "(Z)V", "GetSetSendGrokkerSerialNumber_ZHandler:TalviRio.IUgiConfigurationDelegateInvoker, ZalbeBex")]set; }

        /// <summary>
        /// The Java type in the signature must match the bound Ugi class, or the JNI lookup fails
        /// when the member is first called.
        /// </summary>
        Ugi Ugi { [Register("getUgi", "()Lcom/dratanex/api/Ugi;", "GetGetUgiHandler:TalviRio.IUgiConfigurationDelegateInvoker, ZalbeBex")]get; [Register("setUgi", "(Lcom/dratanex/api/Ugi;)V", "GetSetUgi_Lcom_dratanex_api_Ugi_Handler:TalviRio.IUgiConfigurationDelegateInvoker, ZalbeBex")]set; }

        [Register("abortFirmwareUpdateInteraction", "()V", "GetAbortFirmwareUpdateInteractionHandler:TalviRio.IUgiConfigurationDelegateInvoker, ZalbeBex")]
        void AbortFirmwareUpdateInteraction();

        [Register("afterFirmwareUpdate", "(Z)V", "GetAfterFirmwareUpdate_ZHandler:TalviRio.IUgiConfigurationDelegateInvoker, ZalbeBex")]
        void AfterFirmwareUpdate(bool p0);

        [Register("autoConfigurationCompleted", "(ZLcom/dratanex/api/AudioConnectionParams;I)V", "GetAutoConfigurationCompleted_ZLcom_dratanex_api_AudioConnectionParams_IHandler:TalviRio.IUgiConfigurationDelegateInvoker, ZalbeBex")]
        void AutoConfigurationCompleted(bool p0, AudioConnectionParams p1, int p2);

        /// <summary>
        /// The JNI signature "(ZLcom/dratanex/api/AudioConnectionParams;III)V" fixes the order as a
        /// boolean, the params and then three ints; reordering the parameters here breaks
        /// marshalling.
        /// </summary>
        [Register("autoConfigurationProgress", "(ZLcom/dratanex/api/AudioConnectionParams;III)V", "GetAutoConfigurationProgress_ZLcom_dratanex_api_AudioConnectionParams_IIIHandler:TalviRio.IUgiConfigurationDelegateInvoker, ZalbeBex")]
        void AutoConfigurationProgress(bool p0, AudioConnectionParams p1, int p2, int p3, int p4);

        [Register("cancelNotifyCantSetVolume", "()V", "GetCancelNotifyCantSetVolumeHandler:TalviRio.IUgiConfigurationDelegateInvoker, ZalbeBex")]
        void CancelNotifyCantSetVolume();

        /// <summary>
        /// The IRunnable parameters in these methods are Java callbacks supplied by the caller;
        /// which of them to run is left to the implementer.
        /// </summary>
        [Register("displayFirmwareUpdateProgress", "(Ljava/lang/Runnable;)V", "GetDisplayFirmwareUpdateProgress_Ljava_lang_Runnable_Handler:TalviRio.IUgiConfigurationDelegateInvoker, ZalbeBex")]
        void DisplayFirmwareUpdateProgress(IRunnable p0);

        [Register("finishBackgroundAction", "()V", "GetFinishBackgroundActionHandler:TalviRio.IUgiConfigurationDelegateInvoker, ZalbeBex")]
        void FinishBackgroundAction();

        [Register("notifyAutoRotateOff", "(Ljava/lang/Runnable;)V", "GetNotifyAutoRotateOff_Ljava_lang_Runnable_Handler:TalviRio.IUgiConfigurationDelegateInvoker, ZalbeBex")]
        void NotifyAutoRotateOff(IRunnable p0);

        [Register("notifyCantSetVolume", "(Ljava/lang/Runnable;)V", "GetNotifyCantSetVolume_Ljava_lang_Runnable_Handler:TalviRio.IUgiConfigurationDelegateInvoker, ZalbeBex")]
        void NotifyCantSetVolume(IRunnable p0);

        [Register("notifyFirmwareUpdateErrorLoadingUpdate", "(Ljava/lang/Runnable;)V", "GetNotifyFirmwareUpdateErrorLoadingUpdate_Ljava_lang_Runnable_Handler:TalviRio.IUgiConfigurationDelegateInvoker, ZalbeBex")]
        void NotifyFirmwareUpdateErrorLoadingUpdate(IRunnable p0);

        [Register("notifyFirmwareUpdateErrorStartingUpdate", "(Ljava/lang/Runnable;)V", "GetNotifyFirmwareUpdateErrorStartingUpdate_Ljava_lang_Runnable_Handler:TalviRio.IUgiConfigurationDelegateInvoker, ZalbeBex")]
        void NotifyFirmwareUpdateErrorStartingUpdate(IRunnable p0);

        /// <summary>
        /// The signature "(Z…FirmwareUpdateReturnValues;Runnable;Runnable)V" means p2 and p3 are
        /// two separate callbacks, and their order must match the Java side.
        /// </summary>
        [Register("notifyFirmwareUpdateFailure", "(ZLcom/dratanex/api/Ugi$FirmwareUpdateReturnValues;Ljava/lang/Runnable;Ljava/lang/Runnable;)V", "GetNotifyFirmwareUpdateFailure_ZLcom_dratanex_api_Ugi_FirmwareUpdateReturnValues_Ljava_lang_Runnable_Ljava_lang_Runnable_Handler:TalviRio.IUgiConfigurationDelegateInvoker, ZalbeBex")]
        void NotifyFirmwareUpdateFailure(bool p0, Ugi.FirmwareUpdateReturnValues p1, IRunnable p2, IRunnable p3);

        [Register("notifyFirmwareUpdateSuccess", "(ILjava/lang/Runnable;)V", "GetNotifyFirmwareUpdateSuccess_ILjava_lang_Runnable_Handler:TalviRio.IUgiConfigurationDelegateInvoker, ZalbeBex")]
        void NotifyFirmwareUpdateSuccess(int p0, IRunnable p1);

        [Register("notifyPermissionRequestFailed", "(Ljava/lang/Runnable;)V", "GetNotifyPermissionRequestFailed_Ljava_lang_Runnable_Handler:TalviRio.IUgiConfigurationDelegateInvoker, ZalbeBex")]
        void NotifyPermissionRequestFailed(IRunnable p0);

        [Register("permissionNeeded", "(Ljava/lang/Runnable;)V", "GetPermissionNeeded_Ljava_lang_Runnable_Handler:TalviRio.IUgiConfigurationDelegateInvoker, ZalbeBex")]
        void PermissionNeeded(IRunnable p0);

        [Register("promptAudioJackLocation", "()V", "GetPromptAudioJackLocationHandler:TalviRio.IUgiConfigurationDelegateInvoker, ZalbeBex")]
        void PromptAudioJackLocation();

        [Register("promptAudioReconfiguration", "()V", "GetPromptAudioReconfigurationHandler:TalviRio.IUgiConfigurationDelegateInvoker, ZalbeBex")]
        void PromptAudioReconfiguration();

        /// <summary>
        /// Takes three distinct Runnables after the update info, in this order; swapping them in
        /// the signature would swap what each one triggers.
        /// </summary>
        [Register("promptForFirmwareUpdate", "(Lcom/dratanex/api/UgiFirmwareUpdateInfo;Ljava/lang/Runnable;Ljava/lang/Runnable;Ljava/lang/Runnable;)V", "GetPromptForFirmwareUpdate_Lcom_dratanex_api_UgiFirmwareUpdateInfo_Ljava_lang_Runnable_Ljava_lang_Runnable_Ljava_lang_Runnable_Handler:TalviRio.IUgiConfigurationDelegateInvoker, ZalbeBex")]
        void PromptForFirmwareUpdate(VeldariaFirmwareUpdateInfo p0, IRunnable p1, IRunnable p2, IRunnable p3);

        [Register("showUserMessageBeforeFirstConnect", "(Ljava/lang/String;Ljava/lang/Runnable;)V", "GetShowUserMessageBeforeFirstConnect_Ljava_lang_String_Ljava_lang_Runnable_Handler:TalviRio.IUgiConfigurationDelegateInvoker, ZalbeBex")]
        void ShowUserMessageBeforeFirstConnect(string p0, IRunnable p1);

        /// <summary>
        /// The "$" in the signature marks WaitingCauses as a nested Java type inside
        /// UgiConfigurationDelegate, bound here as UgiConfigurationDelegateWaitingCauses.
        /// </summary>
        [Register("startBackgroundAction", "(Lcom/dratanex/api/UgiConfigurationDelegate$WaitingCauses;)V", "GetStartBackgroundAction_Lcom_dratanex_api_UgiConfigurationDelegate_WaitingCauses_Handler:TalviRio.IUgiConfigurationDelegateInvoker, ZalbeBex")]
        void StartBackgroundAction(VeldariaConfigurationDelegateWaitingCauses p0);

        /// <summary>
        /// The signature "(IIZ)V" fixes two ints and then a boolean.
        /// </summary>
        [Register("updateFirmwareUpdateProgress", "(IIZ)V", "GetUpdateFirmwareUpdateProgress_IIZHandler:TalviRio.IUgiConfigurationDelegateInvoker, ZalbeBex")]
        void UpdateFirmwareUpdateProgress(int p0, int p1, bool p2);

        /// <summary>
        /// These methods are described as never running on the UI thread, so a blocking wait here
        /// does not freeze the UI.
        /// </summary>
        [Register("waitUntilReady", "(Ljava/lang/Runnable;)V", "GetWaitUntilReady_Ljava_lang_Runnable_Handler:TalviRio.IUgiConfigurationDelegateInvoker, ZalbeBex")]
        void WaitUntilReady(IRunnable p0);
    }
}
