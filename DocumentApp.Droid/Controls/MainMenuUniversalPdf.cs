/*
 * Runs full-text search over the PDF in the current viewer for a menu bar and shows the results in
 * two popups: a search list and a previous/next bar. The first search tap or automatic search
 * builds the view model and the popups, and wires the model's events to the viewer. Each search
 * runs on a background task that walks the document page by page. Each hit is converted to
 * highlight rectangles and posted to the UI thread. One CancellationTokenSource and a canceled
 * flag are shared by the task, the cancel handler and Dispose.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using PRITEVIK.Mobile.Extensions;
using PRITEVIK.Mobile.Inversion;
using pdftron.PDF;
using DocumentApp.Core.Contracts;
using DocumentApp.Core.ViewModels.Pdf;
using DocumentApp.Droid.Image;
using SearchMode = pdftron.PDF.TextSearch.Mode;

namespace DocumentApp.Droid.Controls
{
    /// <summary>
    /// Adds PDF search and a send-mail button to the base menu; the viewer and view model are taken
    /// from the hosting Context when the search popup is first built.
    /// </summary>
    public abstract class MainMenuUniversalPdf : MainMenu
    {
        #region Members
        protected PdfSearchPopupWindowViewModel _pdfSearchModel;
        protected CustomPDFViewCtrl _pdfViewCtrl;

        /// <summary>
        /// Replaced on every search; the running task reads it once, so cancelling the old source
        /// stops only the search that captured it.
        /// </summary>
        protected CancellationTokenSource _searchCancelationSource;
        /// <summary>
        /// Loop flag for the search task, set by cancellation and by the end of the document, and
        /// cleared just before a new task starts.
        /// </summary>
        protected bool _searchCanceled;

        private IDokuAppSpecialFolders _specialFolders;

        /// <summary>
        /// Built once in InitializeSearchPopup; a non-null value marks the search setup as done.
        /// </summary>
        protected PdfSearchPopupWindow _searchPopup;
        protected PdfSearchPrevNextPopupWindow _searchPrevNextPopup;

        protected ImageButton _btnSearch;
        protected ImageButton _pdfSendMailButton;
        #endregion Members

        /// <summary>
        /// Raised on the UI thread after a result is picked from the list, before the viewer jumps
        /// to it.
        /// </summary>
        public EventHandler SearchResultSelected;

        Thread _searchThread;
        Task _searchTask;
        public EventHandler PdfOutlineButtonClicked;
        public EventHandler PdfSendMailButtonClicked;

        #region Constructors
        public MainMenuUniversalPdf(Context context)
            : this(context, null)
        {
        }

        public MainMenuUniversalPdf(IntPtr jr, JniHandleOwnership ownership)
            : base(jr, ownership)
        {

        }

        public MainMenuUniversalPdf(Context context, IAttributeSet attr, int defStyle)
            : base(context, attr, defStyle)
        {
        }

        public MainMenuUniversalPdf(Context context, IAttributeSet attr)
            : base(context, attr)
        {

        }
        #endregion Constructors

        #region Dispose
        protected bool _isDisposing;
        /// <summary>
        /// Cancels any running search and blocks until its task ends, so the task cannot touch the
        /// viewer or the document after disposal. It then detaches the mail handler.
        /// </summary>
        protected override void Dispose(bool isDisposing)
        {
            if (isDisposing)
            {
                CancelSearch();
                try
                {
                    // Wait can rethrow a task failure wrapped in an exception, so it is only
                    // logged here to let disposal finish.
                    _searchTask?.Wait();
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                }
                _pdfSendMailButton.Click -= OnPdfSendMailButtonClicked;
                _pdfSendMailButton.SafeDispose();
            }
            base.Dispose(isDisposing);
        }
        #endregion Dispose

        /// <summary>
        /// Sets both stop signals. The flag ends the loop at its next check. The token makes
        /// ThrowIfCancellationRequested abort mid-iteration and blocks UI callbacks that are
        /// already queued.
        /// </summary>
        private void CancelSearch()
        {
            _searchCanceled = true;
            //Cancel the _searchTask and currently running search task
            _searchCancelationSource?.Cancel();
        }

        #region Initialization
        /// <summary>
        /// The handlers are attached after base.Initialize, so both buttons must already be set by
        /// FindControls or the += will throw.
        /// </summary>
        protected override void Initialize()
        {
            _specialFolders = IoC.Resolve<IDokuAppSpecialFolders>();
            base.Initialize();

            _btnSearch.Click += OnSearchButtonClicked;
            _pdfSendMailButton.Click += OnPdfSendMailButtonClicked;
        }

        protected override void FindControls()
        {
            base.FindControls();

            _btnSearch = FindViewById<ImageButton>(Resource.Id.searchButton);
            _pdfSendMailButton = FindViewById<ImageButton>(Resource.Id.mailButton);
        }

        /// <summary>
        /// Forwards the click with the button as sender and null event args.
        /// </summary>
        private void OnPdfSendMailButtonClicked(object sender, EventArgs e)
        {
            PdfSendMailButtonClicked?.Invoke(_pdfSendMailButton, null);
        }
        private int LeftOrSinglePageNumber => _pdfViewCtrl.LeftOrSinglePageNumber;
        private int? RightPageNumber => _pdfViewCtrl.RightPageNumber;
        private bool IsRightPageDisplayed => _pdfViewCtrl.IsRightPageDisplayed;

        #endregion Private Methods

        /// <summary>
        /// The popup is built even for empty or null text, so a later manual search reuses it.
        /// Non-empty text is typed, shown and searched after a 200 ms delay posted to this view.
        /// </summary>
        public void AutomaticallyStartSearch(string text)
        {
            InitializeSearchPopup();

            if (text.IsNullOrEmpty()) return;
        
            PostDelayed(() => {
                _searchPopup.SearchBox.Text = text;
                _searchPopup.ShowAsDropDown(_btnSearch);
                _searchPopup.SearchBox.SearchStarted();
                _pdfSearchModel.SearchCommand.Execute(text);
            }, 200); 
        }

        /// <summary>
        /// Turns each match's quads into axis-aligned rectangles. Each quad is 8 doubles, four x,y
        /// corners. For example, (1,2, 5,2, 5,8, 1,8) gives X1=1, X2=5, Y1=2, Y2=8. Leftover values
        /// past a multiple of 8 are ignored.
        /// </summary>
        private List<HighlightQuad> CreateHightlightQuadsList(Highlights currentHighlights)
        {
            var result = new List<HighlightQuad>(1);
            // Begin restarts iteration over the highlights gathered for the current match.
            currentHighlights.Begin(_pdfViewCtrl.Doc);
            while (currentHighlights.HasNext())
            {
                var quads = currentHighlights.GetCurrentQuads();
                var quadCount = quads.Length / 8; //1 Quad contains 8 points
                for (var iQuad = 0; iQuad < quadCount; ++iQuad)
                {
                    var iOffset = 8 * iQuad;
                    double x1 = Math.Min(Math.Min(Math.Min(quads[iOffset], quads[iOffset + 2]), quads[iOffset + 4]), quads[iOffset + 6]);
                    double x2 = Math.Max(Math.Max(Math.Max(quads[iOffset], quads[iOffset + 2]), quads[iOffset + 4]), quads[iOffset + 6]);
                    double y1 = Math.Min(Math.Min(Math.Min(quads[iOffset + 1], quads[iOffset + 3]), quads[iOffset + 5]), quads[iOffset + 7]);
                    double y2 = Math.Max(Math.Max(Math.Max(quads[iOffset + 1], quads[iOffset + 3]), quads[iOffset + 5]), quads[iOffset + 7]);

                    result.Add(new HighlightQuad() { X1 = x1, Y1 = y1, X2 = x2, Y2 = y2});
                }

                currentHighlights.Next();
            }

            return result;
        }

        #region Private Methods
        private void OnSearchButtonClicked(object sender, EventArgs e)
        {
            InitializeSearchPopup();
            _searchPopup.ShowAsDropDown(_btnSearch);
        }
        private void InitializeSearchPopup()
        {
            // Returns early once the popup exists, so handlers are never subscribed twice.
            if (_searchPopup != null) return;

            // The token source is created before the owner check, so Search and CancelSearch have
            // a source to cancel.
            _searchCancelationSource = new CancellationTokenSource();

            // Search needs a Context that implements IPdfDocumentOwner; without one, setup stops
            // and no popup is created.
            var pdfDocumentOwner = Context as IPdfDocumentOwner;
            if (pdfDocumentOwner == null)
                return;
            _pdfViewCtrl = pdfDocumentOwner.CurrentPDFViewCtrl;
            _pdfSearchModel = new PdfSearchPopupWindowViewModel(pdfDocumentOwner.DocumentId);
            _pdfViewCtrl.PdfSearchModel = _pdfSearchModel;

            // Create command which can be bound to when user taps / clicks a search
            _pdfSearchModel.OnSearch += (o, s) => {
                try
                {
                    // Perform a search
                    _searchPopup.SearchBox.ClearFocus();
                    _searchPrevNextPopup.SearchBox.ClearFocus();
                    _pdfViewCtrl.ClearSearchHighlights(true, true);
                    Search(s);

                }
                catch (Exception ex)
                {
                    this.Error("Search exception occured:", ex);
                }
                this.Info("Search performed.");
            };

            // Previous/next navigation can arrive off the UI thread, so the viewer move is posted
            // to it.
            _pdfSearchModel.SelectedItemChanged += (s, ea) => {
                _hostActivity.RunOnUiThread(() => {
                    _pdfViewCtrl.MoveSelection(ea.IsGoingForward, ea.PdfSearchResultViewModel);
                });
            };

            _pdfSearchModel.OnCancel += (o, s) => {
                SearchCanceled();
            };

            // Picking from the list swaps the list popup for the previous/next bar. The viewer
            // then jumps to the result by its position in the full Results list; IndexOf returns
            // -1 if the result is not in it.
            _pdfSearchModel.OnItemSelected += (s, result) => {
                _searchPopup.Dismiss();
                _searchPrevNextPopup.ShowAsDropDown(_btnSearch);

                //Determine index of item in collection of all search results
                var indexInGlobalResultList = _pdfSearchModel.Results.IndexOf(result);

                _hostActivity.RunOnUiThread(() =>
                {
                    if (SearchResultSelected != null)
                        SearchResultSelected.Invoke(this, EventArgs.Empty);

                    _pdfViewCtrl.SelectRandomSearchResult(indexInGlobalResultList);
                });
            };
            
            // The popups are created last; the handlers above use them only when the events fire
            // later.
            _searchPopup = new PdfSearchPopupWindow(Context, _pdfSearchModel);
            _searchPrevNextPopup = new PdfSearchPrevNextPopupWindow(Context, _pdfSearchModel);
        }

        /// <summary>
        /// Cancels the previous search and waits for its task to exit, which also releases its read
        /// lock. Only one search task runs at a time, and the canceled flag can safely be cleared.
        /// </summary>
        private void Search(string searchText)
        {
            _searchCancelationSource.Cancel();
            _searchCancelationSource = new CancellationTokenSource();
            _searchTask?.Wait();

            _searchCanceled = false;
            _searchTask = Task.Run(() =>
            {
                //These will throw a ObjectDisposedException if accessed after this PdfViewCtrl is disposed
                var doc = _pdfViewCtrl.Doc;
                var textSearch = new TextSearch();

                try
                {
                    _searchThread = Thread.CurrentThread;
                    // The local copy ties this run to one source even if a later Search replaces
                    // the field.
                    var cancelToken = _searchCancelationSource;
                    doc.InitSecurityHandler();
                    _pdfViewCtrl.SetHighlightFields(true);
                    // The read lock covers the whole search and is released in finally.
                    doc.LockRead();
                    // Searches pages 1 to the page count. Page-stop makes Run also return at each
                    // page end, highlight fills currentHighlights, and ambient string supplies the
                    // surrounding text.
                    textSearch.Begin(doc, searchText, (int)SearchMode.e_page_stop | (int)SearchMode.e_highlight | (int)SearchMode.e_ambient_string, 1, _pdfViewCtrl.GetPageCount());
                                               
                    int pageNum = 0;
                    string resultString = string.Empty;
                    string ambientString = string.Empty;
                    var currentHighlights = new Highlights();
                    // Ends when the flag is set by cancellation or by e_done.
                    while (!_searchCanceled && !_isDisposing)
                    {
                        cancelToken.Token.ThrowIfCancellationRequested();
                        // Each Run call returns one code and updates pageNum, the match text and
                        // the ambient text through the refs.
                        var code = textSearch.Run(ref pageNum, ref resultString, ref ambientString, currentHighlights);
                        cancelToken.Token.ThrowIfCancellationRequested();

                        switch (code)
                        {
                            case TextSearch.ResultCode.e_found:
                                cancelToken.Token.ThrowIfCancellationRequested();

                                var quads = CreateHightlightQuadsList(currentHighlights);
                                var searchLastResult = new PdfSearchResultViewModel()
                                {
                                    Page = pageNum,
                                    AmbientText = ambientString,
                                    Text = resultString,
                                    HighlightQuads = quads
                                };

                                cancelToken.Token.ThrowIfCancellationRequested();

                                // Page visibility is checked on the worker. The UI callback checks
                                // the token again because cancellation can happen between posting
                                // and running, and stale results must not reach the screen or the
                                // list.
                                bool shouldAddToScreen = _pdfViewCtrl.CheckIfPageNumberIsDisplayed(searchLastResult.Page);
                                _hostActivity.RunOnUiThread(() => {
                                    if (shouldAddToScreen)
                                    {
                                        if (!cancelToken.Token.IsCancellationRequested)
                                        {
                                            _pdfViewCtrl.AddResultToScreen(searchLastResult);
                                        }
                                    }

                                    if (!cancelToken.Token.IsCancellationRequested)
                                    {
                                        _pdfSearchModel.AddMatch(searchLastResult);
                                    }
                                });

                                break;

                            // Returned at every page end because of e_page_stop, so a long
                            // document without matches still reaches a cancellation check.
                            case TextSearch.ResultCode.e_page:
                                cancelToken.Token.ThrowIfCancellationRequested();

                                //Progress update
                                break;

                            // Setting the flag ends the loop after this pass. The token check
                            // comes first so a canceled search never reports itself as finished.
                            case TextSearch.ResultCode.e_done:
                                _searchCanceled = true;
                                cancelToken.Token.ThrowIfCancellationRequested();

                                _hostActivity.RunOnUiThread(() =>
                                {
                                    _searchPopup.SearchFinished(false);
                                    _searchPrevNextPopup.SearchFinished(false);
                                });   
                                break;
                        }
                    }
                }
                catch (OperationCanceledException)
                {
                    return;
                }
                catch (pdftron.Common.PDFNetException e)
                {
                    this.Error($"PDFNetException occured", e);
                }
                finally
                {
                    // Unlocking has its own try, so a failure is logged instead of escaping the
                    // task.
                    try
                    {
                        doc.UnlockRead();
                    }
                    catch (Exception e)
                    {
                        this.Error($"Failed to unlock pdf document", e);
                    }
                }
            }, _searchCancelationSource.Token);
        }
        /// <summary>
        /// Cancels and clears highlights. If the previous/next bar was showing, it is replaced by
        /// the search list so the user can enter a new query.
        /// </summary>
        private void SearchCanceled()
        {
            //Even though we're now on the UI-Thread, there might still have been a Task posted to add new search results to this activity
            //which we need to stop now.
            this.Info("Search canceled.");
            CancelSearch();

            _hostActivity.RunOnUiThread(() =>
            {
                _pdfViewCtrl.ClearSearchHighlights(true, true);
            });

            bool previousSearchIsShowing = _searchPrevNextPopup.IsShowing;
            if (previousSearchIsShowing)
            {
                _searchPrevNextPopup.Dismiss();
            }

            _searchPopup.SearchFinished(true);

            if (previousSearchIsShowing)
            {
                _searchPopup.ShowAsDropDown(_btnSearch);
            }
        }
        /// <summary>
        /// Marks both popups finished but not canceled, the same UI update as the e_done branch.
        /// </summary>
        private void SearchFinished()
        {
            _searchPopup.SearchFinished(false);
            _searchPrevNextPopup.SearchFinished(false);
        }
        #endregion Private Methods
    }
}
