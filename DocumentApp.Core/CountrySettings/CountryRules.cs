/*
 * Supplies country rules and country-dependent texts. GroupCountries and
 * ShouldShowCountrySelectionScreen decide which countries an app version offers.
 * DefaultCountryForSelectionScreen guesses a country from the culture, and
 * CountriesWithSimilarLanguages lists language neighbours. The text properties read a JSON table
 * embedded in the assembly, which is parsed once and cached. They return the entry for the current
 * country, or for the country plus language, when one exists, and otherwise the localized resource
 * string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Reflection;
using DocumentApp.Core.Contracts;
using DocumentApp.Core.Enums;
using PRITEVIK.Mobile.Attributes;
using PRITEVIK.Mobile.Extensions;
using PRITEVIK.Mobile.Infrastructure.Contracts;
using PRITEVIK.Mobile.L10n;
using Newtonsoft.Json;
using SQLite.Net.Interop;

namespace DocumentApp.Core.CountrySettings
{
    [AutoRegister]
    public class CountryRules : ICountryRules
    {
        private readonly ILocalizationService _localizationService;
        private readonly IPlatformConstant _platformConstant;
        private readonly IAppSettings _settings;
        /// <summary>
        /// Every Country value in the order Enum.GetValues returns them, which is by underlying
        /// value. GroupCountries filters this list, so AppStart's First() depends on that order.
        /// </summary>
        private readonly List<Country> _countryValues;
        /// <summary>
        /// Filled lazily by AllCountryTexts on first use and kept for the object's lifetime.
        /// </summary>
        private Dictionary<string, CountryTexts> _countryTexts;

        /// <summary>
        /// Settings are read on each property access rather than captured as values, so country
        /// changes take effect at once.
        /// </summary>
        public CountryRules(ILocalizationService localizationService, IPlatformConstant platformConstant, IAppSettings settings)
        {
            _localizationService = localizationService;
            _platformConstant = platformConstant;
            _settings = settings;
            _countryValues = Enum.GetValues(typeof(Country)).Cast<Country>().ToList();
        }

        public IEnumerable<Country> GroupCountries
        {
            get
            {
                // References apps offer only the two reference entries; every other version offers
                // all countries except DE, NotDefined and the reference entries.
                if (_settings.AppVersion == AppVersion.References)
                {
                    return _countryValues.Where(c => c == Country.REFALL || c == Country.REF_FR);
                }
                return _countryValues.Where(c => c != Country.DE && c != Country.NotDefined && c != Country.REFALL && c != Country.REF_FR);
            }
        }

        public IEnumerable<Country> GeographicalZones
        {
            get
            {
                // A fixed list of four zone values, the same for every app version.
                return new[] { Country.AFRIEN, Country.AFRIFR, Country.MIEAST, Country.SOEAST };
            }
        }

        public IEnumerable<Country> CountriesWithSimilarLanguages(Country country)
        {
            // Returns null, not an empty sequence, for NotDefined, so callers must check the
            // result.
            if (country == Country.NotDefined) return null;

            Country[] otherCountries = null;
            // Countries outside these groups fall through with otherCountries still null and get a
            // one-element result.
            switch (country)
            {
                case Country.AT:
                case Country.CH:
                case Country.DE:
                    otherCountries = new[] { Country.AT, Country.DE, Country.CH };
                    break;
                case Country.AU:
                case Country.UK:
                case Country.IE:
                case Country.TR:
                case Country.AFRIEN:
                case Country.IL:
                case Country.ZA:
                    otherCountries = new[] { Country.AFRIEN, Country.AU, Country.UK };
                    break;
                case Country.FR:
                    otherCountries = new[] { Country.AFRIFR, Country.FR, Country.BE, Country.CH };
                    break;
                case Country.NL:
                    otherCountries = new[] { Country.NL, Country.BE };
                    break;
            }

            if (otherCountries != null)
            {
                // The given country comes first, followed by the rest of its group. Example: CH
                // gives CH, AT, DE; TR gives TR, AFRIEN, AU, UK.
                return new Country[] { country }.Union(otherCountries.Where(c => c != country));
            }
            return new Country[] { country };
        }

        public List<string> GetEquivalentStringLanguagesForCurrentCulture()
        {
            // Switches on the two-letter code of ReallyUsedCulture; any language other than fr, nl
            // or de yields an empty list, never null.
            switch (_localizationService.ReallyUsedCulture.TwoLetterISOLanguageName.ToLower())
            {
                case "fr":
                    return new List<string>() { "francais", "français", "french", "frans", "französisch", "francese" };
                case "nl":
                    return new List<string>() { "nederlands", "nederlandse", "dutch", "hollandais", "néerlandais" };
                case "de":
                    return new List<string>() { "allemand", "german", "deutsch", "tedesco" };
                default:
                    return new List<string>();
            }
        }

        public bool ShouldShowCountrySelectionScreen
        {
            // Counts the filtered list on every read; when there is only one group country,
            // AppStart skips the selection screen.
            get { return GroupCountries.Count() > 1; }
        }

        public Country DefaultCountryForSelectionScreen
        {
            get
            {
                var country = Country.NotDefined;

                //Default is the country from the culture settings
                var culture = _localizationService.ReallyUsedCulture;

                // The first guess comes from the region part of the culture name. Example: en-GB
                // splits to GB, which is renamed to UK before parsing; fr-FR parses to FR.
                var cultureStr = culture.ToString();
                if (cultureStr.IndexOf('-') > -1)
                {
                    // gb-gb
                    var countryCode = cultureStr.Split('-').LastOrDefault().ToUpper();
                    if (countryCode == "GB")
                    {
                        countryCode = Country.UK.ToString();
                    }

                    // A failed or undefined parse leaves NotDefined, so the language fallback below runs.
                    if (!Enum.TryParse(countryCode, out country) || !Enum.IsDefined(typeof(Country), country))
                    {
                        country = Country.NotDefined;
                    }
                }

                // The second guess treats the language code as a country code after the renames
                // below. Example: a culture named de has no region and parses straight to DE.
                if (country == Country.NotDefined)
                {
                    //fr
                    var countryCode = culture.TwoLetterISOLanguageName.ToUpper();

                    //sv -> se
                    if (countryCode == Language.SV.ToString()) countryCode = Country.SE.ToString();

                    //zh -> cn
                    if (countryCode == Language.ZH.ToString()) countryCode = Country.CN.ToString();

                    //ar -> MIEAST - not the best solution, could be a country code
                    if (countryCode == Language.AR.ToString()) countryCode = Country.MIEAST.ToString();

                    //he -> IL - not the best solution, could be a country code
                    if (countryCode == Language.HE.ToString()) countryCode = Country.IL.ToString();

                    // The parse result is not checked; only the resulting value is tested below.
                    Enum.TryParse(countryCode, out country);

                    //Second attempt, CurrentCulture will tell us better what's going on (eg. csharp desktop tests)
                    if (country == Country.NotDefined)
                    {
                        // The third try uses the language of the platform's CurrentCulture instead
                        // of ReallyUsedCulture.
                        countryCode = _platformConstant.CurrentCulture.TwoLetterISOLanguageName.ToUpper();
                        Enum.TryParse(countryCode, out country);
                    }
                }

                // References apps only ever get REF_FR (for FR or REF_FR) or REFALL, even when no
                // country was found.
                if (_settings.AppVersion == AppVersion.References)
                {
                    if (country == Country.FR || country == Country.REF_FR)
                    {
                        return Country.REF_FR;
                    }
                    else
                    {
                        return Country.REFALL;
                    }
                }

                // Other versions fall back to UK when every guess failed.
                return country == Country.NotDefined ? Country.UK : country;

            }
        }

        public string GetCountryTextsOverrideJson()
        {
            // Reads the embedded CountryTexts.js resource as text; if the resource is absent, the
            // stream is null and the StreamReader constructor throws ArgumentNullException.
            var assembly = typeof(CountryRules).GetTypeInfo().Assembly;
            var resourceName = "DocumentApp.Core.CountrySettings.CountryTexts.js";

            using (Stream stream = assembly.GetManifestResourceStream(resourceName))
            using (StreamReader reader = new StreamReader(stream))
            {
                return reader.ReadToEnd();
            }
        }
        private Dictionary<string,CountryTexts> AllCountryTexts
        {
            get
            {
                // Parsed once only. Later changes to Country are still honoured, because the key
                // lookup happens on each call.
                if (_countryTexts != null) return _countryTexts;

                var countryTextsString = GetCountryTextsOverrideJson();
                _countryTexts = JsonConvert.DeserializeObject<Dictionary<string, CountryTexts>>(countryTextsString);
                return _countryTexts;
            }
        }
        private bool ShouldUseCountryTexts
        {
            get
            {
                // Checks the same two keys, in the same order, as CurrentCountryTexts, so when
                // this is true CurrentCountryTexts finds an entry. Example: Country BE with
                // language FR looks for BE, then BE_FR.
                if (!AllCountryTexts.ContainsKey(_settings.Country.ToString()))
                {
                    // The key is the Country, an underscore and the upper-case two-letter language
                    // of UserDefinedCulture, which may differ from the ReallyUsedCulture used
                    // elsewhere here.
                    var key2 = $"{_settings.Country}_{_settings.UserDefinedCulture.TwoLetterISOLanguageName.ToUpper()}";
                    return AllCountryTexts.ContainsKey(key2);
                }
                return true;
            }
        }
        private CountryTexts CurrentCountryTexts
        {
            get
            {
                // An entry keyed by the bare country wins over a country-plus-language entry.
                CountryTexts value = null;
                if (AllCountryTexts.TryGetValue(_settings.Country.ToString(), out value))
                {
                    return value;
                }

                var key2 = $"{_settings.Country}_{_settings.UserDefinedCulture.TwoLetterISOLanguageName.ToUpper()}";
                if (AllCountryTexts.TryGetValue(key2, out value))
                {
                    return value;
                }

                return null;
            }
        }
        public string DocumentCartEmailSubject {
            get {
                // Without an override entry the shared localized subject is used; with one, the
                // entry's value is returned even if it is empty.
                if (!ShouldUseCountryTexts)
                {
                    return L10n.Resx.Localization.DocumentCartEmailSubject;
                }
                return CurrentCountryTexts.DocumentCartEmailSubject;
            }
        }
        /// <summary>
        /// All six mail template parts follow the same rule as the subject: an existing entry
        /// replaces the part, with no per-part fallback to the resource string.
        /// </summary>
        public string MailTemplatePart1 {
            get {
                if (!ShouldUseCountryTexts)
                {
                    return L10n.Resx.Localization.MailTemplatePart1;
                }
                return CurrentCountryTexts.MailTemplatePart1;
            }
        }
        public string MailTemplatePart2 {
            get {
                if (!ShouldUseCountryTexts)
                {
                    return L10n.Resx.Localization.MailTemplatePart2;
                }
                return CurrentCountryTexts.MailTemplatePart2;
            }
        }
        public string MailTemplatePart3 {
            get {
                if (!ShouldUseCountryTexts)
                {
                    return L10n.Resx.Localization.MailTemplatePart3;
                }
                return CurrentCountryTexts.MailTemplatePart3;
            }
        }
        public string MailTemplatePart4 {
            get {
                if (!ShouldUseCountryTexts)
                {
                    return L10n.Resx.Localization.MailTemplatePart4;
                }
                return CurrentCountryTexts.MailTemplatePart4;
            }
        }
        public string MailTemplatePart5 {
            get {
                if (!ShouldUseCountryTexts)
                {
                    return L10n.Resx.Localization.MailTemplatePart5;
                }
                return CurrentCountryTexts.MailTemplatePart5;
            }
        }
        
        public string MailTemplatePart6 {
            get {
                if (!ShouldUseCountryTexts)
                {
                    return L10n.Resx.Localization.MailTemplatePart6;
                }
                return CurrentCountryTexts.MailTemplatePart6;
            }
        }
        
        /// <summary>
        /// The legal texts use the same override rule as the mail parts.
        /// </summary>
        public string LegalTextLeft {
            get {
                if (!ShouldUseCountryTexts)
                {
                    return L10n.Resx.Localization.LegalTextLeft;
                }
                return CurrentCountryTexts.LegalTextLeft;
            }
        }
        public string LegalTextRight {
            get {
                if (!ShouldUseCountryTexts)
                {
                    return L10n.Resx.Localization.LegalTextRight;
                }
                return CurrentCountryTexts.LegalTextRight;
            }
        }

        public string Filter1
        {
            get
            {
                // The filters differ: an override value is used only when it is not blank, and
                // otherwise the resource label applies, so the JSON may override just some filter
                // names.
                if (ShouldUseCountryTexts && !string.IsNullOrWhiteSpace(CurrentCountryTexts.Filter1))
                {
                    return CurrentCountryTexts.Filter1;
                }
                return L10n.Resx.Localization.FilterMarkets;
            }
        }

        public string Filter2
        {
            get
            {
                if (ShouldUseCountryTexts && !string.IsNullOrWhiteSpace(CurrentCountryTexts.Filter2))
                {
                    return CurrentCountryTexts.Filter2;
                }
                return L10n.Resx.Localization.FilterCategories;
            }
        }

        public string Filter3
        {
            get
            {
                if (ShouldUseCountryTexts && !string.IsNullOrWhiteSpace(CurrentCountryTexts.Filter3))
                {
                    return CurrentCountryTexts.Filter3;
                }
                return L10n.Resx.Localization.FilterTypes;
            }
        }

        /// <summary>
        /// The "all" option labels use the same blank-check fallback as the filter names.
        /// </summary>
        public string AllFilter1
        {
            get
            {
                if (ShouldUseCountryTexts && !string.IsNullOrWhiteSpace(CurrentCountryTexts.AllFilter1))
                {
                    return CurrentCountryTexts.AllFilter1;
                }
                return L10n.Resx.Localization.FilterAllMarketsOption;
            }
        }

        public string AllFilter2
        {
            get
            {
                if (ShouldUseCountryTexts && !string.IsNullOrWhiteSpace(CurrentCountryTexts.AllFilter2))
                {
                    return CurrentCountryTexts.AllFilter2;
                }
                return L10n.Resx.Localization.FilterAllCategoriesOption;
            }
        }

        public string AllFilter3
        {
            get
            {
                if (ShouldUseCountryTexts && !string.IsNullOrWhiteSpace(CurrentCountryTexts.AllFilter3))
                {
                    return CurrentCountryTexts.AllFilter3;
                }
                return L10n.Resx.Localization.FilterAllTypesOption;
            }
        }
	}
}
