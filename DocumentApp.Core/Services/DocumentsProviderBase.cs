/*
 * Abstract base that loads documents once, keeps them as item view models and narrows the shown
 * set by a selected id filter, by search results and by brand settings. GetAllAsync fills
 * OriginalItems and _items from the repository on first use. Filter and SearchAsync then replace
 * _items with subsets, while _filteredIds and SearchText carry state between those calls.
 * GetGrouppedByTypeItemsAsync and GetTopDocuments build views on top of that cache. Subclasses
 * supply the initial ids and refresh the cache when a SynchronizationMessage arrives, through the
 * subscription made in the constructor.
 */
using System;
using DocumentApp.Core.Models;
using DocumentApp.Core.Repositories.Contracts;
using DocumentApp.Core.ViewModels;
using MvvmCross.Platform;
using PRITEVIK.Mobile.Data.Contracts;
using DocumentApp.Core.Contracts;
using PRITEVIK.Mobile.Inversion;
using PRITEVIK.Mobile.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DocumentApp.Core.Enums;
using DocumentApp.Core.Services.Contracts;
using DocumentApp.Core.L10n.Resx;
using PRITEVIK.Mobile.Extensions;
using MvvmCross.Plugins.Messenger;
using DocumentApp.Core.ViewModels.Messages;
using DocumentApp.Core.Messages;
using System.Threading;

namespace DocumentApp.Core.Services
{
    #region COMMON DOC PROVIDER
    public abstract class DocumentsProviderBase
    {
        protected readonly IDocumentRepository _documentRepository;

        private readonly IDocumentTypeRepository _documentTypeRepository;

        private readonly ISearchService _searchService;

        protected readonly IMvxMessenger _messengerService;

        /// <summary>
        /// Holding this token keeps the subscription alive, since MvvmCross messenger subscriptions
        /// are dropped once their token is collected.
        /// </summary>
        protected MvxSubscriptionToken _synchronizationToken;

        protected ConcurrentList<DocumentType> _documentTypes;
        /// <summary>
        /// The currently shown set. Null means nothing has been loaded yet, which is what
        /// GetAllAsync checks before it loads.
        /// </summary>
        protected ConcurrentList<DocumentItemViewModel> _items;
        /// <summary>
        /// Type-to-document relation rows, loaded lazily by GetRelationsAsync and reused
        /// afterwards.
        /// </summary>
        protected ConcurrentList<Document_Type> _relations;
        private bool _isOnlineSearch;

        private IAppSettings _appSettings;

        private readonly ICountrySettingsHelper _countrySettingsHelper;

        private IBrandRepository _brandRepository;

        protected CancellationTokenSource _cancelTokenSource;

        public abstract Task<int[]> GetInitialFilteredDocsId();
        protected abstract void RefreshCacheAsync(SynchronizationMessage syncMessage);

        /// <summary>
        /// The ids from the last non-search Filter call. Later search results are intersected with
        /// them when they are not empty.
        /// </summary>
        protected int[] _filteredIds = new int[] {};

        public DocumentsProviderBase(IDocumentRepository documentRepository,
                                     IDocumentTypeRepository documentTypeRepository, 
                                     ISearchService searchService, 
                                     IMvxMessenger messengerService, 
                                     IAppSettings appSettings, 
                                     ICountrySettingsHelper countrySettingsHelper)
        {
            _documentRepository = documentRepository;
            _documentTypeRepository = documentTypeRepository;
            _searchService = searchService;
            _messengerService = messengerService;
            _appSettings = appSettings;
            _countrySettingsHelper = countrySettingsHelper;

            // RefreshCacheAsync is supplied by the subclass and runs for each
            // SynchronizationMessage.
            _synchronizationToken = _messengerService.Subscribe<SynchronizationMessage>(RefreshCacheAsync);

            // An initial source exists so that ResetSearch and SearchAsync can cancel before any
            // search has started.
            _cancelTokenSource = new CancellationTokenSource();
        }

        #region PROPERTIES
        public bool IsFiltered { get; set; }

