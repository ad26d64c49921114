/*
 * Runs the phone PDF reader screen. It binds a file path, bookmarks, a link command and an
 * auto-search text from PdfViewModel, and connects the document control's page, rendering and tap
 * events to a phone menu, a status bar, a page label and a thumbnail strip. SetupControls
 * subscribes to the menu found in ReadControls, so ReadControls must run first. Destroy removes
 * the same six handlers before it releases the control and the menu.
 */
using Android.App;
using Android.Content.PM;
using Android.Views;
using DocumentApp.Core.ViewModels;
using DocumentApp.Droid.Controls;
using DocumentApp.Droid.Controls.PdfTools;
using PRITEVIK.Mobile.Attributes;
using PRITEVIK.Mobile.Droid.Extensions;
using PRITEVIK.Mobile.Droid.Views;
using MvvmCross.Binding.BindingContext;
using Resource = Mediathek.Droid.Resource;
using System.Threading.Tasks;

namespace DocumentApp.Droid.Views
{
    /// <summary>
    /// SensorPortrait keeps the screen in portrait but lets the sensor choose between upright and
    /// upside-down portrait.
    /// </summary>
    [Activity(HardwareAccelerated = true, ScreenOrientation = ScreenOrientation.SensorPortrait)]
    [FormFactor(FormFactorType.Phone)]
    public class PDFViewPhone : PDFViewUniversal
    {
        /// <summary>
        /// Found in ReadControls and used by the tap, bookmark and search code. Destroy sets it to
        /// null.
        /// </summary>
        MainMenuPhonePdf _mainMenuPhonePdf;

        public PDFViewPhone() : base()
        {
            _thumbnailBarDisplayedOnce = true;
        }

