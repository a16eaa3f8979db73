/*
 * Device discovery contract: start, stop and query scanning, clear detected devices, and receive
 * each discovered device through DeviceDiscovered.
 */
using System;

namespace pridetro
{
    public interface IScanConnectivity
    {
        event EventHandler<DeviceDiscoveredEventArgs> DeviceDiscovered;
        bool IsScanningForDevices();
        bool IsScanAvailable();
        void ClearDetectedDevices();
        void BeginScanningForDevices();
        void StopScanningForDevices();

    }
}
