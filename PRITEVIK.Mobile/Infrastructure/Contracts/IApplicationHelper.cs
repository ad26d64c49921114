/*
 * Contract for checking, opening and deep linking to other apps, with an optional store URL for
 * deep links.
 */
namespace PRITEVIK.Mobile.Infrastructure.Contracts
{
    public interface IApplicationHelper
    {
        bool IsAppInstalled(string schema);

        bool OpenApp(string url, string bundle);

        bool OpenStore(string url);

        bool DeepLink(string schema, string bundle, string storeUrl = null);
    }
}
