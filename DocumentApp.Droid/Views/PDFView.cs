/*
 * Tablet Android activity that shows one PDF in the PDFTron view control, together with a page
 * slider, a thumbnail bar, a thumbnail grid, a bookmarking menu and several popups. ReadControls
 * looks up the widgets and SetupControls attaches the handlers to them, so ReadControls must run
 * first; Destroy detaches the handlers and disposes the widgets again. Bindings push the file
 * path, the bookmarks and the last added or removed bookmark from the view model into this view.
 * Page changes reported by the control update the slider, the page label, the thumbnail selection
 * and the bookmark icons. _lastPageAsCurrentFix is shared by the page, slider and mode handlers to
 * pin an odd last page as the current page in facing-cover mode.
 */
using System;
using System.Linq;
using Android.App;
using Android.Content.PM;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using DocumentApp.Core;
using DocumentApp.Core.ViewModels.Pdf;
using DocumentApp.Core.ViewModels;
using DocumentApp.Droid.Controls;
using DocumentApp.Droid.Controls.ListViews.Cells;
using MvvmCross.Droid.Views;
using MvvmCross.Binding.BindingContext;
using pdftron.PDF;
using System.Threading.Tasks;
using System.Collections.Generic;
using DocumentApp.Core.Repositories.Contracts;
using PRITEVIK.Mobile.Droid.Views;
using PRITEVIK.Mobile.Attributes;
using PRITEVIK.Mobile.Extensions;
using MvvmCross.Platform;

namespace DocumentApp.Droid.Views
{
  /// <summary>
  /// The activity handles orientation, screen size and keyboard changes itself instead of being
  /// recreated, and OnConfigurationChanged passes them on to any popups that exist; AdjustPan pans
  /// the window rather than resizing it when the soft keyboard opens.
  /// </summary>
  [Activity(HardwareAccelerated = true, ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize | ConfigChanges.KeyboardHidden, WindowSoftInputMode = SoftInput.AdjustPan)]
  [FormFactor(FormFactorType.Tablet)]
  public class PDFView : PDFViewUniversal, SeekBar.IOnSeekBarChangeListener, PopupWindow.IOnDismissListener
  {
    private SeekBar _pageSlider;

    /// <summary>
    /// True while the user drags the slider. OnPdfViewCtrlPageNumberChanged does not move the
    /// slider during a drag, so the thumb stays under the finger.
    /// </summary>
    private bool _isTracking = false;
    private TextView _documentName;
    private MainMenuPdf _pdfMenu;
    private PdfThumbnailGrid _gridControl;
    /// <summary>
    /// Page number treated as current when the document has an odd page count and the last page is
    /// shown in facing-cover mode; null otherwise.
    /// </summary>
    private int? _lastPageAsCurrentFix = null;
    private BookmarkPopupWindow _addBookmarkPopup;
    private PdfMassBookmarkingPopupWindow _pdfMassBookmarkingPopup;
    /// <summary>
    /// Kept beside its popup so that reopening the popup only resets the selected folder instead of
    /// building a new view model.
    /// </summary>
    private PdfMassBookmarkingPopupWindowViewModel _pdfMassBookmarkingPopupViewModel;
    private ImageView _showHideThumbnailBar;
    private PdfOutlinePopupWindow _outlinePopup;

    public PDFView()
    {

    }

    public PDFView(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer)
    { }

    protected override int LayoutId => Resource.Layout.pdfView;

    /// <summary>
    /// Typed view of the base view model; null if the base view model is not a PdfViewModel.
    /// </summary>
    public new PdfViewModel ViewModel => base.ViewModel as PdfViewModel;

    /// <summary>
    /// Bound from the view model. Only the setter does work; the getter is a constant.
    /// </summary>
    public uint? LastBookmarkAdded
    {
      get
      {
        return 0;
      }
      set
      {
        if (value == null)
        {
          return;
        }

        // When thumbnails have been prepared, the bookmark flag lives on the thumbnail item and
        // the value is used as the index. Otherwise the local BookmarkList is updated, and the
        // value is used as the page.
        if (ThumbnailItems != null)
        {
          ThumbnailItems[(int)value].IsBookmarked = true;
        }
        else
        {
          // The Exists check keeps a page from being listed twice.
          if ((BookmarkList != null) && !BookmarkList.Exists(i => i.Page == value.Value))
          {
            BookmarkList.Add(new DocumentApp.Core.Models.Bookmark { Page = value.Value });
          }
        }

        UpdateBookmarkingIcons();
      }
    }

