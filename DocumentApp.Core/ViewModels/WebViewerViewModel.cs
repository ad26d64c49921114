/*
 * Holds the link a web viewer shows. Init copies the Uri navigation parameter into the bindable
 * UriLink and records a screen change for the PDF web viewer.
 */
using DocumentApp.Core.Parameters;
using PRITEVIK.Mobile.Analytics;
using PRITEVIK.Mobile.ViewModels;

namespace DocumentApp.Core.ViewModels
{
    public class WebViewerViewModel : BaseViewModel<WebViewerParameters>
    {
	    public string _uriLink;
		public string UriLink { get { return _uriLink; } set { this.SetPropertyChange(ref _uriLink, value, () => UriLink); } }

        public void Init()
        {
            UriLink = NavigationParameters.Uri;
            ActivityTrackerHelper.TrackScreenChange(TrackingName.ScreenName.PdfWebViewerView);
        }
    }
}
