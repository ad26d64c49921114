/*
 * Navigation parameters pairing a document id with a URL string.
 */
using PRITEVIK.Mobile.ViewModels.Parameters;

namespace DocumentApp.Core.Parameters
{
    public class SimpleUrlViewModelParameters : NavigationParams
    {
        public int DocumentId { get; set; }

        public string URL { get; set; }
    }
}
