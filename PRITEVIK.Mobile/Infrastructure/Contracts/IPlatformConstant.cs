/*
 * Contract for fixed platform values: version name and code, culture, screen scale, phone call
 * support, bundle identifier and app name.
 */
using System.Globalization;

namespace PRITEVIK.Mobile.Infrastructure.Contracts
{
    public interface IPlatformConstant
    {
        string VersionNumber { get; }
        
        string VersionCode { get; }

        CultureInfo CurrentCulture { get; }

        float ScreenScale { get; }

        bool CanMakePhoneCall { get; }

        string BundleIdentifier { get; }

        string AppName { get; }
    }
}
