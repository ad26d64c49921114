/*
 * Provides app settings whose app version is fixed once, in the constructor, from the bundle
 * identifier, and the splash delay follows from that version.
 */
using DocumentApp.Core;
using DocumentApp.Core.Enums;
using PRITEVIK.Mobile.Attributes;
using PRITEVIK.Mobile.Infrastructure;
using PRITEVIK.Mobile.Infrastructure.Contracts;

namespace Mediathek.Droid
{
    [AutoRegister]
    public class MediathekSettings : AppSettings
    {
        private const float DELAY_IN_SECONDS_FOR_SPLASH_SCREEN = 2.0f;
        private AppVersion _appVersion;

        public MediathekSettings(IPlatformConstant platformConstants) : base(platformConstants)
        {
            // This is an exact match on the full identifier, unlike the suffix match used for the
            // App Center key.
            var isGermanBundleIdentifier = _platformConstants.BundleIdentifier == "com.braroren.mediaviewerde";
            _appVersion = isGermanBundleIdentifier
                ? AppVersion.MediathekGermany
                : AppVersion.MediathekGroup;
        }

        public override AppVersion AppVersion => _appVersion;

        /// <summary>
        /// Only the German variant waits the 2 second splash delay, and the group variant waits 0.
        /// </summary>
        public override float DelayInSecondsForSplashScreen =>
            AppVersion == AppVersion.MediathekGermany ? DELAY_IN_SECONDS_FOR_SPLASH_SCREEN : 0;
    }
}
