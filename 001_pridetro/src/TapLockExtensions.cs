using System;
using System.Runtime.CompilerServices;
using Xamarin.Forms;

namespace pridetro
{
    /// <summary>
    /// Guards tap handlers against double taps. A handler runs its work only when it gets the lock
    /// and releases it when done; a tap that arrives while the lock is held is dropped. The flag
    /// lives in the page's TapLockVars, a struct, so every change is written back through the
    /// property.
    /// </summary>
    public static class TapLockExtensions
    {
        /// <summary>
        /// How long the pop-up release keeps the lock after the dialog has closed.
        /// </summary>
        static readonly TimeSpan PopUpDialogReleaseDelay = TimeSpan.FromMilliseconds(500);

        /// <summary>
        /// Per page: whether the lock was taken by the awaiting variant during the UI event that is
        /// still being handled. Cleared once that event has been handled.
        /// </summary>
        class AwaitLockState
        {
            public bool TakenInCurrentEvent;
        }

        static readonly ConditionalWeakTable<ITapLock, AwaitLockState> awaitLockStates = new ConditionalWeakTable<ITapLock, AwaitLockState>();

        /// <summary>
        /// The plain lock. Returns false, and takes nothing, whenever the lock is held.
        /// </summary>
        public static bool AcquireTapLock(this ITapLock tapLock)
        {
            if (tapLock == null || tapLock.TapLockVars.Locked)
            {
                return false;
            }
            SetLocked(tapLock, true);
            return true;
        }

        /// <summary>
        /// The lock for handlers that await their work (navigation, dialogs, server calls); it is
        /// held across the awaits until ReleaseTapLock. Unlike the plain lock it lets through a
        /// call nested in the same UI event that took it, such as the ItemSelected that a handler
        /// raises again by clearing SelectedItem; a later tap is dropped while the lock is held.
        /// </summary>
        public static bool AcquireAwaitTapLock(this ITapLock tapLock)
        {
            if (tapLock == null)
            {
                return false;
            }
            AwaitLockState state = awaitLockStates.GetOrCreateValue(tapLock);
            if (tapLock.TapLockVars.Locked)
            {
                return state.TakenInCurrentEvent;
            }
            SetLocked(tapLock, true);
            state.TakenInCurrentEvent = true;
            // Runs after the current UI event has been handled, so only calls made while it is
            // handled count as nested.
            Device.BeginInvokeOnMainThread(() => state.TakenInCurrentEvent = false);
            return true;
        }

        public static void ReleaseTapLock(this ITapLock tapLock)
        {
            if (tapLock == null)
            {
                return;
            }
            if (awaitLockStates.TryGetValue(tapLock, out AwaitLockState state))
            {
                state.TakenInCurrentEvent = false;
            }
            SetLocked(tapLock, false);
        }

        /// <summary>
        /// Used after a pop-up dialog or an outside app (dialler, messages) has closed: the lock is
        /// kept a moment longer, so taps that land while the dialog goes away are still dropped,
        /// and is then released on the main thread.
        /// </summary>
        public static void PopUpDialogReleaseTapLock(this ITapLock tapLock)
        {
            if (tapLock == null)
            {
                return;
            }
            Device.StartTimer(PopUpDialogReleaseDelay, () =>
            {
                ReleaseTapLock(tapLock);
                return false;
            });
        }

        static void SetLocked(ITapLock tapLock, bool locked)
        {
            TapLockVars vars = tapLock.TapLockVars;
            vars.Locked = locked;
            tapLock.TapLockVars = vars;
        }
    }
}
