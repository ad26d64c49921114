/*
 * Shows the bookmarks of one bookmark folder grouped by document, and lets the user open, select,
 * delete or move them, or send them by mail. Init and each folder change run LoadOrReload. It
 * reads all bookmarks and folders, keeps those in the folder whose Id equals SelectedFolderId, and
 * rebuilds Items with one entry per document. UpdateState then copies the delete and select modes
 * onto every entry. Removals and moves go through the bookmark service inside confirmation
 * callbacks, and removals publish a BookmarkMessage whose handler here reloads or closes the view.
 * GetPdfCombineRequest and CreateMailDefaultBodyContent turn the shown bookmarks into a combine
 * request and an HTML mail body.
 */
using System;
using System.Linq;
using MvvmCross.Core.ViewModels;
using PRITEVIK.Mobile.Analytics.ViewModels;
using DocumentApp.Core.ViewModels.Entities;
using DocumentApp.Core.Repositories.Contracts;
using System.Collections.Generic;
using System.Windows.Input;
using DocumentApp.Core.ViewModels.Messages;
using System.Threading.Tasks;
using MvvmCross.Platform;
using DocumentApp.Core.Services;
using PRITEVIK.Mobile.Extensions;
using DocumentApp.Core.Parameters;
using DocumentApp.Core.Services.Contracts;
using DocumentApp.Core.Helpers;
using PRITEVIK.Mobile.ViewModels.Parameters;
using DocumentApp.Core.CountrySettings;
using DocumentApp.Core.Contracts;
using DocumentApp.Core.Enums;
using DocumentApp.Core.Models;
using DocumentApp.Core.Models.BusinessEntities;
using System.Text;

namespace DocumentApp.Core.ViewModels
{
    public class BookmarksViewModel : TrackedBaseViewModel
    {
        private readonly IBookmarkRepository _bookmarkRepository;
        private readonly IBookmarkService _bookmarkService;
        private readonly IBookmarkFolderRepository _bookmarkFolderRepository;

        private bool _isDeleteMode;
        private bool _isSelectMode;
        private bool _isChangeFolderMode;
        private bool _isSelectFolderMode;
        private bool _isAddToActive;
        private bool _isMoveToActive;

        private List<DocumentBookmarksItemViewModel> _items;
        private ICommand _showBookmarkCommand;
        private ICommand _addToFolder;
        private ICommand _moveToFolder;
        private ICommand _removeBookmarks;
        private ICommand _toggleSelectMode;
        private string _selectedFolder;
        /// <summary>
        /// Starts at 0, so the first load looks for the folder whose Id is 0; DeleteAll sets it
        /// back to 0.
        /// </summary>
        private int _selectedFolderId;
        private int _numberOfBookmarkFolders;
        private bool _isAtLeastOneBookmarkSelected;
        /// <summary>
        /// Fixed once in the constructor from the app version, and never changed afterwards.
        /// </summary>
        private bool _isGroupVersion;

        public BookmarksViewModel(IBookmarkRepository bookmarkRepository, IBookmarkService bookmarkService, IBookmarkFolderRepository bookmarkFolderRepository, IAppSettings appSettings)
        {
            _bookmarkService = bookmarkService;
            _bookmarkRepository = bookmarkRepository;
            _bookmarkFolderRepository = bookmarkFolderRepository;

            _items = new List<DocumentBookmarksItemViewModel>();

            // A BookmarkMessage that reports remaining bookmarks triggers a full reload. One that
            // reports none left closes this view instead of showing an empty list.
            SubscribeMessage<BookmarkMessage>(async message =>
            {
                if (message.BookmarkExists)
                {
                    await Reload(message);
                }
                else
                {
                    Close(true);
                }
            });

            // True for exactly two AppVersion values, MediathekGroup and References.
            _isGroupVersion = appSettings.AppVersion == AppVersion.MediathekGroup || appSettings.AppVersion == AppVersion.References;


            // ToggleDeleteMode is public and is also run for every ToggleDeleteModeMessage, so
            // both paths flip the same flag.
            SubscribeMessage<ToggleDeleteModeMessage>(ToggleDeleteMode);

            SubscribeMessage<SelectedBookmarkFolderMessage>(OnSelectedBookmarkFolderChanged);
            // Each change of a bookmark's selection recomputes IsAtLeastOneBookmarkSelected from
            // the items, rather than counting the messages.
            SubscribeMessage<BookmarkSelectedMessage>(OnBookmarkSelectedMessage);
        }