        /// <summary>
        /// Returns 0 before the documents are loaded, otherwise the size of the current set.
        /// </summary>
        public int FilteredCount
        {
            get
            {
                if (_items == null)
                {
                    return 0;
                }
                else if (_items.Count < 0)
                {
                    return OriginalItems.Count;
                }
                else
                {
                    return _items.Count;
                }
            }
        }

        public int? InitialFilterBrandId { get; set; }

        public bool IsOnlineSearch 
        {
            get { return _isOnlineSearch; }
            private set { _isOnlineSearch = value; }
        }

        public bool IsSearching
        {
            get
            {
                return SearchText.IsNotEmpty();
            }
        }

        public ConcurrentList<DocumentItemViewModel> OriginalItems { get; set; }

        public string SearchText { get; set; }
        #endregion
     
        #region METHODS
        /// <summary>
        /// A non-search call records ids as the selection filter. A search call passes the search
        /// hit ids and narrows them by that recorded selection. The country settings flag
        /// FirstFilterIsSaved decides whether the selection and the search text are combined.
        /// </summary>
        public virtual async Task Filter(int[] ids, bool isSearch = false)
        {
            var currentCountrySettings = _countrySettingsHelper.GetBaseSettings(_appSettings.Country);
            if (!isSearch)
            {
                _filteredIds = ids;
                // With a search active and an unsaved first filter, only the ids are stored and
                // the search result stays on screen.
                if (SearchText.IsNotEmpty() && !currentCountrySettings.FirstFilterIsSaved)
                {
                    //don't reapply select/unselect document filter when search if first filter is not saved
                    return;              
                }
            }
                //when search if first filter is saved - apply search text
            if (isSearch && ids.Length == 0)
            {
                    // A search with no hits shows an empty list rather than falling back to all
                    // documents.
                    _items = new ConcurrentList<DocumentItemViewModel>();
            }
            else if (SearchText.IsNotEmpty() && currentCountrySettings.FirstFilterIsSaved)
            {

                // Brand settings are applied to the originals first. For example, with
                // _filteredIds {1,2,3} and search hits {2,5}, only 2 remains, provided it passes
                // the brand filter.
                var documents = await GetFilteredDocuments(OriginalItems.ToList()).ConfigureAwait(false);

                _items = new ConcurrentList<DocumentItemViewModel>(documents.Where(i => ids.Contains(i.Id) &&
                    (!isSearch || _filteredIds == null || _filteredIds.Length == 0 || _filteredIds.Contains(i.Id))));

                IsFiltered = !isSearch;

                // Reapplies the search on top of the new selection. SearchAsync calls back with
                // isSearch true, so this recursion goes only one level deep.
                if (SearchText.IsNotEmpty() && !isSearch)
                    await SearchAsync(SearchText).ConfigureAwait(false);
            }
            else if (ids == null || ids.Length == 0 || OriginalItems == null || ids.Length == OriginalItems.Count)
            {
                    _items = OriginalItems;
                    IsFiltered = false;
                
            }
            else
            {
                    _items = new ConcurrentList<DocumentItemViewModel>(OriginalItems.Where(i => ids.Contains(i.Id)));
                    // A subset produced by a search leaves IsFiltered false, so the flag reflects
                    // only the selection filter.
                    IsFiltered = !isSearch;
            }
        }

        /// <summary>
        /// The first call loads from the repository and points OriginalItems and _items at the same
        /// list. Later calls reuse that cache. ToList hands the caller a new list.
        /// </summary>
        public async Task<List<DocumentItemViewModel>> GetAllAsync(bool filtered = true)
        {

            if (_items == null)
            {
                var documents = await _documentRepository.GetAllAsync().ConfigureAwait(false);

                OriginalItems = _items = ToDocumentItemsModel(documents);
            }

            return (filtered ? _items : OriginalItems).ToList();
        }

