/*
 * Builds the text for an info screen from app settings and country rules. The text has a version
 * line with an edition suffix, the localized country name and the last sync time, plus two legal
 * texts taken from the country rules. The constructor computes every value once through
 * ComputeValues, and calling it again refreshes them after settings change. Init does nothing.
 */
using System;
using DocumentApp.Core.Contracts;
using DocumentApp.Core.CountrySettings;
using DocumentApp.Core.L10n.Resx;
using DocumentApp.Core.Repositories.Contracts;
using PRITEVIK.Mobile.Extensions;
using PRITEVIK.Mobile.Helpers;
using PRITEVIK.Mobile.L10n;
using PRITEVIK.Mobile.ViewModels;

namespace DocumentApp.Core.ViewModels
{
	public class ImpressumTextViewModel : BaseViewModel
	{
		private readonly IAppSettings _appSettings;
		private readonly ILocalizationService _localizationService;
		private readonly ICountryRules _countryRules;

		public ImpressumTextViewModel(
			IAppSettings appSettings,
			ILocalizationService localizationService,
			ICountryRules countryRules)
		{
			_appSettings = appSettings;
			_localizationService = localizationService;
			_countryRules = countryRules;
			ComputeValues ();
		}

		public void ComputeValues()
		{
			// The suffix stays empty for any app version other than the two matched below.
			string verionPostfix = "";

			if (_appSettings.AppVersion == DocumentApp.Core.Enums.AppVersion.MediathekGroup)
			{
				verionPostfix = " Group";
			}
			else if (_appSettings.AppVersion == DocumentApp.Core.Enums.AppVersion.References)
			{
				verionPostfix = " Refs";
			}

			var version = Localization.Version.FormatWith(_appSettings.VersionNumber) + verionPostfix;
			// The sync time is converted to local time and formatted as day.month.year
			// hours:minutes. If no sync has happened, "--" is shown instead.
			var lastSync = Localization.LastSync.FormatWith(_appSettings.LastDocumentsSynchronization.HasValue ? _appSettings.LastDocumentsSynchronization.Value.ToLocalTime().ToString("dd.MM.yyyy HH:mm") : "--");
			var country = EnumHelper.ToLocalizedString(_appSettings.Country, _localizationService);
			// The three parts are joined with a space before each newline, giving three lines:
			// version, country, last sync.
			Version = "{0} \n{1} \n{2}".FormatWith(version, country, lastSync);
			LegalText1 = _countryRules.LegalTextLeft;
			LegalText2 = _countryRules.LegalTextRight;
		}

		public void Init()
		{
		}

		string _version;
		public string Version
		{
			get
			{
				return _version;
			}
			set
			{
				SetPropertyChange(ref _version, value, () => Version);
			}
		}

		string _legalText1;
		public string LegalText1
		{
			get
			{
				return _legalText1;
			}
			set
			{
				SetPropertyChange(ref _legalText1, value, () => LegalText1);
			}
		}

		string _legalText2;
		public string LegalText2
		{
			get
			{
				return _legalText2;
			}
			set
			{
				SetPropertyChange(ref _legalText2, value, () => LegalText2);
			}
		}
	}
}
