/*
 * Binds the Java single-method listener for repeat reads of a known tag, naming its Java interface
 * and invoker type.
 */
using System;

using Android.Runtime;
using Java.Lang;

namespace TalviRio
{
    [Register("com/dratanex/api/UgiInventoryDelegate$InventoryTagSubsequentFindsListener", "", "TalviRio.IUgiInventoryDelegateInventoryTagSubsequentFindsListenerInvoker")]
    public interface IUgiInventoryDelegateInventoryTagSubsequentFindsListener : IJavaObject, IDisposable
    {
        /// <summary>
        /// The signature fixes the order as tag, int, then per-read array. In the PrivoTia delegate
        /// that int is count, the nth time the tag was found.
        /// </summary>
        [Register("inventoryTagSubsequentFinds", "(Lcom/dratanex/api/UgiTag;I[Lcom/dratanex/api/UgiInventory$DetailedPerReadData;)V", "GetInventoryTagSubsequentFinds_Lcom_dratanex_api_UgiTag_IarrayLcom_dratanex_api_UgiInventory_DetailedPerReadData_Handler:TalviRio.IUgiInventoryDelegateInventoryTagSubsequentFindsListenerInvoker, ZalbeBex")]
        void InventoryTagSubsequentFinds(UgiTag p0, int p1, UgiInventory.DetailedPerReadData[] p2);
    }
}
