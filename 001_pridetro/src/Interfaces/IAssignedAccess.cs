/*
 * Kiosk-mode device control: a check, the serial number read from the device asynchronously or
 * from stored preferences, an attempt count kept as a string, kiosk settings, and exiting kiosk
 * mode, restarting or quitting.
 */
using System.Threading.Tasks;
using pridetro.Interfaces;
using pridetro.Models;
using Newtonsoft.Json;
using Xamarin.Forms;

namespace pridetro.Interfaces
{
    public interface IAssignedAccess
    {
        bool Check();
        Task<string> GetDeviceSerialNumberFromDevice();
        string GetDeviceSerialNumberFromPreference();
        string GetNoOfAttempts();
        void SetNoOfAttempts(string attempts);
        Task<string> GetSystemVariable();
        void SetKIOSKSettings(string settings);
        void ExitKIOSKMode();
        void RestartMachine();
        void ExitApplication();
    }
}
