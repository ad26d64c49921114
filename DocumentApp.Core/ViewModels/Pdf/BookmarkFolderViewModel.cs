/*
 * Bindable wrapper for a bookmark folder. Id and name are copied once from the model at
 * construction, so later changes to the model are not reflected. IsSelected is view state that
 * only the view model holds.
 */
using DocumentApp.Core.Models;
using PRITEVIK.Mobile.ViewModels;

namespace DocumentApp.Core.ViewModels.Pdf
{
    public class BookmarkFolderViewModel : BaseViewModel
	{
		private int _id;
		private string _name;
		private bool _isSelected;

		public BookmarkFolderViewModel(BookmarkFolder bookmarkFolder)
		{
			Id = bookmarkFolder.Id;
			Name = bookmarkFolder.Name;
		}

		public int Id
		{
			get
			{
				return _id;
			}
			set
			{
				SetPropertyChange(ref _id, value, () => Id);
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

		public bool IsSelected
		{
			get
			{
				return _isSelected;
			}
			set
			{
				SetPropertyChange(ref _isSelected, value, () => IsSelected);
			}
		}
	}
}
