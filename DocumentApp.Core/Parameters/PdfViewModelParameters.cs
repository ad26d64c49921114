/*
 * Navigation parameters for opening a document at a page (uint, as in Bookmark.Page), along with a
 * search term, a document type and a switch for navigation buttons.
 */
using DocumentApp.Core.Models;
using PRITEVIK.Mobile.ViewModels.Parameters;

namespace DocumentApp.Core.Parameters
{
    public class PdfViewModelParameters : NavigationParams
    {
        public int DocumentId { get; set; }

        public uint Page { get; set; }

        public string SearchTerm { get; set; }

        public DocumentType DocumentType { get; set; }

        public bool ShowNavigationButtons { get; set; }
    }
}
