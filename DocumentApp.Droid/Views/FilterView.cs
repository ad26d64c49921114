/*
 * Android activity that shows the filter screen for a FilterNavigationViewModel. OnCreate resolves
 * the device info, sets the layout, then FindControls looks up and styles the controls and
 * Bindings wires data bindings and click handlers. Destroy removes those same handlers. Most taps
 * go straight to view model commands, while the three filter rows each open a
 * FilterSelectionPopupWindow under the tapped row. The back button, back press, select button,
 * menu icon and, on non-phone hardware, a right swipe all run FilterCommand through
 * ExecuteFilterAndClose.
 */
using System;
using Android.App;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using DocumentApp.Core.L10n.Resx;
using DocumentApp.Core.ViewModels;
using DocumentApp.Droid.Controls;
using DocumentApp.Droid.Controls.ListViews.Adapters;
using FFImageLoading;
using PRITEVIK.Mobile.Droid.Converters;
using PRITEVIK.Mobile.Droid.Extensions;
using PRITEVIK.Mobile.Droid.Gestures;
using PRITEVIK.Mobile.Extensions;
using PRITEVIK.Mobile.Infrastructure;
using PRITEVIK.Mobile.Infrastructure.Contracts;
using PRITEVIK.Mobile.Inversion;
using Mediathek.Core.ViewModels;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Binding.Droid.Views;

namespace DocumentApp.Droid.Views
{
    /// <summary>
    /// The activity uses a transparent theme, so the screen underneath can show through wherever
    /// the layout does not cover it.
    /// </summary>
    [Activity(Theme = "@style/Theme.Transparent")]
    public class FilterView : ThemedBaseView
    {
        #region View elements

        private ImageButton _btnFilterIcon;
        private Button _btnFilterSelect;
        private Button _btnFilterSelectAll;
        private TextView _lblCategoryTitle;
        private TextView _lblDocuments;
        private TextView _lblMarketTitle;
        private TextView _lblTypeTitle;
        /// <summary>
        /// Created only in OnCreate on non-phone hardware, so it stays null on phones; OnTouchEvent
        /// guards every use with IsPhone.
        /// </summary>
        private GestureDetector _swipeGesture;

        //Phone toolbar
        private Button _backPhoneButton;
        private TextView _titlePhoneLabel;

        private TextView _informationLabel;
        private TextView _resetLabel;
        private TextView _syncLabel;
        private TextView _chooseCountryLabel;
        private TextView _selectedBrandsLabel;
        private TextView _selectedCategoriesLabel;
        private TextView _selectedTypesLabel;

        private ViewGroup _brandLayout;
        private ViewGroup _categoryLayout;
        private ViewGroup _typeLayout;

        #endregion

        /// <summary>
        /// Assigned in OnCreate before FindControls runs; IsPhone dereferences it, so calling
        /// IsPhone before that point would throw.
        /// </summary>
        private IDeviceInfo _deviceInfo;

        public FilterView()
        {
        }