        public async Task<List<DocumentTypeItemViewModel>> GetGrouppedByTypeItemsAsync(bool filtered = true)
        {
            // The relations and types used below must be loaded first. Both are cached after the
            // first call.
            await GetRelationsAsync();
            await GetTypesAsync();
            
			var documents = await GetAllAsync(filtered).ConfigureAwait(false);

			var model = new List<DocumentTypeItemViewModel>();
            // Groups the relations by type and drops repeated (type, document) pairs, so a
            // document appears once per type.
            var relationsByType = _relations.GroupBy(r => r.TypeId).ToDictionary(r => r.Key, r => r.ToList().Distinct(new GenericComparer<Document_Type>((d, b) => { return d.TypeId == b.TypeId && d.DocumentId == b.DocumentId; })));
            // Indexes documents by id. ToDictionary throws if two items share an id.
            var dctDocs = documents.ToDictionary(d => d.Id, d => d);
			
            foreach (var documentType in _documentTypes)
			{
                if (!relationsByType.ContainsKey(documentType.Id))
                {
                    continue;
                }
				
                var currRelations = relationsByType[documentType.Id];

                var relatedDocuments = currRelations.Where(r => dctDocs.ContainsKey(r.DocumentId))
				                                    .Select(r => { var newDoc = dctDocs[r.DocumentId]; newDoc.DocumentTypeFormat = documentType.Format; return newDoc; })
				                                    .ToList();

				// Types with no related document in the current set are left out. Within a type,
				// items with a SortOrder come first, and ties are broken by title.
				if (relatedDocuments.Count > 0)
					model.Add(new DocumentTypeItemViewModel {
						DocumentType = documentType,
						Items = relatedDocuments.OrderBy(d => d, new DocComparer()).ThenBy(d => d.Title).ToList()
					});
			}

            #region NEW DOCS
            // New documents get an extra group at the top. They also stay in their type groups.
            var allInFilteredDocs = documents.Where(d => d.IsNew).ToList();

            if (allInFilteredDocs.Count > 0)
            {                
                    model.Insert(0, new DocumentTypeItemViewModel { TypeName = Localization.CategoryNewDocs, Items = allInFilteredDocs });
            }


            #endregion
			return model;
		}

        public DocumentTypeFormat GetFormatForDocument(int documentId)
        {
            var doc = OriginalItems.FirstOrDefault(e => e.Id == documentId);
            
            if (doc != null)
            {
                return doc.DocumentTypeFormat;
            }

            // Portrait is returned when the id is not among the originals.
            return DocumentTypeFormat.Portrait;
        }

        /// <summary>
        /// Picks up to three home-screen documents from all loaded documents narrowed only by brand
        /// settings, ignoring the selection and search.
        /// </summary>
        public async Task<List<DocumentItemViewModel>> GetTopDocuments()
        {
        	try
        	{
                var documents = await GetAllAsync(false).ConfigureAwait(false);

                if (documents.IsNullOrEmpty())
                {
                    return new List<DocumentItemViewModel>();
                }

                documents = await GetFilteredDocuments(documents).ConfigureAwait(false);

    			// Only HomeScreenOrder 1 to 3 qualify, ordered by that slot and newest first
    			// within a slot.
    			var orderedDocs = documents.Where(d => d.HomeScreenOrder > 0 && d.HomeScreenOrder < 4)
    			                          .OrderBy(d => d.HomeScreenOrder)
    			                          .ThenByDescending(d => d.UpdatedOn);

    			// Takes the newest document of each slot. For example, slots {1,1,3} give [newest
    			// 1, 3] here, and the second slot-1 document is added below to reach three.
    			var top3FirstDocs = orderedDocs.GroupBy(x => x.HomeScreenOrder)
    			                          .Select(x => x.First())
    			                          .Take(3)
    			                          .ToList();

    			var top3DocsCount = top3FirstDocs.Count;

    			if (top3DocsCount >= 3) {
    			    return top3FirstDocs;
    			}

    			var currElementsToTake = 3 - top3DocsCount;

    			var sortedDocs = orderedDocs.Where(d => !top3FirstDocs.Contains(d)).Take(currElementsToTake);

    			top3FirstDocs.AddRange(sortedDocs);

    			return top3FirstDocs;
        	}
			catch (Exception x)
			{
				// On any failure the error is logged and null is returned instead of a list.
				this.Error("Unable to get top documents", x);
                return null;
			}
		}

        public virtual void ResetFilter()
        {
            // An empty id set becomes the stored selection and, without an active search, restores
            // the full list.
            Filter(new int[] {}, false);
        }

