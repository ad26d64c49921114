/*
 * Provides a popup for searching a PDF's text: a search box, a search button, a results list and a
 * "no matches" label. The constructor sets up the binding context around the search view model,
 * inflates the layout, then finds the views in Initialize before Bindings wires them. Search text
 * flows one way from the view model into the box, while the button and the box's commands start a
 * search through the view model. The caller must invoke SearchFinished when a search ends or is
 * canceled, so the box resets and the popup toggles between the results list and the label.
 * ShowAsDropDown restores focus and the list position on every show.
 */
using System;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using DocumentApp.Core.L10n.Resx;
using DocumentApp.Core.ViewModels.Pdf;
using DocumentApp.Droid.Controls.ListViews;
using PRITEVIK.Mobile.Droid;
using PRITEVIK.Mobile.Droid.Extensions;
using PRITEVIK.Mobile.Droid.Views.PopupWindows;
using PRITEVIK.Mobile.Extensions;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Binding.Droid.BindingContext;
using MvvmCross.Platform.Core;
using MvvmCross.Binding.Droid.Views;

namespace DocumentApp.Droid.Controls
{
    public class PdfSearchPopupWindow : PointerPopupWindow, IMvxBindingContextOwner, IMvxDataConsumer, IMvxLayoutInflaterHolder
    {
        private const float POPUP_WINDOW_WIDTH_DP = 350;

        private Button _btnSearch;
        private TextView _lblNoResults;
        private CustomSearchBox _searchBox;
        private PdfSearchResultsListView _searchResultsList;

        public PdfSearchPopupWindow(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {

        }

        public PdfSearchPopupWindow(Context context, PdfSearchPopupWindowViewModel pdfSearchModel)
            : base(context, POPUP_WINDOW_WIDTH_DP.DpToPixel(), ViewGroup.LayoutParams.WrapContent)
        {
            BlurOpacity = 0.5f;

            this.CreateBindingContext();

            BindingContext = new MvxAndroidBindingContext(context, this, pdfSearchModel);

            ContentView = LayoutInflater.Inflate(Resource.Layout.pdf_search_popup, null);

            // Making the popup focusable lets the search box inside it take keyboard input.
            Focusable = true;

            SetBackgroundDrawable(new BitmapDrawable());

            SetArrowImage(Resource.Drawable.popover_arrow_white);

            Initialize();

            Bindings();
        }

        public IMvxBindingContext BindingContext { get; set; }

        public object DataContext
        {
            get { return BindingContext.DataContext; }
            set { BindingContext.DataContext = value; }
        }

        public CustomSearchBox SearchBox
        {
            get { return _searchBox; }
        }

        public PdfSearchPopupWindowViewModel ViewModel
        {
            get { return (PdfSearchPopupWindowViewModel)DataContext; }
        }

        LayoutInflater IMvxLayoutInflaterHolder.LayoutInflater
        {
            get { return base.LayoutInflater; }
        }

        /// <summary>
        /// On normal completion, the label and the list are switched by HasResults. For example,
        /// with no hits the label shows and the list is hidden. On cancel, Results is cleared and
        /// the label is hidden, but the list's visibility is left unchanged. Results must be
        /// non-null before a cancel.
        /// </summary>
        public void SearchFinished(bool isCanceled = false)
        {
            _searchBox.SearchFinished();

            if (!isCanceled)
            {
                if (ViewModel.HasResults)
                {
                    _lblNoResults.Visibility = ViewStates.Gone;
                    _searchResultsList.Visibility = ViewStates.Visible;
                }
                else
                {
                    _lblNoResults.Visibility = ViewStates.Visible;
                    _searchResultsList.Visibility = ViewStates.Gone;
                }
            }
            else
            {
                ViewModel.Results.Clear();
                _lblNoResults.Visibility = ViewStates.Gone;
            }
        }

        public override void ShowAsDropDown(View anchor)
        {
            // Shows the popup directly under the anchor with zero x and y offsets.
            base.ShowAsDropDown(anchor, 0, 0);

            SetBlurEffectBeyondPopup(false);

            _searchBox.UpdateState();

            // The focus request is posted, so it runs after the current show work completes rather
            // than during it; it happens only when the box is empty.
            if (_searchBox.Text.IsEmpty())
                _searchBox.Post(() => _searchBox.RequestFocusOnTextBox());

            // When a previous search left results, the list is scrolled to the entry marked
            // IsSelected, so reopening the popup shows where the user was.
            if (ViewModel.Results != null && ViewModel.Results.Count > 0)
            {
                var selectedResult = ViewModel.Results.FirstOrDefault(s => s.IsSelected);
                var index = ViewModel.Results.IndexOf(selectedResult);

                _searchResultsList.SetSelection(index);
            }
        }

        /// <summary>
        /// The child views are disposed before the base popup; Initialize must have run, or these
        /// fields are null.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _searchBox.SafeDispose();
                _btnSearch.SafeDispose();
                _searchResultsList.SafeDispose();
            }

