/*
 * Wraps a Java response-maker class so managed code can call its makeDeviceResponse method, and so
 * Java can reach a managed override of that method. A managed call packs the intent handle and
 * invokes the Java virtual method through the shared static member table. A call from the Java
 * side goes through the registered handler delegate to
 * n_MakeDeviceResponse_Landroid_content_Intent_, which looks up the managed peers and calls the C#
 * virtual method.
 */
using System;
using Android.Content;
using Android.Runtime;
using Com.Calmeza.Idengine.Api;
using Com.Calmeza.Idengine.Internal;
using Java.Interop;

namespace Com.Calmeza.Idengine.Barcode.Internal
{
    [Register("com/calmeza/idengine/barcode/internal/ScanResponseMaker", DoNotGenerateAcw = true)]
    public class ScanResponseMaker : Java.Lang.Object, IDeviceResponseMaker
    {
        /// <summary>
        /// One member table per class, keyed by the Java class name; every class handle lookup,
        /// constructor call and method invocation below goes through it.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/calmeza/idengine/barcode/internal/ScanResponseMaker", typeof(ScanResponseMaker));

        /// <summary>
        /// Cached handler delegate, built once on first request and reused afterwards.
        /// </summary>
        private static Delegate cb_makeDeviceResponse_Landroid_content_Intent_;

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object; transfer tells the wrapper whether it takes ownership of
        /// javaReference.
        /// </summary>
        protected ScanResponseMaker(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe ScanResponseMaker() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle already set means a Java instance exists for this wrapper, so creating a
            // second one is skipped.
            if (Handle != IntPtr.Zero)
            {
                return;
            }
            JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// The Register attribute on MakeDeviceResponse names this method, so the runtime calls it
        /// to get the delegate it registers for makeDeviceResponse.
        /// </summary>
        private static Delegate GetMakeDeviceResponse_Landroid_content_Intent_Handler()
        {
            if (cb_makeDeviceResponse_Landroid_content_Intent_ == null)
            {
                cb_makeDeviceResponse_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr>(n_MakeDeviceResponse_Landroid_content_Intent_));
            }
            return cb_makeDeviceResponse_Landroid_content_Intent_;
        }

        private static IntPtr n_MakeDeviceResponse_Landroid_content_Intent_(IntPtr jnienv, IntPtr native__this, IntPtr native_intent)
        {
            // Both references are borrowed from the JNI caller, hence DoNotTransfer; the wrappers
            // must not release them.
            ScanResponseMaker maker = Java.Lang.Object.GetObject<ScanResponseMaker>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Intent intent = Java.Lang.Object.GetObject<Intent>(native_intent, JniHandleOwnership.DoNotTransfer);
            // The managed result is handed back to Java as a new local reference.
            return JNIEnv.ToLocalJniHandle(maker.MakeDeviceResponse(intent));
        }

        [Register("makeDeviceResponse", "(Landroid/content/Intent;)Lcom/calmeza/idengine/api/DeviceResponse;", "GetMakeDeviceResponse_Landroid_content_Intent_Handler")]
        public virtual unsafe IDeviceResponse MakeDeviceResponse(Intent intent)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // A null intent is passed to Java as a null reference.
            args[0] = new JniArgumentValue(intent == null ? IntPtr.Zero : intent.Handle);
            JniObjectReference rsp = _members.InstanceMethods.InvokeVirtualObjectMethod("makeDeviceResponse.(Landroid/content/Intent;)Lcom/calmeza/idengine/api/DeviceResponse;", this, args);
            // TransferLocalRef makes the returned wrapper own, and later release, the local
            // reference from the call.
            return Java.Lang.Object.GetObject<IDeviceResponse>(rsp.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }
}