    public uint? LastBookmarkRemoved
    {
      get
      {
        return 0;
      }
      set
      {
        if (value == null)
        {
          return;
        }

        if (ThumbnailItems != null)
        {
          ThumbnailItems[(int)value].IsBookmarked = false;
        }
        else
        {
          if (BookmarkList != null)
          {
            // Only the first entry for the page is removed.
            var bookmark = BookmarkList.FirstOrDefault(i => i.Page == value.Value);
            if (bookmark != null)
            {
              BookmarkList.Remove(bookmark);
            }
          }
        }

        UpdateBookmarkingIcons();
      }
    }

    /// <summary>
    /// False when there is no right-hand page. The check uses ViewModel.Bookmarks rather than
    /// BookmarkList.
    /// </summary>
    private bool RightIsBookmarked
    {
      get
      {
        if (!RightPageIndex.HasValue)
        {
          return false;
        }

        return ViewModel.Bookmarks.Any(b => b.Page == RightPageIndex);
      }
    }

    /// <summary>
    /// After the base selection, recomputes the last-page pin for the chosen page and closes the
    /// grid if it is open.
    /// </summary>
    protected override void SelectItem(ThumbnailItemViewModel thumbnailItem)
    {
      base.SelectItem(thumbnailItem);

      FixForLastPageInUnevenPageCount(thumbnailItem.PageNumber);

      HideGridModeIfNeeded();
    }

    /// <summary>
    /// Pins the page only when the mode is facing-cover (or the check is skipped), the page is the
    /// last one and its number is odd. With 7 pages and page 7, the pin becomes 7. With 8 pages and
    /// page 8, it is cleared. OnPageModeClicked skips the mode check because it calls this before
    /// switching away from single-page mode.
    /// </summary>
    private void FixForLastPageInUnevenPageCount(int pageNumber, bool skipPresentationModeCheck = false)
    {
      if ((CurrentPDFViewCtrl.PagePresentationMode == PDFViewCtrl.PagePresentationModes.e_facing_cover || skipPresentationModeCheck)
        && pageNumber == CurrentPdfDocument.GetPageCount() && pageNumber % 2 == 1)
      {
        _lastPageAsCurrentFix = pageNumber;
        return;
      }
      _lastPageAsCurrentFix = null;
    }

    public void OnProgressChanged(SeekBar seekBar, int progress, bool fromUser)
    {
      // The slider is zero-based and the label one-based, so progress 0 shows "1".
      _pageLabel.Text = (_pageSlider.Progress + 1).ToString();
    }

    public void OnStartTrackingTouch(SeekBar seekBar) => _isTracking = true;

    /// <summary>
    /// When the finger lifts, the control jumps to the one-based page only if it differs from the
    /// current page. Search highlights are cleared first, and then the pin, label and thumbnail
    /// selection follow the new page.
    /// </summary>
    public void OnStopTrackingTouch(SeekBar seekBar)
    {
      _isTracking = false;
      var checkPageIndex = _pageSlider.Progress + 1;
      if (CurrentPDFViewCtrl.CurrentPage != checkPageIndex)
      {
        CurrentPDFViewCtrl.ClearSearchHighlights(false, true);
        CurrentPDFViewCtrl.CurrentPage = checkPageIndex;
        FixForLastPageInUnevenPageCount(checkPageIndex);
        UpdatePageLabel();
        UpdateSelectionInThumbnailBar();
      }
    }

    public override void OnConfigurationChanged(Android.Content.Res.Configuration newConfig)
    {
      base.OnConfigurationChanged(newConfig);
      _addBookmarkPopup?.OnConfigurationChanged(newConfig);
      _pdfMassBookmarkingPopup?.OnConfigurationChanged(newConfig);
      _outlinePopup?.OnConfigurationChanged(newConfig);
    }

