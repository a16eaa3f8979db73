/*
 * Binds the Java single-method low-level filter listener, naming its Java interface and invoker
 * type.
 */
using System;

using Android.Runtime;
using Java.Lang;

namespace TalviRio
{
    [Register("com/dratanex/api/UgiInventoryDelegate$InventoryFilterLowLevelListener", "", "TalviRio.IUgiInventoryDelegateInventoryFilterLowLevelListenerInvoker")]
    public interface IUgiInventoryDelegateInventoryFilterLowLevelListener : IJavaObject, IDisposable
    {
        /// <summary>
        /// ([B)Z: receives a raw Java byte array rather than a UgiEpc and returns a boolean.
        /// </summary>
        [Register("inventoryFilterLowLevel", "([B)Z", "GetInventoryFilterLowLevel_arrayBHandler:TalviRio.IUgiInventoryDelegateInventoryFilterLowLevelListenerInvoker, ZalbeBex")]
        bool InventoryFilterLowLevel(byte[] p0);
    }
}
