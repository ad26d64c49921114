/*
 * Holds the input for a bookmark popover and passes the entered name to subscribers of
 * OnSaveBookmark when the save command runs. It stores nothing itself.
 */
using System;
using System.Windows.Input;
using MvvmCross.Core.ViewModels;
using PRITEVIK.Mobile.Analytics;
using DocumentApp.Core.Repositories.Contracts;
using DocumentApp.Core.Models;
using PRITEVIK.Mobile.ViewModels;

namespace DocumentApp.Core.ViewModels.Pdf
{
	public class BookmarkPopoverViewModel : BaseViewModel
    {
		public event EventHandler<string> OnSaveBookmark;

		private ICommand _saveBookmarkCommand;

	    private int _documentId;
	    private string _name;
	    private uint _page;

        public int DocumentId
        {
			get
			{
				return _documentId;
			}
			set
			{
				SetPropertyChange(ref _documentId, value, () => DocumentId);
			}
        }

        public string Name
		{
			get
			{
				return _name;
			}
			set
			{
				SetPropertyChange(ref _name, value, () => Name);
			}
		}

	    public uint Page
		{
			get
			{
				return _page;
			}
			set
			{
				SetPropertyChange(ref _page, value, () => Page);
			}
		}

	    public ICommand SaveBookmarkCommand
	    {
			get
			{
                _saveBookmarkCommand = _saveBookmarkCommand ?? new MvxCommand(() =>
                {
                    // With no subscriber the command does nothing. Only Name is passed, so
                    // subscribers read DocumentId, Page or Id from the sender.
                    OnSaveBookmark?.Invoke(this, Name);
                });
				return _saveBookmarkCommand;
			}
	    }

	    /// <summary>
	    /// Unlike the other properties, Id is a plain property and raises no change notification.
	    /// </summary>
	    public int Id { get; set; }
	}
}
