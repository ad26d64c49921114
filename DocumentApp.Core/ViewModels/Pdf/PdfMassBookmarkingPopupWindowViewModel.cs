/*
 * Backs a popup for choosing or creating a bookmark folder and then activating it. The constructor
 * starts loading all folders except id 0 into the observable collection. Creating a folder inserts
 * it through the repository, adds it to the list and selects it. Selecting a folder marks it,
 * clears IsSelected on every other entry and re-checks whether the activate command may run.
 * Activation publishes a BookmarkFolderMessage with the selected folder's id.
 */
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using PRITEVIK.Mobile.Analytics;
using DocumentApp.Core.Models;
using DocumentApp.Core.Repositories.Contracts;
using DocumentApp.Core.ViewModels.Messages;
using PRITEVIK.Mobile.Data.Contracts;
using PRITEVIK.Mobile.ViewModels;
using MvvmCross.Core.ViewModels;

namespace DocumentApp.Core.ViewModels.Pdf
{
    public class PdfMassBookmarkingPopupWindowViewModel : BaseViewModel
	{
		protected readonly IBookmarkFolderRepository _bookmarkFolderRepository;

		private ObservableCollection<BookmarkFolderViewModel> _bookmarkFolders;
        private string _newBookmarkFolderName;
		private ICommand _addNewBookmarkFolderCommand;

		public PdfMassBookmarkingPopupWindowViewModel(IBookmarkFolderRepository bookmarkFolderRepository)
		{
			_bookmarkFolderRepository = bookmarkFolderRepository;
			BookmarkFolders = new ObservableCollection<BookmarkFolderViewModel>();
		    // Init is async void and not awaited, so the constructor returns before the folders
		    // arrive. Bindings see them appear through the collection's change notifications.
		    Init();
        }

        public async void Init()
        {
            var allBookmarkFolders = await _bookmarkFolderRepository.GetAllAsync();

            // Folders with Id 0 are left out of the list.
            foreach (var bookmarkFolder in allBookmarkFolders.Where(e => e.Id != 0)) 
                BookmarkFolders.Add(new BookmarkFolderViewModel(bookmarkFolder));
        }

		public ObservableCollection<BookmarkFolderViewModel> BookmarkFolders
        {
            get
            {
                return _bookmarkFolders;
            }
            set
            {
                SetPropertyChange(ref _bookmarkFolders, value, () => BookmarkFolders);
            }
        }

	    public string NewBookmarkFolderName
		{
			get
			{
				return _newBookmarkFolderName;
			}
			set
			{
				SetPropertyChange(ref _newBookmarkFolderName, value, () => NewBookmarkFolderName);
			}
		}

		public ICommand AddNewBookmarkFolderCommand
		{
			get
			{
				_addNewBookmarkFolderCommand = _addNewBookmarkFolderCommand ?? new MvxCommand(AddNewBookmarkFolder);
				return _addNewBookmarkFolderCommand;
			}
		}

		private async void AddNewBookmarkFolder()
		{
			// A blank or whitespace-only name is ignored and the input is left as it is.
			if (!string.IsNullOrWhiteSpace(NewBookmarkFolderName))
			{
				var newBookmarkFolder = new BookmarkFolder
				{
					Name = NewBookmarkFolderName
				};

				// The view model is built after the insert completes, so it copies the folder's Id
				// as it stands after the insert.
				await _bookmarkFolderRepository.InsertAsync(newBookmarkFolder);

				var bookmarkFolderViewModel = new BookmarkFolderViewModel(newBookmarkFolder);

				BookmarkFolders.Add(bookmarkFolderViewModel);

				// Assigning the selection runs the setter's logic: the new folder is marked, every
				// other folder is unmarked, and the activate command is re-checked.
				SelectedBookmarkFolder = bookmarkFolderViewModel;

				ActivityTrackerHelper.TrackEvent(TrackingName.BookmarkFolderCategoryName, TrackingName.BookmarkFolderCategory.NewBookmarkFolder, NewBookmarkFolderName);

				// The input is cleared last, after the tracking event has used the name.
				NewBookmarkFolderName = string.Empty;
			}
		}

		private ICommand _activateBookmarkFolderCommand;
		public ICommand ActivateBookmarkFolderCommand
		{
			get
			{
                // The command can run only while a folder is selected; CanExecute is reevaluated
                // whenever the selection changes.
                _activateBookmarkFolderCommand = _activateBookmarkFolderCommand ?? new MvxCommand(ActivateBookmarkFolder, CanActivateBookmarkFolder);
				return _activateBookmarkFolderCommand;
			}
		}

		private bool CanActivateBookmarkFolder()
		{
			return SelectedBookmarkFolder != null;
		}

		private void ActivateBookmarkFolder()
		{
            // This runs only while a folder is selected, because CanActivateBookmarkFolder guards
            // the command.
            PublishMessage(new BookmarkFolderMessage(this) { BookmarkFolderId = SelectedBookmarkFolder.Id });
        }

        private BookmarkFolderViewModel _selectedBookmarkFolder;
        public BookmarkFolderViewModel SelectedBookmarkFolder
        {
            get
            {
                return _selectedBookmarkFolder;
            }
            set
            {
                // The side effects below run only when the selection actually changed.
                var hasChanged = SetPropertyChange(ref _selectedBookmarkFolder, value, () => SelectedBookmarkFolder);

                if (hasChanged)
                {
                    // If the command has never been read, the field is still null and there is
                    // nothing to notify.
                    var activateCommand = _activateBookmarkFolderCommand as MvxCommand;
                    if (activateCommand != null)
                    {
                        activateCommand.RaiseCanExecuteChanged();
                    }

                    if (value != null)
					{
						value.IsSelected = true;
					}

					if (BookmarkFolders != null)
					{
						// Every folder except the new selection is unmarked. Example: with folders
						// A, B and C, selecting B leaves only B marked. A null value unmarks all
						// of them.
						foreach (var item in BookmarkFolders.Where(e=>!e.Equals(value)))
						{
							item.IsSelected = false;
						}
					}
                }
            }
        }

        /// <summary>
        /// Clearing the selection unmarks every folder and disables the activate command.
        /// </summary>
        public void ResetSelectedBookmarkFolder()
        {
            SelectedBookmarkFolder = null;
        }
    }
}
