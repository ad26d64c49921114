/*
 * Navigation parameters with a document id and a list of pages, typed uint like Bookmark.Page.
 */
using System.Collections.Generic;
using PRITEVIK.Mobile.ViewModels.Parameters;

namespace DocumentApp.Core.Parameters
{
    public class PdfViewBookmarksViewModelParameters : NavigationParams
    {
        public int DocumentId { get; set; }

        public List<uint> PageList { get; set; }
    }
}
