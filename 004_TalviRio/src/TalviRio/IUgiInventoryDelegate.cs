using System;

using Android.Runtime;
using Java.Lang;

namespace TalviRio
{
    /// <summary>
    /// Java marker interface of an inventory's delegate. It declares no method of its own: the
    /// reader calls only the IUgiInventoryDelegate*Listener interfaces the delegate also
    /// implements, so each callback is optional.
    /// </summary>
    [Register("com/dratanex/api/UgiInventoryDelegate", "", "TalviRio.IUgiInventoryDelegateInvoker")]
    public interface IUgiInventoryDelegate : IJavaObject, IDisposable
    {
    }
}
