/*
 * Android variant of the country settings whose resource ids are integer drawable ids; it passes
 * every value unchanged to CountrySettingsBase.
 */
using DocumentApp.Core.CountrySettings;
using DocumentApp.Core.Enums;

namespace DocumentApp.Droid.CountrySettings
{
    public class CountrySettings : CountrySettingsBase<int>, ICountrySettings
    {
        public CountrySettings(Country country, int impressLogoFile, int logoFile, int splashScreenFileLandscape,
            bool choseLanguageOnStartup, bool firstFilterIsSaved)
            : base(
                country, impressLogoFile, logoFile, splashScreenFileLandscape, choseLanguageOnStartup,
                firstFilterIsSaved)
        {
        }
    }
}
