/*
 * Binds the Java single-method listener that filters tags by EPC, naming its Java interface and
 * invoker type.
 */
using System;

using Android.Runtime;
using Java.Lang;

namespace TalviRio
{
    [Register("com/dratanex/api/UgiInventoryDelegate$InventoryFilterListener", "", "TalviRio.IUgiInventoryDelegateInventoryFilterListenerInvoker")]
    public interface IUgiInventoryDelegateInventoryFilterListener : IJavaObject, IDisposable
    {
        /// <summary>
        /// (Lcom/dratanex/api/UgiEpc;)Z: takes the tag's UgiEpc and returns a Java boolean, like
        /// the PrivoTia filter's bool.
        /// </summary>
        [Register("inventoryFilter", "(Lcom/dratanex/api/UgiEpc;)Z", "GetInventoryFilter_Lcom_dratanex_api_UgiEpc_Handler:TalviRio.IUgiInventoryDelegateInventoryFilterListenerInvoker, ZalbeBex")]
        bool InventoryFilter(UgiEpc p0);
    }
}
