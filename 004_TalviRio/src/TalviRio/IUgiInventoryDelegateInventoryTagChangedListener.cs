/*
 * Binds the Java single-method listener for changed tags, naming its Java interface and invoker
 * type.
 */
using System;

using Android.Runtime;
using Java.Lang;

namespace TalviRio
{
    [Register("com/dratanex/api/UgiInventoryDelegate$InventoryTagChangedListener", "", "TalviRio.IUgiInventoryDelegateInventoryTagChangedListenerInvoker")]
    public interface IUgiInventoryDelegateInventoryTagChangedListener : IJavaObject, IDisposable
    {
        /// <summary>
        /// (Lcom/dratanex/api/UgiTag;Z)V: the tag comes first, then a boolean that matches the
        /// firstFind flag of the PrivoTia delegate.
        /// </summary>
        [Register("inventoryTagChanged", "(Lcom/dratanex/api/UgiTag;Z)V", "GetInventoryTagChanged_Lcom_dratanex_api_UgiTag_ZHandler:TalviRio.IUgiInventoryDelegateInventoryTagChangedListenerInvoker, ZalbeBex")]
        void InventoryTagChanged(UgiTag p0, bool p1);
    }
}
