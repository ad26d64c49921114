using DocumentApp.Core.Enums;
using PRITEVIK.Mobile.Infrastructure.Contracts;
using System;

namespace DocumentApp.Core.Contracts
{
    /// <summary>
    /// App specific settings.
    /// </summary>
    /// <seealso cref="PRITEVIK.Mobile.Infrastructure.Contracts.IBaseAppSettings" />
    public interface IAppSettings
        : IBaseAppSettings
    {
        /// <summary>
        /// Gets the URL for web API.
        /// </summary>
        string ApiUrl { get; }

        /// <summary>
        /// Is this a test version. We can test it out in the app to support production with this information .
        /// </summary>
        bool IsTestVersion { get; set; }

        /// <summary>
        /// The identifier used for analytics.
        /// </summary>
        string AnalyticsId { get; }

        /// <summary>
        /// Gets a value indicating whether this is a reference version, otherwise assume Group.
        /// </summary>
        AppVersion AppVersion { get; }

        /// <summary>
        /// Whether the app runs as the Group type.
        /// </summary>
        bool IsGroupTypeApp { get; }

        /// <summary>
        /// Gets the delay in seconds for splash screen.
        /// </summary>
        float DelayInSecondsForSplashScreen { get; }

        /// <summary>
        /// Gets or sets the last documents synchronization.
        /// </summary>
        DateTime? LastDocumentsSynchronization { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether initial synchronization is done.
        /// </summary>
        bool InitialSynchronizationDone { get; set; }

        /// <summary>
        /// Gets or sets the page transition mode.
        /// </summary>
        int? PageTransitionMode { get; set; }

        /// <summary>
        /// Gets or sets the page display mode.
        /// </summary>
        int? PageDisplayMode { get; set; }

        /// <summary>
        /// Gets or sets the country, in case the app is Document.
        /// </summary>
        Country Country { get; set; }

        /// <summary>
        /// Gets a value indicating whether this app is ready to be used, which means we have at least a read of initial load
        /// </summary>
        bool IsApplicationReady { get; set; }

        /// <summary>
        /// Gets a value indicating whether this Documents is already displayed ones and so it should not be reactivated anymore.
        /// </summary>
        bool DocumentsViewModelDisplayedOnce { get; set; }

        /// <summary>
        /// Gets or sets the filter1 values.
        /// </summary>
        string Filter1Values { get; set; }

        /// <summary>
        /// Gets a value indicating whether this instance can change country.
        /// </summary>
        bool CanChangeCountry { get; }

        /// <summary>
        /// Gets or sets a value indicating whether [References first country selection done].
        /// </summary>
        bool ReferencesFirstCountrySelectionDone { get; set; }
    }
}