        /// <summary>
        /// Recomputed from the items on BookmarkSelectedMessage, and forced to false after each
        /// load and each select-mode toggle.
        /// </summary>
        public bool IsAtLeastOneBookmarkSelected
        {
            get { return _isAtLeastOneBookmarkSelected; }
            set { this.SetPropertyChange(ref _isAtLeastOneBookmarkSelected, value); }
        }

        public int NumberOfBookmarkFolders
        {
            get { return _numberOfBookmarkFolders; }
            set { this.SetPropertyChange(ref _numberOfBookmarkFolders, value); }
        }

        public string SelectedFolder
        {
            get { return _selectedFolder; }
            set { this.SetPropertyChange(ref _selectedFolder, value); }
        }

        public int SelectedFolderId
        {
            get { return _selectedFolderId; }
            set { this.SetPropertyChange(ref _selectedFolderId, value); }
        }

        public bool IsDeleteMode
        {
            get { return _isDeleteMode; }
            set { this.SetPropertyChange(ref _isDeleteMode, value); }
        }

        public bool IsSelectMode
        {
            get { return _isSelectMode; }
            set { this.SetPropertyChange(ref _isSelectMode, value); }
        }

        public bool IsChangeFolderMode
        {
            get { return _isChangeFolderMode; }
            set { this.SetPropertyChange(ref _isChangeFolderMode, value); }
        }

        public bool IsSelectFolderMode
        {
            get { return _isSelectFolderMode; }
            set { this.SetPropertyChange(ref _isSelectFolderMode, value); }
        }

        public bool IsAddToActive
        {
            get { return _isAddToActive; }
            set { this.SetPropertyChange(ref _isAddToActive, value); }
        }

        public bool IsMoveToActive
        {
            get { return _isMoveToActive; }
            set { this.SetPropertyChange(ref _isMoveToActive, value); }
        }

        /// <summary>
        /// Replaced as a whole list on every load rather than edited in place, so bindings see one
        /// property change per reload.
        /// </summary>
        public List<DocumentBookmarksItemViewModel> Items
        {
            get { return _items; }
            set { this.SetPropertyChange(ref _items, value); }
        }

        public ICommand ShowBookmarkCommand
        {
            get
            {
                // Each command is created on the first read and cached, so the view always binds
                // the same instance.
                return _showBookmarkCommand ??
                       (_showBookmarkCommand = new MvxCommand<BookmarkItemViewModel>(OpenBookmarkInPdf));
            }
        }

        public ICommand AddToFolder
        {
            get
            {
                return _addToFolder ?? (_addToFolder = new MvxCommand(OnAddToFolder));
            }
        }

        public ICommand MoveToFolder
        {
            get
            {
                return _moveToFolder ?? (_moveToFolder = new MvxCommand(OnMoveToFolder));
            }
        }

        public ICommand RemoveBookmarks
        {
            get
            {
                return _removeBookmarks ?? (_removeBookmarks = new MvxCommand(OnRemoveBookmarks));
            }
        }

        public ICommand ToggleSelectMode
        {
            get
            {
                return _toggleSelectMode ?? (_toggleSelectMode = new MvxCommand(OnToggleSelectMode));
            }
        }

        /// <summary>
        /// The setter ignores any value assigned to it; the value comes only from the constructor.
        /// </summary>
        public bool IsGroupVersion
        {
            get { return _isGroupVersion; }
            set {}
        }

        private void OnBookmarkSelectedMessage(BookmarkSelectedMessage bookmarkSelectedMessage)
        {
            UpdateIsAtLeastOneBookmarkSelected();
        }

