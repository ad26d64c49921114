/*
 * Turns search-box actions into calls on the grid view model it is given. Starting a search clears
 * SearchFinished and runs the grid's Search with the typed text; cancelling sets SearchFinished
 * and runs the grid's CancelSearch.
 */
using System;
using PRITEVIK.Mobile.ViewModels;
using MvvmCross.Core.ViewModels;
using System.Windows.Input;


namespace DocumentApp.Core.ViewModels
{
	public class SearchHeaderViewModel : BaseViewModel
	{
		readonly DocumentsGridViewModel _gridViewModel;
		MvxCommand _searchCancelCommand;
		MvxCommand<string> _searchStartCommand;
		bool _searchFinished = false;

		/// <summary>
		/// Public delegate fields that nothing here invokes.
		/// </summary>
		public EventHandler<string> OnSearch;
		public EventHandler OnCancel;

		#region Initialization

		public SearchHeaderViewModel(DocumentsGridViewModel gridViewModel)
		{ 
			_gridViewModel = gridViewModel;
		}
		#endregion

		#region Bindings

		private bool _hideKeyboard;
		private string _searchText;

		public string SearchText
		{
			get { return _searchText; }
			set { base.SetPropertyChange(ref _searchText, value); }
		}

		public bool SearchFinished
		{
			get { return _searchFinished; }
			set { base.SetPropertyChange(ref _searchFinished, value); }
		}

		/// <summary>
		/// Unlike the other properties, this setter notifies on every assignment, so setting true
		/// twice in a row fires twice.
		/// </summary>
		public bool HideKeyboard
		{
			get
			{
				return _hideKeyboard;
			}
			set
			{
				_hideKeyboard = value; 
				RaisePropertyChanged(() => HideKeyboard);
			}
		}

		#endregion Bindings

		#region Events

		public ICommand SearchStart
		{
			get { return _searchStartCommand ?? (_searchStartCommand = new MvxCommand<string>(OnSearchStart)); }
		}

		public ICommand SearchCancel
		{
			get { return _searchCancelCommand ?? (_searchCancelCommand = new MvxCommand(OnSearchCancel)); }
		}

		async void OnSearchCancel()
		{
			// Set before awaiting, so bindings see the change while the cancel and reload are
			// still running.
			SearchFinished = true;
			await _gridViewModel.CancelSearch();
		}

		async void OnSearchStart(string text)
		{
			SearchFinished = false;
			await _gridViewModel.Search(text);
		}

		#endregion Events
	}
}
