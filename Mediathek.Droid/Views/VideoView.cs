/*
 * Plays a video from ViewModel.URL in a native Android VideoView, starting playback as soon as the
 * player reports that it is prepared. Phones are switched to portrait, while other devices keep
 * the landscape orientation set by the attribute. An optional back button closes the view model.
 */
using Android.App;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Widget;
using DocumentApp.Core.L10n.Resx;
using DocumentApp.Core.ViewModels;
using DocumentApp.Droid;
using DocumentApp.Droid.Views;
using PRITEVIK.Mobile.Droid;
using PRITEVIK.Mobile.Droid.Extensions;
using System;

namespace Mediathek.Droid.Views
{
    [Activity(ScreenOrientation = ScreenOrientation.SensorLandscape)]
    public class VideoView : ThemedBaseView
    {
        private Button _backPhoneButton;
        private Android.Widget.VideoView _videoView;

        public VideoView(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public VideoView() { }

        public VideoViewModel ViewModel => base.ViewModel as VideoViewModel;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            if (Mediathek.Droid.Extensions.ActivityExtensions.IsPhone(this))
                RequestedOrientation = ScreenOrientation.SensorPortrait;

            SetContentView(DocumentApp.Droid.Resource.Layout.VideoView);

            _videoView = FindControl<Android.Widget.VideoView>(DocumentApp.Droid.Resource.Id.videoView);

            // With no URL the player gets no source and stays empty, and no Prepared handler is
            // attached.
            if (!string.IsNullOrEmpty(ViewModel.URL))
            {
                _videoView.SetVideoURI(Android.Net.Uri.Parse(ViewModel.URL));
                // Start is deferred to Prepared because the player cannot begin playing until the
                // source has been loaded.
                _videoView.Prepared += (object sender, System.EventArgs args) => { _videoView.Start(); };
            }

            _backPhoneButton = FindControl<Android.Widget.Button>(DocumentApp.Droid.Resource.Id.backPhoneButton);

            // The layout may lack the back button, in which case FindControl returns null and no
            // handler is wired.
            if (_backPhoneButton != null)
            {
                _backPhoneButton.Text = Localization.Back;
                _backPhoneButton.SetFont(BaseAppearances<Fonts, Colors>.Fonts.Regular18.Value, TypefaceStyle.Normal);
                _backPhoneButton.Click += (s, e) => ViewModel.Close(true);
            }
        }
    }
}
