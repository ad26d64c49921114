/*
 * Picks the App Center key for the installed app variant from the package's bundle identifier.
 */
using System;
using PRITEVIK.Mobile.Droid.Helpers;
using PRITEVIK.Mobile.Infrastructure.Contracts;

namespace Mediathek.Droid.Helpers
{
    public class AppCenterHelper
    {
        private const string PROD_DE_APPCENTER_KEY = "<APPCENTER_APP_SECRET_DE>";
        private const string PROD_GROUP_APPCENTER_KEY = "<APPCENTER_APP_SECRET_GROUP>";

        private readonly IPlatformConstant _platform;

        public AppCenterHelper()
        {
            _platform = new PlatformConstant();
        }

        /// <summary>
        /// Only identifiers ending in "mediaviewerde" get the German key, and every other
        /// identifier falls back to the group key.
        /// </summary>
        public string AppCenterKey => _platform.BundleIdentifier.EndsWith("mediaviewerde") ? PROD_DE_APPCENTER_KEY : PROD_GROUP_APPCENTER_KEY;
    }
}
