/*
 * Binds the Java single-method listener called when inventory starts, naming its Java interface
 * and invoker type.
 */
using System;

using Android.Runtime;
using Java.Lang;

namespace TalviRio
{
    [Register("com/dratanex/api/UgiInventoryDelegate$InventoryDidStartListener", "", "TalviRio.IUgiInventoryDelegateInventoryDidStartListenerInvoker")]
    public interface IUgiInventoryDelegateInventoryDidStartListener : IJavaObject, IDisposable
    {
        /// <summary>
        /// ()V: no arguments and no result.
        /// </summary>
        [Register("inventoryDidStart", "()V", "GetInventoryDidStartHandler:TalviRio.IUgiInventoryDelegateInventoryDidStartListenerInvoker, ZalbeBex")]
        void InventoryDidStart();
    }
}
