/*
 * Wraps a Java object of the registered class in a concrete managed type built from a JNI handle,
 * without generating a Java wrapper.
 */
using System;

using Android.Runtime;

namespace TalviRio
{
    [Register("com/dratanex/api/VeldariaUiActivity", DoNotGenerateAcw=true)]
    internal class VeldariaUiActivityInvoker : VeldariaUiActivity
    {
        public VeldariaUiActivityInvoker(IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {
        }

        protected override Type ThresholdType {
            get { return typeof (VeldariaUiActivityInvoker); }
        }
    }
}
