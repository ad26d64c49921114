/*
 * An abstract activity base for PDF viewing ties a PDFTron view control to a thumbnail strip, a
 * page label and the PdfViewModel's bookmarks. Its controls are not read when the activity is
 * created. The first OnResume schedules a delayed setup that reads the controls, binds them,
 * refreshes the label and then calls the DoExtraStuff hook. Thumbnail items hold one entry per
 * page, reached by zero-based page index, and their bookmark and selection flags are kept in step
 * with the view model and the displayed page or pages. Link taps from the tool manager are routed
 * either to mail, to ShowLinkCommand or to a page jump.
 */
namespace DocumentApp.Droid.Views
{
    using PRITEVIK.Mobile.Droid;
    using PRITEVIK.Mobile.Infrastructure.Contracts;
    using pdftron.PDF;
    using pdftron;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Threading.Tasks;
    using System.Windows.Input;
    using Android.Content;
    using Android.Content.PM;
    using Android.Graphics;
    using Android.Net;
    using Android.OS;
    using Android.Provider;
    using Android.Runtime;
    using Android.Views;
    using Android.Widget;
    using DocumentApp.Core;
    using DocumentApp.Core.Enums;
    using DocumentApp.Core.Helpers;
    using DocumentApp.Core.Models;
    using Bookmark = DocumentApp.Core.Models.Bookmark;
    using DocumentApp.Core.ViewModels;
    using DocumentApp.Droid.Controls;
    using DocumentApp.Droid.Controls.ListViews;
    using DocumentApp.Droid.Controls.ListViews.Cells;
    using DocumentApp.Droid.Controls.PdfTools;
    using static DocumentApp.Droid.Controls.PdfTools.BrarorenToolManager;
    using DocumentApp.Droid.Helpers;
    using DocumentApp.Droid.Image;
    using FFImageLoading;
    using PRITEVIK.Mobile.Extensions;
    using DocumentApp.Core.CountrySettings;
    using DocumentApp.Core.L10n.Resx;
    using PRITEVIK.Mobile.L10n.Resx;
    using MvvmCross.Platform;
    using MvvmCross.Core.ViewModels;
    using StringComparison = System.StringComparison;

    /// <summary>
    /// Subclasses provide the menu through SetPdfMenu and may override SelectItem and DoExtraStuff.
    /// Page indices here are zero-based, while CurrentPage and ThumbnailItemViewModel.PageNumber
    /// are one-based.
    /// </summary>
    public abstract class PDFViewUniversal : PdfViewBase, IPdfDocumentOwner
    {
        protected TextView _pageLabel;
        protected PdfThumbnailListView _thumbnailGallery;

        /// <summary>
        /// Stays true until the first OnResume schedules the late setup, so controls are read and
        /// bound once per activity instance even though OnResume runs on every return to the
        /// foreground.
        /// </summary>
        private bool _shouldDoTheLateSetup = true;
        protected RelativeLayout _statusBar;

        
        protected List<Bookmark> _bookmarkList;
        /// <summary>
        /// Set by PrepareThumbnails after the item list exists and the current page is selected.
        /// CenterPageInThumbnailbar does nothing unless this flag and _thumbnailBarDisplayedOnce
        /// are both true.
        /// </summary>
        protected bool _isThumbnailItemListInitialized;
        protected bool _thumbnailBarDisplayedOnce;

        /// <summary>
        /// Menu assigned by SetPdfMenu. The AutomaticallySearchText setter calls into it, so it
        /// must be set before a non-empty search text arrives.
        /// </summary>
        protected MainMenuUniversalPdf cc;

        public PDFViewUniversal()
        {
        }

        public PDFViewUniversal(IntPtr handle, JniHandleOwnership transfer)
            : base(handle, transfer)
        {
        }

        public override bool UseEarlyBinding
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Each read builds a new command that passes the tapped thumbnail to SelectItem.
        /// </summary>
        public ICommand ThumbnailSelected
        {
            get
            {
                return new MvxCommand<ThumbnailItemViewModel>(i =>
                {
                    SelectItem(i);
                });
            }
        }

