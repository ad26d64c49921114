using System;
using System.Net.Sockets;
using Android.App;
using Android.Content;
using ConnectivityManager = Android.Net.ConnectivityManager;
using ConnectivityType = Android.Net.ConnectivityType;
using PRITEVIK.Mobile.Exceptions;
using PRITEVIK.Mobile.Infrastructure.Contracts;
using MvvmCross.Platform;

namespace PRITEVIK.Mobile.Droid.Network
{
	/// <summary>
	/// Whether the device has a network connection, and whether a host answers on it.
	/// </summary>
	public static class Reachability
	{
		/// <summary>
		/// A host that takes longer than this to accept a connection counts as not reachable.
		/// </summary>
		private const int CONNECT_TIMEOUT_MS = 3000;

		/// <summary>
		/// Port tried for a host given without one.
		/// </summary>
		private const int DEFAULT_PORT = 80;

		/// <summary>
		/// The server the app talks to, as "host:port": taken from the ApiUrl of the app's HTTP
		/// client, so it follows the configured server. Null when no server is configured.
		/// </summary>
		public static string HostName
		{
			get
			{
				IExternalHttpClient client;
				if (!Mvx.TryResolve(out client) || string.IsNullOrEmpty(client.ApiUrl))
				{
					return null;
				}

				Uri apiUrl;
				if (!Uri.TryCreate(client.ApiUrl, UriKind.Absolute, out apiUrl))
				{
					return null;
				}

				return apiUrl.Host + ":" + apiUrl.Port;
			}
		}

		/// <summary>
		/// The kind of connection the device has now: none, Wi-Fi, or another (carrier data).
		/// </summary>
		public static NetworkStatus InternetConnectionStatus()
		{
			var connectivityManager = (ConnectivityManager)Application.Context.GetSystemService(Context.ConnectivityService);
			var networkInfo = connectivityManager?.ActiveNetworkInfo;

			if (networkInfo == null || !networkInfo.IsConnected)
			{
				return NetworkStatus.NotReachable;
			}

			return networkInfo.Type == ConnectivityType.Wifi
				? NetworkStatus.ReachableViaWiFiNetwork
				: NetworkStatus.ReachableViaCarrierDataNetwork;
		}

		/// <summary>
		/// True when a TCP connection to the host ("host" or "host:port") is accepted within
		/// CONNECT_TIMEOUT_MS. Blocks meanwhile, so call it off the UI thread.
		/// </summary>
		public static bool IsHostReachable(string host)
		{
			if (string.IsNullOrEmpty(host) || InternetConnectionStatus() == NetworkStatus.NotReachable)
			{
				return false;
			}

			Uri address;
			if (!Uri.TryCreate("tcp://" + host, UriKind.Absolute, out address) || string.IsNullOrEmpty(address.Host))
			{
				return false;
			}

			var port = address.Port > 0 ? address.Port : DEFAULT_PORT;

			try
			{
				using (var client = new TcpClient())
				{
					var connect = client.ConnectAsync(address.Host, port);
					return connect.Wait(CONNECT_TIMEOUT_MS) && client.Connected;
				}
			}
			catch (Exception)
			{
				// Unknown host, refused connection and the like.
				return false;
			}
		}
	}
}
