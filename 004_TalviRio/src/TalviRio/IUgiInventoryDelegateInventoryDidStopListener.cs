/*
 * Binds the Java single-method listener called when inventory stops, naming its Java interface and
 * invoker type.
 */
using System;

using Android.Runtime;
using Java.Lang;

namespace TalviRio
{
    [Register("com/dratanex/api/UgiInventoryDelegate$InventoryDidStopListener", "", "TalviRio.IUgiInventoryDelegateInventoryDidStopListenerInvoker")]
    public interface IUgiInventoryDelegateInventoryDidStopListener : IJavaObject, IDisposable
    {
        /// <summary>
        /// The JNI signature (I)V passes the result as a raw int, not as the enum the PrivoTia
        /// delegate uses.
        /// </summary>
        [Register("inventoryDidStop", "(I)V", "GetInventoryDidStop_IHandler:TalviRio.IUgiInventoryDelegateInventoryDidStopListenerInvoker, ZalbeBex")]
        void InventoryDidStop(int p0);
    }
}
