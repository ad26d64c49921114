/*
 * Drives an autocomplete search box. Each change of SearchText restarts a timer, and its callback
 * asks the data provider for suggestions and then results, merges them into one list and publishes
 * it on the main thread. The first suggestion that extends the typed text becomes SugessionText. A
 * newer search cancels the running timer, and the callback checks that cancellation between steps
 * so stale results are dropped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using MvvmCross.Core.ViewModels;
using PRITEVIK.Mobile.Extensions;
using PRITEVIK.Mobile.Infrastructure;
using PRITEVIK.Mobile.Infrastructure.Contracts;
using PRITEVIK.Mobile.Inversion;
using MvvmCross.Platform.Core;

namespace PRITEVIK.Mobile.ViewModels.Controls
{
	public abstract class AutocompleteSearchViewModel : BaseViewModel
	{
		private MvxCommand _cancelCommand;
		private MvxCommand _editingStartedCommand;
		private bool _inFocus;

		private MvxCommand<string> _searchCommand;
		private List<object> _searchResults;
		private string _searchText;
		private string _sugessionText;

		private Timer _timer;
		private MvxCommand _refreshSearchCommand;
		private int _delayForSearching;
		private int _numberOfAutocompleteSuggestions;
		private int _minNumberOfLettersToSearch;
		private object _selectedItem;

		/// <summary>
		/// Defaults are a 300 ms search delay, at most 3 suggestions and a minimum of 2 letters. If
		/// DataProvider is left null, the callback's exception is caught and logged, and empty
		/// results are published.
		/// </summary>
		protected AutocompleteSearchViewModel(ISearchDataProvider dataProvider = null)
		{
			SearchResults = new List<object>();

			DelayForSearching = 300;
			NumberOfAutocompleteSuggestions = 3;
			MinNumberOfLettersToSearch = 2;
			DataProvider = dataProvider;
		}

		public ISearchDataProvider DataProvider { get; set; }

		public List<object> SearchResults
		{
			get { return _searchResults; }
			set { SetPropertyChange(ref _searchResults, value); }
		}

		public bool InFocus
		{
			get { return _inFocus; }
			set { SetPropertyChange(ref _inFocus, value); }
		}

		public string SugessionText
		{
			get { return _sugessionText; }
			set
			{
				_sugessionText = value;
				RaisePropertyChanged(() => SugessionText);
			}
		}

		public string SearchText
		{
			get { return _searchText; }
			set
			{
				// Only a real change starts a search; setting the same text again does nothing,
				// while RefreshSearchCommand reruns the search for the current text.
				if (SetPropertyChange(ref _searchText, value))
				{
					DoSearchCommand(_searchText);
				}
			}
		}

		public object SelectedItem
		{
			get {
				return _selectedItem; 
			}
			set {
				SetPropertyChange(ref _selectedItem, value);
				// OnSelectedItem runs on every set, even when the value did not change.
				OnSelectedItem(_selectedItem);
			}
		}

		protected virtual void OnSelectedItem(object selectedItem) {
			
		}

		public ICommand SearchFinishedCommand { get; set; }

		public MvxCommand<string> SearchCommand
		{
			get { return _searchCommand = (_searchCommand ?? new MvxCommand<string>(DoSearchCommand)); }
		}

		public MvxCommand RefreshSearchCommand
		{
			get { return _refreshSearchCommand = (_refreshSearchCommand ?? new MvxCommand(() => DoSearchCommand(SearchText))); }
		}

		public ICommand CancelCommand
		{
			get { return _cancelCommand = (_cancelCommand ?? new MvxCommand(DoCancelCommand)); }
		}

		public ICommand EditingStartedCommand
		{
			get { return _editingStartedCommand = (_editingStartedCommand ?? new MvxCommand(DoEditingStartedCommand)); }
		}

		public int DelayForSearching
		{
			get { return _delayForSearching; }
			set { SetPropertyChange(ref _delayForSearching, value); }
		}

		public int NumberOfAutocompleteSuggestions
		{
			get { return _numberOfAutocompleteSuggestions; }
			set { SetPropertyChange(ref _numberOfAutocompleteSuggestions, value); }
		}

		public int MinNumberOfLettersToSearch
		{
			get { return _minNumberOfLettersToSearch; }
			set { SetPropertyChange(ref _minNumberOfLettersToSearch, value); }
		}

		private void DoEditingStartedCommand()
		{

		}

		/// <summary>
		/// When the text is empty, the pending search is cancelled and nothing is cleared, so the
		/// previous results stay shown.
		/// </summary>
		private void DoSearchCommand(string searchText) {

			_timer?.Cancel();

			var results = new List<object>();
			var text = searchText;

			if (!text.IsNotEmpty()) return;

			Timer timer = null;
			// results is created per search, so an older callback never adds to a newer search's
			// list.
			_timer = timer = new Timer(async (object state) =>
			{
				var textInTimer = state as string;
				string[] suggestions = null;
				try
				{
					// timer is the one that started this callback, so a newer search cancels it
					// and stops these checks from passing.
					if (timer?.IsCancellationRequested == true)
					{
						return;
					}

					var suggestionsTask = await DataProvider.GetAutocompleteSuggestionsAsync(textInTimer);
					suggestions = suggestionsTask.ToArray();

					if (!suggestions.IsNullOrEmpty())
					{
						if (timer?.IsCancellationRequested == true)
						{
							return;
						}

						// Only the first NumberOfAutocompleteSuggestions suggestions become items,
						// wrapped so they can sit in one list with the provider's result objects;
						// with 5 suggestions and the default 3, two are dropped here, but
						// GetSugessionText still receives all of them.
						results.AddRange(suggestions.Take(NumberOfAutocompleteSuggestions).Select(c => new AutocompletSugestionViewModel { Text = c }));
					}

					if (timer?.IsCancellationRequested == true)
					{
						return;
					}

					var data = await DataProvider.GetResultsAsync(textInTimer);

					var resultsArray = data.ToArray();
					
					var otherResults =  resultsArray;
					if (!otherResults.IsNullOrEmpty()) {

						if (timer?.IsCancellationRequested == true)
						{
							return;
						}

						results.AddRange(otherResults);
					}
				}
				catch (Exception ex)
				{
					// After a provider failure the items collected so far are still published, so
					// a failed results call leaves only the suggestions shown.
					this.Error("Exception occured when trying to get results", ex, "DoSearchCommand");
				}

				if (timer?.IsCancellationRequested == true)
				{
					return;
				}

				var dispather = IoC.Resolve<IMvxMainThreadDispatcher>();
				// The published list is a copy, and SearchFinishedCommand runs only if this search
				// was not cancelled in the meantime.
				dispather.RequestMainThreadAction(() =>
				{
					if (timer?.IsCancellationRequested == true)
					{
						return;
					}

					SugessionText = GetSugessionText(suggestions, textInTimer);

					if (timer?.IsCancellationRequested == true)
					{
						return;
					}

					SearchResults = new List<object>(results);
					SearchFinishedCommand?.Execute(null);
				});
			}, text, DelayForSearching);
		}

		/// <summary>
		/// Completes the typed text from the first suggestion when that suggestion starts with it,
		/// ignoring case, and keeps the user's casing for the typed part. For "par" and "Paris" it
		/// returns "par" + "is" = "paris". It returns empty when nothing matches or when
		/// NumberOfAutocompleteSuggestions is zero or less.
		/// </summary>
		private string GetSugessionText(string[] suggestions, string searchText)
		{
			if (searchText == null || suggestions.IsNullOrEmpty() || NumberOfAutocompleteSuggestions <= 0)
			{
				return string.Empty;
			}

			var itemToCompleteWith = suggestions.FirstOrDefault();
			if (itemToCompleteWith != null && itemToCompleteWith.ToUpperInvariant().StartsWith(searchText.ToUpperInvariant()))
			{
				var rest = itemToCompleteWith.Substring(searchText.Length);
				return searchText + rest;
			}

			return string.Empty;
		}

		private void DoCancelCommand()
		{

		}
	}

	public class AutocompletSugestionViewModel : BaseViewModel
	{
		private string _text;

		public string Text
		{
			get { return _text; }
			set { SetPropertyChange(ref _text, value); }
		}
	}
}