        private void UpdateIsAtLeastOneBookmarkSelected()
        {
            // Flattens the bookmarks of all documents. For example, documents holding two and zero
            // selected bookmarks give true, and no items or no selected bookmarks give false.
            IsAtLeastOneBookmarkSelected = Items != null && Items.SelectMany(m => m.Bookmarks.Where(e => e.IsSelected)).Any();
        }

        protected override string AnalyticsName
        {
            get
            {
                return TrackingName.ScreenName.BookmarksView.ToString();
            }
        }

        /// <summary>
        /// Removes every bookmark in the folder currently shown. The work runs in the callback
        /// given to ShowConfirmationDialog.
        /// </summary>
        public async void DeleteAll()
        {
            await ShowConfirmationDialog("", L10n.Resx.Localization.RemoveAllBookmarks, async () =>
             {
                 var result = await _bookmarkService.RemoveAllAsync(SelectedFolderId);
                 // After the folder is emptied, the folder id is reset to 0 and delete mode is
                 // left, so the next load targets the folder with Id 0.
                 SelectedFolderId = 0;
                 IsDeleteMode = false;
                 UpdateState();
                 // AnyBookmarkLeft decides whether this view's BookmarkMessage handler reloads or
                 // closes the view.
                 PublishMessage(new BookmarkMessage(this) { BookmarkExists = result.AnyBookmarkLeft });
                 TrackEvent(TrackingName.BookmarkCategoryName, TrackingName.BookmarkCategory.RemovedAllBookmarks);
             }
            );
        }

        public override async Task Init()
        {
            // IsLoading stays true for the whole load, and base.Init runs only after Items is
            // filled.
            IsLoading = true;
            await LoadOrReload();
            IsLoading = false;
            await base.Init();
        }

        public void ToggleDeleteMode()
        {
            IsDeleteMode = !IsDeleteMode;
            UpdateState();
        }

        /// <summary>
        /// Rebuilds the visible state from storage each time: the folder count, the name of the
        /// selected folder, and the grouped items.
        /// </summary>
        private async Task LoadOrReload()
        {
			List<BookmarkWithDocumentName> bookmarks = await _bookmarkRepository.GetBookmarksWithDocumentName();
			
            var bookmarkFolders = await _bookmarkFolderRepository.GetAllAsync();
            NumberOfBookmarkFolders = bookmarkFolders.Count;

            var documentsProvider = Mvx.Resolve<IDocumentsProvider>();

            // The folder is looked up by SelectedFolderId, and its Name and Id are used for the
            // title and the filter below.
            var selectedBookmarkFolder = bookmarkFolders.FirstOrDefault(e => e.Id == SelectedFolderId);
            SelectedFolder = selectedBookmarkFolder.Name;


            // Keeps the bookmarks of the selected folder and groups them by document, sorting each
            // group by page. For example, bookmarks in folder 3 on document A at pages 7 and 2 and
            // on document B at page 1 give two entries; A's bookmarks are ordered 2, 7.
            Items = bookmarks.Where(b => b.FolderId == selectedBookmarkFolder.Id)
                .Select(b => new BookmarkItemViewModel
                {
                    DocumentName = b.DocumentName,
                    DocumentId = b.DocumentId,
                    BookmarkFolderId = b.FolderId,
                    Name = b.Name,
                    Page = b.Page,
                    Id = b.Id,
                    DocumentTypeFormat = documentsProvider.GetFormatForDocument(b.DocumentId)
                })
                .GroupBy(c => c.DocumentId)
                .Select(
                    g =>
                        new DocumentBookmarksItemViewModel
                        {
                            DocumentId = g.Key,
                            BookmarkFolderId = selectedBookmarkFolder.Id,
                            DocumentName = g.First().DocumentName,
                            Bookmarks = g.OrderBy(b => b.Page).ToList(),
                            DocumentTypeFormat = documentsProvider.GetFormatForDocument(g.Key)
                        }).ToList();

            // The new items are created without modes, so the current delete and select modes must
            // be pushed onto them.
            UpdateState();

            // The freshly built items carry no selection, so the flag is cleared to match them.
            IsAtLeastOneBookmarkSelected = false;
        }

