using DocumentApp.Core.CountrySettings;

namespace DocumentApp.Droid.CountrySettings
{
    /// <summary>
    /// The Android settings contract: the shared country settings with drawable resource ids as
    /// the image references. CountrySettingsHelper registers the current country's CountrySettings
    /// under it.
    /// </summary>
    public interface ICountrySettings : ICountrySettingsBase<int>
    {
    }
}
