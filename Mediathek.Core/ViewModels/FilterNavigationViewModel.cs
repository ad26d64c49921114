/*
 * Serves the filter panel of a document library through three multi-select lists (brands,
 * categories, types), and turns the current selection into a set of matching document ids.
 * ReloadAsync fills the lists: it either restores the arrays last stored on the documents provider
 * or builds fresh ones from the repositories and applies a startup default. Init calls ReloadAsync
 * and then applies any saved brand labels from app settings. Each tap goes through OnItemSelected,
 * which keeps the 'All' entry consistent and calls UpdateFilterState to recompute the matching ids
 * and disable entries that no matching document carries. FilterDocuments pushes those ids and the
 * selection arrays to the provider and publishes a FilterMessage, but only while HasChanges is
 * set.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using DocumentApp.Core;
using DocumentApp.Core.Contracts;
using DocumentApp.Core.CountrySettings;
using DocumentApp.Core.Extensions;
using DocumentApp.Core.Models;
using DocumentApp.Core.Repositories.Contracts;
using DocumentApp.Core.Services.Contracts;
using Mediathek.Core.Services;
using DocumentApp.Core.ViewModels;
using DocumentApp.Core.ViewModels.Messages;
using DocumentApp.Core.L10n.Resx;
using PRITEVIK.Mobile.Analytics;
using PRITEVIK.Mobile.Extensions;
using PRITEVIK.Mobile.Inversion;
using PRITEVIK.Mobile.ViewModels.Parameters;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;

namespace Mediathek.Core.ViewModels
{
    /// <summary>
    ///     Mediathek Filter Browsing
    /// </summary>
    public class FilterNavigationViewModel : RightApplicationPanelViewModel
    { 
        /// <summary>
        /// Injected collaborators. The constructor rejects null for each of them, so the members
        /// use them without null checks.
        /// </summary>
        private readonly IBrandRepository _brandRepository;
        private readonly ICategoryRepository _categoryRepository;
        private readonly IDocumentRepository _documentRepository;
        private readonly IMediathekDocumentsProvider _documentsProvider;
        private readonly IDocumentTypeRepository _typeRepository;
        private readonly ICountryRules _countryRules;
        private readonly ISynchronizationService _syncService;
        
        /// <summary>
        /// Selection lists bound to the UI. As ReloadAsync builds them, each array starts with an
        /// 'All' item whose Id is 0, and OnItemSelected, ResetToDefaults and FilterHasChanges find
        /// that item with First, which throws if it is missing.
        /// </summary>
        private MultiSelectItem[] _brands;
        private MultiSelectItem[] _categories;
        private bool _filterHasChanges;
        private int _filteredDocCount;
        /// <summary>
        /// Ids of the documents that match the current selection. UpdateFilterState recomputes them
        /// and FilterDocuments hands them to the provider; the field stays null until
        /// UpdateFilterState first runs.
        /// </summary>
        private int[] _filteredDocsId;
        private MultiSelectItem[] _types;

        /// <summary>
        /// Static, so every instance shares it. It lets ReloadAsync apply the startup default
        /// selection once, and a DocumentsProviderChangedMessage sets it back to true.
        /// </summary>
        private static bool _isFirstTime = true;

        public FilterNavigationViewModel(
            IBrandRepository brandRepository,
            ICategoryRepository categoryRepository,
            IDocumentTypeRepository typeRepository,
            IDocumentRepository documentRepository,
            IMediathekDocumentsProvider documentsProvider,
            ICountryRules countryRules,
            ISynchronizationService syncService)
        {
            Check.Argument.IsNotNull(brandRepository, nameof(brandRepository));
            Check.Argument.IsNotNull(categoryRepository, nameof(categoryRepository));
            Check.Argument.IsNotNull(typeRepository, nameof(typeRepository));
            Check.Argument.IsNotNull(documentRepository, nameof(documentRepository));
            Check.Argument.IsNotNull(documentsProvider, nameof(documentsProvider));
            Check.Argument.IsNotNull(countryRules, nameof(countryRules));
            Check.Argument.IsNotNull(syncService, nameof(syncService));

            _brandRepository = brandRepository;
            _categoryRepository = categoryRepository;
            _typeRepository = typeRepository;
            _documentRepository = documentRepository;
            _documentsProvider = documentsProvider;
            _countryRules = countryRules;
            _syncService = syncService;

            // Starts true, and a CountrySelectedMessage sets it to true again.
            NeedsSyncOnFirstDisplay = true;
        }

        public MultiSelectItem[] Brands
        {
            get { return _brands; }
            set
            {
                // SelectedBrands is derived from this array, so its change is raised too. Toggling
                // Selected on an item does not pass through this setter, which is why the item
                // commands raise SelectedBrands themselves.
                SetPropertyChange(ref _brands, value);
                RaisePropertyChanged(() => SelectedBrands);
            }
        }

        public string SelectedBrands => GetSelectedItems(Brands);

        public List<Document_Brand> BrandsRelations { get; set; }

        public MultiSelectItem[] Categories
        {
            get { return _categories; }
            set
            {
                SetPropertyChange(ref _categories, value);
                RaisePropertyChanged(() => SelectedCategories);
            }
        }

        public string SelectedCategories => GetSelectedItems(Categories);

        public string Filter1 => _countryRules.Filter1;

        public List<Document_Category> CategoriesRelations { get; set; }

        public bool FilterHasChanges
        {
            get { return _filterHasChanges; }
            set
            {
                SetPropertyChange(ref _filterHasChanges, value);
            }
        }

        public int FilteredDocCount
        {
            get { return _filteredDocCount; }
            set
            {
                SetPropertyChange(ref _filteredDocCount, value);
            }
        }

        public MultiSelectItem[] Types
        {
            get { return _types; }
            set
            {
                SetPropertyChange(ref _types, value);
                RaisePropertyChanged(() => SelectedTypes);
            }
        }

        public string SelectedTypes => GetSelectedItems(Types);

        public List<Document_Type> TypesRelations { get; set; }

        public bool HasChanges { get; set; }

        public bool ShouldUpdateFilterNames
        {
            get { return _shouldUpdateFilterNames; }
            set
            {
                SetProperty(ref _shouldUpdateFilterNames, value);
            }
        }

        IAppSettings AppSettings => IoC.Resolve<IAppSettings>();
        IAppSettings _appSettings;
        bool _countrySelectionSubscribed;


        /// <summary>
        /// Builds the short summary shown for a list. It returns null for a null or empty array or
        /// when nothing is selected, and the label alone when one item is selected. When several
        /// are selected it returns the first selected label followed by ',...', so with A and B
        /// selected it returns 'A,...'.
        /// </summary>
        private string GetSelectedItems(MultiSelectItem[] collection)
        {
            if ((collection == null) || (collection.Any() == false))
            {
                return null;
            }

            var selectedItems = collection.Where(e => e.Selected);
            if (selectedItems.Count() > 1)
            {
                return selectedItems.FirstOrDefault().Label + ",...";
            }

            return selectedItems.FirstOrDefault()?.Label;
        }

        public async Task FilterDocuments()
        {
            // Does nothing unless HasChanges is set. OnItemSelected sets it and StoreState clears
            // it.
            if (HasChanges)
            {
                await _documentsProvider.Filter(_filteredDocsId);
                // Storing the arrays on the provider lets a later ReloadAsync restore this exact
                // selection instead of rebuilding the lists.
                _documentsProvider.FilterBrands = Brands;
                _documentsProvider.FilterCategories = Categories;
                _documentsProvider.FilterTypes = Types;

                PublishMessage(new FilterMessage(this));
                HasChanges = false;

                ActivityTrackerHelper.TrackEvent(TrackingName.FilterAndSearchCategoryName,
                    TrackingName.FilterAndSearchCategory.DocumentsFiltered, null);
            }
        }

        /// <summary>
        /// async void, so callers cannot await it, and an exception from ReloadAsync is not
        /// returned to them.
        /// </summary>
        public async void Init()
        {
            await ReloadAsync();

            if (AppSettings != null && AppSettings.Filter1Values.IsNotEmpty())
            {
                // Saved values are matched against item labels, not ids. Every brand whose label
                // is absent is deselected, including the 'All' item unless its label is listed.
                var selectedFilterStrings = AppSettings.Filter1Values.Split(';');
                for (var i = 0; i < Brands.Length; i++)
                {
                    Brands[i].Selected = selectedFilterStrings.Contains(Brands[i].Label);
                }
                RaisePropertyChanged(() => SelectedBrands);
                UpdateFilterState();
            }

            // _appSettings is assigned only here, and DoSyncCommand reads it, so the sync command
            // relies on Init having run.
            _appSettings = IoC.Resolve<IAppSettings>();

            // The flag stops the country handler from being subscribed a second time if Init runs
            // again.
            if (!_countrySelectionSubscribed)
            {
                _countrySelectionSubscribed = true;
                SubscribeMessage<CountrySelectedMessage>(msg =>
                {
                    ShouldUpdateFilterNames = true;
                    NeedsSyncOnFirstDisplay = true;
                });
            }

            SubscribeMessage<DocumentsProviderChangedMessage>(async msg =>
            {
                // Resetting the shared flag lets the next rebuild apply the startup default again.
                _isFirstTime = true;
                await ReloadAsync();
            });

            CountryChangeEnabled = _appSettings.CanChangeCountry;
        }

        /// <summary>
        /// Relations are loaded first because UpdateFilterState, reached through ResetToDefaults,
        /// needs them. Passing force skips the arrays stored on the provider and rebuilds the lists
        /// from the repositories.
        /// </summary>
        async Task ReloadAsync(bool force = false)
        {
            IsLoading = true;

            BrandsRelations = await _documentRepository.GetAllBrandsRelationsAsync();
            CategoriesRelations = await _documentRepository.GetAllCategoriesRelationsAsync();
            TypesRelations = await _documentRepository.GetAllTypesRelationsAsync();

            // FilterBrands is set once FilterDocuments has stored a selection, so a reopened panel
            // shows the last applied filter together with its count and filtered state.
            if (!force && _documentsProvider.FilterBrands != null)
            {
                Brands = _documentsProvider.FilterBrands;
                Categories = _documentsProvider.FilterCategories;
                Types = _documentsProvider.FilterTypes;

                FilteredDocCount = _documentsProvider.FilteredCount;
                FilterHasChanges = IsFiltered = _documentsProvider.IsFiltered;
            }
            else
            {
                var brands = await _brandRepository.GetAllAsync();
                var types = await _typeRepository.GetAllAsync();
                var cats = await _categoryRepository.GetAllAsync();

                var countryRules = Mvx.Resolve<ICountryRules>();

                // Each list is the 'All' item (Id 0, selected) followed by one unselected item per
                // repository entry, so a freshly built list applies no filtering.
                Brands =
                    new List<MultiSelectItem> {new MultiSelectItem {Id = 0, Label = countryRules.AllFilter1, Selected = true}}
                        .Concat(
                            brands.Select(
                                c => new MultiSelectItem { Id = c.Id, Label = c.Name }))
                        .ToArray();

                Categories =
                    new List<MultiSelectItem> { new MultiSelectItem { Id = 0, Label = countryRules.AllFilter2, Selected = true } }
                        .Concat(
                            cats.Select(
                                c => new MultiSelectItem { Id = c.Id, Label = c.Name }))
                        .ToArray();

                Types =
                    new List<MultiSelectItem> { new MultiSelectItem { Id = 0, Label = countryRules.AllFilter3, Selected = true } }
                        .Concat(
                            types.Select(
                                c => new MultiSelectItem { Id = c.Id, Label = c.Name }))
                        .ToArray();

                // True when there is neither a saved brand list nor an initial brand id from the
                // provider. In that case the fresh lists, with only 'All' selected, are kept as
                // they are.
                var selectAllItemsOption = string.IsNullOrEmpty(AppSettings.Filter1Values) && !_documentsProvider.InitialFilterBrandId.HasValue;

                //if we are in the first time we need to check if we want to set all items as selected
                //or the option selected in the pairing. otherwise we only reset the filter.
                if (_isFirstTime && !selectAllItemsOption)
                {
                    // selectAllItemsOption is always false here, so ResetToDefaults applies either
                    // the saved labels or the initial brand. Its OnItemSelected calls set
                    // HasChanges, so FilterDocuments then pushes the result.
                    ResetToDefaults(selectAllItemsOption);
                    await FilterDocuments().ConfigureAwait(false);
                    _isFirstTime = false;
                }

                // Counts each document that has at least one brand relation once. For example,
                // relations (doc 1, brand 5), (doc 1, brand 7) and (doc 2, brand 5) give 2.
                FilteredDocCount = BrandsRelations.Select(c => c.DocumentId).Distinct().Count();
            }

            IsLoading = false;
        }

        public void OnItemSelected(MultiSelectItem[] items, object selectedItem)
        {
            // Set before the disabled check, so even a tap that is ignored marks the panel as
            // changed.
            HasChanges = true;

            // Finds item selected.
            var selected = selectedItem as MultiSelectItem;

            // A disabled item can still be deselected, but it cannot be newly selected.
            if (selected.Disabled && !selected.Selected)
            {
                return;
            }

            selected.Selected = !selected.Selected;
            // Computed after the toggle, so it reflects the new state and leaves out the 'All'
            // item.
            var hasSelected = items.Where(i => i.Selected && i.Id != 0).ToArray();
            var all = items.First(i => i.Id == 0);

            // Tapping 'All' always ends with only 'All' selected. Otherwise, 'All' is also
            // selected when every other item is selected, cleared when some are, and selected
            // again when none are. For example, with All, 5 and 7 where only All is selected,
            // tapping 7 leaves only 7 selected. Tapping 5 next leaves 5 and 7 selected and selects
            // All as well. If only 7 had been selected, tapping 7 again would leave nothing else
            // selected and bring All back.
            if (all == selected)
            {
                // Disables all except "All" option.
                items.ForEach(i => i.Selected = false);
                all.Selected = true;
            }
            else if (hasSelected.Count() == (items.Count() - 1))
            {
                // Enable all option (when all rest options are enabled).
                all.Selected = true;
            }
            else if (hasSelected.Any() == false && all == selected)
            {
                // Enables only all option.
                all.Selected = true;
            }
            else if (hasSelected.Any())
            {
                // Disables all option.
                all.Selected = false;
            }
            else if (hasSelected.Any() == false)
            {
                // If no option remains selected, selects "All" when there isn't any available selected option;
                all.Selected = true;
            }

            // True when any of the three lists has 'All' cleared. This requires all three arrays
            // to be built already.
            FilterHasChanges = Brands.First(c => c.Id == 0).Selected == false ||
            Categories.First(c => c.Id == 0).Selected == false ||
            Types.First(c => c.Id == 0).Selected == false;

            // Recomputes the matching ids and disables items, which changes what the next tap is
            // allowed to select.
            UpdateFilterState();
        }

        public ICommand SelectAllCommand => _selectAllCommand = _selectAllCommand ?? new MvxCommand(() => SelectAllFilters());
        MvxCommand _selectAllCommand;
        bool _shouldUpdateFilterNames;
        bool _isFiltered;
        /// <summary>
        /// Unlike the other properties, this setter raises a change even when the value is the
        /// same.
        /// </summary>
        public bool IsFiltered
        {
            get { return _isFiltered; }
            set
            {
                _isFiltered = value;
                RaisePropertyChanged(() => IsFiltered);
            }
        }

        bool _countryChangeEnabled;
        public bool CountryChangeEnabled
        {
            get { return _countryChangeEnabled; }
            set
            {
                SetPropertyChange(ref _countryChangeEnabled, value);
            }
        }


        /// <summary>
        /// Applies the filter if there are pending changes, then closes the panel with true.
        /// </summary>
        public ICommand FilterCommand => _filterCommand = _filterCommand ?? new MvxCommand(async () =>
        {
            await FilterDocuments().ConfigureAwait(false);
            Close(true);
        });
        MvxCommand _filterCommand;

        public ICommand ShowLegalInformationCommand =>
            _showLegalInformationCommand ?? (_showLegalInformationCommand = new MvxCommand(() => ShowViewModel<ImpressumTextViewModel>(new NavigationParams { Stack = true })));
        MvxCommand _showLegalInformationCommand;

        public ICommand BrandItemCommand =>
            _brandItemCommand ?? (_brandItemCommand = new MvxCommand<MultiSelectItem>(item =>
            {
                OnItemSelected(Brands, item);
                RaisePropertyChanged(() => SelectedBrands);
            }));
        MvxCommand<MultiSelectItem> _brandItemCommand;

        public ICommand CategoryItemCommand =>
            _categoryItemCommand ?? (_categoryItemCommand = new MvxCommand<MultiSelectItem>(item =>
            {
                OnItemSelected(Categories, item);
                RaisePropertyChanged(() => SelectedCategories);
            }));
        MvxCommand<MultiSelectItem> _categoryItemCommand;

        public ICommand TypeItemCommand =>
            _typeItemCommand ?? (_typeItemCommand = new MvxCommand<MultiSelectItem>(item =>
            {
                OnItemSelected(Types, item);
                RaisePropertyChanged(() => SelectedTypes);
            }));
        MvxCommand<MultiSelectItem> _typeItemCommand;

        /// <summary>
        /// Each read creates a new command instance rather than reusing a cached one.
        /// </summary>
        public ICommand SyncCommand
        {
            get
            {
                return new MvxCommand(DoSyncCommand);
            }
        }

        /// <summary>
        /// While a sync is already running this does nothing. Exceptions are logged rather than
        /// rethrown, since nothing awaits this method.
        /// </summary>
        async void DoSyncCommand()
        {
            try
            {
                if (!_syncService.IsSyncronizing)
                {
                    ShowInfo(Localization.WaitInitialSync);
                    await _syncService.PerformSynchronizationAsync();
                    // Read again after the sync so the binding shows the current value from app
                    // settings.
                    CountryChangeEnabled = _appSettings.CanChangeCountry;
                }
            }
            catch (Exception ex)
            {
                this.Error("Error during manual sync", ex);
            }
        }

        /// <summary>
        /// Created on first read; the setter lets another command replace it.
        /// </summary>
        public ICommand ShowCountrySelectionCommand { get { return _showCountrySelectionCommand ?? (_showCountrySelectionCommand = new MvxCommand(() => ShowViewModel<CountrySelectionViewModel>(new NavigationParams { ClearStack = true }))); } set { _showCountrySelectionCommand = value; } }
        ICommand _showCountrySelectionCommand;
        public bool NeedsSyncOnFirstDisplay { get; set; }


        /// <summary>
        /// Selects all the filters. Used on the first filtering call.
        /// </summary>
        /// <param name="selectAllItemsOption">if set to <c>true</c>, selects all filtering items, otherwise uses the default selected option provided by Document Manager</param>
        private void ResetToDefaults(bool selectAllItemsOption)
        {
            // Id of the brand to select when no saved labels exist; 0 is the 'All' item.
            var defaultBrand = 0;
            //Default filter is obtained from the pairing response at pairing time, otherwise all brands are selected. 
            if (!selectAllItemsOption)
            {
                if (AppSettings != null && AppSettings.Filter1Values.IsNotEmpty())
                {
                    var selectedItemIdsString = AppSettings.Filter1Values.Split(';');
                    for (var i = 0; i < Brands.Length; i++)
                    {
                        Brands[i].Selected = selectedItemIdsString.Contains(Brands[i].Label);
                    }
                }
                else
                {
                    // Passing the matching item through OnItemSelected toggles it on and clears
                    // 'All'. With brands All, 5 and 7 and initial id 7, only 7 ends up selected.
                    // If 7 were the only brand, the every-item branch would keep 'All' selected
                    // too. First throws if no brand has that id.
                    defaultBrand = _documentsProvider.InitialFilterBrandId ?? 0;
                    OnItemSelected(Brands, Brands.First(c => c.Id == defaultBrand)); //selects the first if no selected brand has been set
                }
            }
            else
            {
                OnItemSelected(Brands, Brands.First(c => c.Id == 0));
            }
            // Tapping 'All' in categories and types always leaves only 'All' selected. Each call
            // also sets HasChanges and refreshes the filter state.
            OnItemSelected(Categories, Categories.First(c => c.Id == 0));
            OnItemSelected(Types, Types.First(c => c.Id == 0));

            // Only the select-all case clears the provider's filter directly; in the other case
            // the caller pushes the new selection with FilterDocuments.
            if (selectAllItemsOption)
            {
                _documentsProvider.ResetFilter();
            }

            // Only Brands is checked because categories and types have just been reset to 'All'.
            FilterHasChanges = Brands.First(c => c.Id == 0).Selected == false;

            RaisePropertyChanged(() => SelectedBrands);
            RaisePropertyChanged(() => SelectedCategories);
            RaisePropertyChanged(() => SelectedTypes);
        }

        /// <summary>
        /// Selects all the filters.
        /// </summary>
        public void SelectAllFilters()
        {
            // The new selection is not pushed to the provider here. ResetToDefaults resets the
            // provider filter directly, and HasChanges stays set for a later FilterDocuments.
            ResetToDefaults(true);
            ActivityTrackerHelper.TrackEvent(TrackingName.FilterAndSearchCategoryName,
                    TrackingName.FilterAndSearchCategory.DocumentsUnfiltered, null);
        }

        public void StoreState()
        {
            // Clearing HasChanges makes the next FilterDocuments call do nothing until another
            // item is tapped.
            HasChanges = false;
        }

        public void UpdateFilterState()
        {
            Stopwatch watch = new Stopwatch();
            watch.Start();
            // The provider combines the relations with the three selections, and the result sets
            // both the count and which items stay enabled.
            _filteredDocsId = _documentsProvider.GetFilteredDocsId(BrandsRelations, CategoriesRelations, TypesRelations, Brands, Categories, Types);
            FilteredDocCount = _filteredDocsId.Count();

            // Each set holds the ids that occur on at least one matching document. For example, if
            // the matching documents carry only brands 5 and 7, brand 9 is disabled.
            var selectedBrandIds = new HashSet<int>(
                BrandsRelations.Where(b => _filteredDocsId.Contains(b.DocumentId)).Select(c => c.BrandId));

            var selectedCategoriesIds = new HashSet<int>(
                CategoriesRelations.Where(b => _filteredDocsId.Contains(b.DocumentId)).Select(c => c.CategoryId));

            var selectedTypeIds = new HashSet<int>(
                TypesRelations.Where(b => _filteredDocsId.Contains(b.DocumentId)).Select(c => c.TypeId));

            ToggleFilterItems(Brands, selectedBrandIds);
            ToggleFilterItems(Categories, selectedCategoriesIds);
            ToggleFilterItems(Types, selectedTypeIds);
            watch.Stop();
        }

        /// <summary>
        /// The 'All' item (Id 0) is skipped, so it is never disabled. Every other item is disabled
        /// exactly when its id is missing from the set, and Disabled is written only when its value
        /// changes.
        /// </summary>
        private void ToggleFilterItems(MultiSelectItem[] sourceItems, HashSet<int> selectedItems)
        {
            sourceItems.Where(c => c.Id != 0).ForEach(b =>
            {
                var newValue = !selectedItems.Contains(b.Id);
                if (b.Disabled != newValue)
                {
                    b.Disabled = newValue;
                }
            });
        }
    }
}