        /// <summary>
        /// Reading always yields an empty string. Setting a non-empty pattern starts a search
        /// through the menu, and null or empty values are ignored.
        /// </summary>
        public string AutomaticallySearchText
        {
            get
            {
                return "";
            }
            set
            {
                string searchPattern = value;
                if (!string.IsNullOrEmpty(searchPattern))
                {
                    cc.AutomaticallyStartSearch(searchPattern);
                }
            }
        }

        public ICommand ShowLinkCommand { get; set; }

        /// <summary>
        /// Does nothing when the tapped page is already current. Otherwise it clears search
        /// highlights and jumps to the page on the UI thread.
        /// </summary>
        protected virtual void SelectItem(ThumbnailItemViewModel thumbnailItem)
        {
            var selectedPageNumber = thumbnailItem.PageNumber;
            if (CurrentPDFViewCtrl.CurrentPage == selectedPageNumber)
            {
                return;
            }

            RunOnUiThread(() =>
            {
                this.CurrentPDFViewCtrl.ClearSearchHighlights(true, true);
                CurrentPDFViewCtrl.CurrentPage = selectedPageNumber;
            });
        }

        /// <summary>
        /// Saves the bookmark through the view model and flags the thumbnail at the zero-based
        /// pageIndex. It then renders page pageIndex + 1 (index 0 gives page 1) at the bookmark
        /// thumbnail size and writes it as a PNG to the file the bookmark service names after the
        /// new id. A null bitmap leaves no file, and a failure while rendering or writing is only
        /// logged, so the bookmark itself stays saved.
        /// </summary>
        protected async Task AddBookmarkAsync(int pageIndex, string name)
        {
            var bookmarkId = await (ViewModel as PdfViewModel).AddBookmarkAsync((uint)pageIndex, name);

            if (ThumbnailItems != null)
            {
                ThumbnailItems[pageIndex].IsBookmarked = true;
            }

            var bookmarkThumbanilFile = Mvx.Resolve<IBookmarkService>().GetThumbnailFileName(bookmarkId);

            try
            {
                var bitmap = PdfHelper.GetThumbnail(CurrentPdfDocument, pageIndex + 1, Appearances.BOOKMARKS_THUMBNAIL_SIZE.Width, Appearances.BOOKMARKS_THUMBNAIL_SIZE.Height, true);
                if (bitmap == null)
                    return;

                using (var stream = new FileStream(bookmarkThumbanilFile, FileMode.Create))
                {
                    // PNG is lossless, so Android ignores the quality value 90 here.
                    bitmap.Compress(Bitmap.CompressFormat.Png, 90, stream);
                    await stream.FlushAsync();
                    stream.Close();
                }
            }
            catch (Exception)
            {
                this.Error("Could not save bookmark thumbnail.");
            }
        }

        /// <summary>
        /// Called from the late setup in OnResume, before SetupControls and the bindings, which
        /// depend on these fields being filled.
        /// </summary>
        protected override void ReadControls()
        {
            CurrentPDFViewCtrl = FindControl<CustomPDFViewCtrl>(Resource.Id.pdfView);
            _thumbnailGallery = FindControl<PdfThumbnailListView>(Resource.Id.thumbnailGallery);
            // Image loading pauses during a fling so that no thumbnail loads start mid-fling. When
            // scrolling becomes idle, loading resumes and the visible thumbnails are redrawn so
            // cells passed over get their images.
            _thumbnailGallery.ScrollStateChanged += (sender, scrollArgs) =>
            {
                var scrollState = (ScrollState)scrollArgs.P1;
                if (scrollState == ScrollState.Idle)
                {
                    FFImageLoading.ImageService.Instance.SetPauseWork(false);

                    this._thumbnailGallery.ForcePdfThumbnailsRedraw();
                }
                else if (scrollState == ScrollState.Fling)
                {
                    FFImageLoading.ImageService.Instance.SetPauseWork(true);
                }
            };
            _statusBar = FindControl<RelativeLayout>(Resource.Id.statusBar);
            _pageLabel = FindControl<TextView>(Resource.Id.pageLabel);
        }

