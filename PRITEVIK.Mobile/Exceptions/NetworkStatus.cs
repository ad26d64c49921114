/*
 * Levels of network reachability: none, carrier data or WiFi.
 */
namespace PRITEVIK.Mobile.Exceptions
{
    public enum NetworkStatus
    {
        NotReachable,
        ReachableViaCarrierDataNetwork,
        ReachableViaWiFiNetwork
    }
}
