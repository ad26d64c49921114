using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Util;
using Android.Views;
using pdftron.PDF;
using DocumentApp.Core.ViewModels.Pdf;
using DocumentApp.Droid.Controls.PdfTools;

namespace DocumentApp.Droid.Controls
{
    /// <summary>
    /// The app's PDF viewer. It keeps the page it shows and its presentation mode, so the PDF
    /// screens can ask which pages are on screen (the left or single page, and the right page of
    /// a facing pair), and it draws the search results of the open document's search popup on the
    /// pages shown. Taps go through BrarorenToolManager and come out as SimpleTap or LinkTap.
    /// Page numbers are 1-based, page indexes 0-based.
    /// </summary>
    public class CustomPDFViewCtrl : PDFViewCtrl
    {
        /// <summary>
        /// A finger that moves less than this many pixels between down and up has tapped.
        /// </summary>
        private const float TapSlop = 10f;

        private readonly BrarorenToolManager _toolManager;
        private ixratra.PDF.PDFViewCtrl.IPageChangeListener _pageChangeListener;
        private ixratra.PDF.PDFViewCtrl.IRenderingListener _renderingListener;

        private int _currentPage;
        private PagePresentationModes _pagePresentationMode = PagePresentationModes.e_single_page;
        private bool _pageSlidingEnabled = true;
        private float _touchDownX;
        private float _touchDownY;

        /// <summary>
        /// The search results highlighted on the pages shown; the selected one (IsSelected) is
        /// drawn apart from the others.
        /// </summary>
        private readonly List<PdfSearchResultViewModel> _shownSearchResults = new List<PdfSearchResultViewModel>();

        public CustomPDFViewCtrl(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            _toolManager = new BrarorenToolManager(this);
            _toolManager.SimpleTap += OnToolManagerSimpleTap;
            _toolManager.LinkTap += OnToolManagerLinkTap;
        }

        public event EventHandler<BrarorenToolManager.SimpleTapEventArgs> SimpleTap;
        public event EventHandler<BrarorenToolManager.LinkTapEventArgs> LinkTap;

        /// <summary>
        /// The search of the open document; its results are the ones highlighted and selected here.
        /// </summary>
        public PdfSearchPopupWindowViewModel PdfSearchModel { get; set; }

        #region Document and pages
        /// <summary>
        /// A new document opens on its first page.
        /// </summary>
        public override PDFDoc Doc
        {
            get { return base.Doc; }
            set
            {
                base.Doc = value;
                if (value != null)
                {
                    ClearSearchHighlights(true, false);
                    ChangePage(1);
                }
            }
        }

        public override int GetPageCount()
        {
            return Doc?.GetPageCount() ?? 0;
        }

        /// <summary>
        /// 0 while no document is open. A page outside the document is not shown, so the current
        /// page stays.
        /// </summary>
        public override int CurrentPage
        {
            get { return _currentPage; }
            set
            {
                if (value < 1 || value > GetPageCount())
                {
                    return;
                }

                base.CurrentPage = value;
                ChangePage(value);
            }
        }

        public override PagePresentationModes PagePresentationMode
        {
            get { return _pagePresentationMode; }
            set
            {
                base.PagePresentationMode = value;
                _pagePresentationMode = value;
                _renderingListener?.OnRenderingFinished();
            }
        }

        public bool IsOnePagePresentationMode
        {
            get
            {
                return _pagePresentationMode == PagePresentationModes.e_single_page
                    || _pagePresentationMode == PagePresentationModes.e_single_continuous;
            }
        }

        /// <summary>
        /// In the facing modes with a cover the first page stands alone and the pairs start on
        /// even pages (1 | 2-3 | 4-5); without a cover they start on odd pages (1-2 | 3-4).
        /// </summary>
        private bool IsCoverPresentationMode
        {
            get
            {
                return _pagePresentationMode == PagePresentationModes.e_facing_cover
                    || _pagePresentationMode == PagePresentationModes.e_facing_continuous_cover;
            }
        }

        public int LeftOrSinglePageNumber
        {
            get
            {
                var page = _currentPage;
                if (IsOnePagePresentationMode || page < 1)
                {
                    return page;
                }

                if (IsCoverPresentationMode)
                {
                    return page == 1 ? 1 : page - page % 2;
                }

                return page - (page + 1) % 2;
            }
        }

