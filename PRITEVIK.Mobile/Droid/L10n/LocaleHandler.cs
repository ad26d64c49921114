/*
 * Makes the given culture the default formatting and UI culture for threads of the app domain.
 */
using System.Globalization;
using PRITEVIK.Mobile.Attributes;
using PRITEVIK.Mobile.L10n.Contracts;

namespace PRITEVIK.Mobile.Droid.L10n
{
    [AutoRegister]
    public class LocaleHandler : ILocaleHandler
    {
        public LocaleHandler()
        {
        }

        public void SetLocale(CultureInfo culture)
        {
            CultureInfo.DefaultThreadCurrentCulture = culture;
            CultureInfo.DefaultThreadCurrentUICulture = culture;
        }
    }
}
