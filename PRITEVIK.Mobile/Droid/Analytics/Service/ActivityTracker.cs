/*
 * Sends Google Analytics event and screen-view hits from an Android app. SetupTracker must run
 * first to create the tracker; until it succeeds, both tracking methods do nothing. Before each
 * hit, a gate delegate is asked whether usage tracking is allowed. The gate allows everything by
 * default, and SetConditionalTracking can replace it.
 */
namespace PRITEVIK.Mobile.Droid.Analytics.Service
{
    using System;
    using global::Android.App;
    using global::Android.Gms.Analytics;
    using global::Android.Gms.Analytics.HitBuilders;
    using PRITEVIK.Mobile.Attributes;
    using PRITEVIK.Mobile.Analytics;

    [AutoRegister]
    public class ActivityTracker : IActivityTracker
    {
        private GoogleAnalytics _ga;
        private Tracker _gaTracker;
        /// <summary>
        /// Consulted on every tracking call; it returns true until a caller supplies another gate.
        /// </summary>
        private Func<bool> _getAllowUsageTracking;

        public ActivityTracker()
        {
            _getAllowUsageTracking = () =>
            {
                return true;
            };
        }

        public void SetConditionalTracking(Func<bool> getAllowUsageTracking)
        {
            if (getAllowUsageTracking == null)
            {
                throw new ArgumentNullException($"{nameof(getAllowUsageTracking)} cannot be null");
            }

            _getAllowUsageTracking = getAllowUsageTracking;
        }

        public void SetupTracker(string trackingId, double dispatchInterval = 20)
        {
            try
            {
                _ga = GoogleAnalytics.GetInstance(Application.Context);
                // The cast truncates the interval, so 20.9 becomes 20.
                _ga.SetLocalDispatchPeriod((int)dispatchInterval);
                _gaTracker = _ga.NewTracker(trackingId);
                _gaTracker.EnableExceptionReporting(false);
                _gaTracker.SetAnonymizeIp(true);
            }
            catch (Exception e)
            {
                // Failures are only logged. If the failure happens before NewTracker returns,
                // _gaTracker stays null and later tracking calls are silently skipped.
                Console.WriteLine("Could not setup Google Analytics tracker." + Environment.NewLine + e);
            }
        }

        public void TrackEvent(string category, string action, string label)
        {
            // The gate runs before the null check, so it is invoked even when setup has not
            // happened.
            if (!_getAllowUsageTracking())
            {
                return;
            }

            if (_gaTracker != null)
            {
                var eventBuilder = new EventBuilder(category, action);
                eventBuilder.SetLabel(label);
                _gaTracker.Send(eventBuilder.Build());
            }
        }

        public void TrackScreenChange(string screenName)
        {
            if (!_getAllowUsageTracking())
            {
                return;
            }

            if (_gaTracker != null)
            {
                // The screen name is stored on the tracker, so it also applies to later hits sent
                // through it.
                _gaTracker.SetScreenName(screenName);
                _gaTracker.Send(new ScreenViewBuilder().Build());
            }
        }
    }
}
