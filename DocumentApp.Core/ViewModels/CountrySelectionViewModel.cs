/*
 * Lets the user pick a country, and a language when that country asks for one, at startup. The
 * constructor builds the sorted country list and sets the default country. Setting the country
 * calls SetLanguages, which decides whether language choice is shown and fetches the language
 * options from the brand service. ContinueCommand runs DoSelect, which asks for confirmation. When
 * the country changed it clears country-bound settings and resets all data, then publishes
 * CountrySelectedMessage with the chosen country and language.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Input;
using DocumentApp.Core.Contracts;
using DocumentApp.Core.CountrySettings;
using DocumentApp.Core.Enums;
using DocumentApp.Core.Extensions;
using DocumentApp.Core.L10n.Resx;
using DocumentApp.Core.Models;
using DocumentApp.Core.Services;
using DocumentApp.Core.ViewModels.Messages;
using PRITEVIK.Mobile.Extensions;
using PRITEVIK.Mobile.Helpers;
using PRITEVIK.Mobile.Inversion;
using PRITEVIK.Mobile.ViewModels;
using MvvmCross.Core.ViewModels;

namespace DocumentApp.Core.ViewModels
{
    public class CountrySelectionViewModel : BaseViewModel
    {
        private readonly ICountrySettingsHelper _countrySettingsHelper;
        private readonly ICountryRules _countryRules;
        private readonly IAppSettings _appSettings;
        private readonly IBrandService _brandService;
        private readonly IDokuappExternalHttpClient _dokuappExternalHttpClient;
        private Country? _country;
        private bool _showLanguage;
        private List<Brand> _languages;
        private Brand _language;
        private string _selectedStringLanguage;
        /// <summary>
        /// Keys are boxed Country values and values are localized names; entries are inserted in
        /// the display order computed in the constructor.
        /// </summary>
        private readonly Dictionary<object, string> _countries;
        private MvxCommand _continueCommand;

        public CountrySelectionViewModel(
            IAppSettings appSettings, ICountryRules countryRules, ICountrySettingsHelper countrySettingsHelper,
            IBrandService brandService, IDokuappExternalHttpClient dokuappExternalHttpClient)
        {
            _appSettings = appSettings;
            _countryRules = countryRules;
            _countrySettingsHelper = countrySettingsHelper;
            _brandService = brandService;
            _dokuappExternalHttpClient = dokuappExternalHttpClient;

            // A null result from the rules becomes an empty list, which puts every country in the
            // last ordering rank.
            var defaultSimilarCountries =
                countryRules.CountriesWithSimilarLanguages(countryRules.DefaultCountryForSelectionScreen)?.ToList() ??
                new List<Country>();
            _countries = countryRules.GroupCountries
                .Select(c => new { Country = c, Text = c.ToLocalizedString(LocalizationService) })
                .OrderBy(c =>
                {
                    if (defaultSimilarCountries.Count == 0)
                        return 2;
                    int indexOf = defaultSimilarCountries.IndexOf(c.Country);
                    if (indexOf < 0)
                        return 2;
                    if (indexOf == 0)
                        return 0;
                    return 1;
                })
                .ThenBy(c => countryRules.GeographicalZones.Contains(c.Country))
                .ThenBy(c => c.Text)
                .ToDictionary(c => (object)c.Country, c => c.Text);

            // Going through the property rather than the field triggers SetLanguages, so the
            // default country's languages load as soon as the view model is built.
            Country = countryRules.DefaultCountryForSelectionScreen;
        }

        public void Init()
        {
        }

        private void DoSelect()
        {
            // With no country chosen the command does nothing.
            if (Country.HasValue)
            {
                var countryStr = Country.Value.ToLocalizedString(LocalizationService);
                ShowConfirmationDialog(LocalizationService.Get("CountrySelectionConfirmationQuestion")
                    .FormatWith(countryStr),
                    async () =>
                    {
                        try
                        {
                            // Choosing a different country wipes synchronization state, marks the
                            // app not ready and resets all data; choosing the current country
                            // again just shows the first view.
                            if (_appSettings.Country != Country.Value)
                            {
                                _appSettings.LastDocumentsSynchronization = null;
                                _appSettings.InitialSynchronizationDone = false;
                                _appSettings.IsApplicationReady = false;
                                // The country setting is left NotDefined here; the newly chosen
                                // value is not written by this method.
                                _appSettings.Country = Enums.Country.NotDefined;
                                _appSettings.Filter1Values = string.Empty;
                                await IoC.Resolve<IResetService>().ResetAll();
                            }
                            else
                            {
                                await ViewModelHelperExtensions.ShowFirstView();
                            }
                        }
                        catch (Exception ex)
                        {
                            // A failed reset or navigation is only logged; the message below is
                            // still published.
                            this.Error("Error during reset of data after change country", ex);
                        }
                        // Published after either branch and after any caught exception, carrying
                        // the current Language, which is null when language choice is off.
                        PublishMessage(new CountrySelectedMessage(this, Country.Value, Language, this));
                    },
                    null, LocalizationService.Get("Confirmation"), false, string.Empty);
            }
        }

        private async void SetLanguages()
        {
            // Whether a language must be picked comes from the chosen country's base settings.
            var countrySettings = _countrySettingsHelper.GetBaseSettings(Country.Value);
            ShowLanguage = countrySettings.ChoseLanguageOnStartup;
            if (ShowLanguage)
            {
                // The country header is set on the external client before the brand request, so
                // that request goes out with the chosen country.
                _dokuappExternalHttpClient.SetCountryHeader(Country.Value);
                await Retry(async () =>
                {
                    Languages = await _brandService.GetAllAsync().ConfigureAwait(false);
                    if (Languages != null && Languages.Any())
                    {
                        var strings = _countryRules.GetEquivalentStringLanguagesForCurrentCulture();
                        // Matching is case-insensitive through ToLower on both sides: the first
                        // brand whose name equals any equivalent string of the current culture
                        // wins, and with no match the first brand is used.
                        var lang = Languages.FirstOrDefault(l => strings.Any(eq => eq.ToLower() == l.Name.ToLower()));

                        // The SelectedStringLanguage setter also looks Language up by name; the
                        // next line then sets it directly to the same choice.
                        SelectedStringLanguage = lang == null ? Languages[0].Name : lang.Name;
                        Language = lang ?? Languages[0];
                    }
                });
            }
            else
            if(Languages != null)
            {
                // When the new country needs no language choice, earlier results are cleared so no
                // stale language is passed on.
                SelectedStringLanguage = string.Empty;
                Language = null;
                Languages.Clear();
            }
        }

        public Country? Country
        {
            get { return _country; }
            set
            {
                this.SetPropertyChange(ref _country, value);
                SetLanguages();
            }
        }

        public bool ShowLanguage
        {
            get { return _showLanguage; }
            set { this.SetPropertyChange(ref _showLanguage, value); }
        }

        public List<Brand> Languages
        {
            get { return _languages; }
            set { this.SetPropertyChange(ref _languages, value); }
        }

        public Brand Language
        {
            get { return _language; }
            set { this.SetPropertyChange(ref _language, value); }
        }

        public string SelectedStringLanguage
        {
            get { return _selectedStringLanguage; }
            set
            {
                this.SetPropertyChange(ref _selectedStringLanguage, value);
                // Resolves the brand by exact name; SingleOrDefault yields null when none matches
                // and throws if two brands share the name.
                Language = Languages.Where(l => l.Name.Equals(_selectedStringLanguage)).SingleOrDefault();
            }
        }

        public Dictionary<object, string> Countries
        {
            get { return _countries; }
        }

        /// <summary>
        /// Created lazily and cached, so bindings always get the same command instance.
        /// </summary>
        public ICommand ContinueCommand =>
            _continueCommand ?? (_continueCommand = new MvxCommand(DoSelect));
    }
}
