/*
 * Keeps a document list filtered by brand, category and type, and merges repository changes into
 * that list after each synchronization. Three option arrays of MultiSelectItem, each headed by an
 * Id 0 "all" entry, are filled lazily from repositories. InitializeFiltersAsync then applies
 * either a one-time initial brand or the brand labels saved in app settings. GetFilteredDocsId
 * turns the relation tables and the current selections into document ids, which go to the base
 * Filter. Every Filter call first saves the brand selection. RefreshCacheAsync clears filters and
 * caches, then merges the fresh document set into OriginalItems, reapplies saved brands and
 * search, and publishes a change message.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DocumentApp.Core.CountrySettings;
using DocumentApp.Core.Models;
using DocumentApp.Core.Repositories.Contracts;
using DocumentApp.Core.Services;
using DocumentApp.Core.Services.Contracts;
using DocumentApp.Core.ViewModels;
using PRITEVIK.Mobile.Collections;
using PRITEVIK.Mobile.Extensions;
using PRITEVIK.Mobile.Inversion;
using MvvmCross.Plugins.Messenger;
using DocumentApp.Core.ViewModels.Messages;
using DocumentApp.Core.Contracts;
using DocumentApp.Core;
using PRITEVIK.Mobile.Infrastructure.Contracts;

namespace Mediathek.Core.Services
{
    public class MediathekDocumentsProvider : DocumentsProviderBase, IMediathekDocumentsProvider
    {
        private readonly IBrandRepository _brandRepository;
        private readonly ICategoryRepository _categoryRepository;
        /// <summary>
        /// Feeds PopulateFilterTypes; the document type repository given to the base constructor is
        /// held separately by the base class.
        /// </summary>
        private readonly IDocumentTypeRepository _typeRepository;
        private readonly ICountryRules _countryRules;
        private readonly IAppSettings _appSettings;
        private readonly ICountrySettingsHelper _countrySettingsHelper;

        public MediathekDocumentsProvider(IDocumentRepository documentRepository,
            IDocumentTypeRepository documentTypeRepository,
            ISearchService searchService,
            IMvxMessenger messengerService,
            IBrandRepository brandRepository,
            ICategoryRepository categoryRepository,
            IDocumentTypeRepository typeRepository,
            ICountryRules countryRules,
            IAppSettings appSettings,
            ICountrySettingsHelper countrySettingsHelper)
            : base(documentRepository, documentTypeRepository, searchService, messengerService, appSettings, countrySettingsHelper)
        {
            _brandRepository = brandRepository;
            _categoryRepository = categoryRepository;
            _typeRepository = typeRepository;
            _countryRules = countryRules;
            _appSettings = appSettings;
            _countrySettingsHelper = countrySettingsHelper;
        }

        /// <summary>
        /// Type options for the filter UI. Null means not loaded yet: InitializeFiltersAsync fills
        /// it and ResetFilter clears it again.
        /// </summary>
        public MultiSelectItem[] FilterTypes { get; set; }

        public MultiSelectItem[] FilterCategories { get; set; }

        /// <summary>
        /// Brand options. Index 0 is the "all" entry when PopulateFilterBrands built the array, and
        /// SaveFilterBrands relies on that position.
        /// </summary>
        public MultiSelectItem[] FilterBrands { get; set; }

        /// <summary>
        /// Nulling the three arrays makes the next InitializeFiltersAsync rebuild them from the
        /// repositories with only the "all" entries selected.
        /// </summary>
        public override void ResetFilter()
        {
            base.ResetFilter();
            FilterBrands = null;
            FilterCategories = null;
            FilterTypes = null;
        }

        /// <summary>
        /// Requires InitialFilterBrandId to hold a value, since .Value throws when it is null.
        /// InitializeFiltersAsync only calls it inside its HasValue branch.
        /// </summary>
        public override async Task<int[]> GetInitialFilteredDocsId()
        {
            var categoriesRelations = await _documentRepository.GetAllCategoriesRelationsAsync().ConfigureAwait(false);
            var typesRelations = await _documentRepository.GetAllTypesRelationsAsync().ConfigureAwait(false);

            // Only relations for the initial brand are loaded, so documents of other brands never
            // enter the join, whatever FilterBrands selects.
            var brandsRelations = await _documentRepository.GetBrandRelationsAsync(InitialFilterBrandId.Value).ConfigureAwait(false);

            return GetFilteredDocsId(brandsRelations, categoriesRelations, typesRelations, FilterBrands, FilterCategories, FilterTypes);
        }

        public int[] GetFilteredDocsId(List<Document_Brand> brandsRelations, List<Document_Category> categoriesRelations, List<Document_Type> typesRelations, MultiSelectItem[] brands, MultiSelectItem[] categories, MultiSelectItem[] types)
        {
            // Until all three option arrays are loaded, no document matches.
            if (brands == null || categories == null || types == null)
            {
                return new int[] { };
            }

            // If nothing is selected in any one set, the join below produces no rows and the
            // result is empty.
            var selectedBrands = new HashSet<MultiSelectItem>(brands.Where(m => m.Selected));
            var selectedCategories = new HashSet<MultiSelectItem>(categories.Where(m => m.Selected));
            var selectedTypes = new HashSet<MultiSelectItem>(types.Where(m => m.Selected));

            // Walks brand relation, then the document's category relations, then its type
            // relations. At each step it keeps a row only if some selected option has Id 0 ("all")
            // or the matching id. A document with no category or no type relation therefore drops
            // out. Example: document 7 has brand 3, category 5 and type 2. With brands {0},
            // categories {5} and types {9} selected, the type step finds no match and 7 is
            // excluded. Selecting type 2 or 0 includes it. The HashSet removes duplicates from
            // multiple matches, so the array order is not defined.
            return new HashSet<int>(brandsRelations
                .SelectMany(m =>
                                selectedBrands.Where(x => x.Id == 0 || x.Id == m.BrandId)
                                , (m, ms) => new { m, ms })
                .SelectMany(a =>
                    categoriesRelations.Where(x => x.DocumentId == a.m.DocumentId)
                    , (a, c) => new { a, c })
                .SelectMany(a =>
                    selectedCategories.Where(x => x.Id == 0 || x.Id == a.c.CategoryId)
                    , (a, cs) => new { a, cs })
                .SelectMany(a =>
                    typesRelations.Where(x => x.DocumentId == a.a.c.DocumentId)
                    , (a, t) => new { a, t })
                .SelectMany(a =>
                    selectedTypes.Where(x => x.Id == 0 || x.Id == a.t.TypeId)
                    , (a, ts) => a.a.a.a.m.DocumentId)).ToArray();
        }

        /// <summary>
        /// Loads any missing option arrays, then applies at most one source of preselection. The
        /// one-time InitialFilterBrandId takes precedence over the brand labels saved in
        /// Filter1Values.
        /// </summary>
        public async Task InitializeFiltersAsync()
        {
            if (FilterBrands == null)
            {
                await PopulateFilterBrands().ConfigureAwait(false);
            }

            if (FilterCategories == null)
            {
                await PopulateFilterCategories().ConfigureAwait(false);
            }

            if (FilterTypes == null)
            {
                await PopulateFilterTypes().ConfigureAwait(false);
            }

            if (this.InitialFilterBrandId.HasValue)
            {
                var brand = FilterBrands.Where(b => b.Id == this.InitialFilterBrandId.Value).FirstOrDefault();
                if (brand != null && FilterBrands.Any())
                {
                    // Deselects the "all" entry so that only the requested brand counts in
                    // GetFilteredDocsId.
                    FilterBrands[0].Selected = false;
                    brand.Selected = true;
                }

                // Filtering works against OriginalItems, so the unfiltered set is loaded first if
                // this provider has not cached it yet.
                if (OriginalItems == null)
                {
                    var documents = await GetAllAsync(filtered: false).ConfigureAwait(false);
                    _items = OriginalItems = new ConcurrentList<DocumentItemViewModel>(documents);
                }

                var ids = await GetInitialFilteredDocsId().ConfigureAwait(false);
                await Filter(ids, false);

                this.IsFiltered = true;
                // Cleared so the initial brand applies only once; later calls take the
                // saved-settings branch or do nothing.
                this.InitialFilterBrandId = null;
                _messengerService.Publish<DocumentsProviderChangedMessage>(new DocumentsProviderChangedMessage(this, false, this.IsFiltered));

            }
            else if (_appSettings.Filter1Values.IsNotEmpty())
            {
                var isFiltered = false;
                // Filter1Values holds brand labels joined by ';', as written by SaveFilterBrands.
                var cats = _appSettings.Filter1Values.Split(new char[] { ';' });

                for (int i = 0; i < FilterBrands.Length; i++)
                {
					// Every entry, "all" included, is selected only if its label is in the saved
					// list. If no label matches, nothing is selected and the filter yields no
					// documents.
					FilterBrands[i].Selected = cats.Contains(FilterBrands[i].Label);
                    // Set on every pass, so IsFiltered ends true whenever FilterBrands has at
                    // least one entry.
                    isFiltered = true;
                }

                if (OriginalItems == null)
                {
                    var documents = await GetAllAsync(filtered: false).ConfigureAwait(false);
                    OriginalItems = new ConcurrentList<DocumentItemViewModel>(documents);
                }
                
                var categoriesRelations = await _documentRepository.GetAllCategoriesRelationsAsync();
                var typesRelations = await _documentRepository.GetAllTypesRelationsAsync();

                // Unlike the initial-brand branch, all brand relations are used here, so the brand
                // choice is decided only by the selections.
                var brandsRelations = await _documentRepository.GetAllBrandsRelationsAsync();
                var ids = GetFilteredDocsId(brandsRelations, categoriesRelations, typesRelations, FilterBrands, FilterCategories, FilterTypes);

                await Filter(ids, false);

                this.IsFiltered = isFiltered;
                _messengerService.Publish<DocumentsProviderChangedMessage>(new DocumentsProviderChangedMessage(this, false, this.IsFiltered));
            }
        }

        /// <summary>
        /// Runs as async void from the synchronization message. Work inside the try is logged
        /// rather than thrown, and the change message at the end is published in either case. It
        /// returns early when the sync failed or no item list has been cached yet.
        /// </summary>
        protected override async void RefreshCacheAsync(SynchronizationMessage syncMessage)
        {
            if (!syncMessage.Success || _items == null)
            {
                return;
            }

            if (this.IsFiltered) 
            {
                IoC.Resolve<IInfoReporter>().ShowInfo(DocumentApp.Core.L10n.Resx.Localization.FiltersHaveBeenReset, 2000);
            }

            // Also nulls the option arrays, which forces InitializeFiltersAsync further down to
            // rebuild them.
            this.ResetFilter();

            // Clearing these base-class caches makes later lookups fetch relations and types again
            // after the sync.
            _relations = null;
            _documentTypes = null;

            _filteredIds = new int[] { };

            var hasUpdates = false;

            try
            {
                var newDocuments = await _documentRepository.GetAllAsync().ConfigureAwait(false);
                var newItems = ToDocumentItemsModel(newDocuments).ToList();

                // Merges by Id. Unknown ids are appended. For known ids, title and both PDF hashes
                // are copied whenever they differ. All other fields are copied only when the
                // incoming UpdatedOn is later.
                foreach (var item in newItems)
                {
                    var updated = OriginalItems.FirstOrDefault(d => d.Id == item.Id);

                    if (updated == null)
                    {
                        // new objects
                        OriginalItems.Add(item);
                        hasUpdates = true;
                        this.Info("Document model new: {0}:{1}".FormatWith(item.Id, item.Title));
                    }
                    else
                    {
                        if (updated.Title != item.Title)
                        {
                            updated.Title = item.Title;

                            hasUpdates = true;
                        }

                        if (updated.ServerPdfHash != item.ServerPdfHash)
                        {
                            updated.ServerPdfHash = item.ServerPdfHash;

                            hasUpdates = true;
                        }

                        if (updated.LocalPdfHash != item.LocalPdfHash)
                        {
                            updated.LocalPdfHash = item.LocalPdfHash;

                            hasUpdates = true;
                        }

                        if (item.UpdatedOn > updated.UpdatedOn)
                        {
                            updated.Size = item.Size;
                            updated.Url = item.Url;
                            updated.PageCount = item.PageCount;

                            updated.Title = item.Title;
                            // A document flagged new stays new only while NewUntilDate lies in the
                            // future. For example, a NewUntilDate of yesterday yields false.
                            updated.IsNew = item.IsNew ? item.NewUntilDate > System.DateTime.Now : item.IsNew; // news se actulizan
                           
                            updated.Description = item.Description;
                            updated.ProjectNumber = item.ProjectNumber;
                            updated.Categories = item.Categories;
                            updated.ThumbnailWidth = item.ThumbnailWidth;
                            updated.ThumbnailHeight = item.ThumbnailHeight;

                            updated.NewUntilDate = item.NewUntilDate;
                            updated.UpdatedOn = item.UpdatedOn;
                            updated.PdfUpdatedOn = item.PdfUpdatedOn;

                            updated.HomeScreenOrder = item.HomeScreenOrder;
                            updated.SortOrder = item.SortOrder;

                            updated.DocumentTypeFormat = item.DocumentTypeFormat;
                            updated.MediaType = item.MediaType;

                            updated.DeepLink = item.DeepLink;
                            updated.AppIdentifier = item.AppIdentifier;
                            updated.AppLink = item.AppLink;

                            updated.RefreshStatus();

                            this.Info("Document model updated: {0}:{1}".FormatWith(updated.Id, updated.Title));

                            // update objects
                            hasUpdates = true;
                        }
                    }
                }

                // Any cached item whose Id is absent from the fresh set counts as removed. The
                // comparison matches by Id only, so instances need not be the same.
                var removedItems = OriginalItems.Where(model =>
                    !newItems.Contains(model, new GenericComparer<DocumentItemViewModel>((a, b) => a.Id == b.Id))).ToList();
                if (removedItems.Any())
                {
                    foreach (var d in removedItems)
                    {
                        // DownloadAsync(false, true) is awaited for each removed item before it
                        // leaves OriginalItems.
                        await d.DownloadAsync(false, true);
                        OriginalItems.Remove(d);

                        this.Info("Document model removed: {0}:{1}".FormatWith(d.Id, d.Title));
                    }
                    
                    hasUpdates = true;
                }

                if (hasUpdates)
                {
                    // Points the visible list back at the full merged set, since the filters were
                    // reset above.
                    _items = OriginalItems;
                }

                //Filter1Values
                if (_countrySettingsHelper.GetBaseSettings(_appSettings.Country).FirstFilterIsSaved && _appSettings.Filter1Values.IsNotEmpty())
                {
                    await InitializeFiltersAsync();
                }
                
                // Reruns the current search so results reflect the merged documents.
                if (SearchText.IsNotEmpty())
                {
                    await SearchAsync(SearchText);
                }
            }
            catch (System.Exception ex)
            {
                this.Error("Unable to refresh documents item cache", ex);
            }

            // hasUpdates reports whether the set changed. The filtered flag is always false here,
            // although a reapplied saved filter may have published its own message with true.
            _messengerService.Publish<DocumentsProviderChangedMessage>(new DocumentsProviderChangedMessage(this, hasUpdates, false));
        }

        /// <summary>
        /// Builds the brand options with an Id 0 "all" entry first, labelled from the country rules
        /// and selected, then one entry per brand, which is not marked selected here. The two
        /// methods below follow the same shape for categories and types.
        /// </summary>
        private async Task PopulateFilterBrands()
        {
            var model = await _brandRepository.GetAllAsync();

            var items = new List<MultiSelectItem>(new[] {
                new MultiSelectItem()
                {
                    Id = 0,
                    Label = _countryRules.AllFilter1,
                    Selected = true
                }
            });

            items.AddRange(model.Select(c =>
                new MultiSelectItem()
                {
                    Id = c.Id,
                    Label = c.Name
                }));

            FilterBrands = items.ToArray();
        }

        private async Task PopulateFilterCategories()
        {
            var model = await _categoryRepository.GetAllAsync();

            var items = new List<MultiSelectItem>(new[] {
                new MultiSelectItem()
                {
                    Id = 0,
                    Label = _countryRules.AllFilter2,
                    Selected = true
                }
            });

            items.AddRange(model.Select(c =>
                new MultiSelectItem()
                {
                    Id = c.Id,
                    Label = c.Name
                }));

            FilterCategories = items.ToArray();
        }

        private async Task PopulateFilterTypes()
        {
            var model = await _typeRepository.GetAllAsync();

            var items = new List<MultiSelectItem>(new[] {
                new MultiSelectItem()
                {
                    Id = 0,
                    Label = _countryRules.AllFilter3,
                    Selected = true
                }
            });

            items.AddRange(model.Select(c =>
                new MultiSelectItem()
                {
                    Id = c.Id,
                    Label = c.Name
                }));

            FilterTypes = items.ToArray();
        }

        /// <summary>
        /// Saves the brand selection before the base class applies the ids, so every filter call,
        /// including the ones in InitializeFiltersAsync, writes to settings.
        /// </summary>
        public override async Task Filter(int[] ids, bool isSearch = false)
        {
            SaveFilterBrands();
            await base.Filter(ids, isSearch).ConfigureAwait(false);
        }

        private void SaveFilterBrands()
        {
            // Saving is skipped when the options are unloaded or the country does not keep the
            // first filter.
            var settings = _countrySettingsHelper.GetBaseSettings(_appSettings.Country);
            
            if (FilterBrands != null && settings.FirstFilterIsSaved)
            {
                // While "all" is selected an empty string is stored, and any specific selections
                // are ignored. Otherwise the selected labels are joined, for example brands A and
                // B become "A;B".
                _appSettings.Filter1Values = FilterBrands[0].Selected ? string.Empty : string.Join(";", FilterBrands.Where(p => p.Selected).Select(p => p.Label).ToList());

            }
        }
    }
}
