/*
 * Runs the start-up sequence. Start settles the country from stored settings, from a default or
 * through a country selection screen, and registers it through ICountrySettingsHelper.
 * ContinueWithSplashScreen then either shows a splash delay window or goes on to
 * ContinueStartAsync. That method runs a mandatory first synchronization when needed, marks the
 * app ready, initializes the document filters and publishes ApplicationReadyMessage. It then
 * starts a background synchronization and shows the first view. PreStart only fixes Germany to DE.
 */
using System.Linq;
using System.Threading.Tasks;
using DocumentApp.Core.CountrySettings;
using DocumentApp.Core.Enums;
using DocumentApp.Core.Extensions;
using DocumentApp.Core.Helpers;
using DocumentApp.Core.Services;
using DocumentApp.Core.Services.Contracts;
using DocumentApp.Core.ViewModels;
using PRITEVIK.Mobile.Data;
using PRITEVIK.Mobile.Extensions;
using PRITEVIK.Mobile.Helpers;
using PRITEVIK.Mobile.Inversion;
using PRITEVIK.Mobile.ViewModels;
using PRITEVIK.Mobile.ViewModels.Parameters;
using MvvmCross.Platform;
using MvvmCross.Plugins.Messenger;

namespace DocumentApp.Core
{
	public class AppStart : BaseRepositoryAppStart
	{
		/// <summary>
		/// Hides the base Settings with the app's own contract type; the cast throws if the base
		/// object does not implement it.
		/// </summary>
		protected new Contracts.IAppSettings Settings
		{
			get { return (Contracts.IAppSettings) base.Settings; }
		}

        public void PreStart()
		{
		    if(Mvx.Resolve<Contracts.IAppSettings>().AppVersion == AppVersion.MediathekGermany)
                 Mvx.Resolve<ICountrySettingsHelper>().SetCountry(Country.DE);
		}

		public override async void Start(object hint = null)
		{
			var referencesNeedsCountrySelection = false;
			var settings = Mvx.Resolve<Contracts.IAppSettings>();
			if(settings.AppVersion == AppVersion.References)
			{
				// On the first References launch the stored country is cleared, so the user must
				// pick one.
				if(!settings.ReferencesFirstCountrySelectionDone)
				{
					settings.Country = Country.NotDefined;
					settings.ReferencesFirstCountrySelectionDone = true;
				}

				if(settings.Country == Country.NotDefined)
				{
					referencesNeedsCountrySelection = true;
				}
			}

			await AsyncStart();
			var countrySettingsHelper = Mvx.Resolve<ICountrySettingsHelper>();
			var countryRules = Mvx.Resolve<ICountryRules>();

			// Example: a MediathekGroup app whose GroupCountries holds one entry gets no selection
			// screen; that single country is set and start goes on to the splash step.
			if ((Settings.IsFirstRun || Settings.Country == Country.NotDefined) || referencesNeedsCountrySelection)
			{
				var showSelectionScreen = Settings.AppVersion != AppVersion.MediathekGermany &&
                                          (Settings.AppVersion != AppVersion.MediathekGroup || countryRules.ShouldShowCountrySelectionScreen) &&
                                          (Settings.AppVersion != AppVersion.References || referencesNeedsCountrySelection);

				if(!showSelectionScreen)
				{
					//Init IoC with country
					var defaultCountryToUse = Settings.AppVersion == AppVersion.MediathekGermany ? Country.DE : countryRules.GroupCountries.First();
					countrySettingsHelper.SetCountry(defaultCountryToUse);

					await ContinueWithSplashScreen();
				}
				else
				{
					// Messages are registered before the selection screen is shown; on this branch
					// the method does not go on to the splash step.
					IoC.Resolve<IStartHelper>().RegisterMessages();
					ViewModelManager.Show<CountrySelectionViewModel>(new NavigationParams
						{
							ReplaceLastItemOfStack = true
                        });
				}
			}
			else
			{
                //Init IoC with country
                var country = Settings.AppVersion == AppVersion.MediathekGermany ? Country.DE : Settings.Country;
				countrySettingsHelper.SetCountry(country);
				await ContinueWithSplashScreen();
			}
		}

		private async Task ContinueWithSplashScreen()
		{
			this.Trace("AppStart - continueWithSplashScreen");

			// A positive splash delay or a missing initial synchronization routes to the splash
			// window instead of continuing here.
			if (Settings.DelayInSecondsForSplashScreen > 0 || !Settings.InitialSynchronizationDone)
			{
				IoC.Resolve<IStartHelper>().RegisterMessages();
				ViewModelManager.Show<SplashDelayViewModel>(new NavigationParams
					{
						ExtraWindow = true
					});
			}
			else
			{
				await ContinueStartAsync();
			}
		}

		private async Task ContinueStartAsync()
		{
			this.Trace("AppStart - ContinueStartAsync");

			if (Settings.IsFirstRun || !Settings.InitialSynchronizationDone)
			{
				// Waits until the first synchronization succeeds; see the retry loop in
				// SynchronizationCheckAsync.
				await SynchronizationCheckAsync(true);
			}

		    Settings.IsApplicationReady = true;
            this.Info("Application is ready.");

		    await IoC.Resolve<IDocumentsProvider>().InitializeFiltersAsync();

            IoC.Resolve<IMvxMessenger>().Publish(new ViewModels.Messages.ApplicationReadyMessage(this));

            // Not awaited: a second, non-mandatory sync check runs in the background.
            SynchronizationCheckAsyncFireAndForget();

            // On Android, with a splash delay and a finished initial sync, the first view is not
            // shown here.
            if (Mvx.Resolve<PRITEVIK.Mobile.Infrastructure.Contracts.IDeviceInfo>().HardwareType.IsAndroid() &&
                Settings.DelayInSecondsForSplashScreen > 0 && Settings.InitialSynchronizationDone)
            {
                return;
            }

            await ViewModelHelperExtensions.ShowFirstView();
        }

		private async Task SynchronizationCheckAsync(bool doingInitialMandatorySync)
		{
		    try
		    {
		        var syncSvc = Mvx.Resolve<ISynchronizationService>();

		        await syncSvc.ComputeAllMissingHashesAsync().ConfigureAwait(false);

		        // Nothing happens when the service reports that no synchronization is needed, even
		        // on the mandatory path.
		        if (!syncSvc.IsSyncRequired)
		        {
		            return;
		        }

		        do
		        {
		            // Each pass waits 500 ms while the initial sync is not done, including the
		            // first pass. The loop repeats only on the mandatory path, so a mandatory
		            // first sync is retried until it succeeds.
		            if (!Settings.InitialSynchronizationDone)
		            {
		                this.Error("Couldn't synchronize. We will retry soon");
		                await Task.Delay(500).ConfigureAwait(false);
		            }

		            await syncSvc.PerformSynchronizationAsync().ConfigureAwait(false);
		        } while (!Settings.InitialSynchronizationDone && doingInitialMandatorySync);
		    }
		    catch (System.Exception ex)
		    {
                // Any exception ends the check and is logged but not rethrown, so when a mandatory
                // sync throws, start-up continues without data.
                this.Error($"Couldn't synchronize and the error went up in AppStart... This is really bad.", ex);
            }
		}

		private async void SynchronizationCheckAsyncFireAndForget()
		{
			// async void lets the caller start this without awaiting; exceptions are already
			// caught inside SynchronizationCheckAsync.
			await SynchronizationCheckAsync(false).ConfigureAwait(false);
		}
	}
}