        /// <summary>
        /// Scrolls the strip so the page sits near its middle. With 10 children, floor(10 / 2.0) -
        /// 1 = 4, so index 7 selects position 3 and index 2 selects position 0. Indices below the
        /// offset therefore never scroll before the first item.
        /// </summary>
        protected void CenterPageInThumbnailbar(int pageNumber)
        {
            if (_isThumbnailItemListInitialized == false || _thumbnailBarDisplayedOnce == false)
            {
                return;
            }

            var visisbleThumbnailCount = (int)Math.Floor(this._thumbnailGallery.ChildCount / 2.0) - 1;
            var numberForCenter = pageNumber >= visisbleThumbnailCount ? visisbleThumbnailCount : pageNumber;
            this._thumbnailGallery.SetSelection(pageNumber - numberForCenter);
        }

        /// <summary>
        /// After the base reacts to the new file, this jumps to the view model's zero-based
        /// DesiredFirstPage unless it is already shown. For example, DesiredFirstPage 4 sets
        /// CurrentPage 5. The label is refreshed either way.
        /// </summary>
        protected override void OnPdfFilePathChanged()
        {
            base.OnPdfFilePathChanged();
            if (LeftOrSinglePageIndex != (ViewModel as PdfViewModel).DesiredFirstPage)
            {
                this.CurrentPDFViewCtrl.CurrentPage = (int)(ViewModel as PdfViewModel).DesiredFirstPage + 1;
            }

            this.UpdatePageLabel();
        }

        /// <summary>
        /// Returns early when no items exist. Otherwise it clears every selection flag and marks
        /// the left or single page and, in two-page display, the right page. It then recentres the
        /// strip and requests a layout so the cells redraw.
        /// </summary>
        protected void UpdateSelectionInThumbnailBar()
        {
            if (ThumbnailItems == null || ThumbnailItems.Count <= 0)
            {
                return;
            }

            foreach (var item in ThumbnailItems)
            {
                if (item.IsSelected == true)
                {
                    item.IsSelected = false;
                }
            }

            ThumbnailItems[LeftOrSinglePageIndex].IsSelected = true;
            if (RightPageIndex.HasValue)
            {
                ThumbnailItems[RightPageIndex.Value].IsSelected = true;
            }

            CenterPageInThumbnailbar(LeftOrSinglePageIndex);

            _thumbnailGallery.RequestLayout();
        }

        public PDFDoc CurrentPdfDocument
        {
            get { return CurrentPDFViewCtrl?.Doc; }
        }

        public int DocumentId
        {
            get { return (this.ViewModel as PdfViewModel).DocumentId; }
        }

        /// <summary>
        /// Compares each bookmark's Page with the zero-based left index. BookmarkList and
        /// PrepareThumbnails also use Page directly as an index into ThumbnailItems.
        /// </summary>
        protected bool LeftOrSingleIsBookmarked
        {
            get
            {
                return (this.ViewModel as PdfViewModel).Bookmarks.Any(b => b.Page == LeftOrSinglePageIndex);
            }
        }

        protected int? RightPageIndex
        {
            get { return CurrentPDFViewCtrl.RightPageIndex; }
        }

        protected int LeftOrSinglePageIndex
        {
            get { return CurrentPDFViewCtrl.LeftOrSinglePageIndex; }
        }

        protected int LeftOrSinglePageNumber
        {
            get
            {
                return CurrentPDFViewCtrl.LeftOrSinglePageNumber;
            }
        }

        protected int? RightPageNumber
        {
            get
            {
                return CurrentPDFViewCtrl.RightPageNumber;
            }
        }

        /// <summary>
        /// Uses plural wording when a right page index exists, and shows "left|right" numbers such
        /// as "4|5" when the right page is displayed. It then appends Localization.PageFrom and the
        /// total page count, which is empty when no document is loaded.
        /// </summary>
        protected void UpdatePageLabel()
        {
            var text = (RightPageIndex != null) ? Localization.Pages : Localization.Page;

            string pageString = null;
            if (CurrentPDFViewCtrl.IsRightPageDisplayed)
            {
                pageString = $"{LeftOrSinglePageNumber}|{RightPageNumber}";
            }
            else
            {
                pageString = $"{LeftOrSinglePageNumber.ToString()}";
            }

            _pageLabel.Text = $"{text} {pageString} {Localization.PageFrom} {CurrentPdfDocument?.GetPageCount()}";
        }

