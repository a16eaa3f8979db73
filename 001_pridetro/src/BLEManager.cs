/*
 * Wraps the platform Bluetooth scanning service behind the scan-mode interface as one lazily
 * created shared instance. Starting a scan begins discovery and arms a ScanTimer whose length
 * comes from the user's scan-time setting. When the timer fires, detected devices are cleared and
 * the scan stops. Each discovered object is stamped with a fixed frequency before being re-raised
 * as OnTagDiscovered. The normal stop path halts the platform scan, cancels the timer and raises
 * StopScanningEvent on the main thread. The Bluetooth-off delegate also cancels and stops, but
 * raises StopScanningOnDisconnection instead.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace pridetro
{
    public class BLEManager : IScanModeManager
    {
        const int BLE_FREQUENCY = 2442000;

        public event EventHandler StopScanningEvent;
        public event EventHandler<DeviceDiscoveredEventArgs> OnTagDiscovered;
        /// <summary>
        /// A plain delegate field rather than an event, so outside code can invoke it; the
        /// constructor adds the handler that cancels the timer, stops the scan and raises
        /// StopScanningOnDisconnection.
        /// </summary>
        public EventHandler StopScanningIfBluetoothTurnedOff;
        public event EventHandler StopScanningOnDisconnection;

        /// <summary>
        /// Four ascending thresholds; GetRSSIRange hands out this same list instance, so a caller
        /// that changes it changes what later calls return.
        /// </summary>
        private List<int> RssiRange = new List<int>() { -199, -90, -77, -65 };
        private IScanConnectivity bluetoothConnectivity;
        private static BLEManager bleManager;
        private ScanTimer timer;
        private int scanTime = 15;

        /// <summary>
        /// Private, so getBleManager is the only way to get an instance, and the event wiring below
        /// happens once.
        /// </summary>
        private BLEManager()
        {
            bluetoothConnectivity = DependencyService.Get<IBluetoothConnectivity>();

            StopScanningIfBluetoothTurnedOff+= (sender, e) => {
                getBleManager().timer?._timerCancellation?.Cancel();
                bluetoothConnectivity.StopScanningForDevices();
                StopScanningOnDisconnection(this, EventArgs.Empty);
            };
            bluetoothConnectivity.DeviceDiscovered += (sender, scannedObj) =>
            {
                // Overwrites whatever frequency the platform set, so every forwarded object
                // carries this constant.
                scannedObj.discoveredObject.Frequency = BLE_FREQUENCY;
                OnTagDiscovered(this, scannedObj);
            };
        }

        public List<int> GetRSSIRange()
        {
            return RssiRange;
        }

        /// <summary>
        /// Creates the instance on the first call and returns that same one afterwards.
        /// </summary>
        public static BLEManager getBleManager()
        {
            if (bleManager == null)
            {
                bleManager = new BLEManager();
            }
            return bleManager;
        }

        public bool IsScanAvailable()
        {
            return bluetoothConnectivity.IsScanAvailable();
        }

        public ScanTimer getTimer()
        {
            return timer;
        }

        public void StartScanForDevices()
        {
            bluetoothConnectivity.BeginScanningForDevices();
            string scanTimeStr = DependencyService.Get<IUserDefaults>().GetScanTime();
            // An empty or missing setting falls back to 15 seconds. Text that TryParse rejects
            // leaves scanTime at 0, giving a zero-length timer. A setting of "30" gives a
            // 30-second span.
            if (string.IsNullOrEmpty(scanTimeStr))
            {
                scanTimeStr = 15.ToString();
            }
            int.TryParse(scanTimeStr, out scanTime);
            TimeSpan timeSpan = TimeSpan.FromSeconds(scanTime);
            // Each start cancels the previous timer, so it cannot stop this scan early.
            timer?.StopTimer();
            timer = new ScanTimer(timeSpan, StopBleScanning);
            timer.StartTimer();
        }

        /// <summary>
        /// Timer callback: clears the platform's detected-device list, then runs the normal stop
        /// path.
        /// </summary>
        async void StopBleScanning()
        {
            bluetoothConnectivity.ClearDetectedDevices();
            StopScanForDevices();
        }

        public void StopScanForDevices()
        {
            bluetoothConnectivity.StopScanningForDevices();
            getBleManager()?.timer?._timerCancellation?.Cancel();
            // The event is raised through the main thread so handlers can update the UI, possibly
            // after this method has returned.
            Device.BeginInvokeOnMainThread(() =>
            {
                StopScanningEvent(this, EventArgs.Empty);
            });
        }

        public string GetUnavailabilityErrorMessage()
        {
            return "Check your bluetooth connection.";
        }

        public string GetStartScanLabelText()
        {
            return "TAP TO START BLE";
        }

        public string GetStopScanLabelText()
        {
            return "TAP TO STOP BLE";
        }

        /// <summary>
        /// Colors are hex strings for the label's start and stop states.
        /// </summary>
        public string GetStartScanLabelColor()
        {
            return "#009ad9";
        }

        public string GetStopScanLabelColor()
        {
            return "#ed1c24";
        }

        public string GetScanModeImage()
        {
            return ImageConstants.bleScanIcon;
        }
    }


}
