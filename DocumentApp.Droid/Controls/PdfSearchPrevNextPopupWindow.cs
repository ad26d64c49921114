/*
 * A search popup for PDF text that shows a search box with previous and next buttons, bound to a
 * PdfSearchPopupWindowViewModel through MvvmCross. The constructor sets a binding context and
 * inflates the layout. Initialize then looks up the views and equalizes the button widths, and
 * Bindings wires the search box to the view model and subscribes the button clicks. Pressing
 * previous or next treats text that differs from the view model's last searched text as a new
 * search. SearchFinished ends the box's searching state and reports an empty result, and Dispose
 * unsubscribes the click handlers and releases the child views.
 */
using Android.Content;
using Android.Content.Res;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using DocumentApp.Core.L10n.Resx;
using DocumentApp.Core.ViewModels.Pdf;
using PRITEVIK.Mobile.Droid.Extensions;
using PRITEVIK.Mobile.Droid.Views.PopupWindows;
using PRITEVIK.Mobile.Extensions;
using PRITEVIK.Mobile.Infrastructure.Contracts;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Binding.Droid.BindingContext;
using MvvmCross.Binding.Droid.Views;
using MvvmCross.Platform;
using System;
using System.Windows.Input;

namespace DocumentApp.Droid.Controls
{
    public class PdfSearchPrevNextPopupWindow : PointerPopupWindow, IMvxBindingContextOwner, IMvxLayoutInflaterHolder
    {
        /// <summary>
        /// Popup width in density-independent pixels, converted to pixels in the constructor; the
        /// height wraps its content.
        /// </summary>
        private const float POPUP_WINDOW_WIDTH_DP = 290f;

        private Button _btnNext;
        private Button _btnPrevious;
        private CustomSearchBox _searchBox;

        public PdfSearchPrevNextPopupWindow(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public PdfSearchPrevNextPopupWindow(Context context, PdfSearchPopupWindowViewModel pdfSearchModel)
            : base(context, POPUP_WINDOW_WIDTH_DP.DpToPixel(), ViewGroup.LayoutParams.WrapContent)
        {
            BlurOpacity = 0.5f;
            this.CreateBindingContext();
            // The binding context and the content view must both be in place before Initialize and
            // Bindings, which read views from ContentView and bind them against this context.
            BindingContext = new MvxAndroidBindingContext(context, this, pdfSearchModel);
            ContentView = LayoutInflater.Inflate(Resource.Layout.pdf_search_prev_next_popup, null);
            SetBackgroundDrawable(new BitmapDrawable());
            SetArrowImage(Resource.Drawable.popover_arrow_white);

            // Initialize must run first, because Bindings uses the button and search box fields it
            // fills.
            Initialize();
            Bindings();
        }

        public IMvxBindingContext BindingContext { get; set; }

        public object DataContext { get => BindingContext.DataContext; set => BindingContext.DataContext = value; }

        public CustomSearchBox SearchBox => _searchBox;

        public string SearchedText { get => _searchBox.Text; set => _searchBox.Text = value; }

        /// <summary>
        /// Casts on every read, so a data context of another type throws InvalidCastException.
        /// </summary>
        public PdfSearchPopupWindowViewModel ViewModel => (PdfSearchPopupWindowViewModel)DataContext;

        public void SearchFinished(bool isCanceled = false)
        {
            _searchBox.SearchFinished();

            // The no-results dialog appears only when the popup is visible, the search was not
            // canceled and it found nothing.
            if (IsShowing && !isCanceled && !ViewModel.HasResults)
            {
                var activity = (MvvmCross.Droid.Views.MvxActivity)ContentView.Context;
                Mvx.Resolve<IInfoReporter>().ShowDialog(Localization.Search, Localization.SearchEmpty);
            }
        }

        public override void ShowAsDropDown(View anchor)
        {
            ShowAsDropDown(anchor, 0, 0);
            _searchBox.ClearFocus();      //clear focuse fiom search box so that the placeholder text is being displayed instead og Search
        }

        LayoutInflater IMvxLayoutInflaterHolder.LayoutInflater => LayoutInflater;

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            if (disposing)
            {
                _btnPrevious.Click -= OnPreviousButtonClicked;
                _btnNext.Click -= OnNextButtonClicked;
                _searchBox.SafeDispose();
                _btnPrevious.SafeDispose();
                _btnNext.SafeDispose();
            }
        }

        private void Bindings()
        {
            this.CreateBindingSet<PdfSearchPrevNextPopupWindow, PdfSearchPopupWindowViewModel>()
                .Bind(_searchBox).For(c => c.Text).To(vm => vm.SearchedText).OneWay()
                .Bind(_searchBox).For(c => c.SearchCommand).To(vm => vm.SearchCommand)
                .Bind(_searchBox).For(c => c.CancelCommand).To(vm => vm.CancelCommand)
                .Apply();
            _btnPrevious.Click += OnPreviousButtonClicked;
            _btnNext.Click += OnNextButtonClicked;
        }

        private void Initialize()
        {
            _searchBox = ContentView.FindViewById<CustomSearchBox>(Resource.Id.searchBox);
            _searchBox.PlaceHolder = Localization.SearchHint;
            _btnPrevious = ContentView.FindViewById<Button>(Resource.Id.btn_previous);
            _btnPrevious.Text = Localization.SearchPrevious;
            _btnNext = ContentView.FindViewById<Button>(Resource.Id.btn_next);
            _btnNext.Text = Localization.SearchNext;

            // A measure spec of 0 is unspecified mode, so each button measures to the width its
            // localized text needs.
            _btnPrevious.Measure(0, 0);
            _btnNext.Measure(0, 0);

            // The narrower button gets the wider one's width; for example, widths of 180 and 120
            // pixels leave both at 180. Equal widths change nothing.
            if (_btnPrevious.MeasuredWidth > _btnNext.MeasuredWidth)
            {
                _btnNext.LayoutParameters.Width = _btnPrevious.MeasuredWidth;
            }
            else if (_btnPrevious.MeasuredWidth < _btnNext.MeasuredWidth)
            {
                _btnPrevious.LayoutParameters.Width = _btnNext.MeasuredWidth;
            }
        }

        private void OnNextButtonClicked(object sender, EventArgs e)
        {
            SearchOrMove(ViewModel.NextCommand);
        }

        private void OnPreviousButtonClicked(object sender, EventArgs e)
        {
            SearchOrMove(ViewModel.PreviousCommand);
        }

        private void SearchOrMove(ICommand command)
        {
            // A differing text means the query is new, so the keyboard is hidden and the box shows
            // its searching state. Either way the command receives the current box text.
            if (ViewModel.SearchedText != SearchedText)
            {
                _searchBox.HideKeyboard();
                _searchBox.SearchStarted();
            }

            command.Execute(SearchedText);
        }
    }
}
