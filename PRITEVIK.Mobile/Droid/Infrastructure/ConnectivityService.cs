/*
 * Checks internet reachability and, on request, a host reachable only over the VPN, and tries to
 * recover a dead connection. AutoFixNetworkAsync repeats TryFixingIdleNetworkOrIdleVpn, which
 * triggers a reconnect and then re-runs NetworkCheckAsync.
 */
using PRITEVIK.Mobile.Attributes;
using PRITEVIK.Mobile.Droid.Network;
using PRITEVIK.Mobile.Exceptions;
using PRITEVIK.Mobile.Extensions;
using PRITEVIK.Mobile.Infrastructure.Contracts;
using PRITEVIK.Mobile.L10n.Resx;
using MvvmCross.Platform.Droid.Platform;
using System;
using System.Threading;
using System.Threading.Tasks;
using MvvmCross.Platform;

namespace PRITEVIK.Mobile.Droid.Infrastructure
{
	[AutoRegister]
	public partial class ConnectivityService : IConnectivityService
	{
		private const string BRAROREN_HOST_TO_CHECK_FOR_VPN = "vpncheck.corp.example";
		private readonly IInfoReporter _infoReporter;
		private readonly IDeviceInfo _deviceState;

		public ConnectivityService(IInfoReporter infoReporter, IDeviceInfo deviceState)
		{
			_infoReporter = infoReporter;
			_deviceState = deviceState;
		}

		/// <inheritdoc />
		public async Task<BrarorenNetworkStatus> NetworkCheckAsync(CancellationToken cancelToken, bool brarorenVpnCheck = false)
		{
			// The reachability calls block, so they run on the thread pool. The token can only
			// stop the task before it starts.
			return await Task.Run(() =>
			{
				var status = Reachability.InternetConnectionStatus();

				// A connection the system reports as present is still treated as down when the
				// reference host cannot be reached.
				if (status != NetworkStatus.NotReachable
					&& !Reachability.IsHostReachable(Reachability.HostName))
				{
					status = NetworkStatus.NotReachable;
				}

				var brarorenNetStatus = new BrarorenNetworkStatus
				{
					NetworkStatus = status
				};

				if (status == NetworkStatus.NotReachable) return brarorenNetStatus;

				// The VPN host is probed only when asked and when the network is up; otherwise
				// IsVpnConnected keeps its default.
				if (brarorenVpnCheck && Reachability.IsHostReachable(BRAROREN_HOST_TO_CHECK_FOR_VPN))
				{
					brarorenNetStatus.IsVpnConnected = true;
				}

				return brarorenNetStatus;
			}, cancelToken).ConfigureAwait(false);
		}

		/// <inheritdoc />
		public virtual async Task<bool> TryFixingIdleNetworkOrIdleVpn(bool brarorenVpnCheck = false)
		{
			// The network is checked again after the reconnect attempt to report the outcome.
			await Task.Run(() => ForceTriggerNetworkReconnectAsync(brarorenVpnCheck)).ConfigureAwait(false);
			await Task.Delay(200).ConfigureAwait(false);
			var netStatus = await NetworkCheckAsync(CancellationToken.None, brarorenVpnCheck).ConfigureAwait(false);
			// When a VPN check is requested, a reachable network without the VPN still counts as a
			// failure.
			return netStatus.NetworkStatus != NetworkStatus.NotReachable && (!brarorenVpnCheck || netStatus.IsVpnConnected);
		}

		/// <inheritdoc />
		public async Task AutoFixNetworkAsync(bool brarorenVpnCheck = false)
		{
			if (_deviceState.HardwareType.IsSimulator())
			{
				Mvx.Trace("VPN connection can't be fixed when running in the simulator.");
				return;
			}

			try
			{
				Mvx.Trace("Checking network availability and automatically fixing network if possible.");

				// Makes up to 10 attempts. The wait doubles each time, 500, 1000, 2000 ms and so
				// on, reaching 256000 ms after the tenth.
				for (int delay = 500, i = 0; i < 10; delay *= 2, ++i)
				{
					if (await TryFixingIdleNetworkOrIdleVpn(brarorenVpnCheck).ConfigureAwait(false))
					{
						Mvx.Trace("Network is OK now.");
						if (i > 0)
						{
							_infoReporter.ShowInfo(FrameworkLocalization.FixNetworkDone, 4000);
						}

						return;
					}
					Mvx.Trace($"Network is still not working. Try autofixing... ({i})");
					_infoReporter.ShowInfo(FrameworkLocalization.FixNetworkDone, 4000);

					await Task.Delay(delay).ConfigureAwait(false);
				}
			}
			catch (Exception exception)
			{
				// Any exception ends the attempts and is only traced, so callers never see it.
				Mvx.Trace(exception.ToString());
			}
		}
	}
}
