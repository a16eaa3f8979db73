// The stand-in device's network switch (airplane mode): not part of Xamarin.Essentials. While it is
// off, Connectivity reports None whatever the machine has; switching raises ConnectivityChanged.
namespace Xamarin.Essentials.StandIn
{
    public static class DeviceNetwork
    {
        static volatile bool enabled = true;

        public static bool Enabled => enabled;

        public static void SetEnabled(bool on)
        {
            enabled = on;
            Connectivity.Recheck();
        }
    }
}
