/*
 * Shows a video or a web page inside a WebView, choosing the content from the view model. A
 * VideoId gives autoplay HTML. A VimeoVideoId gives player HTML, or below KitKat a dialog offering
 * an external browser. Otherwise ViewModel.URL is loaded. Content loading goes through
 * LoadWebViewPage, and an optional back button closes the view model. The page is cleared on both
 * stop and destroy.
 */
using Android.App;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using DocumentApp.Core.L10n.Resx;
using DocumentApp.Core.ViewModels;
using DocumentApp.Droid.Views;
using PRITEVIK.Mobile.Droid;
using PRITEVIK.Mobile.Droid.Extensions;
using PRITEVIK.Mobile.Droid.Helpers;

namespace Mediathek.Droid.Views
{
    [Activity(ScreenOrientation = ScreenOrientation.SensorLandscape)]
    public class SimpleUrlView : ThemedBaseView
    {
        private Android.Webkit.WebView _webView;
        private Android.Widget.Button _backPhoneButton;

        public SimpleUrlView(System.IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public SimpleUrlView() { }

        public SimpleUrlViewModel ViewModel => base.ViewModel as SimpleUrlViewModel;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // Phones switch from the landscape set in the attribute to portrait; other devices
            // keep landscape.
            if (Mediathek.Droid.Extensions.ActivityExtensions.IsPhone(this))
                RequestedOrientation = ScreenOrientation.SensorPortrait;

            SetContentView(DocumentApp.Droid.Resource.Layout.SimpleUrlView);

            _webView = FindControl<Android.Webkit.WebView>(DocumentApp.Droid.Resource.Id.VideoWebView);

            _webView.SetWebChromeClient(new Android.Webkit.WebChromeClient());
            // Setting a WebViewClient keeps link navigation inside this WebView instead of handing
            // it to another app.
            _webView.SetWebViewClient(new Android.Webkit.WebViewClient());

            _webView.HorizontalScrollBarEnabled = false;
            _webView.VerticalScrollBarEnabled = false;

            _webView.Settings.JavaScriptEnabled = true;
            _webView.Settings.JavaScriptCanOpenWindowsAutomatically = true;
            _webView.Settings.BuiltInZoomControls = false;
            _webView.Settings.UseWideViewPort = true;

            _webView.Settings.SetPluginState(WebSettings.PluginState.On);
            _webView.Settings.CacheMode = CacheModes.NoCache;
            _webView.Settings.LoadWithOverviewMode = true;

            // This setting exists only from Jelly Bean MR1, so the version check guards it;
            // without the check, older devices would never reach it.
            if (Utils.HasJellyBeanMr1())
                _webView.Settings.MediaPlaybackRequiresUserGesture = false;

            _webView.Settings.AllowFileAccessFromFileURLs = false;

            if (Utils.HasJellyBean())
                _webView.Settings.AllowUniversalAccessFromFileURLs = false;

            var html = string.Empty;
            // A hosted video id wins over the second service's id; with neither, the URL itself is
            // loaded.
            if (!string.IsNullOrWhiteSpace(ViewModel.VideoId))
            {
                html = DocumentApp.Core.Helpers.YoutubeHelper.GetAutoPlayHtml(ViewModel.VideoId);
                LoadWebViewPage(html);
            }
            else if (!string.IsNullOrWhiteSpace(ViewModel.VimeoVideoId))
            {
                // Below KitKat the player HTML is not loaded. The dialog opens the play URL in a
                // browser on the positive button or closes the view on the negative one, and an
                // outside tap does not dismiss it.
                if (!Utils.HasKitKat())
                {
                    ViewModel.ShowConfirmationDialog(text: Localization.VimeoPlayerNotSupported,
                                                      positiveHandler: () => OpenUrlInBrowserApp(DocumentApp.Core.Helpers.VimeoHelper.GetPlayUrl(ViewModel.VimeoVideoId)),
                                                      negativeHandler: () => ViewModel.Close(true),
                                                      closeOnOutsideClick: false);
                }
                else
                {
                    html = DocumentApp.Core.Helpers.VimeoHelper.GetPlayHtml(ViewModel.VimeoVideoId);
                    LoadWebViewPage(html);
                }
            }
            else
                LoadWebViewPage();

            _backPhoneButton = FindControl<Android.Widget.Button>(DocumentApp.Droid.Resource.Id.backPhoneButton);

            // The layout may have no back button, so FindControl can return null and then no
            // handler is attached.
            if (_backPhoneButton != null)
            {
                _backPhoneButton.Text = Localization.Back;
                _backPhoneButton.SetFont(BaseAppearances<DocumentApp.Droid.Fonts, DocumentApp.Droid.Colors>.Fonts.Regular18.Value, TypefaceStyle.Normal);
                _backPhoneButton.Click += (s, e) => ViewModel.Close(true);
            }
        }

        /// <summary>
        /// Non-empty HTML wins. With an empty string, ViewModel.URL is loaded if it is set;
        /// otherwise nothing is loaded and the WebView stays blank.
        /// </summary>
        void LoadWebViewPage(string html = "")
        {
            if (!string.IsNullOrEmpty(html))
                _webView.LoadData(html, "text/html", null);
            else if (!string.IsNullOrEmpty(ViewModel.URL))
                _webView.LoadUrl(ViewModel.URL);
        }

        protected void OpenUrlInBrowserApp(string url)
        {
            var uri = Android.Net.Uri.Parse(url);
            var intent = new Android.Content.Intent(Android.Content.Intent.ActionView, uri);

            // The view model is closed first, and only then is the browser intent started.
            ViewModel.Close(true);

            StartActivity(intent);
        }

        protected override void OnDestroy()
        {
            // Loading an empty URL replaces the current page; any exception is swallowed so
            // base.OnDestroy always runs.
            try
            {
                _webView.LoadUrl("");
            }
            catch
            {
                // Empty
            }

            base.OnDestroy();
        }

        protected override void OnStop()
        {
            // This is the same clearing as in OnDestroy, so the page is replaced every time the
            // activity stops, not only when it is destroyed.
            try
            {
                _webView.LoadUrl("");
            }
            catch
            {
                // Empty
            }

            base.OnStop();
        }
    }
}
