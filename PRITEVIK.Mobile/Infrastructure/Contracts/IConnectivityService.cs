using System.Threading;
using System.Threading.Tasks;
using PRITEVIK.Mobile.Exceptions;

namespace PRITEVIK.Mobile.Infrastructure.Contracts
{
	public interface IConnectivityService
	{
		/// <summary>
		/// FOR INTERNAL USE ONLY!!
		/// Send (HTTP GET) a ping or equivalent to see if the user has an active internet connection
		/// </summary>
		Task<BrarorenNetworkStatus> NetworkCheckAsync( CancellationToken cancelToken, bool brarorenVpnCheck = false );

		/// <summary>
		/// FOR INTERNAL USE ONLY!!
		/// Force trigger this iOS app to "reconnect" to the network through a manual Pause-Start process. Use this
		/// when this app wants to reconnect before the iOS app has tried to reconnect it self or when iOS app fails
		/// to detect the new netowrk.
		/// </summary>
		Task<bool> ForceTriggerNetworkReconnectAsync( bool brarorenVpnCheck = false );

		/// <summary>
		/// Returns whether the network or VPN could be brought out of the idle state.
		/// </summary>
		Task<bool> TryFixingIdleNetworkOrIdleVpn(bool brarorenVpnCheck = false );

		void AutoFixNetwork( bool brarorenVpnCheck = false );
	}
}
