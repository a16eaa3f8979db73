/*
 * Reports whether the device currently has an active network connection, using the application
 * context captured at construction.
 */
using static Android.Net.NetworkInfo;

using Android.Content;
using Android.Net;

namespace pridetro.Droid
{
	public class NetworkConnectivity : INetworkConnectivity
	{
		Context context;
		public NetworkConnectivity()
		{
			// We need to get an application context this way
			context = Android.App.Application.Context;
		}
		#region INetworkConnectivity implementation
		public bool isNetworkConnected()
		{
			ConnectivityManager connectivityManager = (ConnectivityManager)context.GetSystemService(Context.ConnectivityService);
			var activeConnection = connectivityManager.ActiveNetworkInfo;
			// False when there is no active network, and also when one exists but is not
			// connected.
			return (activeConnection != null) && activeConnection.IsConnected;
		}

		#endregion
	}
}