        private void OpenBookmarkInPdf(BookmarkItemViewModel bookmark)
        {
            // Stack is true when the PDF view is opened, and it starts at the bookmark's page.
            ShowViewModel<PdfViewModel>(new PdfViewModelParameters
            {
                Stack = true,
                DocumentId = bookmark.DocumentId,
                Page = bookmark.Page,
            });
        }

        /// <summary>
        /// The message content is not read; each reload is a full LoadOrReload.
        /// </summary>
        private async Task Reload(BookmarkMessage message)
        {
            await LoadOrReload();
        }

        private void UpdateState()
        {
            // Copies both modes onto every document entry. It has to run after Items is replaced
            // and after either mode changes.
            Items.ForEach(b => b.IsDeleteMode = IsDeleteMode);
            Items.ForEach(b => b.IsSelectMode = IsSelectMode);
        }

        /// <summary>
        /// Only sets flags that show folder selection; no bookmark changes here.
        /// </summary>
        private void OnAddToFolder()
        {
            IsAddToActive = true;
            IsSelectFolderMode = true;
        }

        /// <summary>
        /// Only opens folder selection. The move itself runs in OnSelectedBookmarkFolderChanged
        /// when a MoveToBookmarkFolder message arrives.
        /// </summary>
        private void OnMoveToFolder()
        {
            IsMoveToActive = true;
            IsSelectFolderMode = true;
        }

        private async void OnRemoveBookmarks()
        {
            await ShowConfirmationDialog("", L10n.Resx.Localization.RemoveSelectedBookmarks, async () =>
            {
                // The selection is read inside the callback, so it reflects the items at the
                // moment of confirmation.
                List<int> bookmarkIds = GetSelectedBookmarks();

                var result = await _bookmarkService.RemoveMultipleAsync(bookmarkIds);
                // The list is not reloaded here; refreshing or closing is left to the
                // BookmarkMessage handler.
                PublishMessage(new BookmarkMessage(this) { BookmarkExists = result.AnyBookmarkLeft });

            });
        }

        /// <summary>
        /// Collects the Ids of selected bookmarks across all documents, in item order. It skips a
        /// null Items list or null bookmark lists and returns an empty list when nothing is
        /// selected.
        /// </summary>
        private List<int> GetSelectedBookmarks()
        {
            List<int> bookmarkIds = new List<int>();
            if (Items != null)
            {
                foreach (var document in Items)
                {
                    if (document.Bookmarks != null)
                    {
                        bookmarkIds.AddRange(document.Bookmarks.Where(e => e.IsSelected).Select(e => e.Id.Value));
                    }
                }
            }
            return bookmarkIds;
        }

        /// <summary>
        /// Selecting a folder switches the shown folder. A move is ignored when the target is the folder
        /// already shown, since moving there changes nothing.
        /// </summary>
        private async void OnSelectedBookmarkFolderChanged(SelectedBookmarkFolderMessage selectedBookmarkFolderMessage)
        {
            if (selectedBookmarkFolderMessage.BookmarkFolderSelectionType == BookmarkFolderSelectionType.SelectBookmarkFolder)
            {
                // Only the id is stored; LoadOrReload derives the folder name and the items from
                // it.
                SelectedFolderId = selectedBookmarkFolderMessage.BookmarkFolderId;
                await LoadOrReload();
            }
            else if (selectedBookmarkFolderMessage.BookmarkFolderSelectionType ==
                             BookmarkFolderSelectionType.MoveToBookmarkFolder &&
                     SelectedFolderId != selectedBookmarkFolderMessage.BookmarkFolderId
                )
            {
                // The selection is moved to the chosen folder. The list is then reloaded, so the
                // moved bookmarks leave the current folder's view.
                await ShowConfirmationDialog("", L10n.Resx.Localization.MoveSelectedBookmarks, async () =>
                {
                    List<int> bookmarkIds = GetSelectedBookmarks();

                    await _bookmarkService.MoveBookmarksToBookmarkFolderAsync(bookmarkIds, selectedBookmarkFolderMessage.BookmarkFolderId);
                    await LoadOrReload();
                });
            }
        }

