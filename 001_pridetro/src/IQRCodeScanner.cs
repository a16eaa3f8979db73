/*
 * QR scanning that returns a string result asynchronously, with a way to stop scanning.
 */
using System;
using System.Threading.Tasks;

namespace pridetro
{
    public interface IQRCodeScanner
    {
        Task<string> ScanAsync();
        Task<string> ScanWithEmpower(Object viewModel, bool beepOnSuccessfailure);
        void StopScan();
    }
}