            base.Dispose(disposing);
        }

        private void Bindings()
        {
            var bindingSet = this.CreateBindingSet<PdfSearchPopupWindow, PdfSearchPopupWindowViewModel>();

            // OneWay means text the user types is never written back to SearchedText by the
            // binding; the button handler passes the typed text to SearchCommand instead.
            bindingSet.Bind(_searchBox).For(c => c.Text).To(vm => vm.SearchedText).OneWay();
            bindingSet.Bind(_searchBox).For(c => c.SearchCommand).To(vm => vm.SearchCommand);
            bindingSet.Bind(_searchBox).For(c => c.CancelCommand).To(vm => vm.CancelCommand);
            bindingSet.Bind(_searchResultsList).For(c => c.ItemsSource).To(vm => vm.Results);
            bindingSet.Bind(_searchResultsList).For(c => c.ItemClick).To(vm => vm.ItemSelectedCommand);

            bindingSet.Apply();

            _btnSearch.Click += (s, e) =>
            {
                // This skips a search when the text is empty or equals the last searched text. For
                // example, with SearchedText "abc" and "abc" in the box, the click does nothing.
                if (ViewModel.SearchedText == _searchBox.Text || string.IsNullOrEmpty(_searchBox.Text))
                    return;

                // The box's searching state is set and the keyboard hidden before the command
                // runs, so the UI already reflects the search while it executes.
                _searchBox.SearchStarted();
                _searchBox.HideKeyboard();

                ViewModel.SearchCommand.Execute(_searchBox.Text);
            };
        }

        private void Initialize()
        {
            _searchBox = ContentView.FindViewById<CustomSearchBox>(Resource.Id.searchBox);
            _searchBox.PlaceHolder = Localization.SearchHint;

            _btnSearch = ContentView.FindViewById<Button>(Resource.Id.btnSearch);
            _btnSearch.Text = Localization.Search;

            _lblNoResults = ContentView.FindViewById<TextView>(Resource.Id.lblNoResults);
            _lblNoResults.SetFont(BaseAppearances<Fonts, Colors>.Fonts.PDFSearchNoResults.Value, TypefaceStyle.Normal);
            _lblNoResults.Text = Localization.SearchNoMatches;

            _searchResultsList = ContentView.FindViewById<PdfSearchResultsListView>(Resource.Id.searchResults);
            // The adapter shares this popup's binding context, so the result cells bind against
            // the same search view model.
            _searchResultsList.Adapter = new ListViews.Adapters.PdfSearchResultsAdapter(_context, (IMvxAndroidBindingContext)BindingContext);
            _searchResultsList.ItemTemplateId = Resource.Layout.pdf_search_result_cell;
            // Keeps the results list from taking focus away from the search box.
            _searchResultsList.Focusable = false;
        }
    }
}
