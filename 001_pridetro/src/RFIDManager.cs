/*
 * Wraps the platform RFID reader service behind the scan-mode interface as one lazily created
 * shared instance. Starting a scan begins reading and arms a ScanTimer sized from the user's
 * scan-time setting. When the timer fires, detected tags are cleared and the scan stops. Tag
 * events from the reader are re-raised unchanged as OnTagDiscovered. The normal stop path halts
 * the reader, cancels the timer and raises StopScanningEvent on the main thread. The
 * scanner-disconnected delegate also cancels and stops, but raises StopScanningOnDisconnection
 * instead.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace pridetro
{
    public class RFIDManager : IScanModeManager
    {
        public event EventHandler StopScanningEvent;
        public event EventHandler<DeviceDiscoveredEventArgs> OnTagDiscovered;
        /// <summary>
        /// A delegate field, not an event, so outside code can invoke it when the reader drops; the
        /// constructor adds the handler that does the stopping.
        /// </summary>
        public EventHandler StopScanningIfScannerDisconnected;
        public event EventHandler StopScanningOnDisconnection;
        /// <summary>
        /// Public, so other code can reach the reader service directly and not only through this
        /// manager.
        /// </summary>
        public IRFIDConnectivity rfidConnectivity;
        private static RFIDManager rfidManager;
        private ScanTimer timer;
        /// <summary>
        /// Four ascending thresholds, returned by GetRSSIRange as this same list instance rather
        /// than a copy.
        /// </summary>
        private List<int> RssiRange = new List<int>() { 4, 7, 11, 15 };
        private int scanTime = 15;

        private RFIDManager()
        {
            rfidConnectivity = DependencyService.Get<IRFIDConnectivity>();
            // Only on iOS is CreateUGISingleton called on the reader service; since the private
            // constructor runs once, so does this call.
            if (Device.RuntimePlatform == "iOS")
            {
                rfidConnectivity.CreateUGISingleton();
            }

            StopScanningIfScannerDisconnected += (sender, e) => {
                getRfidManager().timer?._timerCancellation?.Cancel();
                rfidConnectivity.StopScanningForDevices();
                StopScanningOnDisconnection(this, EventArgs.Empty);
            };
            rfidConnectivity.DeviceDiscovered += (sender, e) =>
            {
                OnTagDiscovered(this, e);
            };
        }

        public List<int> GetRSSIRange()
        {
            return RssiRange;
        }

        /// <summary>
        /// Creates the instance on the first call and returns that same one afterwards.
        /// </summary>
        public static RFIDManager getRfidManager()
        {
            if (rfidManager == null)
            {
                rfidManager = new RFIDManager();
            }
            return rfidManager;
        }

        public bool IsScanAvailable()
        {
            return rfidConnectivity.IsScanAvailable();
        }

        /// <summary>
        /// Connection state is answered separately from IsScanAvailable, both by the reader
        /// service.
        /// </summary>
        public bool IsConnected()
        {
            return rfidConnectivity.IsConnected();
        }

        public ScanTimer getTimer()
        {
            return timer;
        }

        public void StartScanForDevices()
        {
            rfidConnectivity.BeginScanningForDevices();
            string scanTimeStr = DependencyService.Get<IUserDefaults>().GetScanTime();
            // An empty setting becomes 15 seconds. Text that TryParse rejects leaves scanTime at
            // 0, giving a zero-length timer. A setting of "20" gives 20 seconds.
            if (string.IsNullOrEmpty(scanTimeStr))
            {
                scanTimeStr = 15.ToString();
            }
            int.TryParse(scanTimeStr, out scanTime);
            TimeSpan timeSpan = TimeSpan.FromSeconds(scanTime);
            // Each start cancels the previous timer, so it cannot stop this scan early.
            timer?.StopTimer();
            timer = new ScanTimer(timeSpan, StopRfidScanning);
            timer.StartTimer();
        }

        /// <summary>
        /// Timer callback: clears the reader's detected tags, then stops through the normal path.
        /// </summary>
        async void StopRfidScanning()
        {
            rfidConnectivity.ClearDetectedDevices();
            StopScanForDevices();
        }

        public void StopScanForDevices()
        {
            rfidConnectivity.StopScanningForDevices();
            getRfidManager()?.timer?._timerCancellation?.Cancel();
            // Raised through the main thread for UI handlers, possibly after this method has
            // returned.
            Device.BeginInvokeOnMainThread(() =>
            {
                StopScanningEvent(this, EventArgs.Empty);
            });
        }

        /// <summary>
        /// Unlike the other modes, this message comes from a shared constant.
        /// </summary>
        public string GetUnavailabilityErrorMessage()
        {
            return UIConstants.ErrorInConnectivity;
        }

        public string GetStartScanLabelText()
        {
            return "TAP TO START RFID";
        }

        public string GetStopScanLabelText()
        {
            return "TAP TO STOP RFID";
        }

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
            return ImageConstants.rfidScanIcon;
        }
    }
}
