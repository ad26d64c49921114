namespace PRITEVIK.Mobile.Exceptions
{
    /// <summary>
    /// Combines the connection status with VPN and captive-network flags.
    /// </summary>
    public class BrarorenNetworkStatus
    {
        /// <summary>
        /// Gets or sets the network status of the app
        /// </summary>
        public NetworkStatus NetworkStatus { get; set; }

        /// <summary>
        ///  Gets or sets a flag indicating if the device is being connected to backend via a vpn service
        /// </summary>
        public bool IsVpnConnected { get; set; }

        /// <summary>
        /// Gets or sets a flag indicating if the device is being connected to captive network
        /// </summary>
        public bool IsOnCaptiveNetwork { get; set; }
    }
}
