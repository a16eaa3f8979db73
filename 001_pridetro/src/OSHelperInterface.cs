/*
 * Reports the platform API version as an int and the device details as a string.
 */
namespace pridetro
{
    public interface OSHelperInterface
    {
        int getAPIVersion();
        string GetDeviceDetails();
    }
}
