/*
 * Backs a screen that shows the document catalogue twice: as groups by document type and as a flat
 * list, both fetched from the documents provider on each reload. Messages from elsewhere in the
 * app drive its state. Provider and filter changes trigger a reload only while no synchronization
 * is running or pending, bookmark and cart messages update their badges, and selection messages
 * feed into the shared document-opening logic. Opening a document branches on media type, and a
 * PDF may first be downloaded or get an update prompt before the viewer opens. Init seeds badges,
 * search text and sync state before the first reload.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using DocumentApp.Core.Contracts;
using DocumentApp.Core.Enums;
using DocumentApp.Core.L10n.Resx;
using DocumentApp.Core.Messages;
using DocumentApp.Core.Models;
using DocumentApp.Core.Parameters;
using DocumentApp.Core.Repositories.Contracts;
using DocumentApp.Core.Services;
using DocumentApp.Core.Services.Contracts;
using DocumentApp.Core.ViewModels.Messages;
using PRITEVIK.Mobile.Analytics;
using PRITEVIK.Mobile.Analytics.ViewModels;
using PRITEVIK.Mobile.Dialogs;
using PRITEVIK.Mobile.ViewModels.Parameters;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;
using System.Windows.Input;
using PRITEVIK.Mobile.Inversion;
using PRITEVIK.Mobile.L10n.Resx;
using PRITEVIK.Mobile.Exceptions;
using MvvmCross.Plugins.Messenger;
using System.Linq;
using DocumentApp.Core.CountrySettings;
using PRITEVIK.Mobile.Infrastructure.Contracts;
using PRITEVIK.Mobile.L10n;

namespace DocumentApp.Core.ViewModels
{
	/// <summary>
	/// Most handlers are virtual so a derived screen can change them. The PDF viewer parameters
	/// compare against this exact type, so subclasses behave differently there.
	/// </summary>
	public class DocumentsGridViewModel : TrackedBaseViewModel<DocumentsParameters>
	{
		protected readonly IAppSettings _appSettings;
		protected readonly IDocumentCartRepository _documentCartRepository;
		protected readonly IDocumentsProvider _documentsProvider;
		protected readonly ISynchronizationService _syncService;
		protected readonly IDocumentService _documentService;
		protected readonly ILocalizationService _localizationService;
		protected readonly ICountryRules _countryRules;
		readonly IApplicationHelper _applicationHelper;

		/// <summary>
		/// Protected so subclasses can read it; each reload replaces it with a new list from the
		/// provider rather than changing it in place.
		/// </summary>
		protected List<DocumentItemViewModel> _items;
		readonly IBookmarkRepository _bookmarkRepository;
		uint _cartItemsCount;
		List<DocumentTypeItemViewModel> _groupedItems;
		bool _hasBookmarks;
		bool _isFiltered;
		bool _isSyncronizing;
		MvxCommand _resyncCommand;
		string _searchText;
		MvxCommand _showBookmarksCommand;
		MvxCommand _showCartCommand;
		MvxCommand _showListViewCommand;
		MvxCommand _showEndCustomersCommand;
		ICommand _showAppCommand;
		ICommand _showWebLinkCommand;
		ICommand _showCountrySelectionCommand;

		ImpressumTextViewModel _impressumTextVM;




		#region Initialization

		public DocumentsGridViewModel(
			IDocumentsProvider documentsProvider,
			IBookmarkRepository bookmarkRepository,
			IDocumentCartRepository documentCartRepository,
			ISynchronizationService syncService,
			IAppSettings appSettings,
			IDocumentService documentService,
			ILocalizationService localizationService,
			ICountryRules countryRules,
			IApplicationHelper applicationHelper)
		{
			_documentsProvider = documentsProvider;
			_bookmarkRepository = bookmarkRepository;
			_documentCartRepository = documentCartRepository;
			_syncService = syncService;
			_appSettings = appSettings;
			_documentService = documentService;
			_localizationService = localizationService;
			_countryRules = countryRules;
			_applicationHelper = applicationHelper;
			// Built from the same settings, localization and country rules as this screen; its
			// values are refreshed by ComputeVersionAndCountry after Init and after each manual
			// resync.
			ImpressumTextViewModel = new ImpressumTextViewModel(_appSettings, _localizationService, _countryRules);
				
			SubscribeMessage<BookmarkMessage>(OnBookmarkMessage);
			// Reloading is skipped while the sync service is syncing or still needs to sync; the
			// check reads the service directly, not the IsSynchronizing property.
			SubscribeMessage<DocumentsProviderChangedMessage>(async () =>
				{
					if (!_syncService.IsSyncronizing && !_syncService.IsSyncRequired)
						await ReloadAsync();
				});
			SubscribeMessage<DocumentCartMessage>(OnCartMessage);
			SubscribeMessage<FilterMessage>(async () =>
				{
					if (!_syncService.IsSyncronizing && !_syncService.IsSyncRequired)
						await ReloadAsync();
				});
			// Both selection messages end in OnSelectDocument: one carries a ready item view
			// model, the other only an id that is looked up first.
			SubscribeMessage<DocumentSelectedMessage>((msg) => OnSelectDocument(msg.Document));
			SubscribeMessage<ShowDocumentMessage>((msg) => OnSelectDocument(msg.DocumentId));
			
			// IsSynchronizing follows the Started flag of each synchronization message, which lets
			// OnResync skip a sync while one is running.
			SubscribeMessage<SynchronizationMessage>((msg) => IsSynchronizing = msg.Started);
		}

		#endregion Initialization

		#region Bindings

		public uint CartItemsCount
		{
			get { return _cartItemsCount; }
			// SetPropertyChange stores the value and notifies bindings; its bool result is not
			// used here.
			set { if (SetPropertyChange(ref _cartItemsCount, value)) { }; }
		}

		public List<DocumentTypeItemViewModel> GroupedItems
		{
			get { return _groupedItems; }
			set { if (SetPropertyChange(ref _groupedItems, value)) { }; }
		}

		public bool HasBookmarks
		{
			get { return _hasBookmarks; }
			set { if (SetPropertyChange(ref _hasBookmarks, value)) { }; }
		}

		public Boolean IsFiltered
		{
			get { return _isFiltered; }
			set { if (SetPropertyChange(ref _isFiltered, value)) { }; }
		}

		/// <summary>
		/// Constant for this grid screen; virtual so a derived screen can report another layout.
		/// </summary>
		public virtual bool IsGridView { get { return true; } }

		public bool IsSynchronizing
		{
			get { return _isSyncronizing; }
			set { base.SetPropertyChange(ref _isSyncronizing, value); }
		}

		public List<DocumentItemViewModel> Items
		{
			get { return _items; }
			set { if (SetPropertyChange(ref _items, value)) { }; }
		}

		public ICommand ResyncCommand
		{
			// Commands are created on first access and then reused, so bindings always get the
			// same instance.
			get { return _resyncCommand ?? (_resyncCommand = new MvxCommand(OnResync)); }
		}

		public string SearchText
		{
			get { return _searchText; }
			set { base.SetPropertyChange(ref _searchText, value); }
		}

		public ICommand ShowBookmarksCommand
		{
			get { return _showBookmarksCommand ?? (_showBookmarksCommand = new MvxCommand(OnShowBookmarks)); }
		}

		public ICommand ShowCartCommand
		{
			get { return _showCartCommand ?? (_showCartCommand = new MvxCommand(OnShowCart)); }
		}

		public ICommand ShowGridOrListViewCommand
		{
			get { return _showListViewCommand ?? (_showListViewCommand = new MvxCommand(OnShowGridOrListView)); }
		}

		public ICommand ShowEndCustomersCommand
		{
			get { return _showEndCustomersCommand ?? (_showEndCustomersCommand = new MvxCommand(OnShowEndCustomersCommand)); }
		}

		/// <summary>
		/// ShowAppCommand and ShowWebLinkCommand have no default here and stay null until assigned
		/// from outside.
		/// </summary>
		public ICommand ShowAppCommand
		{
			get { return _showAppCommand; }
			set { _showAppCommand = value; }
		}

		public ICommand ShowWebLinkCommand
		{
			get { return _showWebLinkCommand; }
			set { _showWebLinkCommand = value; }
		}

		public ICommand ShowCountrySelectionCommand
		{
			// Falls back to a command that opens country selection, unless another command was
			// assigned through the setter.
			get { return _showCountrySelectionCommand ?? (_showCountrySelectionCommand = new MvxCommand(DoShowCountrySelectionCommand)); }
			set { _showCountrySelectionCommand = value; }
		}

		public ImpressumTextViewModel ImpressumTextViewModel
		{
			get { return _impressumTextVM; }
			set { SetPropertyChange(ref _impressumTextVM, value);}
		}

		/// <summary>
		/// ClearStack asks navigation to drop the existing history instead of stacking country
		/// selection on top of this screen.
		/// </summary>
		private async void DoShowCountrySelectionCommand()
		{
			ShowViewModel<CountrySelectionViewModel>(new NavigationParams() { ClearStack = true });


		}


		#endregion Bindings

		#region Events

		#region Analytics

		protected override string AnalyticsName
		{
			get
			{
				return TrackingName.ScreenName.GridView;
			}
		}
			
		#endregion

		/// <summary>
		/// Does nothing while SearchText is null; otherwise resets the provider's search and
		/// reloads. SearchText itself is not cleared here.
		/// </summary>
		public async Task CancelSearch()
		{
			if (SearchText != null)
			{
				_documentsProvider.ResetSearch();
				await ReloadAsync();
				base.IsLoading = false;
			}
		}

		/// <summary>
		/// Order matters: bookmark and cart badges (waited on synchronously via Result), search
		/// text and sync state are set before the first reload. A deep-linked document is opened
		/// only after the lists are loaded and base.Init has run.
		/// </summary>
		public override async Task Init()
		{
			HasBookmarks = _bookmarkRepository.Any().Result;
			CartItemsCount = _documentCartRepository.CountItemsAsync().Result;
			SearchText = _documentsProvider.SearchText;
			IsSynchronizing = _syncService.IsSyncronizing;
			await ReloadAsync();
			await base.Init();
			if (NavigationParameters.DeepLinkDocumentId != null)
				OnSelectDocument(NavigationParameters.DeepLinkDocumentId.Value);
				
			_appSettings.DocumentsViewModelDisplayedOnce = true;
			// Passes the runtime type, which is the subclass type when a derived screen runs this
			// Init.
			PublishMessage(new DocumentsViewModelMessage(this, this.GetType()));
			ComputeVersionAndCountry();
		}

		/// <summary>
		/// The provider search runs first and the reload then builds both lists from its result;
		/// SearchText changes only after both succeed, so after a failure it keeps the previous
		/// term.
		/// </summary>
		public async Task Search(string searchText)
		{
			try
			{
				await _documentsProvider.SearchAsync(searchText);
				await ReloadAsync();
				SearchText = searchText;
				base.IsLoading = false;
				// Whether the search counts as online or offline is read from the provider after
				// the search has run.
				this.TrackEvent(TrackingName.FilterAndSearchCategoryName,
					_documentsProvider.IsOnlineSearch ? TrackingName.FilterAndSearchCategory.OnlineSearchPerformed : TrackingName.FilterAndSearchCategory.OfflineSearchPerformed,
					searchText);
			}
			catch (RequestTimedOutException)
			{
				// Timeouts show an alert to the user.
				base.IsLoading = false;
				ShowAlert("", FrameworkLocalization.ErrorRequestTimedOut, FrameworkLocalization.OK);
			}
			catch (Exception ex)
			{
				// Any other exception is logged as fatal and swallowed, so whatever lists the
				// reload had already assigned stay on screen.
				base.IsLoading = false;
				Mvx.Resolve<PRITEVIK.Mobile.Infrastructure.ILogger>().Fatal("Exception caught while loading search results", GetType(), ex, "Search");
			}
		}

		/// <summary>
		/// If a sync is already running, no new one starts, but version and country values are
		/// still recomputed.
		/// </summary>
		protected virtual async void OnResync()
		{
			if (!IsSynchronizing)
			{
				this.TrackEvent(TrackingName.MiscCategoryName, TrackingName.MiscCategory.ManualSyncTriggered);
				await _syncService.PerformSynchronizationAsync();
			}
			ComputeVersionAndCountry();
		}
			
		/// <summary>
		/// Used for deep links and ShowDocumentMessage. Unknown ids are dropped silently, and known
		/// ones open with downloadAndShow set, so a PDF that needs a download is shown once it
		/// finishes.
		/// </summary>
		protected virtual async void OnSelectDocument(int documentId)
		{
			var doc = await _documentService.GetDocumentByIdAsync(documentId);
			if (doc == null)
				return;
				
			var docVm = new DocumentItemViewModel(doc);
			OnSelectDocument(docVm, true);
		}

		/// <summary>
		/// Media types not listed in the switch do nothing. Other videos open in the video player,
		/// while Youtube and Vimeo open as plain URLs.
		/// </summary>
		protected virtual async void OnSelectDocument(DocumentItemViewModel item, bool downloadAndShow = false)
		{
			switch (item.MediaType)
			{
				case MediaType.OtherVideo:
					ShowViewModel<VideoViewModel>(new SimpleUrlViewModelParameters { Stack = true, URL = item.Url });
					ActivityTrackerHelper.TrackEvent(TrackingName.DocumentViewerCategoryName, TrackingName.DocumentViewerCategory.PlayVideo, item.Title);
					break;
				case MediaType.Youtube:
				case MediaType.Vimeo:
					ShowViewModel<SimpleUrlViewModel>(new SimpleUrlViewModelParameters { Stack = true, URL = item.Url });
					ActivityTrackerHelper.TrackEvent(TrackingName.DocumentViewerCategoryName, TrackingName.DocumentViewerCategory.PlayVideo, item.Title);
					break;
			// PDF rules: a current download opens at once. An outdated download that is not in
			// progress prompts to update or open the old copy. Anything else awaits
			// ToggleDownloadAsync and shows the PDF only if downloadAndShow is true. Example: a
			// tap from the grid passes false, so an undownloaded PDF only starts downloading.
			case MediaType.PDF:
				Action show = () =>
				{
					// ShowNavigationButtons is true only when the runtime type is exactly this
					// class or DocumentsListViewModel, so other subclasses open PDFs without them;
					// SearchTerm passes the provider's current search.
					var parameters = new PdfViewModelParameters{
						Stack = true,
						DocumentId = item.Id, 
						SearchTerm = _documentsProvider.SearchText,
						ShowNavigationButtons = this.GetType() == typeof(DocumentsGridViewModel) || this.GetType() == typeof(DocumentsListViewModel)
					};
					ShowViewModel<PdfViewModel>(parameters);
				};
				Func<Task> download = item.ToggleDownloadAsync;
				if (item.Downloaded && item.Status == DocumentApp.Core.Enums.DocumentStatus.Downloaded)
				{
					show();
				}
				else if (item.Downloaded && item.Status == DocumentApp.Core.Enums.DocumentStatus.NewVersionAvailable && !item.InProgress)
				{
					ShowMultiSelectDialog(Localization.DocumentUpdatedPopupMessage, new[]
							{
								new PromptItem(Localization.DocumentUpdatedPopupDownload, async () => await download()),
								new PromptItem(Localization.DocumentUpdatedPopupLater, show)
							});
				}
				else
				{
					await download();

					if(downloadAndShow)
						show();
				}
				break;
			case MediaType.MobileApp:
					// Hands the deep link, app identifier and app link to the application helper
					// to launch the other app.
					_applicationHelper.DeepLink(item.DeepLink, item.AppIdentifier, item.AppLink);
					ActivityTrackerHelper.TrackEvent(TrackingName.DocumentViewerCategoryName, TrackingName.DocumentViewerCategory.LaunchApp, item.Title);
					break;
				case MediaType.WebPage:
					ShowViewModel<SimpleUrlViewModel>(new SimpleUrlViewModelParameters { Stack = true, URL = item.Url });
					ActivityTrackerHelper.TrackEvent(TrackingName.DocumentViewerCategoryName, TrackingName.DocumentViewerCategory.LaunchLink, item.Title);
					break;
			}
		}

		protected virtual void OnShowCart()
		{
			ShowViewModel<DocumentsSelectionViewModel>(new NavigationParams { Stack = true });
		}

		protected virtual void OnShowGridOrListView()
		{
			// ReplaceLastItemOfStack swaps this grid for the list screen rather than pushing the
			// list on top.
			ShowViewModel<DocumentsListViewModel>(new NavigationParams { ReplaceLastItemOfStack = true});
		}

		protected virtual void OnShowEndCustomersCommand()
		{
			// The special-commands service is resolved at call time, not injected.
			IoC.Resolve<IDocumentsGridSpecialCommands>().ShowEndCutomers();
		}

		/// <summary>
		/// Both lists come from the provider with the same filter flag. During a search, emptiness
		/// is judged by GroupedItems only: no hits gives an online or offline alert, offline hits
		/// give an info note, and online hits add nothing.
		/// </summary>
		protected virtual async Task ReloadAsync(bool filtered = true)
		{
			GroupedItems = await _documentsProvider.GetGrouppedByTypeItemsAsync(filtered);
			Items = await _documentsProvider.GetAllAsync(filtered);
			IsFiltered = _documentsProvider.IsFiltered;

			if (_documentsProvider.IsSearching) 
			{
				if (!GroupedItems.Any()) 
				{
					if(_documentsProvider.IsOnlineSearch)
						ShowAlert("", Localization.SearchEmpty, FrameworkLocalization.OK);
					else
						ShowAlert("", Localization.SearchEmptyOffline, FrameworkLocalization.OK);
				}
				else if (!_documentsProvider.IsOnlineSearch) 
				{
					ShowInfo(Localization.SearchResultsOffline);
				}
			}
		}
			
		private void OnBookmarkMessage(BookmarkMessage message)
		{
			// Bookmark and cart badges follow these messages after Init has seeded them from the
			// repositories.
			HasBookmarks = message.BookmarkExists;
		}

		private void OnCartMessage(DocumentCartMessage message)
		{
			CartItemsCount = message.Count;
		}

		private void OnShowBookmarks()
		{
			ShowViewModel<BookmarksViewModel>(new NavigationParams { Stack = true});
		}
			

		#endregion Events

		/// <summary>
		/// Only records an analytics event; it shows nothing itself.
		/// </summary>
		public void ShowingLegal()
		{
			TrackEvent(TrackingName.MiscCategoryName, TrackingName.MiscCategory.LegalPopupShown);
		}

		/// <summary>
		/// Refreshes the impressum values and reads from settings whether the country may be
		/// changed; called after Init and after each resync attempt.
		/// </summary>
		private void ComputeVersionAndCountry()
		{
			ImpressumTextViewModel.ComputeValues();
			CountryChangeEnabled = _appSettings.CanChangeCountry;
		}
			
		private bool _countryChangeEnabled;

		public bool CountryChangeEnabled
		{
			get { return _countryChangeEnabled; }
			set { base.SetPropertyChange(ref _countryChangeEnabled, value); }
		}

	}
}
