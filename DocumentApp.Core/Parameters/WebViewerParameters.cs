/*
 * Navigation parameters holding a single URI as a string.
 */
using PRITEVIK.Mobile.ViewModels.Parameters;

namespace DocumentApp.Core.Parameters
{
    public class WebViewerParameters : NavigationParams
    {
        public string Uri { get; set; }
    }
}
