using System;
using System.Linq;
using Android.App;

namespace PrivoTia
{
    /// <summary>
    /// The reader as the app sees it: connection, inventories and battery. One instance exists per
    /// app. When the native library has no reader object (nothing made one), it reads as a closed
    /// connection with no inventory.
    /// </summary>
    public class Ugi
    {
        private static Ugi singleton;

        internal TalviRio.Ugi internalUgi;

        private UgiInventory activeInventory;
        private ConnectionStates lastConnectionState = ConnectionStates.Closed;

        private Ugi(TalviRio.Ugi internalUgi)
        {
            this.internalUgi = internalUgi;
        }

        /// <summary>
        /// Made on the application context, so the reader outlives any one activity. Also installs
        /// the bridge that lets the native dialogs use UgiUiUtil's delegate.
        /// </summary>
        public static Ugi CreateSingleton()
        {
            singleton = new Ugi(TalviRio.Ugi.CreateSingleton(Application.Context));
            UgiUiUtil.Touch();
            return singleton;
        }

        /// <summary>
        /// The instance CreateSingleton made, or else one over whatever native singleton exists.
        /// </summary>
        public static Ugi Singleton()
        {
            if (singleton == null)
            {
                singleton = new Ugi(TalviRio.Ugi.Singleton);
            }
            return singleton;
        }

        /// <summary>
        /// Declared from first state to last. Only Configured is ready for inventories.
        /// </summary>
        public enum ConnectionStates
        {
            Closed,
            Configured
        }

        public delegate void ConnectionStateDelegate(ConnectionStates connectionState);
        public delegate void InventoryStateDelegate();

        /// <summary>
        /// Raised when an activity lifecycle call has changed the connection state.
        /// </summary>
        public event ConnectionStateDelegate ConnectionStateChanged;

        /// <summary>
        /// Raised when an inventory starts or stops.
        /// </summary>
        public event InventoryStateDelegate InventoryStateChanged;

        public void ActivityOnCreate(Activity activity, bool handleScreenRotation, bool allowRotationOnTablet)
        {
            if (internalUgi != null)
            {
                internalUgi.ActivityOnCreate(activity, handleScreenRotation, allowRotationOnTablet);
            }
        }

        /// <summary>
        /// The resumed activity becomes the current one and the connection is opened.
        /// </summary>
        public void ActivityOnResume(Activity activity)
        {
            if (internalUgi != null)
            {
                internalUgi.ActivityOnResume(activity);
            }
            CheckConnectionState();
        }

        public void ActivityOnPause(Activity activity)
        {
            if (internalUgi != null)
            {
                internalUgi.ActivityOnPause(activity);
            }
            CheckConnectionState();
        }

        private void CheckConnectionState()
        {
            ConnectionStates state = ConnectionState;
            if (state != lastConnectionState)
            {
                lastConnectionState = state;
                ConnectionStateChanged?.Invoke(state);
            }
        }

        public Activity CurrentActivity
        {
            get { return internalUgi == null ? null : internalUgi.CurrentActivity; }
        }

        /// <summary>
        /// Matched by name against the native constants; a state that is not Configured reads as
        /// Closed.
        /// </summary>
        public ConnectionStates ConnectionState
        {
            get
            {
                var state = internalUgi == null ? null : internalUgi.ConnectionState;
                if (state != null && state.Equals(TalviRio.Ugi.ConnectionStates.Configured))
                {
                    return ConnectionStates.Configured;
                }
                return ConnectionStates.Closed;
            }
        }

        /// <summary>
        /// The inventory StartInventory began, while the reader still reports one running.
        /// </summary>
        public UgiInventory ActiveInventory
        {
            get
            {
                var native = internalUgi == null ? null : internalUgi.ActiveInventory;
                if (native == null)
                {
                    return null;
                }
                if (activeInventory == null)
                {
                    activeInventory = new UgiInventory(native);
                }
                return activeInventory;
            }
        }

        /// <summary>
        /// Starts an inventory that reports to del. Returns null when there is no reader object to
        /// start it on.
        /// </summary>
        public UgiInventory StartInventory(IUgiInventoryDelegate del, UgiRfidConfiguration config)
        {
            if (internalUgi == null)
            {
                return null;
            }
            var native = internalUgi.StartInventory(new InventoryDelegateBridge(this, del), config.ToInternal());
            activeInventory = native == null ? null : new UgiInventory(native);
            InventoryStateChanged?.Invoke();
            return activeInventory;
        }

