/*
 * Shows a chosen set of PDF pages one at a time. The document opens at the first entry of the view
 * model's PageList, and swipes move to the previous or next listed page, skipping pages that are
 * not in the list. Swiping forward from the last listed page closes the view model, and a tap
 * toggles the menu and header. PageList holds zero-based indices while the control's CurrentPage
 * is one-based, which is why pages are converted with +1 and -1.
 */
using System;
using System.Linq;
using Android.App;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using DocumentApp.Core.ViewModels;
using DocumentApp.Droid.Controls;
using DocumentApp.Droid.Controls.PdfTools;
using DocumentApp.Droid.Views;
using PRITEVIK.Mobile;
using PRITEVIK.Mobile.Attributes;
using PRITEVIK.Mobile.Droid;
using PRITEVIK.Mobile.Droid.Extensions;
using PRITEVIK.Mobile.Droid.Gestures;
using PRITEVIK.Mobile.Droid.Views;
using MvvmCross.Binding.BindingContext;
using Resource = Mediathek.Droid.Resource;

namespace DocumentApp.Droid.Views
{
    /// <summary>
    /// The listed configuration changes, rotation among them, are handled without recreating the
    /// activity.
    /// </summary>
    [Activity(HardwareAccelerated = true, ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize | Android.Content.PM.ConfigChanges.KeyboardHidden, WindowSoftInputMode = SoftInput.AdjustPan)]
    public class PdfViewBookmarksView : PdfViewBase
    {
        MainMenuPdfPresentation _pdfMenu;
        GestureDetector _swipeGesture;
        Button _backPhoneButton;
        RelativeLayout _headerView;

        public PdfViewBookmarksView()
            : base()
        {
        }

