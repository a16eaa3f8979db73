/*
 * Represents QR reading as a scan mode. Starting sends an "OPEN_QR_SCAN" message through
 * MessagingCenter with this manager as sender. Stopping asks the platform QR scanner service to
 * stop, and the mode always reports itself available.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
namespace pridetro
{
    public class QRScanManager : IScanModeManager
    {
        public event EventHandler StopScanningEvent;
        public event EventHandler<DeviceDiscoveredEventArgs> OnTagDiscovered;
        public event EventHandler StopScanningOnDisconnection;

        /// <summary>
        /// Availability is not checked against any device or service.
        /// </summary>
        public bool IsScanAvailable()
        {
            return true;
        }

        public string GetStartScanLabelColor()
        {
            return "#009ad9";
        }

        public string GetStartScanLabelText()
        {
            return "TAP TO OPEN QR READER";
        }

        public string GetStopScanLabelColor()
        {
            return "#ed1c24";
        }

        public string GetStopScanLabelText()
        {
            return "TAP TO STOP QR READER";
        }

        public string GetUnavailabilityErrorMessage()
        {
            return "QR Scan is Unavailable.";
        }

        public void StartScanForDevices()
        {
            MessagingCenter.Send(this, "OPEN_QR_SCAN");
        }

        /// <summary>
        /// Looks up the scanner service on each call rather than holding a reference to it.
        /// </summary>
        public void StopScanForDevices()
        {
            DependencyService.Get<IQRCodeScanner>().StopScan();
        }

        public string GetScanModeImage()
        {
            return ImageConstants.qrScanIcon;
        }

        /// <summary>
        /// No signal-strength thresholds apply to this mode; callers must handle null.
        /// </summary>
        public List<int> GetRSSIRange()
        {
            return null;
        }
    }
}
