/*
 * RFID reader contract that adds status, firmware, serial and battery queries to IScanConnectivity
 * discovery.
 */
using System;
using System.Threading.Tasks;

namespace pridetro
{
    public interface IRFIDConnectivity : IScanConnectivity
    {
        void CreateUGISingleton();
        void GetBatteryDetails();
        /// <summary>
        /// GetBatteryDetails returns nothing, so through this interface battery data reaches
        /// callers only through this event.
        /// </summary>
        event EventHandler<string> OnBatteryInformationReceived;
        string GetFirmwareInfo();
        string GetGrokkitSerialNumber();
        bool IsConnected();
        string GetConnectionStatus();
        Task<bool> EmpowerModuleCheck();
    }
}
