// Stands in for android.net.ConnectivityManager and NetworkInfo: the device is online when the
// machine has a network interface up (besides loopback) and the console has not turned the network
// off.
using System.Linq;
using System.Net.NetworkInformation;

namespace Android.Net
{
	public class ConnectivityManager : Java.Lang.Object
	{
		public const string ConnectivityAction = "android.net.conn.CONNECTIVITY_CHANGE";

		internal ConnectivityManager()
		{
		}

		public virtual NetworkInfo ActiveNetworkInfo
		{
			get
			{
				if (!Runtime.AndroidDevice.NetworkConnected)
					return null;
				var up = NetworkInterface.GetAllNetworkInterfaces()
					.FirstOrDefault(n => n.OperationalStatus == OperationalStatus.Up && n.NetworkInterfaceType != NetworkInterfaceType.Loopback);
				return new NetworkInfo(up != null && up.NetworkInterfaceType == NetworkInterfaceType.Wireless80211 ? "WIFI" : "ETHERNET");
			}
		}

		/// <summary>
		/// The machine's own state, before the console's switch.
		/// </summary>
		internal static bool MachineOnline()
		{
			return NetworkInterface.GetAllNetworkInterfaces()
				.Any(n => n.OperationalStatus == OperationalStatus.Up && n.NetworkInterfaceType != NetworkInterfaceType.Loopback);
		}
	}

	public class NetworkInfo : Java.Lang.Object
	{
		internal NetworkInfo(string typeName)
		{
			TypeName = typeName;
		}

		public virtual bool IsConnected => true;

		internal string TypeName { get; }
	}
}