        /// <summary>
        /// Clears the search text, cancels any pending search, and reapplies the last selection
        /// filter alone.
        /// </summary>
        public void ResetSearch()
        {
            SearchText = null;
            _cancelTokenSource.Cancel();
            Filter(_filteredIds, false);
        }

        public async Task SearchAsync(string searchText)
        {
            try
            {
                // Cancelling the previous search keeps a late result from overwriting a newer one.
                // Each search gets a fresh source.
                _cancelTokenSource.Cancel();
                _cancelTokenSource.Dispose();

                _cancelTokenSource = new CancellationTokenSource();

                var searchResult = await _searchService.SearchAsync(searchText, _cancelTokenSource.Token).ConfigureAwait(false);
                _isOnlineSearch = searchResult.IsOnlineSearch;

                // SearchText is set only once results have arrived, and before Filter reads it.
                SearchText = searchText;

                await Filter(searchResult.Ids.ToArray(), true).ConfigureAwait(false);

                return;
            }
            catch (AggregateException x)
            {
                // Cancellation can arrive wrapped. Only that case is swallowed, and any other
                // error is rethrown.
                if (!(x.InnerException is OperationCanceledException))
                {
                    throw;
                }
            }
            catch (TaskCanceledException)
            {
                // do nothing
            }
        }
        #endregion

        #region HELPERS
        /// <summary>
        /// A null document list gives an empty collection.
        /// </summary>
        protected ConcurrentList<DocumentItemViewModel> ToDocumentItemsModel(List<Document> documents)
        {
            return documents != null ? new ConcurrentList<DocumentItemViewModel>(documents.Select(d => new DocumentItemViewModel(d))) : 
                                       new ConcurrentList<DocumentItemViewModel>();
        }

        protected async Task<ConcurrentList<Document_Type>> GetRelationsAsync()
        {
            if (_relations == null)
            {
                var relations = await _documentRepository.GetAllTypesRelationsAsync().ConfigureAwait(false);
				_relations = new ConcurrentList<Document_Type>(relations);
            }

            return _relations;

        }

        protected async Task<ConcurrentList<DocumentType>> GetTypesAsync()
        {
            if (_documentTypes == null)
            {
                var documentTypes = await _documentTypeRepository.GetAllAsync().ConfigureAwait(false);
                _documentTypes = new ConcurrentList<DocumentType>(documentTypes);
            }

            return _documentTypes;
        }

        /// <summary>
        /// When Filter1Values is set, it is split on ';' into brand names, and only documents
        /// related to any brand matching one of those names exactly are kept. In that case
        /// InitialFilterBrandId is cleared, so the settings take precedence. Otherwise, if
        /// InitialFilterBrandId is set, documents are limited to that single brand. If neither is
        /// set, the input is returned unchanged.
        /// </summary>
        private async Task<List<DocumentItemViewModel>> GetFilteredDocuments(List<DocumentItemViewModel> documentItems)
        {
            if (!string.IsNullOrEmpty(_appSettings.Filter1Values))
            {
                InitialFilterBrandId = null;
                var filterBrandNames = _appSettings.Filter1Values.Split(';');

                if (_brandRepository == null)
                {
                    // The brand repository is resolved from the container on first use, not
                    // injected.
                    _brandRepository = IoC.Resolve<IBrandRepository>();
                }

                var allBrands = await _brandRepository.GetAllAsync().ConfigureAwait(false);
                var filterIds = allBrands.Where(b => filterBrandNames.Contains(b.Name)).Select(v => v.Id).ToList();
                var allbrandsRelations = await _documentRepository.GetAllBrandsRelationsAsync().ConfigureAwait(false);

                var filteredBrands = allbrandsRelations.Where(br => filterIds.Contains(br.BrandId));
                documentItems = documentItems.Where(d => filteredBrands.Any(fb => fb.DocumentId == d.Id)).ToList();
            }
            else if (InitialFilterBrandId != null)
            {
                var brandsRelations = await _documentRepository.GetBrandRelationsAsync(InitialFilterBrandId.Value).ConfigureAwait(false);
                documentItems = documentItems.Where(d => brandsRelations.Any((br) => br.DocumentId == d.Id)).ToList();
            }
            return documentItems;
        }
        #endregion

    }
    #endregion

}