        /// <summary>
        /// The right page of the facing pair shown; null for one page at a time, for the cover and
        /// for a last page that stands alone.
        /// </summary>
        public int? RightPageNumber
        {
            get
            {
                var left = LeftOrSinglePageNumber;
                if (IsOnePagePresentationMode || left < 1 || (IsCoverPresentationMode && left == 1))
                {
                    return null;
                }

                return left + 1 <= GetPageCount() ? left + 1 : (int?)null;
            }
        }

        public int LeftOrSinglePageIndex
        {
            get { return LeftOrSinglePageNumber - 1; }
        }

        public int? RightPageIndex
        {
            get { return RightPageNumber - 1; }
        }

        public bool IsRightPageDisplayed
        {
            get { return RightPageNumber.HasValue; }
        }

        public bool CheckIfPageNumberIsDisplayed(int pageNumber)
        {
            return pageNumber >= 1 && (pageNumber == LeftOrSinglePageNumber || pageNumber == RightPageNumber);
        }

        public override void SetBuiltInPageSlidingEnabled(bool enabled)
        {
            base.SetBuiltInPageSlidingEnabled(enabled);
            _pageSlidingEnabled = enabled;
        }

        /// <summary>
        /// Shows the page and tells the page change and rendering listeners, as the viewer does
        /// once a page change has ended.
        /// </summary>
        private void ChangePage(int page)
        {
            var oldPage = _currentPage;
            _currentPage = page;
            _pageChangeListener?.OnPageChange(oldPage, page, (int)PageChangeType.e_pagechange_end);
            _renderingListener?.OnRenderingFinished();
        }

        /// <summary>
        /// A sideways swipe turns to the next (swipe to the left) or previous pages shown.
        /// </summary>
        private void SlidePages(bool forward)
        {
            var target = forward ? (RightPageNumber ?? LeftOrSinglePageNumber) + 1 : LeftOrSinglePageNumber - 1;
            CurrentPage = target;
        }
        /// <summary>
        /// The annotation (a link) under a point of the view; null where there is none. The pages shown are fitted
        /// into the view and centred, a facing pair side by side; the point is taken to the page under it, in PDF
        /// points from the page's bottom left, and the page's annotations are searched from the topmost down.
        /// </summary>
        public override Annot GetAnnotationAt(int x, int y)
        {
            var doc = Doc;
            if (doc == null || _currentPage < 1 || Width <= 0 || Height <= 0)
            {
                return null;
            }

            var left = doc.GetPage(LeftOrSinglePageNumber);
            var right = RightPageNumber.HasValue ? doc.GetPage(RightPageNumber.Value) : null;
            var pagesWidth = left.GetPageWidth() + (right?.GetPageWidth() ?? 0);
            var pagesHeight = Math.Max(left.GetPageHeight(), right?.GetPageHeight() ?? 0);
            if (pagesWidth <= 0 || pagesHeight <= 0)
            {
                return null;
            }

            var scale = Math.Min(Width / pagesWidth, Height / pagesHeight);
            var page = left;
            var pageX = (x - (Width - pagesWidth * scale) / 2) / scale;
            if (right != null && pageX > left.GetPageWidth())
            {
                page = right;
                pageX -= left.GetPageWidth();
            }

            var pageY = page.GetPageHeight() - (y - (Height - page.GetPageHeight() * scale) / 2) / scale;
            for (var i = page.GetNumAnnots() - 1; i >= 0; i--)
            {
                var annot = page.GetAnnot(i);
                var rect = annot.GetRect();
                if (rect != null
                    && pageX >= Math.Min(rect.x1, rect.x2) && pageX <= Math.Max(rect.x1, rect.x2)
                    && pageY >= Math.Min(rect.y1, rect.y2) && pageY <= Math.Max(rect.y1, rect.y2))
                {
                    return annot;
                }
            }

            return null;
        }
        #endregion Document and pages

