/*
 * Binds the Java single-method listener for the inventory history interval, naming its Java
 * interface and invoker type.
 */
using System;

using Android.Runtime;
using Java.Lang;

namespace TalviRio
{
    [Register("com/dratanex/api/UgiInventoryDelegate$InventoryHistoryIntervalListener", "", "TalviRio.IUgiInventoryDelegateInventoryHistoryIntervalListenerInvoker")]
    public interface IUgiInventoryDelegateInventoryHistoryIntervalListener : IJavaObject, IDisposable
    {
        /// <summary>
        /// ()V: the callback carries no data and returns nothing, so any history must be fetched
        /// elsewhere.
        /// </summary>
        [Register("inventoryHistoryInterval", "()V", "GetInventoryHistoryIntervalHandler:TalviRio.IUgiInventoryDelegateInventoryHistoryIntervalListenerInvoker, ZalbeBex")]
        void InventoryHistoryInterval();
    }
}
