/*
 * Presents one scan mode to the UI: starting and stopping, availability with an error message,
 * label texts, colors and an image as strings, and an RSSI range as integers. Events report
 * discovered tags and stopped scans, including stops caused by disconnection.
 */
using System;
using System.Collections.Generic;

namespace pridetro
{
    public interface IScanModeManager
    {
        event EventHandler<DeviceDiscoveredEventArgs> OnTagDiscovered;
        event EventHandler StopScanningEvent;
        event EventHandler StopScanningOnDisconnection;
        void StartScanForDevices();
        void StopScanForDevices();
        string GetUnavailabilityErrorMessage();
        bool IsScanAvailable();
        String GetStartScanLabelText();
        String GetStopScanLabelText();
        String GetStartScanLabelColor();
        String GetStopScanLabelColor();
        String GetScanModeImage();
        List<int> GetRSSIRange();
    }
}