    /// <summary>
    /// Handlers are detached before each control is disposed, so the controls no longer call into
    /// this view. A popup that is still showing is dismissed before it is disposed.
    /// </summary>
    protected override void Destroy()
    {
      DisposeOf(ref _pageSlider);
      DisposeOf(ref _thumbnailGallery);
      DisposeOf(ref _pageLabel);
      DisposeOf(ref _documentName);
      DisposeOf(ref _gridControl);

      if (_addBookmarkPopup != null)
      {
        if (_addBookmarkPopup.IsShowing)
        {
          _addBookmarkPopup.Dismiss();
        }
        DisposeOf(ref _addBookmarkPopup);
      }

      if (_outlinePopup != null)
      {
        _outlinePopup.OutlineSelected -= OnOutlineSelected;
        DisposeOf(ref _outlinePopup);
      }

      DisposeOf(ref _showHideThumbnailBar);

      if (_pdfMenu != null)
      {
        _pdfMenu.PdfLeftOrSingleBookmarkingClicked -= OnPdfLeftOrSingleBookmarkingClicked;
        _pdfMenu.PdfRightBookmarkingClicked -= OnPdfRightBookmarkingClicked;
        _pdfMenu.PdfPagePresentationModeClicked -= OnPageModeClicked;
        _pdfMenu.PdfGalleryModeButtonClicked -= OnPdfGalleryModeButtonClicked;
        _pdfMenu.PdfSendMailButtonClicked -= OnPfdSendMailButtonClicked;
        _pdfMenu.PdfMassBookingButtonClicked -= OnPdfMassBookingButtonClicked;
        _pdfMenu.SearchResultSelected -= OnSearchResultSelected;
        _pdfMenu.PdfOutlineButtonClicked -= OnShowPdfOutline;
        _pdfMenu.Dispose();
        _pdfMenu = null;
      }

      if (CurrentPDFViewCtrl != null)
      {
        CurrentPDFViewCtrl.PageNumberChanged -= OnPdfViewCtrlPageNumberChanged;
        CurrentPDFViewCtrl.SimpleTap -= OnToolManagerSimpleTap;
        CurrentPDFViewCtrl.LinkTap -= OnToolManagerLinkTap;
        CurrentPDFViewCtrl.Destroy();
        CurrentPDFViewCtrl = null;
      }
    }

    private async void OnPdfRightBookmarkingClicked(object sender, EventArgs e)
    {
      await OnPdfBookmarkingButtonClicked(sender, RightIsBookmarked, RightPageIndex.Value);
    }

    private async void OnPdfLeftOrSingleBookmarkingClicked(object sender, EventArgs e)
    {
      await OnPdfBookmarkingButtonClicked(sender, LeftOrSingleIsBookmarked, LeftOrSinglePageIndex);
    }

    /// <summary>
    /// Toggles the bookmark of one page. An existing bookmark is removed through the view model.
    /// Without an active bookmark folder (id 0), the popup asks for a name; with an active folder,
    /// the page is bookmarked at once with an empty name. Any exception ends the handler quietly,
    /// and the icons are then not refreshed.
    /// </summary>
    private async Task OnPdfBookmarkingButtonClicked(object sender, bool currentlyIsBookamerked, int pageIndex)
    {
      try
      {
        if (currentlyIsBookamerked)
        {
          await ViewModel.RemoveBookmarkAsync((uint)pageIndex);
          if (ThumbnailItems != null)
          {
            ThumbnailItems[pageIndex].IsBookmarked = false;
          }
          UpdateBookmarkingIcons();
        }
        else
        {
          if (ViewModel.BookmarkFolderId == 0)
          {
            ShowAddBookmarkPopup(sender, pageIndex);
            return;
          }
          await AddBookmarkAsync(pageIndex, string.Empty);
          UpdateBookmarkingIcons();
        }
      }
      catch (Exception)
      {
        return;
      }
    }

