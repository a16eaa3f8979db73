/*
 * Async platform queries for the device serial number and for video capture devices as strings.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace pridetro
{
    public interface IDeviceManager
    {
        Task<string> GetDeviceSerialNumber();
        Task<List<string>> GetVideoCaptureDevices();
    }
}
