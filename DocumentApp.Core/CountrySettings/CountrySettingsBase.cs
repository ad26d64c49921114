/*
 * Base for per-country settings: the country, the asset files of type T and two startup flags are
 * fixed at construction.
 */
using DocumentApp.Core.Enums;

namespace DocumentApp.Core.CountrySettings
{
    public abstract class CountrySettingsBase<T> : ICountrySettingsBase<T>, ICountrySettingsBase
    {
        /// <summary>
        /// Protected, so only subclasses construct it, each passing its own asset references.
        /// </summary>
        protected CountrySettingsBase(Country country, T impressLogoFile, T logoFile, T splashScreenFileLandscape, bool choseLanguageOnStartup, bool firstFilterIsSaved)
        {
            Country = country;
            ImpressLogoFile = impressLogoFile;
            LogoFile = logoFile;
            SplashScreenFileLandscape = splashScreenFileLandscape;
            ChoseLanguageOnStartup = choseLanguageOnStartup;
            FirstFilterIsSaved = firstFilterIsSaved;
        }
        public Country Country { get; protected set; }
        public bool ChoseLanguageOnStartup { get; protected set; }
        public bool FirstFilterIsSaved { get; protected set; }
        public T ImpressLogoFile { get; protected set; }
        public T LogoFile { get; protected set; }
        public T SplashScreenFileLandscape { get; protected set; }
        /// <summary>
        /// The only property with a public setter; it is not a constructor argument and stays false
        /// until it is set.
        /// </summary>
        public bool RemoveBorderOnPdfHyperlinks { get; set; }
    }
}