    /// <summary>
    /// The popup is built once and reused. On reuse it is given the new page and anchor, unless it
    /// is already showing. The save handler reads the page from the popup's view model, so it saves
    /// to whichever page was set last.
    /// </summary>
    private void ShowAddBookmarkPopup(object sender, int pageNumber)
    {
      if (pageNumber < 0)
      {
        // A negative page is only traced; the popup is still shown.
        Mvx.Trace("Page number cannot be negative");
      }
      if (_addBookmarkPopup == null)
      {
        _addBookmarkPopup = new BookmarkPopupWindow(this, ViewModel.DocumentId, (uint)pageNumber);
        _addBookmarkPopup.ViewModel.OnSaveBookmark += async (s, name) =>
        {
          await AddBookmarkAsync((int)_addBookmarkPopup.ViewModel.Page, name);
          UpdateBookmarkingIcons();
          return;
        };
      }
      else
      {
        if (_addBookmarkPopup.IsShowing)
        {
          return;
        }

        _addBookmarkPopup.SetNewPageNumberAndBookmarkFolder((uint)pageNumber);
        _addBookmarkPopup.ResetSender((View)sender);
      }
      _addBookmarkPopup.ShowAsDropDown((View)sender);
    }

    /// <summary>
    /// Acts only when a page change ends.
    /// </summary>
    protected void OnPdfViewCtrlPageNumberChanged(object sender, PDFViewCtrl.PageNumberChangedEventArgs e)
    {
      if (e.State == PDFViewCtrl.PageChangeType.e_pagechange_end)
      {
        // The pin is dropped once the reported page is two or more below it. With pin 7, page 5
        // clears it, while page 6 keeps it and 7 is then used as the slider index.
        if (_lastPageAsCurrentFix != null && (_lastPageAsCurrentFix.Value - e.CurPage) >= 2)
        {
          _lastPageAsCurrentFix = null;
        }
        var checkPageIndex = _lastPageAsCurrentFix ?? e.CurPage - 1;

        // In FacingCover mode, arriving on the last page from another page only stores the fix and returns. The slider,
        // label, thumbnails and icons are left untouched on that event.
        if (e.OldPage != e.CurPage && e.CurPage == CurrentPDFViewCtrl.GetPageCount()
          && CurrentPDFViewCtrl.PagePresentationMode == PDFViewCtrl.PagePresentationModes.e_facing_cover)
        {
          _lastPageAsCurrentFix = CurrentPDFViewCtrl.GetPageCount();
          return;
        }

        // The slider is left alone while the user drags it.
        if (_pageSlider.Progress != checkPageIndex && (!_isTracking))
        {
          _pageSlider.Progress = checkPageIndex;
          UpdatePageLabel();
          UpdateSelectionInThumbnailBar();
        }

        UpdateBookmarkingIcons();
      }
    }

    /// <summary>
    /// Toggles the thumbnail bar and swaps the arrow icon. Thumbnails are prepared each time the
    /// bar is shown.
    /// </summary>
    private void OnShowHideThumbnailBar(object sender, EventArgs e)
    {
      if (_thumbnailGallery.Visibility == ViewStates.Visible)
      {
        _showHideThumbnailBar.SetImageResource(Resource.Drawable.arrow_up);
        _thumbnailGallery.Visibility = ViewStates.Gone;
      }
      else
      {
        _showHideThumbnailBar.SetImageResource(Resource.Drawable.arrow_down);
        _thumbnailGallery.Visibility = ViewStates.Visible;

        PrepareThumbnails();
        _thumbnailGallery.ItemsSource = ThumbnailItems;
        _thumbnailGallery.ItemClick = ThumbnailSelected;

        // On the first show only, image loading is paused. Centring, resuming and redrawing are
        // queued with Post, so they run on the UI thread after the current pass, once the gallery
        // has its items.
        if (!_thumbnailBarDisplayedOnce)
        {
          _thumbnailBarDisplayedOnce = true;
          FFImageLoading.ImageService.Instance.SetPauseWork(true);
          _thumbnailGallery.Post(() =>
          {
            CenterPageInThumbnailbar(LeftOrSinglePageIndex);
            FFImageLoading.ImageService.Instance.SetPauseWork(false);
            _thumbnailGallery.ForcePdfThumbnailsRedraw();
          });
        }
      }
    }

