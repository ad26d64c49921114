/*
 * Maps each Country to a CountrySettings holding drawable ids for the impress logo, logo and
 * landscape splash, plus two startup flags, and applies a chosen country across the app.
 * GetSettings builds a new instance on every call, and GetBaseSettings returns the same result
 * through the base interface. SetCountry stores the country in the app settings and registers that
 * country's settings as the ICountrySettings singleton. Only after both have changed does it have
 * the external HTTP client set its country header.
 */
using DocumentApp.Core;
using DocumentApp.Core.CountrySettings;
using DocumentApp.Core.Contracts;
using DocumentApp.Core.Enums;
using DocumentApp.Core.Services;
using PRITEVIK.Mobile.Attributes;
using MvvmCross.Platform;

namespace DocumentApp.Droid.CountrySettings
{
    [AutoRegister]
    public class CountrySettingsHelper : ICountrySettingsHelper
    {
        /// <summary>
        /// Receives the selected country in SetCountry.
        /// </summary>
        private readonly IAppSettings _appSettings;


        public CountrySettingsHelper(IAppSettings appSettings)
        {
            _appSettings = appSettings;
        }

        #region Public Methods

        public ICountrySettingsBase GetBaseSettings(Country country)
        {
            return GetSettings(country);
        }

        /// <summary>
        /// Constructor arguments in order: country, impress logo, logo, landscape splash, whether
        /// to choose the language on startup, whether the first filter is saved. Every case uses
        /// logo_white_braroren as the impress logo.
        /// </summary>
        public CountrySettings GetSettings(Country country)
        {
            switch (country)
            {
                // DE is the only case that uses the plain logo and splash drawables.
                case Country.DE:
                    return new CountrySettings(country,
                        Resource.Drawable.logo_white_braroren,
                        Resource.Drawable.logo,
                        Resource.Drawable.splash,
                        false, 
                        false);

                case Country.AT:
                    return new CountrySettings(country, 
                        Resource.Drawable.logo_white_braroren,
                        Resource.Drawable.logo_braroren,
                        Resource.Drawable.splash_at,
                        false, 
                        false);

                // CH is one of two countries, with BE, that set both startup flags to true.
                case Country.CH:
                    return new CountrySettings(country, 
                        Resource.Drawable.logo_white_braroren,
                        Resource.Drawable.logo_braroren,
                        Resource.Drawable.splash_ch,
                        true, 
                        true);

                case Country.ES:
                    return new CountrySettings(country, 
                        Resource.Drawable.logo_white_braroren,
                        Resource.Drawable.logo_braroren,
                        Resource.Drawable.splash_es,
                        false, 
                        false);

                case Country.PT:
                    return new CountrySettings(country,
                        Resource.Drawable.logo_white_braroren,
                        Resource.Drawable.logo_braroren,
                        Resource.Drawable.splash_pt,
                        false, 
                        false);

                case Country.FR:
                    return new CountrySettings(country,
                        Resource.Drawable.logo_white_braroren,
                        Resource.Drawable.logo_braroren,
                        Resource.Drawable.splash_fr,
                        false, 
                        false);

                case Country.SE:
                    return new CountrySettings(country,
                        Resource.Drawable.logo_white_braroren,
                        Resource.Drawable.logo_braroren,
                        Resource.Drawable.splash_se,
                        false, 
                        false);

                case Country.AU:
                    return new CountrySettings(country,
                        Resource.Drawable.logo_white_braroren,
                        Resource.Drawable.logo_braroren,
                        Resource.Drawable.splash_au,
                        false, 
                        false);

                case Country.CN:
                    return new CountrySettings(country,
                        Resource.Drawable.logo_white_braroren,
                        Resource.Drawable.logo_braroren,
                        Resource.Drawable.splash_cn,
                        false, 
                        false);

                case Country.NL:
                    return new CountrySettings(country,
                        Resource.Drawable.logo_white_braroren,
                        Resource.Drawable.logo_braroren,
                        Resource.Drawable.splash_nl,
                        false, 
                        false);

                // Same flags as CH: language choice on startup and a saved first filter.
                case Country.BE:
                    return new CountrySettings(country,
                        Resource.Drawable.logo_white_braroren,
                        Resource.Drawable.logo_braroren,
                        Resource.Drawable.splash_be,
                        true, 
                        true);
                // The overseas countries (French-speaking Africa) share one splash image.
                case Country.AFRIFR:
                    return new CountrySettings(country,
                        Resource.Drawable.logo_white_braroren,
                        Resource.Drawable.logo_braroren,
                        Resource.Drawable.splash_overseas,
                        false, 
                        false);
                // Any other Country value falls back to the splash_uk image with both flags false.
                default:
                    return new CountrySettings(country,
                        Resource.Drawable.logo_white_braroren,
                        Resource.Drawable.logo_braroren,
                        Resource.Drawable.splash_uk,
                        false, 
                        false);
            }
        }

        /// <summary>
        /// Calling this again with another country replaces the registered singleton, so later
        /// resolves of ICountrySettings get the new values, while instances already resolved keep
        /// the old ones.
        /// </summary>
        public void SetCountry(Country country)
        {
            _appSettings.Country = country;
            Mvx.RegisterSingleton<ICountrySettings>(GetSettings(country));

            // Resolved at call time rather than injected through the constructor.
            Mvx.Resolve<IDokuappExternalHttpClient>().SetCountryHeader();
        }

        #endregion
    }
}
