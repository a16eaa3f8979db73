/*
 * Represents manual entry as a scan mode. Starting sends an "OPEN_MANUAL_ENTRY" message through
 * MessagingCenter with this manager as sender, for whichever subscriber opens the entry screen.
 * Stopping does nothing, and the mode always reports itself available.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
namespace pridetro 
{
    public class ManualScanManager : IScanModeManager
    {
        public event EventHandler StopScanningEvent;
        public event EventHandler<DeviceDiscoveredEventArgs> OnTagDiscovered;
        public event EventHandler StopScanningOnDisconnection;

        public string GetUnavailabilityErrorMessage()
        {
            return "Manual Entry is Unavailable.";
        }

        public void StartScanForDevices()
        {
            MessagingCenter.Send(this, "OPEN_MANUAL_ENTRY");
        }
          
        /// <summary>
        /// There is no running scan to halt, so a stop request leaves everything unchanged.
        /// </summary>
        public void StopScanForDevices()
        {
            // DO NOTHING
        }

        public bool IsScanAvailable()
        {
            return true;
        }

        public string GetStartScanLabelText()
        {
            return "TAP FOR MANUAL ENTRY";
        }

        /// <summary>
        /// The start and stop states share one text and one color, so the label does not change
        /// between them.
        /// </summary>
        public string GetStopScanLabelText()
        {
            return "TAP FOR MANUAL ENTRY";
        }

        public string GetStartScanLabelColor()
        {
            return "#009ad9";
        }

        public string GetStopScanLabelColor()
        {
            return "#009ad9";
        }

        public string GetScanModeImage()
        {
            return ImageConstants.manualScanIcon;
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
