/*
 * Abstract view-model bases, one plain and one typed by navigation parameter, that log their
 * AnalyticsName as a screen change in Init and pass events on, both through ActivityTrackerHelper.
 */
using System.Threading.Tasks;
using PRITEVIK.Mobile.ViewModels;
using PRITEVIK.Mobile.ViewModels.Parameters;

namespace PRITEVIK.Mobile.Analytics.ViewModels
{
    public abstract class TrackedBaseViewModel : BaseViewModel
    {
        protected abstract string AnalyticsName { get; }

        /// <summary>
        /// An override that skips base.Init() records no screen change; with no await inside, this
        /// body runs synchronously.
        /// </summary>
        public virtual async Task Init()
        {
            ActivityTrackerHelper.TrackScreenChange(AnalyticsName);
        }

        public void TrackEvent(string category, string action, string label = null)
        {
            ActivityTrackerHelper.TrackEvent(category, action, label);
        }
    }

    public abstract class TrackedBaseViewModel<TNavigationParameter> : BaseViewModel<TNavigationParameter> where TNavigationParameter : NavigationParams
    {
        protected abstract string AnalyticsName { get; }

        public virtual async Task Init()
        {
            ActivityTrackerHelper.TrackScreenChange(AnalyticsName);
        }

        /// <summary>
        /// Repeats the non-generic TrackEvent, since the two classes derive from different bases.
        /// </summary>
        public void TrackEvent(string category, string action, string label = null)
        {
            ActivityTrackerHelper.TrackEvent(category, action, label);
        }
    }
}
