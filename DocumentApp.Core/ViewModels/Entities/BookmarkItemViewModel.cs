/*
 * View model for one bookmark row, holding the document, page and folder the bookmark points to,
 * plus the delete, select and selected states that views bind to. Tapping the row either toggles
 * selection and broadcasts a BookmarkSelectedMessage, or opens the PDF at the bookmarked page;
 * delete mode blocks both. Removal asks for confirmation, calls the bookmark service and publishes
 * a BookmarkMessage telling the parent whether any bookmark remains.
 */
using System.Windows.Input;
using DocumentApp.Core.Enums;
using DocumentApp.Core.Helpers;
using DocumentApp.Core.L10n.Resx;
using DocumentApp.Core.Parameters;
using DocumentApp.Core.ViewModels.Messages;
using PRITEVIK.Mobile.Extensions;
using PRITEVIK.Mobile.ViewModels;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;
using MvvmCross.Plugins.Messenger;

namespace DocumentApp.Core.ViewModels.Entities
{
	public class BookmarkItemViewModel : BaseViewModel
	{
		private readonly IBookmarkService _bookmarkService;

		public BookmarkItemViewModel()
		{
			_bookmarkService = Mvx.Resolve<IBookmarkService>();
		}

		public int DocumentId { get; set; }
		public int BookmarkFolderId { get; set; }
		public string DocumentName { get; set; }
		public int? Id { get; set; }

		private bool _isDeleteMode;
		public bool IsDeleteMode
		{
			get
			{
				return this._isDeleteMode;
			}
			set
			{
				this.SetPropertyChange(ref _isDeleteMode, value);
			}
		}

        // used for adding Bookmarks to folder

		private bool _isSelectMode;
		/// <summary>
		/// Leaving select mode also clears IsSelected, so a row does not stay selected after
		/// selection ends; entering it leaves IsSelected as it was.
		/// </summary>
		public bool IsSelectMode
		{
			get
			{
				return this._isSelectMode;
			}
			set
			{
				if (this.SetPropertyChange(ref _isSelectMode, value))
                {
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

		public string Name { get; set; }
		public uint Page { get; set; }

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

		private MvxCommand<BookmarkItemViewModel> _removeBookmarkCommand;
		public ICommand RemoveBookmarkCommand
		{
			get
			{
				_removeBookmarkCommand = _removeBookmarkCommand ?? 
					new MvxCommand<BookmarkItemViewModel>(DoRemoveBookmarkCommand);
				return _removeBookmarkCommand;
			}
		}

        private ICommand _showDocumentCommand;
        public ICommand ShowDocumentCommand
        {
            get
            {
                _showDocumentCommand = _showDocumentCommand ?? 
                    new MvxCommand(DoShowDocumentCommand);

                return _showDocumentCommand;
            }
        }

        /// <summary>
        /// Does nothing in delete mode. In select mode it flips IsSelected and publishes the
        /// document Id so the parent group can recompute its own selection; otherwise it pushes
        /// PdfViewModel onto the stack at Page.
        /// </summary>
        public void DoShowDocumentCommand()
        {
            if (!IsDeleteMode)
            {
                if (IsSelectMode)
                {
                    IsSelected = !IsSelected;
                    PublishMessage(new BookmarkSelectedMessage(this){DocumentId = DocumentId});
                }
                else //display page of pdf file
                {
                    ShowViewModel<PdfViewModel>(new PdfViewModelParameters
                    {
                        Stack = true,
                        DocumentId = this.DocumentId,
                        Page = this.Page
                    });
                }
            }   
        }

        /// <summary>
        /// The confirmation text includes the bookmark name when the name has non-blank text;
        /// otherwise a generic message is used.
        /// </summary>
        private async void DoRemoveBookmarkCommand(BookmarkItemViewModel bookmark)
		{
			string confirmMsg = null;
			if (string.IsNullOrWhiteSpace(bookmark.Name))
			{
				confirmMsg = Localization.BookmarkDeleteConfirmation;
			}
			else
			{
				confirmMsg = Localization.BookmarkDeleteConfirmationWithName.FormatWith(bookmark.Name);
			}

			await ShowConfirmationDialog("", confirmMsg, async () =>
			{
				// Runs only after the user confirms; Id must hold a value here, since reading
				// Value of an empty nullable throws.
				var result = await _bookmarkService.RemoveAsync(bookmark.Id.Value);

				// send info to parentVM
				PublishMessage(new BookmarkMessage(this) { BookmarkExists = result.AnyBookmarkLeft });
			});
		}
	}
}