    /// <summary>
    /// The pinning and slider steps need the document, so nothing more happens when none is loaded.
    /// </summary>
    protected override void OnPdfFilePathChanged()
    {
      base.OnPdfFilePathChanged();

      if (CurrentPdfDocument == null)
      {
        return;
      }

      if (Controls.PdfTools.DocHelper.HasTableOfContents(CurrentPdfDocument))
      {
        _pdfMenu.ShowOutlineButton();
      }

      // With a single page there is nothing to show side by side, so the mode button is hidden.
      if (CurrentPdfDocument.GetPageCount() == 1)
      {
        _pdfMenu.HidePagePresentationModeButton();
      }

      // The slider is zero-based, so 10 pages give a maximum of 9.
      _pageSlider.Max = CurrentPdfDocument.GetPageCount() - 1;
    }

    protected override void AddAndApplyBindings()
    {
      var set = this.CreateBindingSet<PDFView, PdfViewModel>();

      set.Bind(this).For(v => v.PdfFilePath).To(vm => vm.FileRelativePath);
      set.Bind(this).For(v => v.BookmarkList).To(vm => vm.Bookmarks);

      // These two bindings feed the setters above, which update thumbnails or BookmarkList and
      // refresh the icons.
      set.Bind(this).For(v => v.LastBookmarkAdded).To(vm => vm.LastBookmarkAdded);
      set.Bind(this).For(v => v.LastBookmarkRemoved).To(vm => vm.LastBookmarkRemoved);

      set.Bind(_documentName).To(vm => vm.DocumentName);
      set.Bind(_gridControl).For(v => v.DocumentId).To(vm => vm.DocumentId);
      set.Bind(this).For(v => v.ShowLinkCommand).To(vm => vm.ShowLinkCommand);
      set.Bind(this).For(v => v.AutomaticallySearchText).To(vm => vm.AutomaticallySearchText);

      set.Apply();
    }

    /// <summary>
    /// Uses the widgets found in ReadControls. Each subscription here has a matching removal in
    /// Destroy, except the active mass-bookmarking button.
    /// </summary>
    protected override void SetupControls()
    {
      CurrentPDFViewCtrl.PageNumberChanged += OnPdfViewCtrlPageNumberChanged;
      CurrentPDFViewCtrl.SimpleTap += OnToolManagerSimpleTap;
      CurrentPDFViewCtrl.LinkTap += OnToolManagerLinkTap;

      _pdfMenu.PdfPagePresentationModeClicked += OnPageModeClicked;
      _pdfMenu.PdfLeftOrSingleBookmarkingClicked += OnPdfLeftOrSingleBookmarkingClicked;
      _pdfMenu.PdfRightBookmarkingClicked += OnPdfRightBookmarkingClicked;
      _pdfMenu.PdfGalleryModeButtonClicked += OnPdfGalleryModeButtonClicked;
      _pdfMenu.PdfSendMailButtonClicked += OnPfdSendMailButtonClicked;
      _pdfMenu.PdfMassBookingButtonClicked += OnPdfMassBookingButtonClicked;
      _pdfMenu.PdfActiveMassBookingButtonClicked += OnPdfActiveMassBookingButtonClicked;
      _pdfMenu.SearchResultSelected += OnSearchResultSelected;
      _pdfMenu.PdfOutlineButtonClicked += OnShowPdfOutline;

      _showHideThumbnailBar.Click += OnShowHideThumbnailBar;

      _documentName.SetTextColor(Color.White);
      _pageLabel.SetTextColor(PRITEVIK.Mobile.Droid.BaseAppearances<Fonts, Colors>.Colors.PdfStatusBarCurrentPage);

      SetInitialBookmarkingIcons();
    }

    public void OnDismiss()
    {
      SetBlurEffectBeyondBookmarkingPopup(false);
    }

