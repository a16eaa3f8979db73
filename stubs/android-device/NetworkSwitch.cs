// Joins the stand-in device's network switch to the Xamarin.Essentials stand-in (not part of
// Android): when `network on|off` broadcasts the connectivity change, Connectivity follows it.
using Android.Content;
using Android.Net;
using Xamarin.Essentials.StandIn;

namespace AndroidDevice
{
	sealed class NetworkSwitch : BroadcastReceiver
	{
		public static void Connect()
		{
			var filter = new IntentFilter();
			filter.AddAction(ConnectivityManager.ConnectivityAction);
			Android.App.Application.Context.RegisterReceiver(new NetworkSwitch(), filter);
		}

		public override void OnReceive(Context context, Intent intent)
		{
			DeviceNetwork.SetEnabled(Android.Runtime.AndroidDevice.NetworkConnected);
		}
	}
}
