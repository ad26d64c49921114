/*
 * Two navigation parameter sets that carry email addresses and body text; the first also has a
 * nullable deep-link document id.
 */
using PRITEVIK.Mobile.ViewModels.Parameters;

namespace DocumentApp.Core.Parameters
{
    public class DocumentsParameters : NavigationParams
    {
        public string SelectionEmailAddresses { get; set; }

        public string SelectionEmailBody { get; set; }

        public int? DeepLinkDocumentId { get; set; }
    }

    public class DocumentsCartParameters : NavigationParams
    {
        public string EmailAddresses { get; set; }

        public string EmailBody { get; set; }
    }
}