        private void OnToggleSelectMode()
        {
            // The flag is cleared without looking at the items, and UpdateState then spreads the
            // new select mode onto every entry.
            IsSelectMode = !IsSelectMode;
            IsAtLeastOneBookmarkSelected = false;
            UpdateState();
        }

        /// <summary>
        /// Builds one DocPage per document that has a bookmark list, listing the pages of all its
        /// bookmarks.
        /// </summary>
        public PdfCombineRequest GetPdfCombineRequest()
        {
            var pdfCombineRequest = new PdfCombineRequest();
            if (Items != null)
            {
                pdfCombineRequest.Items = Items
                    .Where(e => e.Bookmarks != null)
                    .Select(e => new DocPage
                    {
                        DocumentId = e.DocumentId,
                        Pages = e.Bookmarks.Select(b => (int)b.Page + 1).ToArray()
                    })
                    .ToArray();
            }
            return pdfCombineRequest;
        }

        /// <summary>
        /// Builds an HTML mail body with a leading break, then country template part 1, the link,
        /// and parts 2 to 6. Each part is added only when it is not equal to "", and each is
        /// formatted with "&lt;br /&gt;" as its argument.
        /// </summary>
        public string CreateMailDefaultBodyContent(String pdfCombineUrl)
        {
            var emailTextContentBuilder = new StringBuilder();
            var countryRules = Mvx.Resolve<ICountryRules>();
            emailTextContentBuilder.AppendLine("<br />");


			if (countryRules.MailTemplatePart1 != "")
			{
				var emailTemplate1 = countryRules.MailTemplatePart1.FormatWith("<br />");
				emailTextContentBuilder.AppendLine(emailTemplate1);

				emailTextContentBuilder.AppendLine("<br /> <br />");
			}


            // The URL is used both as the href and as the visible link text.
            emailTextContentBuilder.AppendFormat("<a href=\"{0}\">{0} </a><br />", pdfCombineUrl);
            emailTextContentBuilder.AppendLine("<br /> <br /> <br /> <br />");

			if (countryRules.MailTemplatePart2 != "")
			{
				var emailTemplate2 = countryRules.MailTemplatePart2.FormatWith("<br />");
				emailTextContentBuilder.AppendLine(emailTemplate2);

				emailTextContentBuilder.AppendLine("<br /> <br />");
			}

			if (countryRules.MailTemplatePart3 != "")
			{
				var emailTemplate3 = countryRules.MailTemplatePart3.FormatWith("<br />");
				emailTextContentBuilder.AppendLine(emailTemplate3);

				emailTextContentBuilder.AppendLine("<br /> <br />");
			}

			if (countryRules.MailTemplatePart4 != "")
			{
				var emailTemplate4 = countryRules.MailTemplatePart4.FormatWith("<br />");
				emailTextContentBuilder.AppendLine(emailTemplate4);

				emailTextContentBuilder.AppendLine("<br /> <br />");
			}

			if (countryRules.MailTemplatePart5 != "")
			{
				var emailTemplate5 = countryRules.MailTemplatePart5.FormatWith("<br />");
				emailTextContentBuilder.AppendLine(emailTemplate5);

				emailTextContentBuilder.AppendLine("<br /> <br />");
			}

			if (countryRules.MailTemplatePart6 != "")
			{
				var emailTemplate6 = countryRules.MailTemplatePart6.FormatWith("<br />");
				emailTextContentBuilder.AppendLine(emailTemplate6);

				// After the last template part only one break is appended, unlike the double
				// breaks after the earlier parts.
				emailTextContentBuilder.AppendLine("<br />");
			}
            return emailTextContentBuilder.ToString();
        }
    }
}
