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
        private readonly IAppSettings _appSettings;


        public CountrySettingsHelper(IAppSettings appSettings)
        {
            _appSettings = appSettings;
        }

        #region Public Methods

        /// <summary>
        /// Exposes the same settings through the platform-neutral interface.
        /// </summary>
        public ICountrySettingsBase GetBaseSettings(Country country)
        {
            return GetSettings(country);
        }

        /// <summary>
        /// Each country picks its splash screen; all use the white logo for the impressum. Germany
        /// alone uses the plain logo, and Switzerland and Belgium alone choose a language on
        /// startup and save the first filter.
        /// </summary>
        public CountrySettings GetSettings(Country country)
        {
            switch (country)
            {
                case Country.GERMANY:
                    return new CountrySettings(country,
                        Resource.Drawable.logo_white_braroren,
                        Resource.Drawable.logo,
                        Resource.Drawable.splash,
                        false, 
                        false);

                case Country.AUSTRIA:
                    return new CountrySettings(country, 
                        Resource.Drawable.logo_white_braroren,
                        Resource.Drawable.logo_braroren,
                        Resource.Drawable.splash_at,
                        false, 
                        false);

                case Country.SWITZERLAND:
                    return new CountrySettings(country, 
                        Resource.Drawable.logo_white_braroren,
                        Resource.Drawable.logo_braroren,
                        Resource.Drawable.splash_ch,
                        true, 
                        true);

                case Country.SPAIN:
                    return new CountrySettings(country, 
                        Resource.Drawable.logo_white_braroren,
                        Resource.Drawable.logo_braroren,
                        Resource.Drawable.splash_es,
                        false, 
                        false);

                case Country.PORTUGAL:
                    return new CountrySettings(country,
                        Resource.Drawable.logo_white_braroren,
                        Resource.Drawable.logo_braroren,
                        Resource.Drawable.splash_pt,
                        false, 
                        false);

                case Country.FRANCE:
                    return new CountrySettings(country,
                        Resource.Drawable.logo_white_braroren,
                        Resource.Drawable.logo_braroren,
                        Resource.Drawable.splash_fr,
                        false, 
                        false);

                case Country.SWEDEN:
                    return new CountrySettings(country,
                        Resource.Drawable.logo_white_braroren,
                        Resource.Drawable.logo_braroren,
                        Resource.Drawable.splash_se,
                        false, 
                        false);

                case Country.AUSTRALIA:
                    return new CountrySettings(country,
                        Resource.Drawable.logo_white_braroren,
                        Resource.Drawable.logo_braroren,
                        Resource.Drawable.splash_au,
                        false, 
                        false);

                case Country.CHINA:
                    return new CountrySettings(country,
                        Resource.Drawable.logo_white_braroren,
                        Resource.Drawable.logo_braroren,
                        Resource.Drawable.splash_cn,
                        false, 
                        false);

                case Country.THE_NETHERLANDS:
                    return new CountrySettings(country,
                        Resource.Drawable.logo_white_braroren,
                        Resource.Drawable.logo_braroren,
                        Resource.Drawable.splash_nl,
                        false, 
                        false);

                case Country.BELGIUM:
                    return new CountrySettings(country,
                        Resource.Drawable.logo_white_braroren,
                        Resource.Drawable.logo_braroren,
                        Resource.Drawable.splash_be,
                        true, 
                        true);
                // All listed overseas countries share one splash image.
                case Country.OVERSEAS_MOROCCO:
                case Country.OVERSEAS_ALGERIA:
                case Country.OVERSEAS_TUNISIA:
                case Country.OVERSEAS_SENEGAL:
                case Country.OVERSEAS_CAMEROON:
                case Country.OVERSEAS_REUNION:
                case Country.OVERSEAS_IVORY_COAST:
                case Country.OVERSEAS_MADAGASCAR:
                    return new CountrySettings(country,
                        Resource.Drawable.logo_white_braroren,
                        Resource.Drawable.logo_braroren,
                        Resource.Drawable.splash_overseas,
                        false, 
                        false);
                // Any country without its own case, including values added later, falls back to
                // the UK splash.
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
        /// Order matters: the country is stored and the settings singleton replaced before the HTTP
        /// client sets its header, which may read them.
        /// </summary>
        public void SetCountry(Country country)
        {
            _appSettings.Country = country;
            Mvx.RegisterSingleton<ICountrySettings>(GetSettings(country));

            Mvx.Resolve<IDokuappExternalHttpClient>().SetCountryHeader();
        }

        #endregion
    }
}
