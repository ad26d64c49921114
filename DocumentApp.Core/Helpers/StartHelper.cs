/*
 * Drives application startup once a country is chosen, through messenger subscriptions made in the
 * constructor. A CountrySelectedMessage applies the country and its locale and filter settings,
 * closes the selection, then either shows a splash-delay view or continues at once. A
 * SplashShownMessage also leads into ContinueStartAsync. That method runs a mandatory sync on
 * first run or while initial sync is not done, marks the app ready, initializes filters, publishes
 * ApplicationReadyMessage, starts a background sync check and shows the first view. The
 * subscription tokens are kept in fields because the MvvmCross messenger holds handlers weakly by
 * default, and the fields also keep handlers from being subscribed twice.
 */
using System;
using System.Globalization;
using System.Threading.Tasks;
using DocumentApp.Core.Contracts;
using DocumentApp.Core.Extensions;
using DocumentApp.Core.Services;
using DocumentApp.Core.Services.Contracts;
using DocumentApp.Core.ViewModels;
using DocumentApp.Core.ViewModels.Messages;
using PRITEVIK.Mobile.Attributes;
using PRITEVIK.Mobile.Extensions;
using PRITEVIK.Mobile.Helpers;
using PRITEVIK.Mobile.Infrastructure.Contracts;
using PRITEVIK.Mobile.Inversion;
using PRITEVIK.Mobile.L10n.Contracts;
using PRITEVIK.Mobile.ViewModels;
using PRITEVIK.Mobile.ViewModels.Parameters;
using MvvmCross.Plugins.Messenger;
using MvvmCross.Platform;

namespace DocumentApp.Core.Helpers
{
    public class StartHelper : IStartHelper
    {
        readonly IAppSettings _appSettings;
        readonly IMvxMessenger _messenger;
        /// <summary>
        /// Null until RegisterMessages subscribes; after that it prevents a second
        /// CountrySelectedMessage subscription.
        /// </summary>
        MvxSubscriptionToken _countrySelectedMessageToken;
        MvxSubscriptionToken _splashMessageToken;

        public StartHelper(IAppSettings appSettings, IMvxMessenger messenger)
        {
            _appSettings = appSettings;
            _messenger = messenger;

            // Subscribing in the constructor means messages published after construction are
            // handled without any other call.
            RegisterMessages();
        }

        /// <summary>
        /// A splash view is shown when a delay is configured or when initial sync has not finished.
        /// RegisterMessages is called again so the SplashShownMessage handler, which resumes
        /// through ContinueStartAsync, is in place before the view appears.
        /// </summary>
        Func<Task> ContinueWithSplash => (async () =>
        {
            if (_appSettings.DelayInSecondsForSplashScreen > 0 || !_appSettings.InitialSynchronizationDone)
            {
                RegisterMessages();
                ViewModelManager.Show<SplashDelayViewModel>(new NavigationParams { ExtraWindow = true });
            }
            else
            {
                await ContinueStartAsync();
            }
        });

        public void RegisterMessages()
        {
            // Resubscribes when the messenger reports no subscribers for the message or no token
            // is held, so a dropped subscription is restored. When a token exists and subscribers
            // remain, nothing changes.
            if (!_messenger.HasSubscriptionsFor<SplashShownMessage>() || _splashMessageToken == null)
                _splashMessageToken = _messenger.Subscribe<SplashShownMessage>(async msg =>
                {
                    await ContinueStartAsync();
                });

            if (_countrySelectedMessageToken == null)
                _countrySelectedMessageToken = _messenger.Subscribe<CountrySelectedMessage>(async msg =>
                {
                    var docHelper = IoC.Resolve<IDocumentsProvider>();
                    var countryHelper = IoC.Resolve<ICountrySettingsHelper>();
                    countryHelper.SetCountry(msg.Country);
                    // Multilingual countries clear the existing filters and the stored
                    // Filter1Values and preset the brand filter to the chosen language id. They
                    // then store the culture named by MultiLingualCultureCode and apply it as the
                    // locale.
                    if (msg.IsMultiLingual)
                    {
                        docHelper.ResetFilter();
                        _appSettings.Filter1Values = string.Empty;
                        docHelper.InitialFilterBrandId = msg.Language.Id;
                        _appSettings.UserDefinedCulture = new CultureInfo(msg.MultiLingualCultureCode);
                        IoC.Resolve<ILocaleHandler>().SetLocale(_appSettings.UserDefinedCulture);
                    }
                    else
                    {
                        // Clearing the user culture and applying the platform's current culture
                        // returns to the device language.
                        _appSettings.UserDefinedCulture = null;
                        var localeHandler = IoC.Resolve<ILocaleHandler>();
                        var platformConstants = IoC.Resolve<IPlatformConstant>();
                        localeHandler.SetLocale(platformConstants.CurrentCulture);
                    }

                    // The country selection is closed before startup continues, so the splash or
                    // first view appears without it.
                    msg.CountrySelection.Close(true);

                    await ContinueWithSplash();
                });
        }

