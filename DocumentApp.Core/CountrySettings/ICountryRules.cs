using DocumentApp.Core.Enums;
using System.Collections.Generic;
using System.Linq;

namespace DocumentApp.Core.CountrySettings
{
    /// <summary>
    /// Specific interface to setup rules for Reference project
    /// </summary>
    public interface ICountryRules
    {
        /// <summary>
        /// Gets the countries of its owns group.
        /// </summary>
        IEnumerable<Country> GroupCountries { get; }

        /// <summary>
        /// Gets the countries inside its zones.
        /// </summary>
        IEnumerable<Country> GeographicalZones { get; }

        /// <summary>
        /// Return all countries from the same language
        /// </summary>
        /// <param name="country">Country for base to search equal language.</param>
        /// <returns>Equivalent countries <see cref="IEnumerable{Country}"/>></returns>
        IEnumerable<Country> CountriesWithSimilarLanguages(Country country);



        /// <summary>
        /// Returns the language strings treated as equal to the current culture.
        /// </summary>
        List<string> GetEquivalentStringLanguagesForCurrentCulture();

        /// <summary>
        /// Gets a value indicating whether the UI should show country selection screen.
        /// </summary>
        bool ShouldShowCountrySelectionScreen { get; }

        /// <summary>
        /// Gets the default country for selection screen.
        /// </summary>
        Country DefaultCountryForSelectionScreen { get; }


        #region Cart

        /// <summary>
        /// Gets the document cart email subject.
        /// </summary>
        string DocumentCartEmailSubject { get; }

        /// <summary>
        /// Gets the mail template part 1.
        /// </summary>
        string MailTemplatePart1 { get; }

        /// <summary>
        /// Gets the mail template part 2.
        /// </summary>
        string MailTemplatePart2 { get; }

        /// <summary>
        /// Gets the mail template part 3.
        /// </summary>
        string MailTemplatePart3 { get; }

        /// <summary>
        /// Gets the mail template part 4.
        /// </summary>
        string MailTemplatePart4 { get; }

        /// <summary>
        /// Gets the mail template part 5.
        /// </summary>
        string MailTemplatePart5 { get; }

        /// <summary>
        /// Gets the mail template part 6.
        /// </summary>
        string MailTemplatePart6 { get; }

        #endregion

        /// <summary>
        /// Gets the legal text left.
        /// </summary>
        string LegalTextLeft { get; }

        /// <summary>
        /// Gets the legal text right.
        /// </summary>
        string LegalTextRight { get; }

        /// <summary>
        /// Filter1 is the brand by default
        /// </summary>
        string Filter1 { get; }

        /// <summary>
        /// Filter2 is the only one optional, depend on the country
        /// </summary>
        string Filter2 { get; }

        /// <summary>
        /// Filter3 is the type by default
        /// </summary>
        string Filter3 { get; }

        /// <summary>
        /// The label that shows "all" for each filter.
        /// </summary>
        string AllFilter1 { get; }
        string AllFilter2 { get; }
        string AllFilter3 { get; }
    }
}