        public PdfViewBookmarksView(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public PdfViewBookmarksViewModel ViewModel => base.ViewModel as PdfViewBookmarksViewModel;
        protected override int LayoutId => Resource.Layout.pdf_view_bookmarks_view;

        /// <summary>
        /// Every event goes to the swipe detector first and stops there if the detector consumes
        /// it. Otherwise only Down and Up reach the normal dispatch; other actions, such as moves,
        /// are reported as handled without being passed on.
        /// </summary>
        public override bool DispatchTouchEvent(MotionEvent e)
        {
            if (_swipeGesture.OnTouchEvent(e))
                return true;

            return (e.Action != MotionEventActions.Up && e.Action != MotionEventActions.Down) || base.DispatchTouchEvent(e);
        }

        protected override void OnCreate(Bundle bundle)
        {
            // base.OnCreate has already read, set up and bound the controls. DispatchTouchEvent
            // relies on _swipeGesture, which is created here.
            base.OnCreate(bundle);

            var swipeDetector = new SwipeGestureDetector();

            swipeDetector.OnSwipeLeft += (s, e) => MoveOnePage(true);
            swipeDetector.OnSwipeRight += (s, e) => MoveOnePage(false);

            _swipeGesture = new GestureDetector(swipeDetector);

            _pdfMenu = FindControl<MainMenuPdfPresentation>(Resource.Id.mediatekMenu);

            if (_pdfMenu != null)
                _pdfMenu.PdfPagePresentationModeClicked += OnPageModeClicked;

            _backPhoneButton = FindControl<Button>(Resource.Id.backPhoneButton);

            if (_backPhoneButton != null)
            {
                _backPhoneButton.Text = DocumentApp.Core.L10n.Resx.Localization.Back;
                _backPhoneButton.SetFont(Fonts.Regular18.Value);
                _backPhoneButton.Click += OnBackButtonClicked;
            }

            _headerView = FindControl<RelativeLayout>(Resource.Id.headerView);
        }

        void OnBackButtonClicked(object sender, EventArgs e)
        {
            ViewModel.Close(true);
        }

        /// <summary>
        /// The control is destroyed and set to null before base.Destroy. The button and menu
        /// handlers are removed only when the control was still present.
        /// </summary>
        protected override void Destroy()
        {
            if (CurrentPDFViewCtrl != null)
            {
                CurrentPDFViewCtrl.Destroy();
                CurrentPDFViewCtrl = null;

                if (_backPhoneButton != null)
                    _backPhoneButton.Click -= OnBackButtonClicked;

                if (_pdfMenu != null)
                    _pdfMenu.PdfPagePresentationModeClicked -= OnPageModeClicked;
            }


            base.Destroy();
        }

        protected override void OnPdfFilePathChanged()
        {
            base.OnPdfFilePathChanged();

            // PageList must not be empty, because First() throws on an empty list. An entry of 4
            // opens page 5.
            CurrentPDFViewCtrl.CurrentPage = (int)ViewModel.PageList.First() + 1;

            CurrentPDFViewCtrl.Focusable = false;
            CurrentPDFViewCtrl.FocusableInTouchMode = false;
            CurrentPDFViewCtrl.SimpleTap += OnSimpleTap;
            
            System.Console.WriteLine(CurrentFocus);
        }

        protected override void AddAndApplyBindings()
        {
            var set = this.CreateBindingSet<PdfViewBookmarksView, PdfViewBookmarksViewModel>();

            set.Bind(this).For(v => v.PdfFilePath).To(vm => vm.FileRelativePath);

            set.Apply();
        }

        void OnSimpleTap(object sender, BrarorenToolManager.SimpleTapEventArgs e)
        {
            if (_pdfMenu != null)
                _pdfMenu.Visibility = _pdfMenu.Visibility == ViewStates.Visible ? ViewStates.Gone : ViewStates.Visible;

            if (_headerView != null)
                _headerView.Visibility = _headerView.Visibility == ViewStates.Visible ? ViewStates.Gone : ViewStates.Visible;
        }

        protected override void ReadControls()
        {
            CurrentPDFViewCtrl = FindControl<CustomPDFViewCtrl>(Resource.Id.pdfView);
        }
        protected override void SetupControls()
        {
            // Built-in sliding is off so that page changes come only from MoveOnePage. Single-page
            // mode shows one listed page at a time.
            CurrentPDFViewCtrl.SetBuiltInPageSlidingEnabled(false);
            CurrentPDFViewCtrl.PagePresentationMode = pdftron.PDF.PDFViewCtrl.PagePresentationModes.e_single_page;

            Color c = Colors.PDFBackground;
            CurrentPDFViewCtrl.SetBackgroundColor(c.R, c.G, c.B, false);
        }

        /// <summary>
        /// Trace with PageList [2, 5, 9]: at CurrentPage 6, index 5 is entry 1, so forward moves to
        /// entry 2 and sets CurrentPage 10. At CurrentPage 10, forward closes the view model. At
        /// CurrentPage 3, backward does nothing because index 2 is the first entry.
        /// </summary>
        private void MoveOnePage(bool forward)
        {
            int direction = forward ? 1 : -1;

            if (!forward && CurrentPDFViewCtrl.CurrentPage - 1 == ViewModel.PageList.First())
                return;

            if (forward && CurrentPDFViewCtrl.CurrentPage - 1 == ViewModel.PageList.Last())
            {
                ViewModel.Close(true);
                return;
            }

            // IndexOf returns -1 when the shown page is not in the list. Moving forward then jumps
            // to the first entry, and moving back does nothing.
            var currentPage = CurrentPDFViewCtrl.CurrentPage > 0 ? CurrentPDFViewCtrl.CurrentPage - 1 : 0;

            var indexInList = ViewModel.PageList.IndexOf((uint)currentPage) + direction;

            if (indexInList < 0)
                return;

            CurrentPDFViewCtrl.CurrentPage = (int)ViewModel.PageList[indexInList] + 1;
        }

        private void OnPageModeClicked(object sender, EventArgs e)
        {
            // Switches from one-page mode to facing pages with a separate cover, and from any
            // other mode back to single page.
            var isPresentationModeOn = CurrentPDFViewCtrl.IsOnePagePresentationMode;

            CurrentPDFViewCtrl.PagePresentationMode = isPresentationModeOn ? pdftron.PDF.PDFViewCtrl.PagePresentationModes.e_facing_cover : pdftron.PDF.PDFViewCtrl.PagePresentationModes.e_single_page;
        }
    }
}