        private async Task ContinueStartAsync()
        {
            // With true, SynchronizationCheckAsync keeps retrying until InitialSynchronizationDone
            // becomes true, so the app is only marked ready after that.
            if (_appSettings.IsFirstRun || !_appSettings.InitialSynchronizationDone)
                await SynchronizationCheckAsync(true);
            _appSettings.IsApplicationReady = true;
            this.Info("Application is ready.");

            //In case the App has been killed in another way than with the back-button-gesture, the filters might not have been persisted => initialize correct filters!
            await IoC.Resolve<IDocumentsProvider>().InitializeFiltersAsync();
            // Published after filters are initialized, so listeners see initialized filters.
            _messenger.Publish(new ApplicationReadyMessage(this));
            // start a non synchronizable synchronization call - fire and forget
            SynchronizationCheckAsyncFireAndForget();

            var deviceInfo = Mvx.Resolve<IDeviceInfo>();
            if (deviceInfo.HardwareType == PRITEVIK.Mobile.Infrastructure.DeviceHardware.SurfaceProTablet ||
                deviceInfo.HardwareType == PRITEVIK.Mobile.Infrastructure.DeviceHardware.Win10Tablet ||
                deviceInfo.HardwareType == PRITEVIK.Mobile.Infrastructure.DeviceHardware.Tablet2 ||
                deviceInfo.HardwareType == PRITEVIK.Mobile.Infrastructure.DeviceHardware.DroidPad)
            {
                // On these four tablet hardware types, when a splash delay is configured and
                // initial sync is done, startup ends here without showing the first view.
                if (_appSettings.DelayInSecondsForSplashScreen > 0 && _appSettings.InitialSynchronizationDone)
                {
                    return;
                }
            }

            await ViewModelHelperExtensions.ShowFirstView();
        }

        /// <summary>
        /// Compute missing document hashes, check for modifications on the server side and perform a sync if needed
        /// </summary>
        /// <param name="doingInitialMandatorySync"></param>
        /// <returns></returns>
        private async Task SynchronizationCheckAsync(bool doingInitialMandatorySync)
        {
            try
            {
                var syncSvc = Mvx.Resolve<ISynchronizationService>();

                // Hashes are computed first, before IsSyncRequired is read.
                await syncSvc.ComputeAllMissingHashesAsync().ConfigureAwait(false);

                // When no sync is needed, the retry loop below is skipped entirely.
                if (!syncSvc.IsSyncRequired)
                {
                    return;
                }

                // While initial sync is not done, each attempt, the first included, logs an error
                // and waits 500 ms before syncing. Only the mandatory call repeats until
                // InitialSynchronizationDone; the background call performs one attempt.
                do
                {
                    if (!_appSettings.InitialSynchronizationDone)
                    {
                        this.Error("Couldn't synchronize. We will retry soon");
                        await Task.Delay(500).ConfigureAwait(false);
                    }

                    await syncSvc.PerformSynchronizationAsync().ConfigureAwait(false);
                } while (!_appSettings.InitialSynchronizationDone && doingInitialMandatorySync);
            }
            catch (Exception ex)
            {
                //Absolutely no exception should be going up to the AppStart and killing the APP
                this.Error("Couldn't synchronize and the error went up in AppStart... This is really bad.", ex);
            }
        }

        /// <summary>
        /// async void lets ContinueStartAsync start this without awaiting it. Exceptions from the
        /// sync are already caught inside SynchronizationCheckAsync.
        /// </summary>
        private async void SynchronizationCheckAsyncFireAndForget()
        {
            await SynchronizationCheckAsync(false).ConfigureAwait(false);
        }
    }
}