    /// <summary>
    /// Changes the alpha of the whole window: 0.5 dims it and 1 restores it. OnDismiss restores it.
    /// </summary>
    private void SetBlurEffectBeyondBookmarkingPopup(bool addEffect)
    {
      WindowManagerLayoutParams layoutParams = Window.Attributes;
      layoutParams.Alpha = addEffect ? 0.5f : 1f;
      Window.Attributes = layoutParams;
      return;
    }

    protected override void ReadControls()
    {
      base.ReadControls();

      _pdfMenu = FindControl<MainMenuPdf>(Resource.Id.mediatekMenu);
      // The menu is handed to the base class as well as being kept here.
      SetPdfMenu(_pdfMenu);

      _documentName = FindControl<TextView>(Resource.Id.documentName);
      _pageSlider = FindControl<SeekBar>(Resource.Id.pageSlider);
      _showHideThumbnailBar = FindControl<ImageView>(Resource.Id.showHideThumbnailBar);

      _gridControl = FindControl<PdfThumbnailGrid>(Resource.Id.gridControl);
    }

    /// <summary>
    /// The mass-bookmarking popup and its view model are created on first use, with the folder
    /// repository resolved from the container. Later opens only reset the selected folder.
    /// </summary>
    private void OnPdfMassBookingButtonClicked(object sender, EventArgs e)
    {
      if (_pdfMassBookmarkingPopup == null)
      {
        _pdfMassBookmarkingPopupViewModel = new PdfMassBookmarkingPopupWindowViewModel(Mvx.Resolve<IBookmarkFolderRepository>());
        _pdfMassBookmarkingPopup = new PdfMassBookmarkingPopupWindow(this, _pdfMassBookmarkingPopupViewModel);
        _pdfMassBookmarkingPopup.BookmarkFolderActivated += OnBookmarkFolderActivated;
      }
      else
      {
        _pdfMassBookmarkingPopupViewModel.ResetSelectedBookmarkFolder();
      }

      _pdfMassBookmarkingPopup.ShowAsDropDown((View)sender);
    }

    /// <summary>
    /// The menu enters mass-bookmarking state only for a positive folder id. The popup is dismissed
    /// and the icons refreshed either way.
    /// </summary>
    private void OnBookmarkFolderActivated(object sender, EventArgs e)
    {
      if (ViewModel.BookmarkFolderId > 0)
      {
        _pdfMenu.SetMassBookmarkingState(true);
      }
      _pdfMassBookmarkingPopup.Dismiss();
      UpdateBookmarkingIcons();
    }

    private void OnPdfActiveMassBookingButtonClicked(object sender, EventArgs e)
    {
      // A folder id of 0 makes the bookmark buttons open the naming popup again.
      ViewModel.BookmarkFolderId = 0;
      _pdfMenu.SetMassBookmarkingState(false);
      UpdateBookmarkingIcons();
    }

    /// <summary>
    /// Toggles between single-page and facing-cover mode.
    /// </summary>
    private void OnPageModeClicked(object sender, EventArgs e)
    {
      // Read before the mode is switched, so true means the control is moving from single-page to
      // facing-cover mode.
      var pageModesAreChanging = CurrentPDFViewCtrl.IsOnePagePresentationMode;
      if (pageModesAreChanging)
      {
        FixForLastPageInUnevenPageCount(CurrentPDFViewCtrl.CurrentPage, true);
      }
      CurrentPDFViewCtrl.PagePresentationMode = pageModesAreChanging ? PDFViewCtrl.PagePresentationModes.e_facing_cover : PDFViewCtrl.PagePresentationModes.e_single_page;

      // The pin is applied as the current page after the switch. When going back to single-page
      // mode, a pin left over from facing-cover mode is applied the same way.
      if (_lastPageAsCurrentFix != null)
      {
        CurrentPDFViewCtrl.CurrentPage = _lastPageAsCurrentFix.Value;
      }

      CurrentPDFViewCtrl.RecreateSelectionsData();

      UpdateBookmarkingIcons();
      UpdatePageLabel();
      UpdateSelectionInThumbnailBar();
    }

