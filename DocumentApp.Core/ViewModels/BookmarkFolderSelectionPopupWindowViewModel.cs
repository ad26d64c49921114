/*
 * Lists the stored bookmark folders so the user can pick one, and can leave out one folder by id.
 * Loading starts in the constructor and fills BookmarkFolders with one view model per kept folder.
 * Setting SelectedBookmarkFolder marks that folder as selected. If
 * TriggerSelectCommandAtSelectionChanged is set, the choice is published at once; otherwise the
 * other folders' flags are cleared and the code waits for SelectBookmarkFolderCommand. Publishing
 * sends a SelectedBookmarkFolderMessage with the folder's id and name and the
 * BookmarkFolderSelectionType, then raises OnBookmarkFolderSelected.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using DocumentApp.Core.Models;
using DocumentApp.Core.Repositories.Contracts;
using DocumentApp.Core.ViewModels.Messages;
using DocumentApp.Core.ViewModels.Pdf;
using PRITEVIK.Mobile.Data.Contracts;
using PRITEVIK.Mobile.Exceptions;
using PRITEVIK.Mobile.Infrastructure;
using PRITEVIK.Mobile.ViewModels;
using PRITEVIK.Mobile.ViewModels.Parameters;
using MvvmCross.Core.ViewModels;

namespace DocumentApp.Core.ViewModels
{
    public class BookmarkFolderSelectionPopupWindowViewModel : BaseViewModel
    {
        protected readonly IBookmarkFolderRepository _bookmarkFolderRepository;
        private ICommand _selectBookmarkFolderCommand;
        /// <summary>
        /// Id of the one folder to leave out of the list; null keeps every folder.
        /// </summary>
        private int? _hideBookmarkFolderId;
        public EventHandler OnBookmarkFolderSelected; 

        public BookmarkFolderSelectionPopupWindowViewModel(
            IBookmarkFolderRepository bookmarkFolderRepository, int? hideBookmarkFolderId = null)
        {
            _bookmarkFolderRepository = bookmarkFolderRepository;

            // The collection must exist before Init runs, because Init is async void: the
            // constructor returns before the folders arrive, and they are added to this collection
            // later.
            BookmarkFolders = new ObservableCollection<BookmarkFolderViewModel>();

            _hideBookmarkFolderId = hideBookmarkFolderId;

            Init();
        }

        public async void Init()
        {
            List<BookmarkFolder> dbBookmarkFolders = await _bookmarkFolderRepository.GetAllAsync();
            foreach (BookmarkFolder dbBookmarkFolder in dbBookmarkFolders)
            {
                // With a hidden id of 3, the folder with Id 3 is skipped and all others are added.
                if (!_hideBookmarkFolderId.HasValue || (_hideBookmarkFolderId.HasValue && _hideBookmarkFolderId.Value != dbBookmarkFolder.Id))
                {
                    BookmarkFolders.Add(new BookmarkFolderViewModel(dbBookmarkFolder));
                }
            }
        }

        private ObservableCollection<BookmarkFolderViewModel> _bookmarkFolders;

        public ObservableCollection<BookmarkFolderViewModel> BookmarkFolders
        {
            get { return _bookmarkFolders; }
            set { this.SetPropertyChange(ref _bookmarkFolders, value); }
        }

        private BookmarkFolderViewModel _selectedBookmarkFolder;

        public BookmarkFolderViewModel SelectedBookmarkFolder
        {
            get { return _selectedBookmarkFolder; }
            set
            {
                // The rest runs only when the value actually changed, so setting the same folder
                // again publishes nothing.
                bool changed = this.SetPropertyChange(ref _selectedBookmarkFolder, value);
                if (changed)
                {
                    if (value != null)
                        value.IsSelected = true;

                    if (TriggerSelectCommandAtSelectionChanged)
                    {
                        SelectBookmarkFolder();
                    }
                    else
                    {
                        // The new value is skipped by the Where, so its flag, just set to true,
                        // stays set.
                        if (BookmarkFolders != null)
                            foreach (BookmarkFolderViewModel bff in BookmarkFolders.Where(e => !e.Equals(value)))
                                bff.IsSelected = false;
                    }
                }
            }
        }

        public ICommand SelectBookmarkFolderCommand
        {
            // The command is created on first access and reused after that.
            get { return _selectBookmarkFolderCommand = _selectBookmarkFolderCommand ?? new MvxCommand(SelectBookmarkFolder); }
        }

        private void SelectBookmarkFolder()
        {
            // Nothing is published or raised while no folder is selected.
            if (SelectedBookmarkFolder != null)
            {
                this.PublishMessage(new SelectedBookmarkFolderMessage(this)
                {
                    BookmarkFolderId = SelectedBookmarkFolder.Id,
                    BookmarkFolderSelectionType = this.BookmarkFolderSelectionType,
                    BookmarkFolderName = SelectedBookmarkFolder.Name
                });

                // Subscribers get a null sender and null args, so they must read the result from
                // the message or this view model.
                if (OnBookmarkFolderSelected != null)
                    OnBookmarkFolderSelected.Invoke(null, null);
            }
        }

        private BookmarkFolderSelectionType _bookmarkFolderSelectionType;

        public BookmarkFolderSelectionType BookmarkFolderSelectionType
        {
            get { return _bookmarkFolderSelectionType; }
            set { this.SetPropertyChange(ref _bookmarkFolderSelectionType, value); }
        }

        private bool _triggerSelectCommandAtSelectionChanged;

        public bool TriggerSelectCommandAtSelectionChanged
        {
            get { return _triggerSelectCommandAtSelectionChanged; }
            set { this.SetPropertyChange(ref _triggerSelectCommandAtSelectionChanged, value); }
        }
    }
}
