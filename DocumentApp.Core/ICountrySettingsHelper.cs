using DocumentApp.Core.CountrySettings;
using DocumentApp.Core.Enums;
using Newtonsoft.Json;

namespace DocumentApp.Core
{
    /// <summary>
    /// Interface in charge to provide Country information
    /// </summary>
    public interface ICountrySettingsHelper
    {
        /// <summary>
        /// Sets the country.
        /// </summary>
        /// <param name="country">The country.</param>
        void SetCountry(Country country);

        /// <summary>
        /// Returns the base settings.
        /// </summary>
        /// <param name="country">The country.</param>
        /// <returns></returns>
        ICountrySettingsBase GetBaseSettings(Country country);
    }
}
