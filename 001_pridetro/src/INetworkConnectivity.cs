/*
 * Reports synchronously whether the device has a network connection.
 */
namespace pridetro
{
    public interface INetworkConnectivity
    {
        bool isNetworkConnected();
    }
}
