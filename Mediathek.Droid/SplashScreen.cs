/*
 * Shows the launcher splash screen, locks its orientation to portrait on phones and landscape
 * otherwise, and starts App Center crash and analytics reporting with the key for the app variant.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using PRITEVIK.Mobile.Droid.Helpers;
using PRITEVIK.Mobile.Extensions;
using MvvmCross.Droid.Views;
using Mediathek.Droid.Helpers;
using Microsoft.AppCenter;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;

namespace Mediathek.Droid
{
    /// <summary>
    /// NoHistory drops the activity from the back stack once it is left, so Back never returns to
    /// the splash.
    /// </summary>
    [Activity(Label = "@string/ApplicationName", MainLauncher = true, Theme = "@style/Theme.Splash", NoHistory = true)]
    public class SplashScreen : MvxSplashScreenActivity
    {
        private readonly bool _isPhone;

        public SplashScreen() : base(Resource.Layout.SplashScreen)
        {
            // The device type is read once, at construction, and reused in OnCreate.
            _isPhone = new DeviceInfo().HardwareType.IsPhone();
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            this.RequestedOrientation = _isPhone ? ScreenOrientation.SensorPortrait : ScreenOrientation.SensorLandscape;
            var appCenterHelper = new AppCenterHelper();
            // App Center is started after base.OnCreate, so crash reporting begins only once the
            // splash activity is created.
            AppCenter.Start(appCenterHelper.AppCenterKey, typeof(Crashes), typeof(Analytics));
        }

    }
}
