/*
 * Binds the Java single-method listener for newly found tags, naming its Java interface and
 * invoker type.
 */
using System;

using Android.Runtime;
using Java.Lang;

namespace TalviRio
{
    [Register("com/dratanex/api/UgiInventoryDelegate$InventoryTagFoundListener", "", "TalviRio.IUgiInventoryDelegateInventoryTagFoundListenerInvoker")]
    public interface IUgiInventoryDelegateInventoryTagFoundListener : IJavaObject, IDisposable
    {
        /// <summary>
        /// The array elements are the nested Java class UgiInventory$DetailedPerReadData, bound as
        /// UgiInventory.DetailedPerReadData. The signature fixes the order as tag, then array.
        /// </summary>
        [Register("inventoryTagFound", "(Lcom/dratanex/api/UgiTag;[Lcom/dratanex/api/UgiInventory$DetailedPerReadData;)V", "GetInventoryTagFound_Lcom_dratanex_api_UgiTag_arrayLcom_dratanex_api_UgiInventory_DetailedPerReadData_Handler:TalviRio.IUgiInventoryDelegateInventoryTagFoundListenerInvoker, ZalbeBex")]
        void InventoryTagFound(UgiTag p0, UgiInventory.DetailedPerReadData[] p1);
    }
}
