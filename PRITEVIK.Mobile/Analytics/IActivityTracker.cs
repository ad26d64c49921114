/*
 * Analytics tracker contract: setup with an id and a dispatch interval (default 5.0), a Func<bool>
 * condition, and screen and event tracking.
 */
namespace PRITEVIK.Mobile.Analytics
{
    using System;

    public interface IActivityTracker
    {
        void SetConditionalTracking(Func<bool> getAllowUsageTracking);

        void SetupTracker(string trackingId, double dispatchInterval = 5.0);

        void TrackScreenChange(string screenName);

        void TrackEvent(string category, string action, string label);
    }
}
