/*
 * View model for a PDF viewer screen. Init reads the document record, the bookmarks for that
 * document and display settings, then takes the start page, search term and file path from the
 * navigation parameters. Bookmarks are kept in two lists: every bookmark of the document, and the
 * subset in the current bookmark folder that the view binds to. Folder-change messages re-filter
 * that subset, and bookmark messages add pages to it. The next and previous commands swap the
 * navigation document id for a neighbouring downloaded document and run Init again on the same
 * instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using MvvmCross.Core.ViewModels;
using MvvmCross.Plugins.Messenger;
using DocumentApp.Core.Contracts;
using DocumentApp.Core.Enums;
using DocumentApp.Core.Extensions;
using DocumentApp.Core.Helpers;
using DocumentApp.Core.Models;
using DocumentApp.Core.Models.BusinessEntities;
using DocumentApp.Core.Parameters;
using DocumentApp.Core.Repositories.Contracts;
using DocumentApp.Core.Services;
using DocumentApp.Core.ViewModels.Messages;
using PRITEVIK.Mobile.Analytics;
using PRITEVIK.Mobile.Analytics.ViewModels;
using PRITEVIK.Mobile.Data.Contracts;
using PRITEVIK.Mobile.Extensions;
using PRITEVIK.Mobile.Infrastructure;
using PRITEVIK.Mobile.L10n.Resx;
using PRITEVIK.Mobile.ViewModels.Parameters;
using StringExtensions = PRITEVIK.Mobile.Extensions.StringExtensions;

namespace DocumentApp.Core.ViewModels
{
    /// <summary>
    /// Screen view model whose navigation parameters carry the document id, start page, search term
    /// and the navigation-button flag.
    /// </summary>
    public class PdfViewModel : TrackedBaseViewModel<PdfViewModelParameters>
    {

        #region Members

        private readonly IAppSettings _appSettings;
        private readonly IBookmarkRepository _bookmarkRepository;
        private readonly IBookmarkService _bookmarkService;
        private readonly IDocumentRepository _documentRepository;
        /// <summary>
        /// Search term handed to the viewer; it is set during InitAsync from the navigation
        /// parameters.
        /// </summary>
        private string _automaticallySearchText;
		private List<Bookmark> _bookmarks = new List<Bookmark>();
	    private Document _document;
        /// <summary>
        /// Page numbers of the latest added and removed bookmark, used as change signals for the
        /// view; null means no pending marker.
        /// </summary>
        private uint? _lastBookmarkAdded;
        private uint? _lastBookmarkRemoved;
	    private uint _page;
	    private uint? _pageCount;
		private int? _pageDisplayMode;
        private int? _pageTransition;
	    /// <summary>
	    /// Folder whose bookmarks are shown; Bookmarks is always re-derived from
	    /// _allBookmarksForDocument with this id.
	    /// </summary>
	    private int _bookmarkFolderId;
	    /// <summary>
	    /// Every bookmark of the current document across all folders; add and remove update it
	    /// alongside Bookmarks so folder switches stay consistent.
	    /// </summary>
	    private List<Bookmark> _allBookmarksForDocument = new List<Bookmark>();
	    private ICommand _showLinkCommand;

	    public ICommand _nextDocumentCommand;
        public ICommand _previousDocumentCommand;
        #endregion

        #region Constructors

        /// <summary>
        /// Subscriptions are made here, so bookmark and folder messages are handled for the whole
        /// lifetime of the instance, also across document switches.
        /// </summary>
        public PdfViewModel(IBookmarkRepository bookmarkRepository, IDocumentRepository documentRepository, IAppSettings appSettings, IBookmarkService bookmarkService, IDocumentsProvider documentsProvider)
        {
            _bookmarkRepository = bookmarkRepository;
            _documentRepository = documentRepository;
			_appSettings = appSettings;
            this._bookmarkService = bookmarkService;
            _documentsProvider = documentsProvider;
            SubscribeMessage<BookmarkMessage>((message) => AddBookmarkForPage(message));
			SubscribeMessage<BookmarkFolderMessage>(BookmarkFolderChanged);

        }
        #endregion

        #region Public Methods

		/// <summary>
		/// Both markers are cleared before the folder id changes, so pages marked for the previous
		/// folder are not reported for the new one.
		/// </summary>
		private void BookmarkFolderChanged(BookmarkFolderMessage bookmarkFolderMessage)
		{
			LastBookmarkRemoved = null;
			LastBookmarkAdded = null;
			BookmarkFolderId = bookmarkFolderMessage.BookmarkFolderId;
		}

        public string AutomaticallySearchText
        {
            get { return _automaticallySearchText; }
            set
            {
                // Notification is raised only once a file path exists. On first Init the path is
                // still "" when the search text is set, so no event fires; after a document switch
                // the old path is still set, so it does.
                if (_automaticallySearchText != value)
                {
                    _automaticallySearchText = value;
                    if (!string.IsNullOrWhiteSpace(FileRelativePath))
                    {
                        RaisePropertyChanged(() => AutomaticallySearchText);
                    }
                }
            }
        }

        public List<Bookmark> Bookmarks
        {
            get { return _bookmarks; }
            set { SetPropertyChange(ref _bookmarks, value); }
        }

	    public int BookmarkFolderId
	    {
			get { return _bookmarkFolderId; }
			// Setting the folder also rebuilds Bookmarks, e.g. folder 2 keeps only entries with
			// FolderId 2.
			set
			{
				SetPropertyChange(ref _bookmarkFolderId, value);
				if (_allBookmarksForDocument != null) Bookmarks = _allBookmarksForDocument.Where(e => e.FolderId == _bookmarkFolderId).ToList();
			}
	    }

	    public uint DesiredFirstPage
        {
            get { return _desiredFirstPage; }
            set { SetPropertyChange(ref _desiredFirstPage, value); }
        }

	    /// <summary>
	    /// Without a loaded document the id is -1 and the name and URL are empty strings.
	    /// </summary>
	    public int DocumentId => _document != null ? _document.Id : -1;

	    public string DocumentName => _document != null ? _document.Title : "";

	    public string DocumentUrl => _document != null ? _document.FileName : "";

	    public string FileRelativePath
        {
            get { return _fileRelativePath; }
            set { SetPropertyChange(ref _fileRelativePath,value); }
        }

        public uint? LastBookmarkAdded
        {
            get { return _lastBookmarkAdded; }
            set { SetPropertyChange(ref _lastBookmarkAdded, value); }
        }

        public uint? LastBookmarkRemoved
        {
            get { return _lastBookmarkRemoved; }
            set { SetPropertyChange(ref _lastBookmarkRemoved, value); }
        }

        public uint Page
        {
            get { return _page; }
            set { SetPropertyChange(ref _page, value); }
        }

        public uint? PageCount
        {
            get { return _pageCount; }
            set { SetPropertyChange(ref _pageCount, value); }
        }

        public int? PageDisplayMode
        {
            get { return _pageDisplayMode; }
            set { SetPropertyChange(ref _pageDisplayMode, value); }
        }

        public int? PageTransition
        {
            get { return _pageTransition; }
            set { SetPropertyChange(ref _pageTransition, value); }
        }

	    public ICommand ShowLinkCommand => _showLinkCommand ?? (_showLinkCommand = new MvxCommand<string>(uri =>
	    {
		    if (uri.StartsWith("youtu") || uri.Contains("youtu.be") || uri.Contains("youtube.com") || uri.Contains("vimeo.com"))
		    {
			    ShowViewModel<SimpleUrlViewModel>(new SimpleUrlViewModelParameters
			    {
				    Stack = true,
				    URL = uri
			    });
			    ActivityTrackerHelper.TrackEvent(TrackingName.DocumentViewerCategoryName, TrackingName.DocumentViewerCategory.PlayVideo, DocumentName);
			    return;
		    }
		    var parameter = new WebViewerParameters { Uri = uri, Stack = true };
		    ShowViewModel<WebViewerViewModel>(parameter);
	    }));

	    public ICommand NextDocumentCommand => _nextDocumentCommand ??
	                                           (_nextDocumentCommand = new MvxCommand(async () => { await DoMoveToSimilarDocumentCommand(true); }));

	    public ICommand PreviousDocumentCommand => _previousDocumentCommand ??
	                                               (_previousDocumentCommand =
		                                               new MvxCommand(async () => { await DoMoveToSimilarDocumentCommand(false); }));

	    /// <summary>
	    /// Builds one list from every group containing the current document, keeping only
	    /// downloaded items. With ids [3, 5, 8] and current 5, forward picks 8 and backward 3. At
	    /// either end the id is unchanged but Init still reloads. If the current document is not in
	    /// the filtered list, FindIndex gives -1: forward then picks the first entry and backward
	    /// changes nothing. Any exception leaves the current document shown.
	    /// </summary>
	    private async Task DoMoveToSimilarDocumentCommand(bool forward)
	    {
		    try
		    {
			    var groupedDocuments = await _documentsProvider.GetGrouppedByTypeItemsAsync(true);
			    var allDocuments = groupedDocuments.Where(g => g.Items.Select(doc => doc.Id).Contains(DocumentId))
				    .SelectMany(t => t.Items).Where(dd => dd.Downloaded).ToList();
			    var docIndex = allDocuments.FindIndex(doc => doc.Id == DocumentId);
			    if(forward && docIndex < allDocuments.Count-1)
			    {
				    NavigationParameters.DocumentId = allDocuments[docIndex + 1].Id;
			    }
				else if(!forward && docIndex > 0)
			    {
				    NavigationParameters.DocumentId = allDocuments[docIndex - 1].Id;
				}
				// Marked uninitialised before Init runs again, so the screen reloads with the new
				// document id.
				IsInitialized = false;
				await Init();
			}
		    catch (Exception)
		    {
				//ignore, do not move then
		    }
	    }

        #endregion

        public bool UsesTwoPageDisplay
        {
            get { return _usesTwoPageDisplay; }
            set { SetPropertyChange(ref _usesTwoPageDisplay, value); }
        }

        public bool ShowCategoryNavigationButtons
        {
            get { return _showCategoryNavigationButtons; }
            set { SetPropertyChange(ref _showCategoryNavigationButtons, value); }
        }

        #region Protected properties

        protected override string AnalyticsName => TrackingName.ScreenName.PdfView;

        #endregion

        public string CreateMailDefaultBodyContent()
        {
            var mailBody = new System.Text.StringBuilder();
            // Size is converted to megabytes with two decimals and suffixed with "MB".
            var sizeString = "{0} {1}".FormatWith(_document.Size.ToMegaBytes().ToString(FrameworkLocalization.TwoDecimalsFormatter), "MB");
            mailBody.Append(string.Format("{0} {1} ({2}):<br/>", _document.ProjectNumber, _document.Title, sizeString));
            mailBody.AppendLine(string.Format("{0}", _document.FileName));
            mailBody.AppendLine("<br /> <br /> <br /> <br />");
            return EmailContentBuilder.BuildMailDefaultBody(null, mailBody);
        }

        public void MailSent()
        {
            TrackEvent(TrackingName.PDFViewerFunctionalitiesCategoryName, TrackingName.PDFViewerFunctionalitiesCategory.SendDocument, DocumentName);
        }

        /// <summary>
        /// The document, bookmarks and parameters are loaded before the base Init runs.
        /// </summary>
        public async override Task Init()
        {
            await InitAsync();
            await base.Init();
        }

        private async Task<bool> InitAsync()
        {
            // Display settings are re-read on every Init, so a document switch picks up current
            // app settings.
            PageTransition = _appSettings.PageTransitionMode;
            PageDisplayMode = _appSettings.PageDisplayMode;
            // The document must be read first because DocumentId and DocumentName come from
            // _document.
            await ReadDocumentFromRepositoryAsync(NavigationParameters.DocumentId).ConfigureAwait(false);
            var allBookmarks = await _bookmarkRepository.GetBookmarksWithDocumentName().ConfigureAwait(false);
            if (allBookmarks.Any(b => b.DocumentId == NavigationParameters.DocumentId))
            {
                // Keeps only this document's bookmarks, cast to Bookmark; the shown list is then
                // filtered by the current folder id.
                _allBookmarksForDocument = allBookmarks.Where(b => b.DocumentId == NavigationParameters.DocumentId).Select((BookmarkWithDocumentName fav) => (Bookmark)fav).ToList();
                Bookmarks = _allBookmarksForDocument.Where(e => e.FolderId == BookmarkFolderId).ToList();
            }
            else
            {
                _allBookmarksForDocument = new List<Bookmark>();
                Bookmarks = new List<Bookmark>();
            }
            // In other app versions the flag is not set here and keeps its previous value, false
            // on a new instance.
            if (_appSettings.AppVersion == AppVersion.References)
            {
                ShowCategoryNavigationButtons = NavigationParameters.ShowNavigationButtons;
            }
            DesiredFirstPage = NavigationParameters.Page;
            AutomaticallySearchText = NavigationParameters.SearchTerm;
            // The file path is built from the id, e.g. document 42 gives "42.pdf".
            FileRelativePath = NavigationParameters.DocumentId + ".pdf";
            IsInitialized = true;
            return true;
        }

        #region Bookmarks

        public async Task<List<Bookmark>> ReadAllBookmarksAsync()
        {
            return await _bookmarkRepository.GetAllAsync().ConfigureAwait(false);
        }

        /// <summary>
        /// Returns the new bookmark id, or 0 when no insert happened. The local function re-reads
        /// all bookmarks and skips the insert when this document, page and folder already have one.
        /// The message is published whenever the operation reports success, so it can carry id 0
        /// after a skipped insert.
        /// </summary>
        public async Task<int> AddBookmarkAsync(uint page, string name)
        {
            var id = 0;
            var fav = new Bookmark { DocumentId = DocumentId, Name = name, Page = page, FolderId = BookmarkFolderId };
            async Task InsertBookmarkAsync()
            {
                var allBookmarks = await _bookmarkRepository.GetAllAsync();
                if (allBookmarks.Any(b => b.DocumentId == DocumentId && b.Page == page && b.FolderId == BookmarkFolderId))
                {
                    return;
                }
                await _bookmarkRepository.InsertAsync(fav);
                id = fav.Id;
            }
            var result = await OperationWithFeedback(InsertBookmarkAsync, false);
            if (result.Success)
            {
                var m = new BookmarkMessage(this, true) { Page = fav.Page, BookmarkId = id, BookmarkExists = true };
                PublishMessage(m);
            }
            return id;
        }

        /// <summary>
        /// Looks up the bookmark by page in the current folder only, removes it through the
        /// service, then drops it from both local lists. The explicit notification is needed
        /// because the list is changed in place. The outgoing message tells listeners whether any
        /// bookmark remains.
        /// </summary>
        public async Task RemoveBookmarkAsync(uint page)
        {
            var bookmark = Bookmarks.FirstOrDefault(b => b.Page == page);
            var bookmarkResult = await _bookmarkService.RemoveAsync(bookmark.Id).ConfigureAwait(false);
            Bookmarks.Remove(bookmark);
            _allBookmarksForDocument.Remove(bookmark);
            RaisePropertyChanged(() => Bookmarks);
            // The field is cleared directly, so no change notification is raised for
            // LastBookmarkAdded.
            _lastBookmarkAdded = null;
            PublishMessage(new BookmarkMessage(this, false) { BookmarkExists = bookmarkResult.AnyBookmarkLeft });
            ActivityTrackerHelper.TrackEvent(TrackingName.BookmarkCategoryName, TrackingName.BookmarkCategory.RemovedBookmark, null);
        }

        #endregion

        #region Actions

        /// <summary>
        /// Handles add messages only; removal messages are ignored.
        /// </summary>
        private void AddBookmarkForPage(BookmarkMessage message)
        {
            if (!message.IsAdd)
            {
                return;
            }
            // Adds the page locally only if this folder has no bookmark for it yet, so repeated
            // messages do not create duplicates. The local entry carries the id, page and folder.
            if (!Bookmarks.Any(b => b.Page == message.Page && b.FolderId == BookmarkFolderId))
            {
                var bookmark = new Bookmark { Id = message.BookmarkId, Page = message.Page, FolderId = BookmarkFolderId };
                // The lists are changed in place without a Bookmarks notification; the
                // LastBookmarkAdded update below is the signal the view gets.
                Bookmarks.Add(bookmark);
                _allBookmarksForDocument.Add(bookmark);
            }
            // Set even when the page already had a bookmark in this folder.
            LastBookmarkAdded = message.Page;
        }


        private async Task ReadDocumentFromRepositoryAsync(int documentId)
        {
            _document = await _documentRepository.GetAsync(documentId).ConfigureAwait(false);
        }

        #endregion
        #region Fields
        private uint _desiredFirstPage;
        /// <summary>
        /// Starts as "" so AutomaticallySearchText raises no notification before the first document
        /// path is set.
        /// </summary>
        private string _fileRelativePath= "";
        /// <summary>
        /// Supplies the grouped document lists used by the next and previous commands.
        /// </summary>
        protected readonly IDocumentsProvider _documentsProvider;

        #endregion
        #region Backing properties

        private bool _usesTwoPageDisplay;
        private bool _showCategoryNavigationButtons;


        #endregion
    }
}