        #region Listeners and touch
        public override void SetPageChangeListener(ixratra.PDF.PDFViewCtrl.IPageChangeListener listener)
        {
            base.SetPageChangeListener(listener);
            _pageChangeListener = listener;
        }

        public override void SetRenderingListener(ixratra.PDF.PDFViewCtrl.IRenderingListener listener)
        {
            base.SetRenderingListener(listener);
            _renderingListener = listener;
        }

        /// <summary>
        /// A tap is handed to the tool manager as a confirmed single tap; a sideways swipe slides
        /// the pages while built-in sliding is on.
        /// </summary>
        public override bool OnTouchEvent(MotionEvent e)
        {
            switch (e.Action)
            {
                case MotionEventActions.Down:
                    _touchDownX = e.GetX();
                    _touchDownY = e.GetY();
                    break;
                case MotionEventActions.Up:
                    var dx = e.GetX() - _touchDownX;
                    var dy = e.GetY() - _touchDownY;
                    if (Math.Abs(dx) < TapSlop && Math.Abs(dy) < TapSlop)
                    {
                        _toolManager.OnSingleTapConfirmed(e);
                    }
                    else if (_pageSlidingEnabled && Math.Abs(dx) > Math.Abs(dy))
                    {
                        SlidePages(dx < 0);
                    }
                    break;
            }

            return true;
        }

        private void OnToolManagerSimpleTap(object sender, BrarorenToolManager.SimpleTapEventArgs e)
        {
            SimpleTap?.Invoke(this, e);
        }

        private void OnToolManagerLinkTap(object sender, BrarorenToolManager.LinkTapEventArgs e)
        {
            LinkTap?.Invoke(this, e);
        }
        #endregion Listeners and touch

        #region Search highlights
        /// <summary>
        /// Takes the search highlights off the pages; deselectResult also deselects the search's
        /// selected result, redraw draws the pages again.
        /// </summary>
        public void ClearSearchHighlights(bool deselectResult, bool redraw)
        {
            _shownSearchResults.Clear();
            if (deselectResult && PdfSearchModel != null)
            {
                foreach (var result in PdfSearchModel.Results)
                {
                    result.IsSelected = false;
                }
            }

            if (redraw)
            {
                Invalidate();
            }
        }

        /// <summary>
        /// Highlights a result found on a page that is shown.
        /// </summary>
        public void AddResultToScreen(PdfSearchResultViewModel result)
        {
            if (!_shownSearchResults.Contains(result))
            {
                _shownSearchResults.Add(result);
            }

            Invalidate();
        }

        /// <summary>
        /// Highlights again the results of the search that lie on the pages now shown, after the
        /// pages or the presentation mode changed.
        /// </summary>
        public void RecreateSelectionsData()
        {
            _shownSearchResults.Clear();
            if (PdfSearchModel != null)
            {
                _shownSearchResults.AddRange(PdfSearchModel.Results.Where(r => CheckIfPageNumberIsDisplayed(r.Page)));
            }

            Invalidate();
        }

        /// <summary>
        /// Shows the result the search stepped to (forward or back; the search has selected it)
        /// and turns to its page.
        /// </summary>
        public void MoveSelection(bool isGoingForward, PdfSearchResultViewModel result)
        {
            ShowSearchResult(result);
        }

        /// <summary>
        /// Shows the result at that index of the search's results, picked from the result list
        /// (the search has selected it), and turns to its page.
        /// </summary>
        public void SelectRandomSearchResult(int index)
        {
            if (PdfSearchModel == null || index < 0 || index >= PdfSearchModel.Results.Count)
            {
                return;
            }

            ShowSearchResult(PdfSearchModel.Results[index]);
        }

        private void ShowSearchResult(PdfSearchResultViewModel result)
        {
            if (result == null)
            {
                return;
            }

            if (!CheckIfPageNumberIsDisplayed(result.Page))
            {
                CurrentPage = result.Page;
            }

            RecreateSelectionsData();
        }
        #endregion Search highlights

        public override void Destroy()
        {
            _toolManager.SimpleTap -= OnToolManagerSimpleTap;
            _toolManager.LinkTap -= OnToolManagerLinkTap;
            _shownSearchResults.Clear();
            PdfSearchModel = null;

            base.Destroy();
        }
    }
}
