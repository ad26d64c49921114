namespace PRITEVIK.Mobile.Exceptions
{
    using System;

    /// <summary>
    /// Thrown when the network is not usable for a request; Status tells why.
    /// </summary>
    public class NetworkException : Exception
    {
        public NetworkException(BrarorenNetworkStatus status)
            : base("Network not usable: " + status?.NetworkStatus + (status != null && status.IsOnCaptiveNetwork ? " (captive network)" : string.Empty))
        {
            Status = status;
        }

        public BrarorenNetworkStatus Status { get; private set; }
    }
}