        /// <summary>
        /// The Xamarin runtime uses this constructor to wrap an existing Java object. Unlike the
        /// default constructor, it does not set _thumbnailBarDisplayedOnce.
        /// </summary>
        public PDFViewPhone(System.IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        protected override int LayoutId => Resource.Layout.pdfView_phone;
        public string AutomaticallySearchTextPhone { get; set; }

        protected override void AddAndApplyBindings()
        {
            var set = this.CreateBindingSet<PDFViewPhone, PdfViewModel>();

            set.Bind(this).For(v => v.PdfFilePath).To(vm => vm.FileRelativePath);

            set.Bind(this).For(v => v.BookmarkList).To(vm => vm.Bookmarks);
            set.Bind(this).For(v => v.ShowLinkCommand).To(vm => vm.ShowLinkCommand);

            set.Bind(this).For(v => v.AutomaticallySearchTextPhone).To(vm => vm.AutomaticallySearchText);

            set.Apply();
        }

        protected override void ReadControls()
        {
            base.ReadControls();

            // The menu must be found before SetPdfMenu and before SetupControls subscribes to its
            // events.
            _mainMenuPhonePdf = FindControl<MainMenuPhonePdf>(Resource.Id.mediatekMenu);
            SetPdfMenu(_mainMenuPhonePdf);
        }

        protected override void DoExtraStuff()
        {
            // A thread-pool task waits 100 ms without blocking the UI thread, then hands the
            // search back to the UI thread because the menu is a view. The null check covers a
            // menu that Destroy has already cleared.
            Task.Factory.StartNew(() =>
            {
                Task.Delay(100).Wait();
                RunOnUiThread(() => { _mainMenuPhonePdf?.AutomaticallyStartSearch(AutomaticallySearchTextPhone); });
            });
        }

        /// <summary>
        /// This is a hard cast, so a view model of any other type throws InvalidCastException
        /// instead of giving null.
        /// </summary>
        public PdfViewModel ViewModel => (PdfViewModel)base.ViewModel;

        protected override void SetupControls()
        {
            CurrentPDFViewCtrl.PageNumberChanged += OnPdfViewCtrlPageNumberChanged;
            CurrentPDFViewCtrl.RenderingFinished += OnPDFViewCtrlRenderingFinished;
            CurrentPDFViewCtrl.SimpleTap += OnToolManagerSimpleTap;
            CurrentPDFViewCtrl.LinkTap += OnToolManagerLinkTap;

            _pageLabel.SetFont(Fonts.Regular14.Value);

            _mainMenuPhonePdf.PdfBookmarkingClicked += OnPdfBookmarkingClicked;
            _mainMenuPhonePdf.PdfSendMailButtonClicked += OnPfdSendMailButtonClicked;
        }

        async void OnPdfBookmarkingClicked(object sender, System.EventArgs e)
        {
            await OnPdfBookmarkingButtonClicked(LeftOrSingleIsBookmarked, LeftOrSinglePageIndex);
        }

        /// <summary>
        /// Toggles the given page's bookmark. A bookmarked page is removed through the view model
        /// and its thumbnail flag is cleared; otherwise AddBookmarkAsync adds a bookmark. The icon
        /// is refreshed only when this succeeds. Any exception skips the refresh and is discarded,
        /// so nothing escapes the async void caller.
        /// </summary>
        async Task OnPdfBookmarkingButtonClicked(bool currentlyIsBookamerked, int pageIndex)
        {
            try
            {
                if (currentlyIsBookamerked)
                {
                    await ViewModel.RemoveBookmarkAsync((uint)pageIndex);

                    // Skipped when there is no thumbnail list; otherwise pageIndex indexes the
                    // list directly.
                    if (ThumbnailItems != null)
                        ThumbnailItems[pageIndex].IsBookmarked = false;
                }
                else
                {
                    await AddBookmarkAsync(pageIndex, string.Empty);
                }

                UpdateBookmarkingIcons();
            }
            catch (System.Exception) { }
        }

        void UpdateBookmarkingIcons()
        {
            // The menu receives the inverse of the shown page's bookmark flag, so a bookmarked
            // page passes false.
            _mainMenuPhonePdf.SetBookmarkingState(!LeftOrSingleIsBookmarked);
        }

        void OnToolManagerSimpleTap(object sender, BrarorenToolManager.SimpleTapEventArgs e)
        {
            // The new state comes from the menu alone and is applied to both views, so the menu
            // and status bar match after every tap.
            ViewStates vis = _mainMenuPhonePdf.Visibility == ViewStates.Visible ? ViewStates.Gone : ViewStates.Visible;
            _mainMenuPhonePdf.Visibility = vis;
            _statusBar.Visibility = vis;
        }

        void OnPDFViewCtrlRenderingFinished(object sender, pdftron.PDF.PDFViewCtrl.RenderingFinishedEventArgs e)
        {
            // Image loading pauses while the strip is re-centred. The posted action runs later on
            // the UI thread: it centres the strip on the shown page, resumes loading and forces
            // the PDF thumbnails to redraw.
            FFImageLoading.ImageService.Instance.SetPauseWork(true);

            _thumbnailGallery.Post(() =>
            {
                CenterPageInThumbnailbar(LeftOrSinglePageIndex);
                FFImageLoading.ImageService.Instance.SetPauseWork(false);
                _thumbnailGallery.ForcePdfThumbnailsRedraw();
            });
        }

        protected void OnPdfViewCtrlPageNumberChanged(object sender, pdftron.PDF.PDFViewCtrl.PageNumberChangedEventArgs e)
        {
            // Only the end of a page change refreshes the label, the thumbnail selection and the
            // icon, so earlier change states do nothing.
            if (e.State == pdftron.PDF.PDFViewCtrl.PageChangeType.e_pagechange_end)
            {
                UpdatePageLabel();
                UpdateSelectionInThumbnailBar();
                UpdateBookmarkingIcons();
            }
        }

        protected override void OnPdfFilePathChanged()
        {
            base.OnPdfFilePathChanged();

            // Runs after the base work. The thumbnails are built and given to the gallery, with
            // ThumbnailSelected handling clicks.
            PrepareThumbnails();
            _thumbnailGallery.ItemsSource = ThumbnailItems;
            _thumbnailGallery.ItemClick = ThumbnailSelected;
        }

        protected override void Destroy()
        {
            // Handlers are removed before the control is destroyed and set to null, so its events
            // no longer reach this activity. The menu is released the same way, and base.Destroy
            // runs last.
            if (CurrentPDFViewCtrl != null)
            {
                CurrentPDFViewCtrl.PageNumberChanged -= OnPdfViewCtrlPageNumberChanged;
                CurrentPDFViewCtrl.RenderingFinished -= OnPDFViewCtrlRenderingFinished;
                CurrentPDFViewCtrl.LinkTap -= OnToolManagerLinkTap;
                CurrentPDFViewCtrl.SimpleTap -= OnToolManagerSimpleTap;
                CurrentPDFViewCtrl.Destroy();
                CurrentPDFViewCtrl = null;
            }

            if (_mainMenuPhonePdf != null)
            {
                _mainMenuPhonePdf.PdfBookmarkingClicked -= OnPdfBookmarkingClicked;
                _mainMenuPhonePdf.PdfSendMailButtonClicked -= OnPfdSendMailButtonClicked;
                _mainMenuPhonePdf.Dispose();
                _mainMenuPhonePdf = null;
            }

            base.Destroy();
        }
    }
}
