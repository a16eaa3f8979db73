// Stands in for Xamarin.Essentials Connectivity on Android: network access is read from this machine's
// network interfaces, and the stand-in device can switch its network off and on (DeviceNetwork).
using System;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using Xamarin.Essentials.StandIn;

namespace Xamarin.Essentials
{
    public enum NetworkAccess
    {
        Unknown = 0,
        None = 1,
        Local = 2,
        Internet = 4
    }

    public class ConnectivityChangedEventArgs : EventArgs
    {
        public ConnectivityChangedEventArgs(NetworkAccess access)
        {
            NetworkAccess = access;
        }

        public NetworkAccess NetworkAccess { get; }
    }

    public static class Connectivity
    {
        static readonly object gate = new object();
        static EventHandler<ConnectivityChangedEventArgs> changed;
        static NetworkAccess lastAccess;

        public static NetworkAccess NetworkAccess => DeviceNetwork.Enabled ? MachineAccess() : NetworkAccess.None;

        // As on Android, the platform is listened to only while someone is subscribed, and the
        // event is raised on the main thread, only when the access has changed.
        public static event EventHandler<ConnectivityChangedEventArgs> ConnectivityChanged
        {
            add
            {
                lock (gate)
                {
                    if (changed == null)
                    {
                        lastAccess = NetworkAccess;
                        NetworkChange.NetworkAddressChanged += OnMachineChanged;
                        NetworkChange.NetworkAvailabilityChanged += OnMachineAvailabilityChanged;
                    }
                    changed += value;
                }
            }
            remove
            {
                lock (gate)
                {
                    changed -= value;
                    if (changed == null)
                    {
                        NetworkChange.NetworkAddressChanged -= OnMachineChanged;
                        NetworkChange.NetworkAvailabilityChanged -= OnMachineAvailabilityChanged;
                    }
                }
            }
        }

        static void OnMachineChanged(object sender, EventArgs e) => Recheck();

        static void OnMachineAvailabilityChanged(object sender, NetworkAvailabilityEventArgs e) => Recheck();

        internal static void Recheck()
        {
            EventHandler<ConnectivityChangedEventArgs> handlers;
            NetworkAccess access;
            lock (gate)
            {
                handlers = changed;
                access = NetworkAccess;
                if (handlers == null || access == lastAccess)
                {
                    return;
                }
                lastAccess = access;
            }
            var args = new ConnectivityChangedEventArgs(access);
            MainThread.BeginInvokeOnMainThread(() => handlers(null, args));
        }

        // An interface that is up and carries an address beyond the machine itself gives Internet;
        // only the loopback gives Local (the machine's own services, nothing further); nothing gives None.
        static NetworkAccess MachineAccess()
        {
            bool loopback = false;
            foreach (var nic in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (nic.NetworkInterfaceType == NetworkInterfaceType.Loopback)
                {
                    loopback |= nic.OperationalStatus != OperationalStatus.Down;
                    continue;
                }
                if (nic.OperationalStatus != OperationalStatus.Up)
                {
                    continue;
                }
                foreach (var address in nic.GetIPProperties().UnicastAddresses)
                {
                    var ip = address.Address;
                    if (ip.AddressFamily == AddressFamily.InterNetwork || (ip.AddressFamily == AddressFamily.InterNetworkV6 && !ip.IsIPv6LinkLocal))
                    {
                        return NetworkAccess.Internet;
                    }
                }
            }
            return loopback ? NetworkAccess.Local : NetworkAccess.None;
        }
    }
}
