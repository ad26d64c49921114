using System.Threading.Tasks;
using PRITEVIK.Mobile.Droid.Network;
using PRITEVIK.Mobile.Extensions;
using MvvmCross.Platform;

namespace PRITEVIK.Mobile.Droid.Infrastructure
{
	public partial class ConnectivityService
	{
		/// <inheritdoc />
		/// <remarks>
		/// Android brings an idle connection (or VPN) back up when the app opens a connection, so
		/// this opens one to the server (and, when asked, to the VPN check host) and reports whether
		/// it was accepted.
		/// </remarks>
		public Task<bool> ForceTriggerNetworkReconnectAsync(bool brarorenVpnCheck = false)
		{
			return Task.Run(() =>
			{
				if (!Reachability.IsHostReachable(Reachability.HostName))
				{
					Mvx.Trace("Network reconnect: the server could not be reached.");
					return false;
				}

				return !brarorenVpnCheck || Reachability.IsHostReachable(BRAROREN_HOST_TO_CHECK_FOR_VPN);
			});
		}

		/// <inheritdoc />
		/// <remarks>
		/// Runs AutoFixNetworkAsync without waiting for it; it logs its own failures.
		/// </remarks>
		public void AutoFixNetwork(bool brarorenVpnCheck = false)
		{
			AutoFixNetworkAsync(brarorenVpnCheck).Forget();
		}
	}
}