    /// <summary>
    /// Swaps the thumbnail grid with the PDF control and the status bar. Thumbnails are prepared
    /// before the grid receives them.
    /// </summary>
    private void OnPdfGalleryModeButtonClicked(object sender2, EventArgs e2)
    {
      if (_gridControl.Visibility == ViewStates.Gone)
      {
        PrepareThumbnails();
        _gridControl.PageItems = ThumbnailItems;
        _gridControl.ThumbnailClicked = ThumbnailSelected;
        _gridControl.Visibility = ViewStates.Visible;
        CurrentPDFViewCtrl.Visibility = ViewStates.Gone;
        _statusBar.Visibility = ViewStates.Gone;
      }
      else
      {
        _gridControl.Visibility = ViewStates.Gone;
        CurrentPDFViewCtrl.Visibility = ViewStates.Visible;
        _statusBar.Visibility = ViewStates.Visible;
      }
    }

    /// <summary>
    /// The icons start from ViewModel.Page with no right-hand page. The slider listener is also
    /// registered here, so it exists once SetupControls has run.
    /// </summary>
    private void SetInitialBookmarkingIcons()
    {
      if (_pdfMenu == null)
      {
        return;
      }
      var isNotBookmarked = !ViewModel.Bookmarks.Any(b => b.Page == ViewModel.Page);
      _pdfMenu.SetBookmarkingState(isNotBookmarked, false, false);

      _pageSlider.SetOnSeekBarChangeListener(this);
    }

    private void UpdateBookmarkingIcons()
    {
      var isNotBookmarked = !LeftOrSingleIsBookmarked;
      // Arguments: left or single page not bookmarked, a right-hand page exists, right-hand page
      // not bookmarked.
      _pdfMenu.SetBookmarkingState(isNotBookmarked, RightPageIndex.HasValue, !RightIsBookmarked);
    }

    /// <summary>
    /// A tap shows or hides the menu and the status bar together, always to the same state.
    /// </summary>
    private void OnToolManagerSimpleTap(object sender, DocumentApp.Droid.Controls.PdfTools.BrarorenToolManager.SimpleTapEventArgs e)
    {
      var menuVisibility = _pdfMenu.Visibility == ViewStates.Visible ? ViewStates.Gone : ViewStates.Visible;
      _pdfMenu.Visibility = menuVisibility;
      _statusBar.Visibility = menuVisibility;
    }

    protected override void Dispose(bool disposing)
    {
      base.Dispose(disposing);

      if (disposing)
      {
        // The popup exists only if mass bookmarking was opened at least once.
        if (_pdfMassBookmarkingPopup != null)
        {
          _pdfMassBookmarkingPopup.BookmarkFolderActivated -= OnBookmarkFolderActivated;
        }
        _pdfMenu.SafeDispose();
      }
    }

    private void OnSearchResultSelected(object sender, EventArgs e)
    {
      HideGridModeIfNeeded();
    }

    private void HideGridModeIfNeeded()
    {
      /// If grid List mode is visibly, hide it
      if (_gridControl.Visibility == ViewStates.Visible)
      {
        // Reuses the gallery toggle to close the grid, then tells the menu so its thumbnail-mode
        // state matches.
        OnPdfGalleryModeButtonClicked(this, null);
        _pdfMenu.LeavePdfThumbnailMode();
      }
    }

    /// <summary>
    /// The outline is read from the current document when the popup is first opened, and the popup
    /// is reused after that.
    /// </summary>
    private void OnShowPdfOutline(object sender, EventArgs e)
    {
      if (_outlinePopup == null)
      {
        var outlinePopupViewModel = new PdfOutlinePopupWindowViewModel();
        outlinePopupViewModel.OutlineList = Controls.PdfTools.DocHelper.ReadPlainOutlineList(CurrentPdfDocument);
        _outlinePopup = new PdfOutlinePopupWindow(this, outlinePopupViewModel);
        _outlinePopup.OutlineSelected += OnOutlineSelected;
      }
      _outlinePopup.ShowAsDropDown((View)sender);
    }

    private void OnOutlineSelected(object sender, int ea)
    {
      // The page number from the selected outline entry becomes the control's current page.
      CurrentPDFViewCtrl.CurrentPage = ea;
    }
  }
}
