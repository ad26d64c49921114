using DocumentApp.Core.Enums;

namespace DocumentApp.Core.CountrySettings
{
    /// <summary>
    /// Settings shared by every country, with no asset type.
    /// </summary>
    public interface ICountrySettingsBase
    {
        /// <summary>
        /// Gets the country.
        /// </summary>
        Country Country { get; }

        /// <summary>
        /// Gets a value indicating whether the first filter is saved.
        /// </summary>
        bool FirstFilterIsSaved { get; }

        /// <summary>
        /// Gets a value indicating whether [chose language on startup].
        /// </summary>
        bool ChoseLanguageOnStartup { get; }

        /// <summary>
        /// Should we remove the border around the pdf links?
        /// </summary>
        bool RemoveBorderOnPdfHyperlinks { get; set; }
    }

    /// <summary>
    /// Adds the country's image assets. TValue is the type each platform uses for a file reference.
    /// </summary>
    public interface ICountrySettingsBase<TValue> : ICountrySettingsBase
    {
        /// <summary>
        /// Representing the logo on each impress page
        /// </summary>
        TValue ImpressLogoFile { get; }

        /// <summary>
        /// Gets the logo file.
        /// </summary>
        TValue LogoFile { get; }

        /// <summary>
        /// Gets the splash screen file landscape.
        /// </summary>
        TValue SplashScreenFileLandscape { get; }
    }
}