        public int FirmwareVersionMajor
        {
            get { return internalUgi == null ? 0 : internalUgi.FirmwareVersionMajor; }
        }

        public int FirmwareVersionMinor
        {
            get { return internalUgi == null ? 0 : internalUgi.FirmwareVersionMinor; }
        }

        public int FirmwareVersionBuild
        {
            get { return internalUgi == null ? 0 : internalUgi.FirmwareVersionBuild; }
        }

        public string ReaderSerialNumber
        {
            get { return internalUgi == null ? null : internalUgi.ReaderSerialNumber; }
        }

        /// <summary>
        /// Hands the reader's last battery report to completion, or null while none has come.
        /// </summary>
        public void GetBatteryInfo(Action<BatteryInfo> completion)
        {
            var native = internalUgi == null ? null : internalUgi.GetBatteryInfo();
            completion(native == null ? null : new BatteryInfo(native));
        }

        public class BatteryInfo
        {
            internal TalviRio.Ugi.BatteryInfo internalBatteryInfo;

            internal BatteryInfo(TalviRio.Ugi.BatteryInfo internalBatteryInfo)
            {
                this.internalBatteryInfo = internalBatteryInfo;
            }

            public int PercentRemaining
            {
                get { return internalBatteryInfo.PercentRemaining; }
            }
        }

        private void InventoryStopped()
        {
            activeInventory = null;
            InventoryStateChanged?.Invoke();
        }

        /// <summary>
        /// Receives the native inventory callbacks and passes them on to the managed delegate with
        /// the managed wrappers of their arguments.
        /// </summary>
        private class InventoryDelegateBridge : Java.Lang.Object, TalviRio.IUgiInventoryDelegate,
            TalviRio.IUgiInventoryDelegateInventoryDidStartListener, TalviRio.IUgiInventoryDelegateInventoryDidStopListener,
            TalviRio.IUgiInventoryDelegateInventoryFilterListener, TalviRio.IUgiInventoryDelegateInventoryTagChangedListener,
            TalviRio.IUgiInventoryDelegateInventoryTagFoundListener, TalviRio.IUgiInventoryDelegateInventoryTagSubsequentFindsListener,
            TalviRio.IUgiInventoryDelegateInventoryHistoryIntervalListener
        {
            private readonly Ugi ugi;
            private readonly IUgiInventoryDelegate del;

            public InventoryDelegateBridge(Ugi ugi, IUgiInventoryDelegate del)
            {
                this.ugi = ugi;
                this.del = del;
            }

            public void InventoryDidStart()
            {
                del.InventoryDidStart();
            }

            public void InventoryDidStop(int p0)
            {
                ugi.InventoryStopped();
                del.InventoryDidStop((UgiInventory.InventoryResults)p0);
            }

            public bool InventoryFilter(TalviRio.UgiEpc p0)
            {
                return del.InventoryFilter(new UgiEpc(p0));
            }

            public void InventoryTagChanged(TalviRio.UgiTag p0, bool p1)
            {
                del.InventoryTagChanged(new UgiTag(p0), p1);
            }

            public void InventoryTagFound(TalviRio.UgiTag p0, TalviRio.UgiInventory.DetailedPerReadData[] p1)
            {
                del.InventoryTagFound(new UgiTag(p0), Wrap(p1));
            }

            public void InventoryTagSubsequentFinds(TalviRio.UgiTag p0, int p1, TalviRio.UgiInventory.DetailedPerReadData[] p2)
            {
                del.InventoryTagSubsequentFinds(new UgiTag(p0), p1, Wrap(p2));
            }

            public void InventoryHistoryInterval()
            {
                del.InventoryHistoryInterval();
            }

            /// <summary>
            /// Null when the configuration asked for no per-read data.
            /// </summary>
            private static UgiDetailedPerReadData[] Wrap(TalviRio.UgiInventory.DetailedPerReadData[] data)
            {
                return data == null ? null : data.Select(d => new UgiDetailedPerReadData(d)).ToArray();
            }
        }
    }
}
