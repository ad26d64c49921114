/*
 * Holds fixed labels for usage tracking: top-level category names, then nested classes that group
 * the action labels for each category, plus a set of screen names. The fields are static readonly
 * rather than const, so callers read each value at run time instead of compiling it in.
 */
namespace DocumentApp.Core
{
    public static class TrackingName
    {
        /// <summary>
        /// Category names; each nested class below shares a name stem with one of these, and that
        /// is the only link between them in code.
        /// </summary>
        public static readonly string BookmarkFolderCategoryName = "Bookmark folder";
        public static readonly string DocumentViewerCategoryName = "Document viewer";
        public static readonly string BookmarkCategoryName = "Bookmark";
        public static readonly string DocumentManagementCategoryName = "Document management";
        public static readonly string FilterAndSearchCategoryName = "Filter & Search";
        public static readonly string PDFViewerFunctionalitiesCategoryName = "PDF viewer functionalities";
        public static readonly string CartCategoryName = "Cart";
        public static readonly string MiscCategoryName = "Miscellaneous";

        public static class BookmarkFolderCategory
        {
            /// <summary>
            /// The values are plain English text, so editing one changes what every caller reads
            /// for that event.
            /// </summary>
            public static readonly string NewBookmarkFolder = "New bookmark folder";
            public static readonly string PlayScenario = "Play scenario";
            public static readonly string CompileNewPDF = "Compile new PDF";
        }

        public static class DocumentViewerCategory
        {
            public static readonly string PlayVideo = "Play video";
            public static readonly string LaunchLink = "Launch link";
            public static readonly string LaunchApp = "Launch App";
        }

        public static class BookmarkCategory
        {
            public static readonly string NewBookmark = "New bookmark";
            public static readonly string RemovedBookmark = "Removed bookmark";
            public static readonly string RemovedAllBookmarks = "Removed all bookmarks";
        }

        public static class DocumentManagementCategory
        {
            public static readonly string DocumentDownloaded = "Document downloaded";
            public static readonly string DocumentRemoved = "Document removed";
            /// <summary>
            /// This text is longer than its field name suggests; callers receive the text, not the
            /// name.
            /// </summary>
            public static readonly string AllDocumentsQueued = "All documents of the category queued";
        }

        public static class FilterAndSearchCategory
        {
            /// <summary>
            /// Offline, online and PDF searches each have their own label rather than one shared
            /// search label.
            /// </summary>
            public static readonly string OfflineSearchPerformed = "Offline search performed";
            public static readonly string OnlineSearchPerformed = "Online search performed";
            public static readonly string PDFSearchPerformed = "PDF search performed";
            public static readonly string DocumentsFiltered = "Documents filtered";
            public static readonly string DocumentsUnfiltered = "Documents unfiltered";
        }

        public static class PDFViewerFunctionalitiesCategory
        {
            public static readonly string SendDocument = "Send document";
        }

        public static class CartCategory
        {
            /// <summary>
            /// Adding documents and sending the cart are separate labels under the cart category
            /// name.
            /// </summary>
            public static readonly string DocumentsAdded = "Documents added to cart";
            public static readonly string CartSent = "Cart sent by email";
        }

        public static class MiscCategory
        {
            public static readonly string LegalPopupShown = "Legal popup shown";
            /// <summary>
            /// Uses the spelling Synchronisation; match this text exactly when comparing labels.
            /// </summary>
            public static readonly string ManualSyncTriggered = "Synchronisation manually triggered";
        }
		
		 /// <summary>
		 /// Screen names stand apart from the category scheme; there is no ScreenName category
		 /// field above.
		 /// </summary>
		 public static class ScreenName
        {
            public static readonly string BookmarksView = "Bookmarks view";
            public static readonly string CartView = "Cart view";
            public static readonly string CartSelectionView = "Cart selection view";
            public static readonly string GridView = "Grid view";
            public static readonly string ListView = "List view";
            public static readonly string TopView = "Top view";
            /// <summary>
            /// PdfView and PdfWebViewerView are distinct screens with distinct labels.
            /// </summary>
            public static readonly string PdfView = "Pdf view";
            public static readonly string PdfWebViewerView = "Pdf web viewer view";
            public static readonly string VideosView = "Videos view";
        }
    }
}
