/*
 * View model for one document's group of bookmarks inside a folder. It owns the child
 * BookmarkItemViewModel list, pushes delete and select mode down to every child, and listens for
 * BookmarkSelectedMessage to mark itself selected once all its children are selected. Opening the
 * document toggles the whole group's selection, opens a bookmarked page, or shows a slide show of
 * all bookmarked pages depending on the app version. Removing all bookmarks asks for confirmation,
 * calls the bookmark service, then reports through BookmarkMessage whether any bookmark remains.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using DocumentApp.Core.Enums;
using DocumentApp.Core.Helpers;
using DocumentApp.Core.L10n.Resx;
using DocumentApp.Core.Parameters;
using DocumentApp.Core.ViewModels.Messages;
using PRITEVIK.Mobile.Analytics;
using PRITEVIK.Mobile.Extensions;
using PRITEVIK.Mobile.ViewModels;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;
using MvvmCross.Plugins.Messenger;
using DocumentApp.Core.Contracts;

namespace DocumentApp.Core.ViewModels.Entities
{
	public class DocumentBookmarksItemViewModel : BaseViewModel
	{
		private readonly IBookmarkService _bookmarkService;

		/// <summary>
		/// Subscribing here means every instance hears selection messages from every bookmark row;
		/// IsGroupVersion is fixed from the app settings at construction.
		/// </summary>
		public DocumentBookmarksItemViewModel()
		{
			_bookmarkService = Mvx.Resolve<IBookmarkService>();
			SubscribeMessage<BookmarkSelectedMessage>(OnBookmarkSelectedMessage);

            var appVersion = Mvx.Resolve<IAppSettings>().AppVersion;
            IsGroupVersion = appVersion == AppVersion.MediathekGroup;
        }

        void OnBookmarkSelectedMessage(BookmarkSelectedMessage bookmarkSelectedMessage)
        {   
            // Filters by DocumentId because messages arrive from rows of every document; All
            // returns true for an empty list, so a group with no bookmarks becomes selected.
            if (bookmarkSelectedMessage.DocumentId == this.DocumentId && Bookmarks != null && Bookmarks != null)
            {
                this.IsSelected = Bookmarks.All(e => e.IsSelected);
            }
        }

        /// <summary>
        /// Acts only when index is below Bookmarks.Count; for example index 3 with three bookmarks
        /// is ignored. In select mode the tap is forwarded to that row's own command so it toggles
        /// and publishes; otherwise the PDF opens at that bookmark's page.
        /// </summary>
        private void DoOpenBookmarkCommand(int index)
        {
            if (Bookmarks.Count > index)
            {
                var bookmark = Bookmarks[index];

                if (IsSelectMode)
                {
                    bookmark.ShowDocumentCommand.Execute(null);
                }
                else
                {
                    ShowDocument(page: bookmark.Page);
                }
            }
        }

        /// <summary>
        /// In select mode the group flips its own IsSelected and copies the new value onto every
        /// child before publishing, so children and group agree.
        /// </summary>
        private void DoOpenDocumentCommand()
        {
            if (IsSelectMode)
            {
                IsSelected = (!IsSelected);

                Bookmarks.ForEach(b => b.IsSelected = IsSelected);

                PublishMessage(new BookmarkSelectedMessage(this) { DocumentId = this.DocumentId });
            }
            else
            {
                // Shows the slide show when USE_BOOKMARK_SLIDE_SHOW_VIEWER is true, else a single
                // PDF view at page 0.
                ShowDocument(USE_BOOKMARK_SLIDE_SHOW_VIEWER);
            }
        }

        private async void DoRemoveAllBookmarks(DocumentBookmarksItemViewModel doc)
        {
            var confirmationText = Localization.RemoveAllBookmarksConfirmation.FormatWith(doc.DocumentName);

            await ShowConfirmationDialog("", confirmationText, async () =>
            {
                // Passes this document's Id and this group's BookmarkFolderId; the parent learns
                // from AnyBookmarkLeft whether its list still has content.
                var result = await _bookmarkService.RemoveAllAsync(doc.DocumentId, this.BookmarkFolderId);

                // send info to parentVM
                PublishMessage(new BookmarkMessage(this) { BookmarkExists = result.AnyBookmarkLeft });
            });
        }

        /// <summary>
        /// Delete mode suppresses navigation entirely. The slide show receives the page of each
        /// bookmark in list order, and only that path records a tracking event.
        /// </summary>
        private void ShowDocument(bool slideShow = false, uint page = 0)
        {
            if (IsDeleteMode)
            {
                return;
            }

            if (!slideShow)
            {
                ShowViewModel<PdfViewModel>(new PdfViewModelParameters
                {
                    Stack = true,
                    DocumentId = DocumentId,
                    Page = page
                });
            }
            else
            {
                ShowViewModel<PdfViewBookmarksViewModel>(new PdfViewBookmarksViewModelParameters
                {
                    Stack = true,
                    DocumentId = DocumentId,
                    PageList = Bookmarks.Select(b => b.Page).ToList()
                });

                ActivityTrackerHelper.TrackEvent(TrackingName.BookmarkFolderCategoryName, TrackingName.BookmarkFolderCategory.PlayScenario);
            }
        }

        private bool _isGroupVersion;
        public bool IsGroupVersion
        {
            get
            {
                return _isGroupVersion;
            }
            set
            {
                this.SetPropertyChange(ref _isGroupVersion, value);
            }
        }


        /// <summary>
        /// Gets or sets the bookmarks.
        /// </summary>
        /// <value>The bookmarks</value>
        private List<BookmarkItemViewModel> _bookmarks;
		public List<BookmarkItemViewModel> Bookmarks
		{
			get
			{
				return _bookmarks;
			}
			set
			{
				this.SetPropertyChange(ref _bookmarks, value);
			}
		}

		private int _bookmarkFolderId;
		public int BookmarkFolderId
		{
			get
			{
				return _bookmarkFolderId;
			}
			set
			{
				this.SetPropertyChange(ref _bookmarkFolderId, value);
			}
		}

		private int _documentId;
		public int DocumentId
		{
			get
			{
				return _documentId;
			}
			set
			{
				this.SetPropertyChange(ref _documentId, value);
			}
		}

		private string _documentName;
		public string DocumentName
		{
			get
			{
				return this._documentName;
			}
			set
			{
				this.SetPropertyChange(ref _documentName, value);
			}
		}

		private bool _isDeleteMode;
		public bool IsDeleteMode
		{
			get
			{
				return this._isDeleteMode;
			}
			set
			{
				// Propagates only on an actual change; Bookmarks must already be set, because
				// ForEach is called on it directly.
				if (this.SetPropertyChange(ref _isDeleteMode, value))
				{
					Bookmarks.ForEach(b => b.IsDeleteMode = IsDeleteMode);
				}
			}
		}

		private bool _isSelectMode;
		public bool IsSelectMode
		{
			get
			{
				return this._isSelectMode;
			}
			set
			{
				// Each child receives the new mode, and leaving select mode clears the group's own
				// selection while each child clears its own in its IsSelectMode setter.
				if (this.SetPropertyChange(ref _isSelectMode, value))
                {
                    Bookmarks.ForEach(b => b.IsSelectMode = IsSelectMode);

                    if (!value)
                    {
                        IsSelected = false;
                    }
                }
			}
		}

		private bool _isSelected;
		public bool IsSelected
		{
			get
			{
				return this._isSelected;
			}
			set
			{
				this.SetPropertyChange(ref _isSelected, value);
			}
		}

		private DocumentTypeFormat _documentTypeFormat;
		public DocumentTypeFormat DocumentTypeFormat
		{
			get
			{
				return this._documentTypeFormat;
			}
			set
			{
				this.SetPropertyChange(ref _documentTypeFormat, value);
			}
		}

		private MvxCommand<int> _openBookmarkCommand;
		public ICommand OpenBookmarkCommand
		{
			get
			{
				_openBookmarkCommand = _openBookmarkCommand ??
					new MvxCommand<int>(DoOpenBookmarkCommand);
				return _openBookmarkCommand;
			}
		}

		private MvxCommand _openDocumentCommand;
		public ICommand OpenDocumentCommand
		{
			get
			{
				_openDocumentCommand = _openDocumentCommand ??
					new MvxCommand(DoOpenDocumentCommand);
				return _openDocumentCommand;
			}
		}

		private MvxCommand<DocumentBookmarksItemViewModel> _removeAllBookmarks;
		public ICommand RemoveAllBookmarksCommand
		{
			get
			{
				_removeAllBookmarks = _removeAllBookmarks ??
					new MvxCommand<DocumentBookmarksItemViewModel>(DoRemoveAllBookmarks);
				return _removeAllBookmarks;
			}
		}
        #region USE_BOOKMARK_SLIDE_SHOW_VIEWER

        /// <summary>
        /// True for every app version except MediathekGermany; computed once per process and shared
        /// by all instances.
        /// </summary>
        private static readonly bool USE_BOOKMARK_SLIDE_SHOW_VIEWER;

        /// <summary>
        /// Runs before first use of the type, so IAppSettings must already be registered with Mvx
        /// by then.
        /// </summary>
        static DocumentBookmarksItemViewModel()
        {
            var appVersion = Mvx.Resolve<IAppSettings>().AppVersion;
            USE_BOOKMARK_SLIDE_SHOW_VIEWER = appVersion != AppVersion.MediathekGermany;
        }
        #endregion
    }
}
