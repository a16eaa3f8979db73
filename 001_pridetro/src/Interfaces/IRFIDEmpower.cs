/*
 * Async RFID and QR support checks, a scan started with a view model, and a way to stop it.
 */
using System.Threading.Tasks;

namespace pridetro.Interfaces
{
    public interface IRFIDEmpower
    {
        Task<bool> CheckEmpowerRFID();
        void ScanWithAndroidEmpower(object viewModel);
        Task<bool> CheckEmpowerQR();
        void StopScan();
    }
}