        public List<ThumbnailItemViewModel> ThumbnailItems { get; set; }

        /// <summary>
        /// Setting the list clears every thumbnail's bookmark flag and re-flags each bookmark's
        /// page by its zero-based Page. Without thumbnails only the list is stored, and
        /// PrepareThumbnails applies it when it builds the items.
        /// </summary>
        public List<Bookmark> BookmarkList
        {
            get
            {
                return this._bookmarkList;
            }
            set
            {
                this._bookmarkList = value;

                if (this.ThumbnailItems != null)
                {
                    this.ThumbnailItems.ForEach(i =>
                   {
                       i.IsBookmarked = false;
                   });

                    foreach (var bookmark in this._bookmarkList)
                    {
                        this.ThumbnailItems[(int)bookmark.Page].IsBookmarked = true;
                    }
                }
            }
        }

        /// <summary>
        /// Enables PDFNet disk caching and sets the viewer cache to 100 * 1024 * 1024 bytes, that
        /// is 100 MB.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            PDFNet.SetDefaultDiskCachingEnabled(true);
            PDFNet.SetViewerCache(100 * 1024 * 1024, false);
        }

        protected override void OnPause()
        {
            base.OnPause();
            // Pending FFImageLoading tasks exit early while the activity is paused, and OnResume
            // turns this off again.
            FFImageLoading.ImageService.Instance.SetExitTasksEarly(true);
        }

        protected override void OnResume()
        {
            base.OnResume();
            FFImageLoading.ImageService.Instance.SetExitTasksEarly(false);

            if (_shouldDoTheLateSetup == false)
            {
                return;
            }

            this._shouldDoTheLateSetup = false;

            // On the first resume only, a background task waits 100 ms and then runs the setup on
            // the UI thread. Order matters there: SetupControls, the bindings and UpdatePageLabel
            // all use the fields that ReadControls fills.
            Task.Factory.StartNew(() =>
            {
                Task.Delay(100).Wait();

                this.RunOnUiThread(() =>
                {
                    this.ReadControls();
                    this.SetupControls();
                    this.AddAndApplyBindings();

                    this.UpdatePageLabel();

                    // Once the real controls are ready, the loading overlay is taken out of its
                    // parent and disposed. If the layout has no overlay, this step is skipped.
                    var loadingLayout = FindViewById<RelativeLayout>(Resource.Id.loadingIndicator);
                    if (loadingLayout != null)
                    {
                        (loadingLayout.Parent as ViewGroup).RemoveView(loadingLayout);
                        loadingLayout.Dispose();
                        loadingLayout = null;
                    }

                    // Subclass hook, run last, after the bindings and the overlay removal.
                    this.DoExtraStuff();
                });
            });
        }

        protected void SetPdfMenu(MainMenuUniversalPdf pdfMenu)
        {
            this.cc = pdfMenu;
        }
        /// <summary>
        /// Opens a mail composer with a bare mailto: URI, the country-specific subject and the view
        /// model's HTML body converted to text. If no app handles ACTION_SENDTO, an alert is shown,
        /// and an exception from starting the activity is swallowed.
        /// </summary>
        protected void OnPfdSendMailButtonClicked(object sender, EventArgs e)
        {
            var vm = this.ViewModel as PdfViewModel;
            string body = vm.CreateMailDefaultBodyContent();
            StringBuilder uriStringBuilder = new StringBuilder("mailto:");

            Intent mailIntent = new Intent(Intent.ActionSendto);
            Android.Net.Uri data = Android.Net.Uri.Parse(uriStringBuilder.ToString());
            mailIntent.SetData(data);

            var countryRules = Mvx.Resolve<ICountryRules>();

            mailIntent.PutExtra(Intent.ExtraSubject, countryRules.DocumentCartEmailSubject);

            if ((int)Android.OS.Build.VERSION.SdkInt > 24)
                mailIntent.PutExtra(Intent.ExtraText, Android.Text.Html.FromHtml(body, Android.Text.FromHtmlOptions.ModeLegacy));
            mailIntent.PutExtra(Intent.ExtraText, Android.Text.Html.FromHtml(body));

            try
            {
                if (mailIntent.ResolveActivity(this.PackageManager) != null)
                {
                    this.StartActivity(mailIntent);
                }
                else
                {
                    this.ViewModel.ShowAlert(Localization.MailAlert, Localization.MailNotSet, FrameworkLocalization.OK);
                }
            }
            catch (Exception)
            {
                return;
            }
        }

