/*
 * Plays a video from a URL: Init copies the URL from the navigation parameters, marks the view
 * model initialized and records the video screen in analytics.
 */
using DocumentApp.Core.Parameters;
using PRITEVIK.Mobile.Analytics;
using PRITEVIK.Mobile.ViewModels;

namespace DocumentApp.Core.ViewModels
{
    public class VideoViewModel : BaseViewModel<SimpleUrlViewModelParameters>
    {
        public string URL { get; set; }

        public void Init()
        {
            URL = NavigationParameters.URL;
            IsInitialized = true;

			ActivityTrackerHelper.TrackScreenChange(TrackingName.ScreenName.VideosView);
        }
    }
}
