/*
 * Keeps the splash screen up until both a configured minimum delay has passed and the application
 * reports it is ready, whichever comes last, then closes it. Init waits the delay and checks
 * IsApplicationReady under _locker. If the app is not ready yet, Init sets _waitingTimePerformed,
 * and the ApplicationReadyMessage handler closes the screen only once that flag is set. Meanwhile
 * the screen shows the country and version text and relays synchronization progress and errors.
 */
using System.Threading.Tasks;
using DocumentApp.Core.Contracts;
using DocumentApp.Core.Enums;
using DocumentApp.Core.ViewModels.Messages;
using PRITEVIK.Mobile.Extensions;
using PRITEVIK.Mobile.Helpers;
using PRITEVIK.Mobile.Infrastructure.Contracts;
using PRITEVIK.Mobile.Inversion;
using PRITEVIK.Mobile.L10n;
using PRITEVIK.Mobile.ViewModels;

namespace DocumentApp.Core.ViewModels
{
    public class SplashDelayViewModel : BaseViewModel
    {
        private const int MILISECONDS_IN_ONE_SECOND = 1000;
        private readonly IAppSettings _appSettings;
        /// <summary>
        /// Guards _waitingTimePerformed between the delayed Init and the ready-message handler.
        /// </summary>
        private readonly object _locker;
        private bool _waitingTimePerformed;
        private bool _isReady;
        private bool _isFirstRun;
        private string _synchronizationErrorText;
        private string _synchronizationProgressText;
        private int _synchronizationProgress;
        private int _syncTotalProgress;
        private string _version;

        public SplashDelayViewModel(IAppSettings appSettings, IInfoReporter infoReporter,
                                    ILocalizationService localizationService)
        {
            _locker = new object();
            _appSettings = appSettings;
            
            SubscribeMessage<ApplicationReadyMessage>(obj => 
			{
			    // A ready message that arrives before the delay has run out is dropped; Init then
			    // closes the screen itself if the settings say the app is ready.
			    lock (_locker)
                {
			        if (!_waitingTimePerformed)
			            return;
			    }
			    IsReady = true;
			    Close(true);
			});
            IsFirstRun = !appSettings.InitialSynchronizationDone;
            var countryName = _appSettings.Country.ToLocalizedString(localizationService);
            // Displays, for example, the localized country name followed by ", v" and the version
            // number.
            Version = "{0}, v{1}".FormatWith(countryName, _appSettings.VersionNumber);

            PublishMessage(new SplashShownMessage(this));

            SubscribeMessage<SynchronizationMessage>(msg =>
            {
                // A retry starting keeps the last error shown; only a finished sync clears it.
                if (msg.Success)
                {
                    SynchronizationErrorText = string.Empty;
                }
                else if (msg.Error != null)
                {
                    SynchronizationErrorText = infoReporter.GetErrorMessage(msg.Error);
                }
            });
            SubscribeMessage<SynchronizationProgressMessage>(msg =>
            {
                // SumProgress adds to the last absolute value instead of replacing it: after an
                // absolute 40, a summed 10 shows 50, and a later absolute 60 resets the base to
                // 60.
                if (msg.SumProgress)
                    SynchronizationProgress = _syncTotalProgress + msg.Progress;
                else
                    SynchronizationProgress = _syncTotalProgress = msg.Progress;
            });
        }

        public bool IsReady
        {
            get { return _isReady; }
            set { this.SetPropertyChange(ref _isReady, value); }
        }

        public bool IsFirstRun
        {
            get { return _isFirstRun; }
            set { this.SetPropertyChange(ref _isFirstRun, value); }
        }

        public string SynchronizationProgressText
        {
            get { return _synchronizationProgressText; }
            set { this.SetPropertyChange(ref _synchronizationProgressText, value); }
        }

        public int SynchronizationProgress
        {
            get { return _synchronizationProgress; }
            set
            {
                this.SetPropertyChange(ref _synchronizationProgress, value);
                // Keeps the text in step with the number, e.g. 50 becomes "50%".
                SynchronizationProgressText = "{0}%".FormatWith(value);
            }
        }

        public string SynchronizationErrorText
        {
            get { return _synchronizationErrorText; }
            set { this.SetPropertyChange(ref _synchronizationErrorText, value); }
        }

        public string Version
        {
            get { return _version; }
            set { this.SetPropertyChange(ref _version, value); }
        }

        public async void Init()
        {
            // The cast binds before the multiplication, so the setting is cut to whole seconds
            // before being scaled to milliseconds, e.g. 3 becomes 3000.
            await Task.Delay((int) _appSettings.DelayInSecondsForSplashScreen*MILISECONDS_IN_ONE_SECOND);
            lock (_locker)
            {
                // Readiness is read from the container-resolved settings inside the lock, so the
                // flag and the handler's check cannot interleave.
                if (!IoC.Resolve<IAppSettings>().IsApplicationReady)
                {
                    _waitingTimePerformed = true;
                    return;
                }
            }
            IsReady = true;
		    Close(true);
        }
    }
}