        /// <summary>
        /// Runs until it succeeds once. With no document it returns without setting the flag, so a
        /// later call can retry. It builds one item per page with PageNumber running from 1 to
        /// pageCount, flags bookmarks whose Page lies in 0..pageCount-1 and skips the rest, then
        /// selects the displayed page or pages. An existing ThumbnailItems list is kept and only
        /// gets the selection.
        /// </summary>
        protected void PrepareThumbnails()
        {
            if (_isThumbnailItemListInitialized == false)
            {
                if (ThumbnailItems == null)
                {
                    if (CurrentPdfDocument == null)
                    {
                        return;
                    }

                    var pageCount = CurrentPdfDocument.GetPageCount();
                    ThumbnailItems = new List<ThumbnailItemViewModel>(pageCount);
                    for (int i = 1; i <= CurrentPdfDocument.GetPageCount(); ++i)
                    {
                        ThumbnailItems.Add(new ThumbnailItemViewModel { DocumentId = (this.ViewModel as PdfViewModel).DocumentId, PageNumber = i });
                    }

                    if (this._bookmarkList != null && _bookmarkList.Count() > 0)
                    {
                        foreach (var bookmark in _bookmarkList)
                        {
                            if (bookmark.Page >= 0 && bookmark.Page < pageCount)
                            {
                                ThumbnailItems[(int)bookmark.Page].IsBookmarked = true;
                            }
                        }
                    }
                }

                this.ThumbnailItems[LeftOrSinglePageIndex].IsSelected = true;
                if (RightPageIndex != null)
                {
                    ThumbnailItems[RightPageIndex.Value].IsSelected = true;
                }
                _isThumbnailItemListInitialized = true;
            }
        }

        #region ToolManager Callbacks
        protected void OnToolManagerLinkTap(object sender, LinkTapEventArgs eventArgs)
        {
            var actionType = eventArgs.Action.GetType();
            if (actionType == pdftron.PDF.Action.Type.e_URI) // An action with a URI.
            {
                if (eventArgs.Uri.ToLower().StartsWith("http://mailto:", StringComparison.InvariantCulture))
                {
                    this.OpenAndroidMail(eventArgs);
                    return;
                }

                if (this.ShowLinkCommand != null)
                {
                    this.ShowLinkCommand.Execute(eventArgs.Uri);
                }
            }
            else if (actionType == pdftron.PDF.Action.Type.e_GoTo) // An action that goes to a particular view.
            {
                if (eventArgs.IsValidPageLink == false)
                {
                    return;
                }

                CurrentPDFViewCtrl.CurrentPage = eventArgs.PageIndex;
            }
        }

        private void OpenAndroidMail(LinkTapEventArgs eventArgs)
        {
            var nativeLink = eventArgs.Uri.Remove(0, "http://".Length);

            Intent mailIntent = new Intent(Intent.ActionSendto);
            if (nativeLink.ToLower().StartsWith("mailto:mailto:"))
            {
                nativeLink = nativeLink.Remove(0, "mailto:".Length); //IMPORTANT: Correction for false links in the cihm file.
            }
            Android.Net.Uri data = Android.Net.Uri.Parse(nativeLink);
            mailIntent.SetData(data);
            try
            {
                if (mailIntent.ResolveActivity(this.PackageManager) != null)
                {
                    this.StartActivity(mailIntent);
                }
                else
                {
                    this.ViewModel.ShowAlert(Localization.MailAlert, Localization.MailNotSet, FrameworkLocalization.OK);
                }
            }
            catch (Exception)
            {
                return;
            }
        }
        #endregion

        /// <summary>
        /// Empty by default, so subclasses add only what they need after the late setup.
        /// </summary>
        protected virtual void DoExtraStuff()
        {
        }
    }
}