        /// <summary>
        /// Constructor used by the Android runtime to wrap an existing Java object.
        /// </summary>
        public FilterView(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// The phone and the phone simulator both count as phone hardware; every other hardware
        /// type gets the tablet behaviour, including the swipe-to-close gesture.
        /// </summary>
        private bool IsPhone()
        {
            return _deviceInfo.HardwareType == DeviceHardware.DroidPhone || _deviceInfo.HardwareType == DeviceHardware.DroidPhoneSimulator;
        }

        /// <summary>
        /// Binding target only: the getter always returns 0, and the setter turns the bound
        /// FilteredDocCount into label text.
        /// </summary>
        public int FilteredDocsCount
        {
            get { return 0; }
            set
            {
                // The label may be missing from a layout. In that case the count is dropped;
                // otherwise the value and the localized documents word are passed to the localized
                // count format string.
                if (_lblDocuments != null)
                    _lblDocuments.Text = Localization.FilterDocumentCountFormat.FormatWith(value, Localization.FilterDocuments);
            }
        }

        /// <summary>
        /// Binding target for FilterHasChanges; the getter always returns false, so only the setter
        /// matters.
        /// </summary>
        public bool HighlightMenuIcon
        {
            get { return false; }
            set
            {
                // When changes are pending, the activated icon is shown. Otherwise filters_g is
                // used for the group version and filters for all others.
                _btnFilterIcon?.SetBackgroundResource(value
                    ? Resource.Drawable.filters_activated
                    : IsGroupVersion ? Resource.Drawable.filters_g : Resource.Drawable.filters);
            }
        }

        /// <summary>
        /// The as-cast yields null for any other view model type, and the click handlers
        /// dereference this without a check.
        /// </summary>
        public new FilterNavigationViewModel ViewModel => base.ViewModel as FilterNavigationViewModel;

        /// <summary>
        /// Touches go to the swipe detector only on non-phone hardware, the only case where it
        /// exists. The base handler still receives every event, and its result is returned.
        /// </summary>
        public override bool OnTouchEvent(MotionEvent ev)
        {
            if (!IsPhone())
            {
                _swipeGesture.OnTouchEvent(ev);
            }
            return base.OnTouchEvent(ev);
        }

        /// <summary>
        /// Mirrors the subscriptions made in Bindings, plus the back button handler that
        /// FindControls attaches. Each removal is null-guarded because a layout may lack that
        /// control.
        /// </summary>
        protected override void Destroy()
        {
            if (_btnFilterSelectAll != null)
                _btnFilterSelectAll.Click -= OnFilterSelectAll;
            if (_btnFilterSelect != null)
                _btnFilterSelect.Click -= ExecuteFilterAndClose;
            if (_btnFilterIcon != null)
                _btnFilterIcon.Click -= ExecuteFilterAndClose;
            if (_brandLayout != null)
                _brandLayout.Click -= OnBrandLayoutClicked;
            if (_categoryLayout != null)
                _categoryLayout.Click -= OnCategoryLayoutClicked;
            if (_typeLayout != null)
                _typeLayout.Click -= OnTypeLayoutClicked;
            if (_informationLabel != null)
                _informationLabel.Click -= OnInformationLayoutClicked;
            if (_resetLabel != null)
                _resetLabel.Click -= OnResetLayoutClicked;
            if (_syncLabel != null)
                _syncLabel.Click -= OnSyncLayoutClicked;
            if (_chooseCountryLabel != null)
                _chooseCountryLabel.Click -= OnChooseCountryLabelClicked;
            if (_backPhoneButton != null) _backPhoneButton.Click -= OnBackButtonClicked;
            base.Destroy();
        }

        protected override void OnCreate(global::Android.OS.Bundle bundle)
        {
            // The no-title feature is requested before the content view is set, which Android
            // requires.
            RequestWindowFeature(WindowFeatures.NoTitle);
            base.OnCreate(bundle);
            // Must come before FindControls, whose font choices call IsPhone.
            _deviceInfo = IoC.Resolve<IDeviceInfo>();
            SetContentView(Resource.Layout.FilterView);
            // FindControls fills the fields that Bindings then binds and subscribes to, so this
            // order is required.
            FindControls();
            Bindings();

            if (!IsPhone())
            {
                // A right swipe past the configured left threshold closes the screen just like the
                // select button.
                var gestureListener = new SwipeGestureDetector
                {
                    ThresholdLeft = Appearances.SwipeFilterViewThreshold
                };
                gestureListener.OnSwipeRight += ExecuteFilterAndClose;
                _swipeGesture = new GestureDetector(gestureListener);
            }
        }

        /// <summary>
        /// Re-enables image loading work in FFImageLoading, then runs the filter command. The
        /// activity is not finished here; any navigation is left to the command.
        /// </summary>
        private void ExecuteFilterAndClose(object sender, EventArgs ea)
        {
            ImageService.Instance.SetExitTasksEarly(false);
            ViewModel.FilterCommand.Execute(null);
        }

        /// <summary>
        /// A list id that is absent from the layout is skipped. Otherwise each row is a
        /// FilterMultiSelectCell bound to a MultiSelectItem through this view's binding context.
        /// </summary>
        private void BindListViewById(int listId)
        {
            var list = FindControl<MvxListView>(listId);
            if (list == null)
                return;
            list.Adapter =
                new GenericAdapter<FilterMultiSelectCell, MultiSelectItem>(this,
                    (MvvmCross.Binding.Droid.BindingContext.IMvxAndroidBindingContext)this.BindingContext);
        }

        private void Bindings()
        {
            // Bindings declared on the set take effect only when Apply is called below.
            var set = this.CreateBindingSet<FilterView, FilterNavigationViewModel>();

            set.Bind(this)
                .For(l => l.FilteredDocsCount)
                .To(m => m.FilteredDocCount);
            set.Bind(this)
                .For(l => l.HighlightMenuIcon)
                .To(m => m.FilterHasChanges);
            // The country label is shown only while CountryChangeEnabled is true; the converter
            // maps the bool to a Visibility value.
            set.Bind(_chooseCountryLabel)
                .For(p => p.Visibility)
                .To(m => m.CountryChangeEnabled)
                .WithConversion(new BoolToVisibilityValueConverter(), null);
            // Binds the label's default text property to the view model's Filter1 value.
            set.Bind(_lblMarketTitle)
                .To(m => m.Filter1);

            set.Apply();

            // Each click subscription is null-guarded because the phone and tablet layouts contain
            // different controls.
            if (_btnFilterSelectAll != null)
                _btnFilterSelectAll.Click += OnFilterSelectAll;
            if (_btnFilterSelect != null)
                _btnFilterSelect.Click += ExecuteFilterAndClose;
            if (_btnFilterIcon != null)
                _btnFilterIcon.Click += ExecuteFilterAndClose;
            if (_brandLayout != null)
                _brandLayout.Click += OnBrandLayoutClicked;
            if (_categoryLayout != null)
                _categoryLayout.Click += OnCategoryLayoutClicked;
            if (_typeLayout != null)
                _typeLayout.Click += OnTypeLayoutClicked;
            if (_informationLabel != null)
                _informationLabel.Click += OnInformationLayoutClicked;
            if (_resetLabel != null)
                _resetLabel.Click += OnResetLayoutClicked;
            if (_syncLabel != null)
                _syncLabel.Click += OnSyncLayoutClicked;
            if (_chooseCountryLabel != null)
                _chooseCountryLabel.Click += OnChooseCountryLabelClicked;
        }

        /// <summary>
        /// Does the same as tapping the reset label: images may keep loading, and every filter item
        /// is selected.
        /// </summary>
        private void OnFilterSelectAll(object sender, EventArgs ea)
        {
            ImageService.Instance.SetExitTasksEarly(false);
            ViewModel.SelectAllCommand.Execute(null);
        }

        /// <summary>
        /// The in-memory image cache is cleared after the country selection command runs.
        /// </summary>
        private void OnChooseCountryLabelClicked(object sender, EventArgs e)
        {
            ViewModel.ShowCountrySelectionCommand.Execute(null);
            ImageService.Instance.InvalidateMemoryCache();
        }

        private void OnSyncLayoutClicked(object sender, EventArgs e)
        {
            ViewModel.SyncCommand.Execute(null);
        }

        /// <summary>
        /// The reset label has no command of its own and reuses SelectAllCommand.
        /// </summary>
        private void OnResetLayoutClicked(object sender, EventArgs e)
        {
            ImageService.Instance.SetExitTasksEarly(false);
            ViewModel.SelectAllCommand.Execute(null);
        }

        private void OnInformationLayoutClicked(object sender, EventArgs e)
        {
            ViewModel.ShowLegalInformationCommand.Execute(null);
        }

        private void OnTypeLayoutClicked(object sender, EventArgs e)
        {
            ShowFilterPopup(sender, FilterType.Filter3);
        }

        private void OnCategoryLayoutClicked(object sender, EventArgs e)
        {
            ShowFilterPopup(sender, FilterType.Filter2);
        }

        private void OnBrandLayoutClicked(object sender, EventArgs e)
        {
            ShowFilterPopup(sender, FilterType.Filter1);
        }

        /// <summary>
        /// A new popup is built on each tap and shown under the tapped row. The sender must be a
        /// View, or the cast throws.
        /// </summary>
        private void ShowFilterPopup(object sender, FilterType filterType)
        {
            var popup = new FilterSelectionPopupWindow(this, ViewModel, filterType);
            popup.ShowAsDropDown((View)sender);
        }

        /// <summary>
        /// Findet die benötigten Controls im Layout der View
        /// </summary>
        private void FindControls()
        {
            // Each of the three filter lists gets its adapter only if that list is in the current
            // layout.
            BindListViewById(Resource.Id.filterMarketList);
            BindListViewById(Resource.Id.filterCategoryList);
            BindListViewById(Resource.Id.filterTypeList);

            _btnFilterIcon = FindControl<ImageButton>(Resource.Id.filterMenuButton);
            _lblDocuments = FindControl<TextView>(Resource.Id.filterLabelDocuments);
            _btnFilterSelect = FindControl<Button>(Resource.Id.filterSelect);
            _btnFilterSelectAll = FindControl<Button>(Resource.Id.filterSelectAll);
            _lblMarketTitle = FindControl<TextView>(Resource.Id.filterLabelMarket);
            _lblCategoryTitle = FindControl<TextView>(Resource.Id.filterLabelCategories);
            _lblTypeTitle = FindControl<TextView>(Resource.Id.filterLabelTypes);

            // The back button is subscribed here rather than in Bindings, and Destroy removes that
            // subscription too.
            _backPhoneButton = FindControl<Button>(Resource.Id.backPhoneButton);
            if (_backPhoneButton != null)
            {
                _backPhoneButton.Text = Localization.Back;
                _backPhoneButton.SetFont(Fonts.Regular18.Value, TypefaceStyle.Normal);
                _backPhoneButton.Click += OnBackButtonClicked;
            }
            _titlePhoneLabel = FindControl<TextView>(Resource.Id.titlePhoneLabel);
            if (_titlePhoneLabel != null)
            {
                _titlePhoneLabel.Text = Localization.Filters;
                _titlePhoneLabel.SetFont(Fonts.Regular18.Value, TypefaceStyle.Normal);
            }

            _btnFilterSelectAll?.SetFont(Fonts.GrayRoundedButtonFont.Value, TypefaceStyle.Normal);
            _btnFilterSelect?.SetFont(Fonts.GrayRoundedButtonFont.Value, TypefaceStyle.Normal);
            _lblDocuments?.SetFont(Fonts.FilterBig.Value, TypefaceStyle.Normal);
            // These three title labels are used without a null check, so every layout must contain
            // them. Phones get Regular18; other hardware gets FilterBig.
            _lblMarketTitle.SetFont(IsPhone() ? Fonts.Regular18.Value : Fonts.FilterBig.Value, TypefaceStyle.Normal);
            _lblCategoryTitle.SetFont(IsPhone() ? Fonts.Regular18.Value : Fonts.FilterBig.Value, TypefaceStyle.Normal);
            _lblTypeTitle.SetFont(IsPhone() ? Fonts.Regular18.Value : Fonts.FilterBig.Value, TypefaceStyle.Normal);

            _informationLabel = FindControl<TextView>(Resource.Id.informationLabel);
            if (_informationLabel != null)
            {
                _informationLabel.Text = Localization.Information;
                _informationLabel.SetFont(Fonts.Regular18.Value, TypefaceStyle.Normal);
            }
            _resetLabel = FindControl<TextView>(Resource.Id.resetLabel);
            if (_resetLabel != null)
            {
                _resetLabel.Text = Localization.FilterSelectAll;
                _resetLabel.SetFont(Fonts.Regular18.Value, TypefaceStyle.Normal);
            }
            _syncLabel = FindControl<TextView>(Resource.Id.syncLabel);
            if (_syncLabel != null)
            {
                _syncLabel.Text = Localization.Synchronize;
                _syncLabel.SetFont(Fonts.Regular18.Value, TypefaceStyle.Normal);
            }
            _chooseCountryLabel = FindControl<TextView>(Resource.Id.chooseCountryLabel);
            if (_chooseCountryLabel != null)
            {
                _chooseCountryLabel.Text = Localization.ChangeCountry;
                _chooseCountryLabel.SetFont(Fonts.Regular18.Value, TypefaceStyle.Normal);
            }
            _selectedBrandsLabel = FindControl<TextView>(Resource.Id.selectedBrandsLabel);
            _selectedBrandsLabel?.SetFont(Fonts.Regular18.Value, TypefaceStyle.Normal);
            _selectedCategoriesLabel = FindControl<TextView>(Resource.Id.selectedCategoriesLabel);
            _selectedCategoriesLabel?.SetFont(Fonts.Regular18.Value, TypefaceStyle.Normal);
            _selectedTypesLabel = FindControl<TextView>(Resource.Id.selectedTypesLabel);
            _selectedTypesLabel?.SetFont(Fonts.Regular18.Value, TypefaceStyle.Normal);

            // The row containers are subscribed in Bindings, and each tap opens the popup for
            // Filter1, Filter2 or Filter3 respectively.
            _brandLayout = FindControl<ViewGroup>(Resource.Id.brandLayout);
            _categoryLayout = FindControl<ViewGroup>(Resource.Id.categoryLayout);
            _typeLayout = FindControl<ViewGroup>(Resource.Id.typeLayout);
        }

        private void OnBackButtonClicked(object sender, EventArgs e)
        {
            ExecuteFilterAndClose(this, EventArgs.Empty);
        }

        /// <summary>
        /// The base implementation is not called, so pressing back runs the filter command instead
        /// of the default finish.
        /// </summary>
        public override void OnBackPressed()
        {
            ExecuteFilterAndClose(this, EventArgs.Empty);
        }
    }
}
