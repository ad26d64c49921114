/*
 * Drives an in-document search popup. A search request is passed to the host through OnSearch, and
 * the host feeds matches back through AddMatch. Next and Previous step a selection index through
 * the results. Starting a search clears the results and resets the index to 0; cancelling clears
 * the results and the text and raises OnCancel. Tapping a result or stepping marks a result as
 * selected, and the host is told through OnItemSelected or SelectedItemChanged. Every match added
 * is given this popup's DocumentId.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows.Input;
using PRITEVIK.Mobile.Analytics;
using PRITEVIK.Mobile.ViewModels;
using MvvmCross.Core.ViewModels;
using PRITEVIK.Mobile.Extensions;
using DocumentApp.Core.Models;
using DocumentApp.Core.L10n.Resx;
using PRITEVIK.Mobile.Infrastructure.Contracts;
using MvvmCross.Platform;

namespace DocumentApp.Core.ViewModels.Pdf
{
	public class PdfSearchPopupWindowViewModel : BaseViewModel
	{
		public class SelectedItemChangedEventArgs : EventArgs
		{
			public PdfSearchResultViewModel PdfSearchResultViewModel { get; set; }

			public bool IsGoingForward { get; set; }
		}

		public EventHandler OnCancel;

		public EventHandler<PdfSearchResultViewModel> OnItemSelected;

		public EventHandler<string> OnSearch;

		public EventHandler<SelectedItemChangedEventArgs> SelectedItemChanged;

		#region Properties and Fields

		MvxCommand _cancelCommand;

		MvxCommand<PdfSearchResultViewModel> _itemSelectedCommand;

		MvxCommand<string> _searchCommand;

		MvxCommand<string> _previousCommand;

		MvxCommand<string> _nextCommand;

		string _searchedText;

		/// <summary>
		/// -1 until the first search. A search sets it to 0, and a tap sets it to the tapped
		/// result's position.
		/// </summary>
		int _currrentSearchResultIndex = -1;

		public int DocumentId
		{
			get;
			private set;
		}

		public ICommand CancelCommand
		{
			get
			{
				_cancelCommand = _cancelCommand ?? new MvxCommand(CancelSearch);
				return _cancelCommand;
			}
		}

		public MvxCommand<PdfSearchResultViewModel> ItemSelectedCommand
		{
			get
			{
				_itemSelectedCommand = _itemSelectedCommand ?? new MvxCommand<PdfSearchResultViewModel>(DoItemSelectedCommand);
				return _itemSelectedCommand;
			}
		}

		public ObservableCollection<PdfSearchResultViewModel> Results
		{
			get;
			private set;
		}

		public MvxCommand<string> SearchCommand
		{
			get
			{
				_searchCommand = _searchCommand ?? new MvxCommand<string>(DoSearchCommand);
				return _searchCommand;
			}
		}

		public MvxCommand<string> PreviousCommand
		{
			get
			{
				_previousCommand = _previousCommand ?? new MvxCommand<string>(txt => DoPreviousCommand(txt));
				return _previousCommand;
			}
		}

		public MvxCommand<string> NextCommand
		{
			get
			{
				_nextCommand = _nextCommand ?? new MvxCommand<string>(txt => DoNextCommand(txt));
				return _nextCommand;
			}
		}

		public string SearchedText
        {
			get
			{
				return _searchedText;
			}
			set
			{
				SetPropertyChange(ref _searchedText, value, () => SearchedText);
			}
        }
		#endregion

		#region Construction and Destruction

		public PdfSearchPopupWindowViewModel(int documentId)
		{
            DocumentId = documentId;

			Results = new ObservableCollection<PdfSearchResultViewModel>();
		}

		#endregion

		#region Methods

        public void AddMatch(PdfSearchResultViewModel match)
        {
            // Any DocumentId already on the match is overwritten.
            match.DocumentId = DocumentId;
            Results.Add(match);
        }

		public void CancelSearch()
		{
			Results.Clear();

            SearchedText = string.Empty;

			if (OnCancel != null)
			{
				OnCancel(this, null);
			}
		}

		private void DoItemSelectedCommand(PdfSearchResultViewModel item)
		{
			foreach (var result in Results)
            {
				result.IsSelected = (result == item);

				if (result.IsSelected)
				{
					// IndexOf gives the tapped result's position, so Next and Previous continue
					// from there.
					this._currrentSearchResultIndex = Results.IndexOf(item);
				}
            }

			if (OnItemSelected != null)
			{
				OnItemSelected(this, item);
			}
		}

		private void DoSearchCommand(string searchedText)
		{
			// Text rejected by IsEmpty, or text equal to the current search, is ignored. Repeating
			// the same search therefore keeps the existing results.
			if (searchedText.IsEmpty() || SearchedText == searchedText)
			{
				return;
			}

			SearchedText = searchedText;

			Results.Clear();

			// The index is set to 0 before any results arrive.
			this._currrentSearchResultIndex = 0;

			if (OnSearch != null)
			{
				// Results are cleared before OnSearch fires, so the host's matches land in an
				// empty list.
				OnSearch(this, SearchedText);
			}

			ActivityTrackerHelper.TrackEvent(TrackingName.FilterAndSearchCategoryName, TrackingName.FilterAndSearchCategory.PDFSearchPerformed, searchedText);
		}

		private void DoNextCommand(string newText)
		{
			DoChangeSelection(newText, true);
		}

		private void DoPreviousCommand(string newText)
		{
			DoChangeSelection(newText, false);
		}

		private void DoChangeSelection(string newText, bool isGoingForward)
		{
			// if the user deleted all the chars, return
			if (string.IsNullOrEmpty(newText))
			{
				return;
			}

			// if the text changes, then search for this text
			if (this.SearchedText != newText)
			{
				this.DoSearchCommand(newText);
				return;
			}

			if (this.Results.Count == 0)
			{
				// Stepping with no results shows the empty-search dialog instead of moving.
				Mvx.Resolve<IInfoReporter>().ShowDialog(Localization.Search, Localization.SearchEmpty);
				return;
			}

			// if we have results but the next one ( or prev one) doesn't exist, return
			if (isGoingForward && this._currrentSearchResultIndex >= this.Results.Count - 1 ||
				!isGoingForward && this._currrentSearchResultIndex <= 0)
			{
				// Example with 3 results: Next works from index 0 or 1 and stops at 2, and
				// Previous stops at 0.
				Mvx.Resolve<IInfoReporter>().ShowDialog(Localization.Search, Localization.SearchEmpty);
				return;
			}

			// deselect the current item
			this.Results[this._currrentSearchResultIndex].IsSelected = false;

			// set the new index
			this._currrentSearchResultIndex += isGoingForward ? 1 : -1;

			// and select the result with the new index
			var item = this.Results[this._currrentSearchResultIndex];

			// IsSelected raises no change notification, so the view learns of the new selection
			// through SelectedItemChanged.
			item.IsSelected = true;

			if (this.SelectedItemChanged != null)
			{
				var args = new SelectedItemChangedEventArgs()
				{
					PdfSearchResultViewModel = item,
					IsGoingForward = isGoingForward
				};

				this.SelectedItemChanged(this, args);
			}
		}

		public bool HasResults
		{
			get
			{
				// HasResults raises no notification of its own, so readers must query it again
				// after Results changes.
				return this.Results.Count > 0;
			}
		}

		#endregion
	}
}
