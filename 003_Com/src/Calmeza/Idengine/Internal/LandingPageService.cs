/*
 * Wraps a Java setting-group class so managed code can create instances and read their child group
 * ids and parent group id through JNI. Each public constructor turns its string arguments into
 * Java strings, builds a JNI argument array in the order of the Java signature, and has _members
 * create and initialize the Java object before the temporary string references are released. The
 * two property getters call the matching Java getters by their JNI signature strings. The static
 * n_ methods and their cached delegates carry calls that arrive from Java back into a managed
 * subclass that overrides those properties. All Java lookups go through the one shared _members
 * table.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace Com.Calmeza.Idengine.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.calmeza.idengine.internal']/class[@name='SettingGroupImpl']"
	[global::Android.Runtime.Register("com/calmeza/idengine/internal/SettingGroupImpl", DoNotGenerateAcw = true)]
	public class SettingGroupImpl : CustomizableImpl, global::Com.Calmeza.Idengine.Api.ISettingGroup
    {
        /// <summary>
        /// Cached delegate for the Java-to-managed path of getChildGroupIds; it stays null until
        /// the handler is first requested.
        /// </summary>
        private static System.Delegate cb_getChildGroupIds;

        /// <summary>
        /// Named as the connector in the Register attribute on ChildGroupIds, so it supplies the
        /// delegate that Java invokes when a managed subclass overrides that property.
        /// </summary>
        private static System.Delegate GetGetChildGroupIdsHandler()
        {
            // Builds the wrapper delegate once and reuses it on later requests.
            if (cb_getChildGroupIds == null)

                cb_getChildGroupIds = JNINativeWrapper.CreateDelegate(new System.Func<System.IntPtr,
                    System.IntPtr, System.IntPtr>(n_GetChildGroupIds));
            return cb_getChildGroupIds;
        }

        /// <summary>
        /// Entry point for calls from Java: it looks up the managed peer for native__this and
        /// returns its ChildGroupIds as a JNI handle.
        /// </summary>
        private static System.IntPtr n_GetChildGroupIds(System.IntPtr jnienv,
            System.IntPtr native__this)
        {
            // DoNotTransfer leaves ownership of the incoming this reference with the caller.
            // ToLocalJniHandle turns the managed list into a local reference that Java can receive
            // as the return value.
            return JavaList<Java.Lang.Long>.ToLocalJniHandle(Java.Lang.Object.
                GetObject<SettingGroupImpl>(jnienv, native__this,
                JniHandleOwnership.DoNotTransfer).ChildGroupIds);
        }

        /// <summary>
        /// Each read calls into Java, so the list is fetched again every time rather than cached on
        /// the managed side.
        /// </summary>
        public virtual unsafe System.Collections.Generic.IList<Java.Lang.Long> ChildGroupIds
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.internal']/class[@name='SettingGroupImpl']/method[@name='getChildGroupIds' and count(parameter)=0]"
            [Register("getChildGroupIds", "()Ljava/util/List;", "GetGetChildGroupIdsHandler")]
            get
            {
                // The Java call returns a local reference, and TransferLocalRef hands ownership of
                // it to the JavaList wrapper so the reference is released through that wrapper.
                // The null argument means the method takes no parameters, which matches "()".
                return JavaList<Java.Lang.Long>.FromJniHandle(global::Com.Calmeza.Idengine.Internal
                    .SettingGroupImpl._members.InstanceMethods.InvokeVirtualObjectMethod(
                    "getChildGroupIds.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached delegate for the Java-to-managed path of getParentGroupId, created lazily like
        /// cb_getChildGroupIds.
        /// </summary>
        private static System.Delegate cb_getParentGroupId;

        private static System.Delegate GetGetParentGroupIdHandler()
        {
            if (cb_getParentGroupId == null)
                cb_getParentGroupId = JNINativeWrapper.CreateDelegate(new System.Func<System.IntPtr,
                    System.IntPtr, long>(n_GetParentGroupId));

            return cb_getParentGroupId;
        }

        /// <summary>
        /// Reads ParentGroupId from the managed peer of native__this and returns the primitive long
        /// directly, with no handle conversion.
        /// </summary>
        private static long n_GetParentGroupId(System.IntPtr jnienv, System.IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<SettingGroupImpl>(jnienv, native__this,
                JniHandleOwnership.DoNotTransfer).ParentGroupId;
        }

        /// <summary>
        /// The "()J" signature means a no-argument Java method returning a long, which is why the
        /// getter invokes the Int64 variant.
        /// </summary>
        public virtual unsafe long ParentGroupId
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.internal']/class[@name='SettingGroupImpl']/method[@name='getParentGroupId' and count(parameter)=0]"
            [Register("getParentGroupId", "()J", "GetGetParentGroupIdHandler")]
            get
            {
                // Dispatches virtually, so a Java subclass override of getParentGroupId is
                // honored.
                return global::Com.Calmeza.Idengine.Internal.SettingGroupImpl._members.InstanceMethods.
                    InvokeVirtualInt64Method("getParentGroupId.()J", this, null);
            }
        }

        /// <summary>
        /// One table per class, keyed by the Java class name. Every method lookup and constructor
        /// call in this class resolves through it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/calmeza/idengine/internal/SettingGroupImpl", typeof(SettingGroupImpl));

        /// <summary>
        /// Raw handle of the Java class object, taken from the same member table.
        /// </summary>
        internal static System.IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Overriding this makes base-class JNI calls resolve against this class's Java type
        /// instead of the base type.
        /// </summary>
        public override JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// The runtime compares against this class and ThresholdType to tell whether an instance is
        /// exactly this binding type or a managed subclass of it.
        /// </summary>
        protected override System.IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Used when wrapping a Java object that already exists. transfer decides whether this peer
        /// takes ownership of javaReference.
        /// </summary>
        protected SettingGroupImpl(System.IntPtr javaReference, JniHandleOwnership transfer) :
            base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.calmeza.idengine.internal']/class[@name='SettingGroupImpl']/constructor[@name='SettingGroupImpl' and count(parameter)=4 and parameter[1][@type='com.calmeza.idengine.api.SettingGroup'] and parameter[2][@type='long'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
        [Register(".ctor", "(Lcom/calmeza/idengine/api/SettingGroup;JLjava/lang/String;Ljava/lang/String;)V", "")]
        public unsafe SettingGroupImpl(global::Com.Calmeza.Idengine.Api.ISettingGroup parent,
            long id, string name, string desc) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle already exists when the Java side created the object and this managed peer
            // is being activated for it, so no second Java instance may be created.
            if (Handle != IntPtr.Zero)
                return;

            // Local references to Java copies of the strings; they are released in the finally
            // block.
            IntPtr native_name = JNIEnv.NewString(name);
            IntPtr native_desc = JNIEnv.NewString(desc);

            try
            {
                // The slot count equals the parameter count in the JNI signature; the long id
                // takes one slot.
                JniArgumentValue* __args = stackalloc JniArgumentValue[4];
                // A null parent becomes a Java null. Any other ISettingGroup must be a
                // Java.Lang.Object, or this cast throws before the Java object is created.
                __args[0] = new JniArgumentValue((parent == null) ? IntPtr.Zero : ((global::Java.Lang.Object)parent).Handle);
                __args[1] = new JniArgumentValue(id);
                __args[2] = new JniArgumentValue(native_name);
                __args[3] = new JniArgumentValue(native_desc);
                // Passing GetType() lets a managed subclass be created as its own Java type
                // instead of the base Java class.
                var __r = _members.InstanceMethods.StartCreateInstance("(Lcom/calmeza/idengine/api/SettingGroup;JLjava/lang/String;Ljava/lang/String;)V", GetType(), __args);
                // The peer takes ownership of the new local reference before the Java constructor
                // runs, so the object already has its handle during FinishCreateInstance.
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Runs the Java constructor with the same signature and arguments that
                // StartCreateInstance used; the two strings must stay identical.
                _members.InstanceMethods.FinishCreateInstance("(Lcom/calmeza/idengine/api/SettingGroup;JLjava/lang/String;Ljava/lang/String;)V", this, __args);
            }
            finally
            {
                // Runs even when creation throws, so the Java string references are freed on both
                // paths.
                JNIEnv.DeleteLocalRef(native_name);
                JNIEnv.DeleteLocalRef(native_desc);
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.calmeza.idengine.internal']/class[@name='SettingGroupImpl']/constructor[@name='SettingGroupImpl' and count(parameter)=5 and parameter[1][@type='com.calmeza.idengine.api.SettingGroup'] and parameter[2][@type='long'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String']]"
        [Register(".ctor", "(Lcom/calmeza/idengine/api/SettingGroup;JLjava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
        public unsafe SettingGroupImpl(global::Com.Calmeza.Idengine.Api.ISettingGroup parent,
            long id, string name, string desc, string shortDesc) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Same early return as the four-argument constructor: a peer that already has a handle
            // is left untouched.
            if (Handle != IntPtr.Zero)
                return;

            IntPtr native_name = JNIEnv.NewString(name);
            IntPtr native_desc = JNIEnv.NewString(desc);
            IntPtr native_shortDesc = JNIEnv.NewString(shortDesc);
            try
            {
                // Five slots, in the order parent, id, name, desc, shortDesc, matching the
                // signature string.
                JniArgumentValue* __args = stackalloc JniArgumentValue[5];
                // Same null-to-zero handling for parent as in the other parent-taking constructor.
                __args[0] = new JniArgumentValue((parent == null) ? IntPtr.Zero : ((global::Java.Lang.Object)parent).Handle);
                __args[1] = new JniArgumentValue(id);
                __args[2] = new JniArgumentValue(native_name);
                __args[3] = new JniArgumentValue(native_desc);
                __args[4] = new JniArgumentValue(native_shortDesc);
                var __r = _members.InstanceMethods.StartCreateInstance("(Lcom/calmeza/idengine/api/SettingGroup;JLjava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Lcom/calmeza/idengine/api/SettingGroup;JLjava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
            }
            finally
            {
                // All three temporary Java strings are released whether or not construction
                // succeeded.
                JNIEnv.DeleteLocalRef(native_name);
                JNIEnv.DeleteLocalRef(native_desc);
                JNIEnv.DeleteLocalRef(native_shortDesc);
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.calmeza.idengine.internal']/class[@name='SettingGroupImpl']/constructor[@name='SettingGroupImpl' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
        [Register(".ctor", "(JLjava/lang/String;Ljava/lang/String;)V", "")]
        public unsafe SettingGroupImpl(long id, string name, string desc) :
            base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Same early return for a peer that already has a handle; this overload has no parent,
            // so id comes first in the signature.
            if (Handle != IntPtr.Zero)
                return;

            IntPtr native_name = JNIEnv.NewString(name);
            IntPtr native_desc = JNIEnv.NewString(desc);
            try
            {
                // Three slots: id, name, desc.
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(id);
                __args[1] = new JniArgumentValue(native_name);
                __args[2] = new JniArgumentValue(native_desc);
                // The signature omits the SettingGroup parameter, so this selects the Java
                // constructor that takes no parent.
                var __r = _members.InstanceMethods.StartCreateInstance("(JLjava/lang/String;Ljava/lang/String;)V",
                    GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(JLjava/lang/String;Ljava/lang/String;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_name);
                JNIEnv.DeleteLocalRef(native_desc);
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.calmeza.idengine.internal']/class[@name='SettingGroupImpl']/constructor[@name='SettingGroupImpl' and count(parameter)=4 and parameter[1][@type='long'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
        [Register(".ctor", "(JLjava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
        public unsafe SettingGroupImpl(long id, string name, string desc, string shortDesc) :
            base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Same early return for a peer that already has a handle, in the parentless overload
            // that also takes shortDesc.
            if (Handle != IntPtr.Zero)
                return;

            IntPtr native_name = JNIEnv.NewString(name);
            IntPtr native_desc = JNIEnv.NewString(desc);
            IntPtr native_shortDesc = JNIEnv.NewString(shortDesc);
            try
            {
                // Four slots: id, name, desc, shortDesc, in signature order.
                JniArgumentValue* __args = stackalloc JniArgumentValue[4];
                __args[0] = new JniArgumentValue(id);
                __args[1] = new JniArgumentValue(native_name);
                __args[2] = new JniArgumentValue(native_desc);
                __args[3] = new JniArgumentValue(native_shortDesc);
                var __r = _members.InstanceMethods.StartCreateInstance("(JLjava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(JLjava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
            }
            finally
            {
                // Frees the three Java strings created above, on success and on failure alike.
                JNIEnv.DeleteLocalRef(native_name);
                JNIEnv.DeleteLocalRef(native_desc);
                JNIEnv.DeleteLocalRef(native_shortDesc);
            }
        }
    }
}
