/*
 * A full-screen activity that shows a web page whose address comes from the bound
 * WebViewerViewModel.UriLink. The binding is applied at the end of OnCreate, after the WebView is
 * found. Every assignment to UriLink reconfigures the WebView and loads the address. The WebView
 * is resumed, paused and destroyed along with the activity.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Webkit;

using DocumentApp.Core.ViewModels;

using PRITEVIK.Mobile.Droid.Views;

using MvvmCross.Binding.BindingContext;

namespace DocumentApp.Droid.Views
{
    /// <summary>
    /// Listing these configuration changes makes the activity handle rotation, resizing and
    /// keyboard changes itself instead of being recreated, so the loaded page is kept.
    /// </summary>
    [Activity(Theme = "@android:style/Theme.Black.NoTitleBar.Fullscreen", HardwareAccelerated = true, ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation | ConfigChanges.KeyboardHidden, WindowSoftInputMode = SoftInput.AdjustPan)]
    public class WebViewerView : BaseView
    {
        private WebView _webView;
        private string _uriLink;

        public WebViewerView()
        { }

        public WebViewerView(System.IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        { }

        /// <summary>
        /// The setter reloads on every assignment, even when the address is unchanged.
        /// </summary>
        public string UriLink
        {
            get => _uriLink;
            set
            {
                _uriLink = value;
                OnUriLinkReceived();
            }
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.web_viewer_view);

            _webView = FindViewById<WebView>(Resource.Id.web_view);

            // Bindings come after FindViewById, because the UriLink setter uses _webView at once.
            AddAndApplyBindings();
        }

        protected override void OnResume()
        {
            base.OnResume();

            _webView.OnResume();
        }

        protected override void OnPause()
        {
            base.OnPause();

            _webView.OnPause();
        }

        protected override void OnDestroy()
        {
            _webView.Destroy();

            base.OnDestroy();
        }

        private void AddAndApplyBindings()
        {
            var bindingSet = this.CreateBindingSet<WebViewerView, WebViewerViewModel>();

            bindingSet.Bind(this).For(v => v.UriLink).To(vm => vm.UriLink);

            bindingSet.Apply();
        }

        private void OnUriLinkReceived()
        {
            // A plain WebViewClient keeps link navigation inside this WebView instead of passing
            // it to another app.
            _webView.SetWebChromeClient(new WebChromeClient());
            _webView.SetWebViewClient(new WebViewClient());
            _webView.HorizontalScrollBarEnabled = false;
            _webView.VerticalScrollBarEnabled = false;
            _webView.Settings.JavaScriptEnabled = true;
            _webView.Settings.JavaScriptCanOpenWindowsAutomatically = true;
            _webView.Settings.BuiltInZoomControls = false;
            // Pinch zoom stays available while the on-screen zoom buttons are turned off.
            _webView.Settings.SetSupportZoom(true);
            _webView.Settings.UseWideViewPort = true;
            _webView.Settings.SetPluginState(WebSettings.PluginState.On);
            _webView.Settings.SetLayoutAlgorithm(WebSettings.LayoutAlgorithm.NarrowColumns);
            _webView.Settings.SaveFormData = true;
            // No caching, so each load fetches the page from the network.
            _webView.Settings.CacheMode = CacheModes.NoCache;
            _webView.LoadUrl(_uriLink);
        }
    }
}
