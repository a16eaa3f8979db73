/*
 * Wraps a Java symbology class, a kind of setting group, so managed code can create one from an
 * id, a name, a description and an optional short description. Each constructor turns its strings
 * into Java string references and packs the arguments in a stack array in the order of the JNI
 * signature. It then creates the Java object in two steps around SetHandle, so that the new object
 * is tied to this wrapper. A finally block frees the temporary string references even when
 * creation throws.
 */
using System;
using Com.Calmeza.Idengine.Barcode.Api;
using Com.Calmeza.Idengine.Internal;
using Android.Runtime;
using Java.Interop;

namespace Com.Calmeza.Idengine.Barcode.Internal
{
    [Register("com/calmeza/idengine/barcode/internal/SymbologyImpl", DoNotGenerateAcw = true)]
    public class SymbologyImpl : SettingGroupImpl, ISymbology
    {
        /// <summary>
        /// Shared table of class and constructor lookups for this Java class.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/calmeza/idengine/barcode/internal/SymbologyImpl", typeof(SymbologyImpl));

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
        /// Wraps an existing Java object; transfer decides whether the wrapper owns javaReference.
        /// </summary>
        protected SymbologyImpl(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(JLjava/lang/String;Ljava/lang/String;)V", "")]
        public unsafe SymbologyImpl(long id, string name, string desc) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creating a new Java object when this wrapper already has a handle.
            if (Handle != IntPtr.Zero)
            {
                return;
            }
            IntPtr nativeName = JNIEnv.NewString(name);
            IntPtr nativeDesc = JNIEnv.NewString(desc);
            try
            {
                // Slot order must match the signature: the long id (J) first, then name and desc.
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(id);
                args[1] = new JniArgumentValue(nativeName);
                args[2] = new JniArgumentValue(nativeDesc);
                JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("(JLjava/lang/String;Ljava/lang/String;)V", GetType(), args);
                // The wrapper takes over the local reference to the new object.
                SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(JLjava/lang/String;Ljava/lang/String;)V", this, args);
            }
            finally
            {
                // Only the temporary string references are freed here; the object itself stays
                // alive through the handle set above.
                JNIEnv.DeleteLocalRef(nativeName);
                JNIEnv.DeleteLocalRef(nativeDesc);
            }
        }

        /// <summary>
        /// Same as the three-argument constructor, with shortDesc as a fourth Java string argument.
        /// </summary>
        [Register(".ctor", "(JLjava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
        public unsafe SymbologyImpl(long id, string name, string desc, string shortDesc) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
            {
                return;
            }
            IntPtr nativeName = JNIEnv.NewString(name);
            IntPtr nativeDesc = JNIEnv.NewString(desc);
            IntPtr nativeShortDesc = JNIEnv.NewString(shortDesc);
            try
            {
                // Four slots matching J, String, String, String: id, name, desc, shortDesc.
                JniArgumentValue* args = stackalloc JniArgumentValue[4];
                args[0] = new JniArgumentValue(id);
                args[1] = new JniArgumentValue(nativeName);
                args[2] = new JniArgumentValue(nativeDesc);
                args[3] = new JniArgumentValue(nativeShortDesc);
                JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("(JLjava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", GetType(), args);
                SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(JLjava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, args);
            }
            finally
            {
                // The three string references are released whether or not construction succeeded.
                JNIEnv.DeleteLocalRef(nativeName);
                JNIEnv.DeleteLocalRef(nativeDesc);
                JNIEnv.DeleteLocalRef(nativeShortDesc);
            }
        }
    }
}
