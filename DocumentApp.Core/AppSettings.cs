/*
 * Abstract settings shared by the app variants. Persisted values go through SettingsCache under a
 * key taken from nameof of the property. Flags such as IsApplicationReady live only in memory and
 * reset on each launch. Subclasses supply AppVersion and the splash delay, and CanChangeCountry
 * and IsGroupTypeApp are derived from AppVersion.
 */
using System;
using PRITEVIK.Mobile.Attributes;
using PRITEVIK.Mobile.Infrastructure;
using PRITEVIK.Mobile.Infrastructure.Contracts;
using Plugin.Settings.Abstractions;

namespace DocumentApp.Core
{
    public abstract class AppSettings : BaseAppSettings, Contracts.IAppSettings
    {
        private const string API_GROUP_URL = "https://mobile.example/dokuappgroup/api/";
        private const string _AnalyticsId = "UA-00000000-1";
        private const string _AnalyticsTestId = "UA-00000000-2";

        /// <summary>
        /// Supplied by each concrete app; every AppVersion check here and in AppStart reads it.
        /// </summary>
        public abstract Enums.AppVersion AppVersion { get; }
        public string AnalyticsId => _AnalyticsId;

        /// <summary>
        /// Held in memory only and false by default; it is never written to SettingsCache.
        /// </summary>
        public bool IsTestVersion { get; set; }

        /// <summary>
        /// The server address: the "ApiUrl" setting when a host or test stored one, else the group
        /// server.
        /// </summary>
        public string ApiUrl => SettingsCache.GetValueOrDefault(nameof(ApiUrl), API_GROUP_URL);

        /// <summary>
        /// Like every persisted property here, its key is nameof the property, so renaming the
        /// property leaves earlier stored values unread.
        /// </summary>
        public Enums.Country Country
        {
            get
            {
                // Falls back to NotDefined when nothing is stored, which AppStart treats as
                // needing a country.
                return SettingsCache.GetValueOrDefault<Enums.Country>(nameof(Country), Enums.Country.NotDefined);
            }
            set
            {
                SettingsCache.AddOrUpdateValue(nameof(Country), value);
            }
        }

        /// <summary>
        /// True if there is data synchronized
        /// </summary>
        public bool InitialSynchronizationDone
        {
            get
            {
                return SettingsCache.GetValueOrDefault(nameof(InitialSynchronizationDone), false);
            }
            set
            {
                SettingsCache.AddOrUpdateValue(nameof(InitialSynchronizationDone), value);
            }
        }

        public DateTime? LastDocumentsSynchronization
        {
            get
            {
                // Returns null until a synchronization time has been stored.
                return SettingsCache.GetValueOrDefault<DateTime?>(nameof(LastDocumentsSynchronization), null);
            }
            set
            {
                SettingsCache.AddOrUpdateValue(nameof(LastDocumentsSynchronization), value);
            }
        }

        public int? PageTransitionMode
        {
            get
            {
                // Null when never set, so the caller chooses the mode.
                return SettingsCache.GetValueOrDefault<int?>(nameof(PageTransitionMode), null);
            }
            set
            {
                SettingsCache.AddOrUpdateValue(nameof(PageTransitionMode), value);
            }
        }

        public int? PageDisplayMode
        {
            get
            {
                return SettingsCache.GetValueOrDefault<int?>(nameof(PageDisplayMode), null);
            }
            set
            {
                SettingsCache.AddOrUpdateValue(nameof(PageDisplayMode), value);
            }
        }

        /// <summary>
        /// True if the application completely started
        /// </summary>
        public bool IsApplicationReady { get; set; }

        /// <summary>
        /// Is the documentsView displayed once
        /// </summary>
        public bool DocumentsViewModelDisplayedOnce { get; set; }

        /// <summary>
        /// Store the filter(s) 1 values to be applied
        /// </summary>
        public string Filter1Values
        {
            get { return SettingsCache.GetValueOrDefault<string>(nameof(Filter1Values), null); }
            set { SettingsCache.AddOrUpdateValue(nameof(Filter1Values), value); }
        }

	    /// <summary>
	    /// In seconds; AppStart shows the splash delay window whenever this is above zero.
	    /// </summary>
	    public abstract float DelayInSecondsForSplashScreen { get; }

	    public bool CanChangeCountry
	    {
	        get {
                // Same test as IsGroupTypeApp: true only for MediathekGroup and References.
                return AppVersion == Enums.AppVersion.MediathekGroup || AppVersion == Enums.AppVersion.References;
            }
	    }

        public bool ReferencesFirstCountrySelectionDone
        {
            get
            {
                // False on a fresh install; AppStart sets it to true after clearing Country on the
                // first References launch.
                return SettingsCache.GetValueOrDefault<bool>(nameof(ReferencesFirstCountrySelectionDone), false);
            }
            set
            {
                SettingsCache.AddOrUpdateValue(nameof(ReferencesFirstCountrySelectionDone), value);
            }
        }

        public bool IsGroupTypeApp
	    {
	        get
	        {
	            return AppVersion == Enums.AppVersion.MediathekGroup || AppVersion == Enums.AppVersion.References;
	        }
	    }

        /// <summary>
        /// The platform constant is handed to BaseAppSettings unchanged.
        /// </summary>
        public AppSettings(IPlatformConstant platformConstant) : base(platformConstant)
        {
        }
    }
}
