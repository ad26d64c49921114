/*
 * Static facade that passes analytics events and screen changes to one IActivityTracker. The
 * tracker is obtained lazily from IoC on first use and then shared by every caller.
 */
namespace PRITEVIK.Mobile.Analytics
{
    using System;

    using Inversion;

    public class ActivityTrackerHelper
    {
        private static volatile IActivityTracker _activityTracker;

        private static IActivityTracker Instance
        {
            get
            {
                // Double-checked locking: the unlocked check skips the lock once the tracker is
                // set, and the re-check stops two threads from both resolving it.
                if (_activityTracker == null)
                    lock (_lck)
                    {
                        if (_activityTracker == null)
                        {
                            _activityTracker = IoC.Resolve<IActivityTracker>();
                        }
                    }
                return _activityTracker;
            }
        }

        static readonly Object _lck = new object();

        public static void TrackEvent(string category, string action, string label = null)
        {
            Instance.TrackEvent(category, action, label);
        }

        public static void TrackScreenChange(string screenName)
        {
            Instance.TrackScreenChange(screenName);
        }
    }
}
