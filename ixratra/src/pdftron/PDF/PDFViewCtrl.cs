/*
 * Wraps an inner ixratra.PDF.PDFViewCtrl in an Android ViewGroup and exposes it through
 * pdftron-style types, enums and .NET events. The constructor adds the inner control as this
 * group's own child, and nearly every member forwards to it, turning enums to int, points to
 * coordinate arrays and wrapper objects to raw native handles. Events reach subscribers through
 * small dispatcher objects that the inner control calls as Java listeners; each dispatcher is
 * created and registered the first time a handler is added or removed and is held only by a weak
 * reference. Results come back as new wrappers built around the handles or values the inner
 * control returns.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;

using pdftron.Common;
using pdftron.Filters;
using pdftron.SDF;

namespace pdftron.PDF
{
    /// <summary>
    /// Layout gives each direct child this group's full measured area at the origin. The public
    /// single-view AddView sends views into the inner control rather than into this group.
    /// </summary>
    public class PDFViewCtrl : Android.Views.ViewGroup
    {

        /// <summary>
        /// Both constructors build the inner control from the same context and attributes, so XML
        /// attributes reach it unchanged.
        /// </summary>
        public PDFViewCtrl(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            mPDFViewCtrl = new ixratra.PDF.PDFViewCtrl(context, attrs);
            // base.AddView is needed here because this class overrides AddView(View) to forward
            // into mPDFViewCtrl, and calling that override would try to add the inner control to
            // itself.
            base.AddView(mPDFViewCtrl);
        }

        /// <summary>
        /// Same as the two-argument constructor, but the style resource is also passed to both this
        /// group and the inner control.
        /// </summary>
        public PDFViewCtrl(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            mPDFViewCtrl = new ixratra.PDF.PDFViewCtrl(context, attrs, defStyle);
            base.AddView(mPDFViewCtrl);
        }

        /// <summary>
        /// Inner control that receives nearly every call. Destroy sets it to null, and no other
        /// member checks for that, so no member may be called after Destroy.
        /// </summary>
        internal ixratra.PDF.PDFViewCtrl mPDFViewCtrl;
        /// <summary>
        /// The wrapper document last given to the Doc setter. The Doc getter returns this field
        /// rather than asking the inner control, and CloseDoc clears it.
        /// </summary>
        private PDFDoc mDoc;

        /// <summary>
        /// Each field weakly holds the dispatcher for one listener kind. It is filled lazily by the
        /// matching dispatcher property. If the target has been collected, that property builds and
        /// registers a new dispatcher, and handlers added to the old one are not copied over.
        /// </summary>
        private System.WeakReference documentDownloadEventDispatcher;
        private System.WeakReference documentLoadEventDispatcher;
        private System.WeakReference onThumbReceivedEventDispatcher;
        private System.WeakReference errorReportEventDispatcher;
        private System.WeakReference pageChangeEventDispatcher;
        private System.WeakReference renderingEventDispatcher;
        private System.WeakReference textSearchEventDispatcher;

        /// <summary>
        /// Gives callers the inner control directly, for features this wrapper does not forward.
        /// </summary>
        public ixratra.PDF.PDFViewCtrl GetHandleInternal()
        {
            return this.mPDFViewCtrl;
        }

        /// <summary>
        /// The event dispatcher casts the inner control's int straight to this enum with no range
        /// check, so the numbers must stay 0 to 5 as listed. A value outside that range still
        /// casts, but it becomes an enum value with no name.
        /// </summary>
        public enum DownloadTypes
        {
            e_downloadtype_page=0,
            e_downloadtype_thumb=1,
            e_downloadtype_named_dests=2,
            e_downloadtype_outline=3,
            e_downloadtype_finished=4,
            e_downloadtype_failed=5
        }

        /// <summary>
        /// Holds the five arguments the inner download listener passes, with the int type converted
        /// to DownloadTypes.
        /// </summary>
        public class DocumentDownloadedEventArgs : System.EventArgs
        {
            public DownloadTypes Type {get; internal set;}

            public int PageNum {get; internal set;}

            public int PageDownloaded {get; internal set;}

            public int PageCount {get; internal set;}

            public string Message {get; internal set;}
        }

        /// <summary>
        /// Carries the single message string from the inner error listener.
        /// </summary>
        public class ErrorReportedEventArgs : System.EventArgs
        {
            public string Message {get; internal set;}
        }

        /// <summary>
        /// Filled from the inner page-change callback. OldPage and CurPage are copied as given, and
        /// State is cast from int to PageChangeType.
        /// </summary>
        public class PageNumberChangedEventArgs : System.EventArgs
        {
            public int OldPage {get; internal set;}

            public int CurPage {get; internal set;}

            public PageChangeType State {get; internal set;}
        }

        public class RenderingFinishedEventArgs : System.EventArgs
        {
        }

        public class RenderingStartedEventArgs : System.EventArgs
        {
        }

        public class TextSearchStartedEventArgs : System.EventArgs
        {
        }

        /// <summary>
        /// Progress is copied unchanged from the inner search listener's int argument.
        /// </summary>
        public class TextSearchProgressEventArgs : System.EventArgs
        {
            public int Progress {get; internal set;}
        }

        /// <summary>
        /// Result is cast from the inner control's int code. Values -1 to 2 map to the named
        /// TextSearchResults members.
        /// </summary>
        public class TextSearchEndedEventArgs : System.EventArgs
        {
            public TextSearchResults Result {get; internal set;}

        }

        public class OnSetDocEventArgs : System.EventArgs
        {
        }

        /// <summary>
        /// Buffer holds the same array reference the inner listener passed, not a copy, so changing
        /// it also changes what other handlers of that callback see.
        /// </summary>
        public class GotThumbAsyncEventArgs : System.EventArgs
        {
            public int PageNumber {get; internal set;}

            public int[] Buffer {get; internal set;}

            public int Width {get; internal set;}

            public int Height {get; internal set;}
        }

        /// <summary>
        /// It derives from Java.Lang.Object so that it can implement the bound Java listener
        /// interface and be handed to the inner control. Each callback turns the raw arguments into
        /// an EventArgs object and raises the stored delegate.
        /// </summary>
        internal class DocumentDownloadEventDispatcher : Java.Lang.Object, ixratra.PDF.PDFViewCtrl.IDocumentDownloadListener
        {
            /// <summary>
            /// Handlers receive the inner ixratra control as sender, not this wrapper. Code that
            /// casts sender to pdftron.PDF.PDFViewCtrl will fail.
            /// </summary>
            private ixratra.PDF.PDFViewCtrl sender;

            /// <summary>
            /// It keeps only the wrapper's inner control. The dispatcher itself holds no reference
            /// back to the wrapper.
            /// </summary>
            public DocumentDownloadEventDispatcher(PDFViewCtrl sender){
                this.sender = sender.mPDFViewCtrl;
            }

            /// <summary>
            /// Copying the delegate into a local before the null check means a handler removed
            /// during the call cannot leave a null delegate to be invoked. If nothing is
            /// subscribed, the callback does nothing.
            /// </summary>
            public void OnDownloadEvent(int type, int page_num, int page_downloaded, int page_count, string message)
            {
                var handler = this.DocumentDownloaded;
                if(handler != null)
                {
                    // For example, type 4 becomes DownloadTypes.e_downloadtype_finished, and the
                    // page values and message are passed on unchanged.
                    handler(sender, new DocumentDownloadedEventArgs{ Type = (DownloadTypes)type, PageNum = page_num, PageDownloaded = page_downloaded, PageCount = page_count, Message = message});
                }
            }

            /// <summary>
            /// Multicast delegate that the public DocumentDownloaded event's add and remove
            /// accessors combine into. It lives in the dispatcher, so it is lost if the dispatcher
            /// is collected.
            /// </summary>
            internal System.EventHandler<DocumentDownloadedEventArgs> DocumentDownloaded;
        }

        /// <summary>
        /// Adding or removing a handler goes through DocDownloadEventDispatcher. The first use
        /// therefore registers the listener with the inner control, even if that first use is a
        /// remove. The inner control reports download events only after this, so subscribe before
        /// calling OpenUrlAsync.
        /// </summary>
        public event System.EventHandler<DocumentDownloadedEventArgs> DocumentDownloaded
        {
            add
            {
                this.DocDownloadEventDispatcher.DocumentDownloaded += value;
            }
            remove
            {
                DocDownloadEventDispatcher.DocumentDownloaded -= value;
            }
        }
        /// <summary>
        /// Lazily creates the download dispatcher and keeps it weakly. The pattern is the same for
        /// every listener kind in this class.
        /// </summary>
        DocumentDownloadEventDispatcher DocDownloadEventDispatcher
        {
            get
            {
                // A new dispatcher is needed either when none exists yet or when the weakly held
                // one has been collected.
                if(this.documentDownloadEventDispatcher == null
                        || !this.documentDownloadEventDispatcher.IsAlive)
                {
                    var dispatcher = new DocumentDownloadEventDispatcher(this);
                    // The dispatcher is registered with the inner control before it is stored,
                    // through the same public SetDocumentDownloadListener that callers can also
                    // use. A later direct call to that method with another listener goes to the
                    // same inner setter.
                    this.SetDocumentDownloadListener(dispatcher);
                    this.documentDownloadEventDispatcher = new System.WeakReference(dispatcher);
                }
                // Returns the target of the weak reference. Right after creation, the local
                // variable keeps the dispatcher alive until this line.
                return (DocumentDownloadEventDispatcher)this.documentDownloadEventDispatcher.Target;
            }
        }

        /// <summary>
        /// Wraps the inner error callback, whose only argument is a message string, into
        /// ErrorReportedEventArgs.
        /// </summary>
        internal class ErrorReportEventDispatcher : Java.Lang.Object, ixratra.PDF.PDFViewCtrl.IErrorReportListener
        {
            private ixratra.PDF.PDFViewCtrl sender;

            public ErrorReportEventDispatcher(PDFViewCtrl sender){
                this.sender = sender.mPDFViewCtrl;
            }

            public void OnErrorReportEvent(string message)
            {
                var handler = this.ErrorReported;
                if(handler != null)
                {
                    handler(sender, new ErrorReportedEventArgs{ Message = message});
                }
            }

            internal System.EventHandler<ErrorReportedEventArgs> ErrorReported;
        }

        /// <summary>
        /// The first add or remove registers the error dispatcher with the inner control through
        /// SetErrorReportListener.
        /// </summary>
        public event System.EventHandler<ErrorReportedEventArgs> ErrorReported
        {
            add
            {
                this.EREventDispatcher.ErrorReported += value;
            }
            remove
            {
                EREventDispatcher.ErrorReported -= value;
            }
        }
        /// <summary>
        /// Same lazy, weakly held creation as DocDownloadEventDispatcher, using
        /// errorReportEventDispatcher and SetErrorReportListener.
        /// </summary>
        ErrorReportEventDispatcher EREventDispatcher
        {
            get
            {
                if(this.errorReportEventDispatcher == null
                        || !this.errorReportEventDispatcher.IsAlive)
                {
                    var dispatcher = new ErrorReportEventDispatcher(this);
                    this.SetErrorReportListener(dispatcher);
                    this.errorReportEventDispatcher = new System.WeakReference(dispatcher);
                }
                return (ErrorReportEventDispatcher)this.errorReportEventDispatcher.Target;
            }
        }

        /// <summary>
        /// Forwards the inner page-change callback. Its old page, current page and int state become
        /// PageNumberChangedEventArgs.
        /// </summary>
        internal class PageChangeEventDispatcher : Java.Lang.Object, ixratra.PDF.PDFViewCtrl.IPageChangeListener
        {
            private ixratra.PDF.PDFViewCtrl sender;

            public PageChangeEventDispatcher(PDFViewCtrl sender){
                this.sender = sender.mPDFViewCtrl;
            }

            public void OnPageChange(int old_page, int cur_page, int state)
            {
                var handler = this.PageChanged;
                if(handler != null)
                {
                    // State values -1, 0 and 1 map to begin, ongoing and end in PageChangeType.
                    handler(sender, new PageNumberChangedEventArgs{ OldPage = old_page, CurPage = cur_page, State = (PageChangeType)state});
                }
            }

            internal System.EventHandler<PageNumberChangedEventArgs> PageChanged;
        }

        /// <summary>
        /// The public name is PageNumberChanged, but it stores handlers in the dispatcher field
        /// named PageChanged.
        /// </summary>
        public event System.EventHandler<PageNumberChangedEventArgs> PageNumberChanged
        {
            add
            {
                this.PCEventDispatcher.PageChanged += value;
            }
            remove
            {
                PCEventDispatcher.PageChanged -= value;
            }
        }
        /// <summary>
        /// Lazily builds the page-change dispatcher and registers it through SetPageChangeListener.
        /// </summary>
        PageChangeEventDispatcher PCEventDispatcher
        {
            get
            {
                if(this.pageChangeEventDispatcher == null
                        || !this.pageChangeEventDispatcher.IsAlive)
                {
                    var dispatcher = new PageChangeEventDispatcher(this);
                    this.SetPageChangeListener(dispatcher);
                    this.pageChangeEventDispatcher = new System.WeakReference(dispatcher);
                }
                return (PageChangeEventDispatcher)this.pageChangeEventDispatcher.Target;
            }
        }

        /// <summary>
        /// One dispatcher serves both rendering events. It keeps a separate delegate for start and
        /// for finish, and both share one registration with the inner control.
        /// </summary>
        internal class RenderingEventDispatcher : Java.Lang.Object, ixratra.PDF.PDFViewCtrl.IRenderingListener
        {
            private ixratra.PDF.PDFViewCtrl sender;

            public RenderingEventDispatcher(PDFViewCtrl sender){
                this.sender = sender.mPDFViewCtrl;
            }

            /// <summary>
            /// Raised with an empty args object, because the inner callback passes no data.
            /// </summary>
            public void OnRenderingStarted()
            {
                var handler = this.RenderingStarted;
                if(handler != null)
                {
                    handler(sender, new RenderingStartedEventArgs{});
                }
            }

            public void OnRenderingFinished()
            {
                var handler = this.RenderingFinished;
                if(handler != null)
                {
                    handler(sender, new RenderingFinishedEventArgs{});
                }
            }

            internal System.EventHandler<RenderingStartedEventArgs> RenderingStarted;

            internal System.EventHandler<RenderingFinishedEventArgs> RenderingFinished;
        }

        /// <summary>
        /// Adding to either rendering event uses the same REventDispatcher. Subscribing to
        /// RenderingStarted alone is enough to register the listener that also carries
        /// RenderingFinished.
        /// </summary>
        public event System.EventHandler<RenderingStartedEventArgs> RenderingStarted
        {
            add
            {
                this.REventDispatcher.RenderingStarted += value;
            }
            remove
            {
                REventDispatcher.RenderingStarted -= value;
            }
        }

        /// <summary>
        /// Shares the dispatcher with RenderingStarted. If that dispatcher is collected and
        /// rebuilt, handlers for both events are lost together.
        /// </summary>
        public event System.EventHandler<RenderingFinishedEventArgs> RenderingFinished
        {
            add
            {
                this.REventDispatcher.RenderingFinished += value;
            }
            remove
            {
                REventDispatcher.RenderingFinished -= value;
            }
        }
        /// <summary>
        /// Lazily builds the shared rendering dispatcher and registers it through
        /// SetRenderingListener.
        /// </summary>
        RenderingEventDispatcher REventDispatcher
        {
            get
            {
                if(this.renderingEventDispatcher == null
                        || !this.renderingEventDispatcher.IsAlive)
                {
                    var dispatcher = new RenderingEventDispatcher(this);
                    this.SetRenderingListener(dispatcher);
                    this.renderingEventDispatcher = new System.WeakReference(dispatcher);
                }
                return (RenderingEventDispatcher)this.renderingEventDispatcher.Target;
            }
        }
        /// <summary>
        /// Carries the three text-search callbacks, start, progress and end, over one registration
        /// made through the internal SetTextSearchListener.
        /// </summary>
        internal class TextSearchEventDispatcher : Java.Lang.Object, ixratra.PDF.PDFViewCtrl.ITextSearchListener
        {
            private ixratra.PDF.PDFViewCtrl sender;

            public TextSearchEventDispatcher(PDFViewCtrl sender){
                this.sender = sender.mPDFViewCtrl;
            }

            public void OnTextSearchStart()
            {
                var handler = this.TextSearchStarted;
                if(handler != null)
                {
                    handler(sender, new TextSearchStartedEventArgs{});
                }
            }

            public void OnTextSearchProgress(int progress)
            {
                var handler = this.TextSearchProgress;
                if(handler != null)
                {
                    handler(sender, new TextSearchProgressEventArgs{ Progress = progress});
                }
            }

            /// <summary>
            /// The inner control reports the outcome as an int. It is cast to TextSearchResults,
            /// where -1 means the search was canceled, for example after CancelFindText.
            /// </summary>
            public void OnTextSearchEnd(int result)
            {
                var handler = this.TextSearchEnded;
                if(handler != null)
                {
                    handler(sender, new TextSearchEndedEventArgs{ Result = (TextSearchResults)result});
                }
            }

            internal System.EventHandler<TextSearchStartedEventArgs> TextSearchStarted;

            internal System.EventHandler<TextSearchProgressEventArgs> TextSearchProgress;

            internal System.EventHandler<TextSearchEndedEventArgs> TextSearchEnded;
        }

        /// <summary>
        /// All three search events share TSEventDispatcher. Subscribe before calling FindText,
        /// because the search listener is registered only on the first add or remove.
        /// </summary>
        public event System.EventHandler<TextSearchStartedEventArgs> TextSearchStarted
        {
            add
            {
                this.TSEventDispatcher.TextSearchStarted += value;
            }
            remove
            {
                TSEventDispatcher.TextSearchStarted -= value;
            }
        }

        public event System.EventHandler<TextSearchProgressEventArgs> TextSearchProgress
        {
            add
            {
                this.TSEventDispatcher.TextSearchProgress += value;
            }
            remove
            {
                TSEventDispatcher.TextSearchProgress -= value;
            }
        }

        public event System.EventHandler<TextSearchEndedEventArgs> TextSearchEnded
        {
            add
            {
                this.TSEventDispatcher.TextSearchEnded += value;
            }
            remove
            {
                TSEventDispatcher.TextSearchEnded -= value;
            }
        }
        /// <summary>
        /// Lazily builds the text-search dispatcher. It is the only one registered through an
        /// internal setter instead of a public one.
        /// </summary>
        TextSearchEventDispatcher TSEventDispatcher
        {
            get
            {
                if(this.textSearchEventDispatcher == null
                        || !this.textSearchEventDispatcher.IsAlive)
                {
                    var dispatcher = new TextSearchEventDispatcher(this);
                    this.SetTextSearchListener(dispatcher);
                    this.textSearchEventDispatcher = new System.WeakReference(dispatcher);
                }
                return (TextSearchEventDispatcher)this.textSearchEventDispatcher.Target;
            }
        }
        /// <summary>
        /// Forwards thumbnails requested with GetThumbAsync, copying page, pixel buffer, width and
        /// height into GotThumbAsyncEventArgs.
        /// </summary>
        internal class OnThumbReceivedEventDispatcher : Java.Lang.Object, ixratra.PDF.PDFViewCtrl.IThumbAsyncListener
        {
            private ixratra.PDF.PDFViewCtrl sender;

            public OnThumbReceivedEventDispatcher(PDFViewCtrl sender){
                this.sender = sender.mPDFViewCtrl;
            }

            public void OnThumbReceived(int page, int[] buf, int width, int height)
            {
                var handler = this.ThumbReceived;
                if(handler != null)
                {
                    handler(sender, new GotThumbAsyncEventArgs{ PageNumber = page, Buffer = buf, Width = width, Height = height});
                }
            }

            internal System.EventHandler<GotThumbAsyncEventArgs> ThumbReceived;
        }

        /// <summary>
        /// The thumbnail listener is registered only when this event is first used, so handlers
        /// must be added before GetThumbAsync for its results to arrive here.
        /// </summary>
        public event System.EventHandler<GotThumbAsyncEventArgs> GotThumbAsync
        {
            add
            {
                this.TREventDispatcher.ThumbReceived += value;
            }
            remove
            {
                TREventDispatcher.ThumbReceived -= value;
            }
        }
        /// <summary>
        /// Lazily builds the thumbnail dispatcher and registers it through SetThumbAsyncListener.
        /// </summary>
        OnThumbReceivedEventDispatcher TREventDispatcher
        {
            get
            {
                if(this.onThumbReceivedEventDispatcher == null
                        || !this.onThumbReceivedEventDispatcher.IsAlive)
                {
                    var dispatcher = new OnThumbReceivedEventDispatcher(this);
                    this.SetThumbAsyncListener(dispatcher);
                    this.onThumbReceivedEventDispatcher = new System.WeakReference(dispatcher);
                }
                return (OnThumbReceivedEventDispatcher)this.onThumbReceivedEventDispatcher.Target;
            }
        }
        /// <summary>
        /// Implements the inner document-load listener. The inner OnDocumentLoaded callback is
        /// exposed as the public OnSetDoc event.
        /// </summary>
        internal class OnSetDocEventDispatcher : Java.Lang.Object, ixratra.PDF.PDFViewCtrl.IDocumentLoadListener
        {
            private ixratra.PDF.PDFViewCtrl sender;

            public OnSetDocEventDispatcher(PDFViewCtrl sender){
                this.sender = sender.mPDFViewCtrl;
            }

            public void OnDocumentLoaded()
            {
                var handler = this.DocumentLoaded;
                if(handler != null)
                {
                    handler(sender, new OnSetDocEventArgs{});
                }
            }

            internal System.EventHandler<OnSetDocEventArgs> DocumentLoaded;
        }

        /// <summary>
        /// The first add or remove registers the load listener through SetDocumentLoadListener.
        /// </summary>
        public event System.EventHandler<OnSetDocEventArgs> OnSetDoc
        {
            add
            {
                this.DocLoadEventDispatcher.DocumentLoaded += value;
            }
            remove
            {
                DocLoadEventDispatcher.DocumentLoaded -= value;
            }
        }
        /// <summary>
        /// Lazily builds the load dispatcher, stored in documentLoadEventDispatcher.
        /// </summary>
        OnSetDocEventDispatcher DocLoadEventDispatcher
        {
            get
            {
                if(this.documentLoadEventDispatcher == null
                        || !this.documentLoadEventDispatcher.IsAlive)
                {
                    var dispatcher = new OnSetDocEventDispatcher(this);
                    this.SetDocumentLoadListener(dispatcher);
                    this.documentLoadEventDispatcher = new System.WeakReference(dispatcher);
                }
                return (OnSetDocEventDispatcher)this.documentLoadEventDispatcher.Target;
            }
        }

        /// <summary>
        /// Holds headers to send with an OpenUrlAsync request. The inner options object is created
        /// up front, and OpenUrlAsync passes it through as it is.
        /// </summary>
        public class HTTPRequestOptions
        {
            internal ixratra.PDF.PDFViewCtrl.HTTPRequestOptions impl;

            public HTTPRequestOptions() {
                impl = new ixratra.PDF.PDFViewCtrl.HTTPRequestOptions();
            }

            /// <summary>
            /// Each header goes straight to the inner options. This wrapper keeps no list of its
            /// own, so it cannot report which headers were added.
            /// </summary>
            public virtual void AddHeader(string header, string val) {
                impl.AddHeader(header, val);
            }

        }

        /// <summary>
        /// Read-only view over an inner link record returned by GetLinkAt.
        /// </summary>
        public class LinkInfo
        {
            internal ixratra.PDF.PDFViewCtrl.LinkInfo linkinfo;
            /// <summary>
            /// Internal, so callers obtain instances only from GetLinkAt.
            /// </summary>
            internal LinkInfo(ixratra.PDF.PDFViewCtrl.LinkInfo info)
            {
                linkinfo = info;
            }

            /// <summary>
            /// returns Rect containing bounding box of the link annotation
            /// </summary>
            public virtual Rect Rect
            {
                get
                {
                    // The inner rectangle is disposed when the using block ends. Its four
                    // coordinates are copied into a new pdftron Rect first, so the returned value
                    // does not depend on the disposed object.
                    using (var rect = linkinfo.Rect)
                    {
                        var ret = new Rect(rect.X1, rect.Y1, rect.X2, rect.Y2);
                        return ret;
                    }
                }
            }

            /// <summary>
            /// returns URL string of the link annotation
            /// </summary>
            public virtual string URL
            {
                get
                {
                    return linkinfo.URL;
                }
            }
        }

        /// <summary>
        /// Wraps an inner selection so that it can be read and later passed back to
        /// Select(Selection) without conversion.
        /// </summary>
        public class Selection
        {
            internal ixratra.PDF.PDFViewCtrl.Selection selection;

            internal Selection(ixratra.PDF.PDFViewCtrl.Selection sel)
            {
                selection = sel;
            }

            public int GetPageNum()
            {
                return selection.PageNum;
            }

            /// <summary>
            /// Turns the inner flat coordinate array into QuadPoint objects. Every eight doubles
            /// are four x,y pairs, taken in order as p1 to p4.
            /// </summary>
            public QuadPoint[] GetQuads()
            {
                System.Collections.Generic.List<QuadPoint> quadPointList = new System.Collections.Generic.List<QuadPoint>();
                double[] quads = selection.GetQuads();
                // The bound i <= Length-8 processes only complete groups of eight. For example, 16
                // values give quads at offsets 0 and 8. 20 values also give two quads, and the
                // last 4 values are ignored. An empty array gives an empty result.
                for (int i = 0; i <= quads.Length-8; i+=8)
                {
                    Point p1 = new Point(quads[i+0], quads[i+1]);
                    Point p2 = new Point(quads[i+2], quads[i+3]);
                    Point p3 = new Point(quads[i+4], quads[i+5]);
                    Point p4 = new Point(quads[i+6], quads[i+7]);
                    QuadPoint qp = new QuadPoint(p1, p2, p3, p4);
                    quadPointList.Add(qp);
                }
                return quadPointList.ToArray();
            }   
            
            public string GetAsUnicode()
            {
                return selection.AsUnicode;
            }         
            
            public string GetAsHtml()
            {
                return selection.AsHtml;
            }
        }

        /// <summary>
        /// These values are passed to the inner control as int by SetOverprint, so the numbers 0 to
        /// 2 must match what it expects.
        /// </summary>
        public enum OverprintPreviewModes {
            e_op_off = 0,     // No simulated overprint
            e_op_on = 1,      // Enable simulated overprint for PS and PDF content, including graphic states
            e_op_pdfx_on = 2, // Enable simulated overprint for PS and PDF content excluding graphic states
        };

        /// <summary>
        /// Declared out of numeric order, but only the explicit values matter: the page-change
        /// dispatcher casts -1, 0 and 1 to these members.
        /// </summary>
        public enum PageChangeType
        {
            e_pagechange_begin = -1,
            e_pagechange_end = 1,
            e_pagechange_ongoing = 0
        };

        /// <summary>
        /// Numbering starts at 1, so the later members are 2 through 6. The PagePresentationMode
        /// property casts these numbers to and from int for the inner control.
        /// </summary>
        public enum PagePresentationModes
        {
            e_single_page = 1,  // Single page view mode.
            e_single_continuous,// Single page continuous view mode.
            e_facing,           // Facing page view mode.
            e_facing_continuous,// Facing page continuous view mode.
            e_facing_cover,     // Facing page view mode where the first page is shown as cover page.
            e_facing_continuous_cover // Facing page continuous view mode where the first page is shown as cover page.
        };

        /// <summary>
        /// No explicit values, so the members are 0 to 3 in declaration order. Reordering them
        /// would change the ints that PageViewMode and PageRefViewMode send.
        /// </summary>
        public enum PageViewModes {
            e_fit_page,  // Fit page view mode.
            e_fit_width, // Fit width view mode.
            e_fit_height, // Fit height view mode.
            e_zoom        // Zoom view mode.
         }  ;

        /// <summary>
        /// Values are explicit and not in declaration order: pinch is 2 and fling is 3.
        /// </summary>
        public enum PriorEventType
        {
            e_priorevent_other=0,
            e_priorevent_scrolling=1,
            e_priorevent_fling=3,
            e_priorevent_pinch=2,
            e_priorevent_dbltap=4
        };

        /// <summary>
        /// Each step is a quarter turn. GetRotation casts the inner control's PageRotation int
        /// straight to one of these.
        /// </summary>
        public enum RotationModes
        {
            e_0 = 0,
            e_90 = 1,
            e_180 = 2,
            e_270 = 3
        };

        /// <summary>
        /// The text-search dispatcher casts the end result to this enum, so -1 to 2 must match the
        /// inner control's codes.
        /// </summary>
        public enum TextSearchResults {
            e_textsearch_canceled = -1,
            e_textsearch_not_found=0,
            e_textsearch_found=1,
            e_textsearch_invalid_input=2 };

        /// <summary>
        /// SetTextSelectionMode sends these as 0 or 1.
        /// </summary>
        public enum TextSelectionModes {
            e_structural=0,
            e_rectangular=1
         };

        /// <summary>
        /// SetZoomLimits sends these numbers, 1 to 3, to the inner control.
        /// </summary>
        public enum ZoomLimitModes 
        { 
            e_zoom_limit_absolute=1, 
            e_zoom_limit_relative=2, 
            e_zoom_limit_none=3 
        };

        /// <summary>
        /// Places every direct child at this view's top-left corner with the size it was given in
        /// OnMeasure. Normally that child is the inner control, plus anything added through the
        /// inherited AddView overloads.
        /// </summary>
        protected override void OnLayout (bool p0, int p1, int p2, int p3, int p4)
        {
            var childCount = this.ChildCount;
            for (int i = 0; i < childCount; i++)
            {
                var child = this.GetChildAt(i);
                // Coordinates are relative to this group, so the changed flag and the bounds
                // passed in are not needed.
                child.Layout(0, 0, child.MeasuredWidth , child.MeasuredHeight);
            }
        }
        
        /// <summary>
        /// Takes the size from each incoming spec regardless of its mode, then measures the
        /// children against that exact size.
        /// </summary>
        protected override void OnMeasure (int widthMeasureSpec, int heightMeasureSpec)
        {
            var width = MeasureSpec.GetSize (widthMeasureSpec);
            var height = MeasureSpec.GetSize (heightMeasureSpec);

            // Must come before the children are measured, so that this view's size is fixed
            // whatever the children report.
            SetMeasuredDimension (width, height);
          
            var childCount = this.ChildCount;
            for (int i = 0; i < childCount; i++)
            {
                var child = this.GetChildAt(i);
                // MeasureChild is given EXACTLY parent specs carrying this view's size, so each
                // child is measured against the full area.
                this.MeasureChild (child, MeasureSpec.MakeMeasureSpec (width, MeasureSpecMode.Exactly),
                    MeasureSpec.MakeMeasureSpec (height, MeasureSpecMode.Exactly));
            }
        }

        /// <summary>
        /// Redirects only this single-view overload into the inner control, so overlays such as
        /// tool views live inside it. The constructor uses base.AddView to avoid coming back here.
        /// </summary>
        public override void AddView(Android.Views.View child)
        {
            this.mPDFViewCtrl.AddView(child);
        }

        /// <summary>
        /// Scrolling is applied to the inner control, because it is the view that draws the pages.
        /// This group's own scroll offset is not changed.
        /// </summary>
        public override void ScrollTo(int x, int y)
        {
           ((Android.Views.View)(this.mPDFViewCtrl)).ScrollTo(x, y);
        }

        public override void ScrollBy(int x, int y)
        {
            ((Android.Views.View)(this.mPDFViewCtrl)).ScrollBy(x, y);
        }

        /// <summary>
        /// Reads the scroll offset of the inner control rather than this group, matching where
        /// ScrollTo and ScrollBy apply.
        /// </summary>
        public virtual int GetScrollX()
        {
            return ((Android.Views.View)(this.mPDFViewCtrl)).ScrollX;
        }

        public virtual int GetScrollY()
        {
            return ((Android.Views.View)(this.mPDFViewCtrl)).ScrollY;
        }

        /// <summary>
        /// get the description of the next redo-able command after attempting to Undo()
        /// or null if there are no redos left.
        /// </summary>
        public virtual string NextRedoInfo
        {
            get
            {
                return mPDFViewCtrl.NextRedoInfo;
            }
        }

        /// <summary>
        /// get the description of the next undo-able command or null if there are no undos left.
        /// Call NextUndoInfo *before* calling Undo().
        /// </summary>
        public virtual string NextUndoInfo
        {
            get
            {
                return mPDFViewCtrl.NextUndoInfo;
            }
        }

        /// <summary>
        /// Size of the whole page layout as reported by the inner control, in contrast to
        /// ViewCanvasWidth and ViewCanvasHeight, which are ints.
        /// </summary>
        public virtual double CanvasHeight
        {
            get
            {
                return mPDFViewCtrl.CanvasHeight;
            }
        }

        public virtual double CanvasWidth
        {
            get
            {
                return mPDFViewCtrl.CanvasWidth;
            }
        }

        /// <summary>
        /// The horizontal scroll position
        /// </summary>
        public virtual int HScrollPos
        {
            get
            {
                return mPDFViewCtrl.HScrollPos;
            }
            set
            {
                mPDFViewCtrl.HScrollPos = value;
            }
        }

        /// <summary>
        /// Vertical counterpart of HScrollPos. Both the getter and setter go directly to the inner
        /// control.
        /// </summary>
        public virtual int VScrollPos
        {
            get
            {
                return mPDFViewCtrl.VScrollPos;
            }
            set
            {
                mPDFViewCtrl.VScrollPos = value;
            }
        }

        /// <summary>
        /// The setter calls SetCurrentPage on the inner control rather than assigning a property.
        /// </summary>
        public virtual int CurrentPage
        {
            get
            {
                return mPDFViewCtrl.CurrentPage;
            }
            set
            {
                mPDFViewCtrl.SetCurrentPage(value);
            }
        }

        /// <summary>
        /// The getter returns the cached wrapper, not a value read back from the inner control.
        /// </summary>
        public virtual PDFDoc Doc
        {
            get
            {
                return mDoc;
            }
            set
            {
                // A null value is ignored and the current document stays loaded. Use CloseDoc to
                // unload it.
                if (value != null)
                {
                    var ptr = value.GetHandleInternal();
                    long handle = ptr.ToInt64();
                    // The native handle of the wrapper document is passed as a long to build an
                    // inner PDFDoc over the same native document.
                    mPDFViewCtrl.Doc = ixratra.PDF.PDFDoc.__Create(handle);
                    // Cached only after the inner assignment has returned, so if that assignment
                    // throws, the Doc getter still returns the previous document.
                    mDoc = value;
                }
            }
        }

        /// <summary>
        /// the PagePresentationMode if the Fixed Reflow Mode is disabled
        /// </summary>
        public virtual PagePresentationModes PagePresentationMode
        {
            // Cast through int in both directions, so the enum numbers starting at 1 must match
            // the inner control's.
            get
            {
                return (PagePresentationModes) mPDFViewCtrl.PagePresentationMode;
            }
            set
            {
                mPDFViewCtrl.PagePresentationMode = (int)value;
            }
            
        }

        /// <summary>
        /// The page viewing mode used when fixed reflow viewing mode is enabled.
        /// </summary>
        public virtual PageViewModes PageRefViewMode
        {
            get
            {
                return (PageViewModes) mPDFViewCtrl.PageRefViewMode;
            }
            set
            {
                mPDFViewCtrl.PageRefViewMode = (int) value;

            }
            
        }

        public virtual PageViewModes PageViewMode
        {
            get
            {
                return (PageViewModes) mPDFViewCtrl.PageViewMode;
            }
            set
            {
                mPDFViewCtrl.PageViewMode = (int) value;
            }
            
        }

        public virtual bool RightToLeftLanguage
        {
            get
            {
                return mPDFViewCtrl.RightToLeftLanguage;
            }
            set
            {
                mPDFViewCtrl.RightToLeftLanguage = value;
            }
            
        }

        /// <summary>
        /// Page.Box values are exchanged with the inner control as plain ints.
        /// </summary>
        public virtual Page.Box PageBox
        {
            get
            {
                return (Page.Box) mPDFViewCtrl.PageBox;
            }
            set
            {
                mPDFViewCtrl.PageBox = (int) value;
            }
            
        }

        public virtual int SelectionBeginPage
        {
            get
            {
                return mPDFViewCtrl.SelectionBeginPage;
            }
        }

        public virtual int SelectionEndPage
        {
            get
            {
                return mPDFViewCtrl.SelectionEndPage;
            }
        }

        /// <summary>
        /// Typed as the inner IToolManager, so tool managers are set on the inner control without
        /// any wrapper.
        /// </summary>
        public virtual ixratra.PDF.PDFViewCtrl.IToolManager ToolManager
        {
            get
            {
                return mPDFViewCtrl.ToolManager;
            }
            set
            {
                // A null value throws instead of clearing the tool manager.
                if (value != null && value is ixratra.PDF.PDFViewCtrl.IToolManager) {
                    mPDFViewCtrl.ToolManager = value;
                } else {
                    throw new Exception("Fails to set ToolManager, value is not a type of pdftron.PDF.Tools.ToolManager");
                }
            }
            
        }

        /// <summary>
        /// Integer size of the visible canvas, read from the inner control.
        /// </summary>
        public virtual int ViewCanvasHeight
        {
            get
            {
                return mPDFViewCtrl.ViewCanvasHeight;
            }
        }

        public virtual int ViewCanvasWidth
        {
            get
            {
                return mPDFViewCtrl.ViewCanvasWidth;
            }
        }

        /// <summary>
        /// The setter calls SetZoom(value). The overloads further down also take snapshot, center
        /// point or animation arguments and return a result.
        /// </summary>
        public virtual double Zoom
        {
            get
            {
                return mPDFViewCtrl.Zoom;
            }
            set
            {
                mPDFViewCtrl.SetZoom(value);
            }
            
        }

        /// <summary>
        /// Read-only here. The color is changed through SetBackgroundColor, which takes separate
        /// components.
        /// </summary>
        public virtual int ClientBackgroundColor
        {
            get
            {
                return mPDFViewCtrl.ClientBackgroundColor;
            }
            
        }

        public virtual void CancelFindText()
        {
            mPDFViewCtrl.CancelFindText();
            
        }

        /// <summary>
        /// Attempt to cancel pdf document rendering
        /// </summary>
        public virtual void CancelRendering()
        {
            mPDFViewCtrl.CancelRendering();
            
        }

        public virtual void ClearSelection()
        {
            mPDFViewCtrl.ClearSelection();
            
        }

        /// <summary>
        /// Clears the cached wrapper after the inner close, so Doc returns null afterward.
        /// </summary>
        public virtual void CloseDoc()
        {
            mPDFViewCtrl.CloseDoc();
            mDoc = null;
            
        }

        public virtual void CloseTool()
        {
            mPDFViewCtrl.CloseTool();
            
        }

        /// <summary>
        /// Each conversion sends x and y to the inner control and builds a new Point from the
        /// two-element array it returns. The input point is not modified.
        /// </summary>
        public virtual Point ConvCanvasPtToScreenPt(Point pt)
        {
            double[] dpt = mPDFViewCtrl.ConvCanvasPtToScreenPt(pt.x, pt.y);
            return new Point(dpt[0], dpt[1]);
            
        }

        /// <summary>
        /// Without a page number, the inner control chooses which page's coordinate space to use.
        /// </summary>
        public virtual Point ConvCanvasPtToPagePt(Point pt)
        {
            double[] dpt = mPDFViewCtrl.ConvCanvasPtToPagePt(pt.x, pt.y);
            return new Point(dpt[0], dpt[1]);
            
        }

        /// <summary>
        /// Converts into the coordinate space of the given page instead.
        /// </summary>
        public virtual Point ConvCanvasPtToPagePt(Point pt, int page_num)
        {
            double[] dpt = mPDFViewCtrl.ConvCanvasPtToPagePt(pt.x, pt.y, page_num);
            return new Point(dpt[0], dpt[1]);
            
        }

        public virtual Point ConvScreenPtToCanvasPt(Point pt)
        {
            double[] dpt = mPDFViewCtrl.ConvScreenPtToCanvasPt(pt.x, pt.y);
            return new Point(dpt[0], dpt[1]);
            
        }

        public virtual Point ConvScreenPtToPagePt(Point pt)
        {
            double[] dpt = mPDFViewCtrl.ConvScreenPtToPagePt(pt.x, pt.y);
            return new Point(dpt[0], dpt[1]);
            
        }

        public virtual Point ConvScreenPtToPagePt(Point pt, int page_num)
        {
            double[] dpt = mPDFViewCtrl.ConvScreenPtToPagePt(pt.x, pt.y, page_num);
            return new Point(dpt[0], dpt[1]);
            
        }

        public virtual Point ConvPagePtToCanvasPt(Point pt)
        {
            double[] dpt = mPDFViewCtrl.ConvPagePtToCanvasPt(pt.x, pt.y);
            return new Point(dpt[0], dpt[1]);
            
        }

        public virtual Point ConvPagePtToCanvasPt(Point pt, int page_num)
        {
            double[] dpt = mPDFViewCtrl.ConvPagePtToCanvasPt(pt.x, pt.y, page_num);
            return new Point(dpt[0], dpt[1]);
            
        }

        public virtual Point ConvPagePtToScreenPt(Point pt, int page_num)
        {
            double[] dpt = mPDFViewCtrl.ConvPagePtToScreenPt(pt.x, pt.y, page_num);
            return new Point(dpt[0], dpt[1]);
            
        }

        /// <summary>
        /// Calling it again does nothing, because the first call leaves mPDFViewCtrl null.
        /// </summary>
        public virtual void Destroy()
        {
            if (mPDFViewCtrl == null) return;
            mPDFViewCtrl.Destroy();
            // After this, every other forwarding member would dereference null, so the wrapper
            // must not be used again.
            mPDFViewCtrl = null;
            
        }

        /// <summary>
        /// The lock methods forward unchanged. This wrapper keeps no lock state and does not pair
        /// locks with unlocks itself.
        /// </summary>
        public virtual void DocLock(bool cancel_rendering)
        {
            this.mPDFViewCtrl.DocLock(cancel_rendering);
            
        }

        public virtual void DocLockRead()
        {
            this.mPDFViewCtrl.DocLockRead();
            
        }

        /// <summary>
        /// Returns the inner control's result for a timed attempt. The wrapper does not add a
        /// timeout of its own.
        /// </summary>
        public virtual bool DocTryLock(int milliseconds)
        {
            return this.mPDFViewCtrl.DocTryLock(milliseconds);
            
        }

        public virtual bool DocTryLockRead(int milliseconds)
        {
            return this.mPDFViewCtrl.DocTryLockRead(milliseconds);
            
        }

        public virtual void DocUnlock()
        {
            this.mPDFViewCtrl.DocUnlock();
            
        }

        public virtual void DocUnlockRead()
        {
            this.mPDFViewCtrl.DocUnlockRead();
            
        }

        /// <summary>
        /// The mode is sent as an int. GetColorPostProcessMode reads it back with the reverse cast.
        /// </summary>
        public virtual void SetColorPostProcessMode(PDFRasterizer.ColorPostProcessMode mode)
        {
            mPDFViewCtrl.ColorPostProcessMode = (int) mode;
            
        }

        public virtual void SetColorPostProcessColors(int whiteColor, int blackColor)
        {
            mPDFViewCtrl.SetColorPostProcessColors(whiteColor, blackColor);
            
        }

        /// <summary>
        /// Takes the native handle from the filter with Release rather than GetHandleInternal, then
        /// builds an inner Filter over it with a null second argument.
        /// </summary>
        public virtual void SetColorPostProcessMapFile(Filter imageFileContents)
        {
            // Release is used for every handle passed as a Filter, Annot or SDFDoc in this class,
            // while Doc, ExecuteAction and RefreshAndUpdate read handles with GetHandleInternal.
            var ptr = imageFileContents.Release();
            long handle = ptr.ToInt64();
            mPDFViewCtrl.SetColorPostProcessMapFile(ixratra.Filters.Filter.__Create(handle, null));
            
        }

        public virtual PDFRasterizer.ColorPostProcessMode GetColorPostProcessMode()
        {
            return ((PDFRasterizer.ColorPostProcessMode) mPDFViewCtrl.ColorPostProcessMode);
            
        }

        /// <summary>
        /// Rebuilds the action parameter on the inner side from its native handle and runs it
        /// through the inner control.
        /// </summary>
        public virtual void ExecuteAction(ActionParameter actionParam)
        {
            var ptr = actionParam.GetHandleInternal();
            long handle = ptr.ToInt64();
            mPDFViewCtrl.ExecuteAction(ixratra.PDF.ActionParameter.__Create(handle));
            
        }

        /// <summary>
        /// Results arrive through TextSearchStarted, TextSearchProgress and TextSearchEnded, which
        /// are reported only if a handler was added before this call.
        /// </summary>
        public virtual void FindText(string search_str, bool match_case, bool match_whole_word, bool search_up, bool reg_exp)
        {
            mPDFViewCtrl.FindText(search_str, match_case, match_whole_word, search_up, reg_exp);
            
        }

        public virtual int GetPageCount()
        {
            return mPDFViewCtrl.PageCount;
            
        }

        /// <summary>
        /// Returns the inner control's array as it is.
        /// </summary>
        public virtual int[] GetVisiblePages()
        {
            return mPDFViewCtrl.GetVisiblePages();
            
        }
        
        public virtual int[] GetVisiblePagesInTransition()
        {
            return mPDFViewCtrl.GetVisiblePagesInTransition();
            
        }

        /// <summary>
        /// Wraps the native handle of the annotation found by the inner control in a new pdftron
        /// Annot through its IntPtr constructor.
        /// </summary>
        public virtual Annot GetAnnotationAt(int x, int y)
        {
            var ann = mPDFViewCtrl.GetAnnotationAt(x, y);
            var handle = ann.__GetHandle();
            IntPtr ptr = new IntPtr(handle); 
            var ret_ann = new Annot(ptr);
            return ret_ann;
        }

        public virtual Annot GetAnnotationAt(int x, int y, double distanceThreshold, double minimumLineWeight)
        {
            var ann = mPDFViewCtrl.GetAnnotationAt(x, y, distanceThreshold, minimumLineWeight);
            var handle = ann.__GetHandle();
            IntPtr ptr = new IntPtr(handle); 
            var ret_ann = new Annot(ptr);
            return ret_ann;
        }

        /// <summary>
        /// The result list is sized to the inner count and keeps the inner order. Each item is a
        /// new Annot over the same native handle.
        /// </summary>
        public virtual System.Collections.Generic.List<Annot> GetAnnotationListAt(int x1, int y1, int x2, int y2)
        {
            System.Collections.Generic.IList<ixratra.PDF.Annot> il = mPDFViewCtrl.GetAnnotationListAt(x1, y1, x2, y2);
            System.Collections.Generic.List<Annot> l = new System.Collections.Generic.List<Annot>(il.Count);
            foreach (var ann in il) {
                var handle = ann.__GetHandle();
                IntPtr ptr = new IntPtr(handle);
                var ret_ann = new Annot(ptr);
                l.Add(ret_ann);
            }
            return l;
        }

        /// <summary>
        /// The inner link record is wrapped without being copied. Its Rect is copied only when
        /// read.
        /// </summary>
        public virtual LinkInfo GetLinkAt(int x, int y)
        {
            var lnk_info = new pdftron.PDF.PDFViewCtrl.LinkInfo(mPDFViewCtrl.GetLinkAt(x, y));
            return lnk_info;
        }

        public virtual int GetPageNumberFromScreenPt(Point pt)
        {
            return mPDFViewCtrl.GetPageNumberFromScreenPt(pt.x, pt.y);
        }

        /// <summary>
        /// The returned wrapper keeps the inner selection, so it can be handed back to
        /// Select(Selection) unchanged.
        /// </summary>
        public virtual Selection GetSelection(int pagenum)
        {
            return new Selection(mPDFViewCtrl.GetSelection(pagenum));
            
        }

        /// <summary>
        /// Each navigation method returns the inner control's bool as it is.
        /// </summary>
        public virtual bool GotoFirstPage()
        {
            return mPDFViewCtrl.GotoFirstPage();
            
        }

        public virtual bool GotoLastPage()
        {
            return mPDFViewCtrl.GotoLastPage();
            
        }

        public virtual bool GotoNextPage()
        {
            return mPDFViewCtrl.GotoNextPage();
            
        }

        public virtual bool GotoPreviousPage()
        {
            return mPDFViewCtrl.GotoPreviousPage();
        }

        public virtual bool HasSelection()
        {
            return mPDFViewCtrl.HasSelection;
            
        }

        public virtual bool HasSelectionOnPage(int page)
        {
            return mPDFViewCtrl.HasSelectionOnPage(page);
            
        }

        /// <summary>
        /// Without an argument this reads the inner property.
        /// </summary>
        public virtual bool IsFinishedRendering()
        {
            return mPDFViewCtrl.IsFinishedRendering;
            
        }

        /// <summary>
        /// With an argument it calls the inner method, asking about the visible region only when
        /// visible_region_only is true.
        /// </summary>
        public virtual bool IsFinishedRendering(bool visible_region_only)
        {
            return mPDFViewCtrl.InvokeIsFinishedRendering(visible_region_only);
            
        }

        /// <summary>
        /// Takes the mode as a raw int, so callers pass (int) of a PagePresentationModes value.
        /// </summary>
        public virtual bool IsContinuousPagePresentationMode(int mode)
        {
            return mPDFViewCtrl.IsContinuousPagePresentationMode(mode);
            
        }

        public virtual bool IsFacingPagePresentationMode(int mode)
        {
            return mPDFViewCtrl.IsFacingPagePresentationMode(mode);
            
        }

        /// <summary>
        /// Same as the four-argument overload with null options, so no extra HTTP headers are sent.
        /// </summary>
        public virtual void OpenUrlAsync(string url, string password, string cache_file)
        {
            OpenUrlAsync (url, password, cache_file, null);
        }

        public virtual void OpenUrlAsync(string url, string password, string cache_file, HTTPRequestOptions options)
        {
            // The inner control takes the cache file before the password, so the two are swapped
            // here relative to this method's parameters. Null options are passed as null, and
            // otherwise the inner options object is passed.
            mPDFViewCtrl.OpenUrlAsync(url, cache_file, password, options == null ? null : options.impl);
            
        }

        public virtual void Pause()
        {
            mPDFViewCtrl.Pause();
            
        }

        /// <summary>
        /// Hands the object to the inner control's custom-event entry point.
        /// </summary>
        public virtual void PostToolOnCustomEvent(Java.Lang.Object o)
        {
            mPDFViewCtrl.PostCustomEvent(o);
            
        }

        public virtual void PurgeMemory()
        {
            mPDFViewCtrl.PurgeMemory();
            
        }

        public virtual void RequestRendering()
        {
            mPDFViewCtrl.RequestRendering();
            
        }

        public virtual void Resume()
        {
            mPDFViewCtrl.Resume();
            
        }

        public virtual void RotateClockwise()
        {
            mPDFViewCtrl.RotateClockwise();
            
        }

        public virtual void RotateCounterClockwise()
        {
            mPDFViewCtrl.RotateCounterClockwise();
            
        }

        public virtual void SelectAll()
        {
            mPDFViewCtrl.SelectAll();
            
        }

        public virtual void SetTextSelectionMode(TextSelectionModes tm)
        {
            mPDFViewCtrl.SetTextSelectionMode((int) tm);
            
        }

        /// <summary>
        /// Reads the native pointer of the highlights and builds an inner Highlights over the same
        /// value, so the caller's object stays in use.
        /// </summary>
        public virtual bool Select(Highlights hlts)
        {
            var i = hlts.mp_highlights;
            long l = i.ToInt64();
            bool b = mPDFViewCtrl.SelectWithHighlights(new ixratra.PDF.Highlights(l));
            return b;
            
        }

        public virtual bool Select(double x1, double y1, double x2, double y2)
        {
            return mPDFViewCtrl.Select(x1, y1, x2, y2);
            
        }

        /// <summary>
        /// Passes the inner selection kept by the wrapper straight back, so no coordinates are
        /// converted.
        /// </summary>
        public virtual bool Select(Selection sel)
        {
            return mPDFViewCtrl.SelectWithSelection(sel.selection);
        }

        /// <summary>
        /// Selects from one point on page1 to another on page2, so the selection can cross pages.
        /// </summary>
        public virtual bool Select(double x1, double y1, int page1, double x2, double y2, int page2)
        {
            return mPDFViewCtrl.Select(x1, y1, page1, x2, y2, page2);
            
        }

        public virtual bool SelectByRect(double x1, double y1, double x2, double y2)
        {
            return mPDFViewCtrl.SelectByRect(x1, y1, x2, y2);
            
        }

        public virtual bool SelectByStructWithSmartSnapping(double x1, double y1, double x2, double y2)
        {
            return mPDFViewCtrl.SelectByStructWithSmartSnapping(x1, y1, x2, y2);
            
        }
        
        public virtual void SetAntiAliasing(bool enabled)
        {
            mPDFViewCtrl.SetAntiAliasing(enabled);
            
        }
        
        public virtual void SetBuiltInPageSlidingEnabled(bool enabled)
        {
            mPDFViewCtrl.SetBuiltInPageSlidingEnabled(enabled);
        }
        
        public virtual void SetBuiltInPageSlidingAnimationDuration(int animationDuration)
        {
            mPDFViewCtrl.SetBuiltInPageSlidingAnimationDuration(animationDuration);

        }
        
        public virtual void SetBuiltInPageSlidingThreshSpeed(int fling_dp_per_second)
        {
            mPDFViewCtrl.SetBuiltInPageSlidingThreshSpeed(fling_dp_per_second);

        }

        public virtual void SetCaching(bool enabled)
        {
            mPDFViewCtrl.SetCaching(enabled);
            
        }

        /// <summary>
        /// Sends the color components as separate values together with the transparency flag.
        /// ClientBackgroundColor reads the result back as one int.
        /// </summary>
        public virtual void SetBackgroundColor(int r, int g, int b, bool transparent)
        {
            mPDFViewCtrl.SetClientBackgroundColor(r, g, b, transparent);
            
        }

        /// <summary>
        /// Uses Release to get the handle, as do ShowAnnotation, the two annotation rectangle
        /// methods and Update(Annot).
        /// </summary>
        public virtual void HideAnnotation(Annot annot)
        {
            var ptr = annot.Release();
            long handle = ptr.ToInt64();
            mPDFViewCtrl.HideAnnotation(ixratra.PDF.Annot.__Create(handle, null));
            
        }

        public virtual void ShowAnnotation(Annot annot)
        {
            var ptr = annot.Release();
            long handle = ptr.ToInt64();
            mPDFViewCtrl.ShowAnnotation(ixratra.PDF.Annot.__Create(handle, null));
            
        }

        public virtual void SetDrawAnnotations(bool render_annots)
        {
            mPDFViewCtrl.SetDrawAnnotations(render_annots);
            
        }
        
        public virtual void SetDefaultPageColor(int c)
        {
            mPDFViewCtrl.SetDefaultPageColor(c);
            
        }

        public virtual void SetDefaultPageColor(int r, int g, int b)
        {
            mPDFViewCtrl.SetDefaultPageColor(r, g, b);
            
        }

        /// <summary>
        /// The DocumentDownloaded event registers its dispatcher through this same method, so a
        /// direct call affects the same inner listener slot.
        /// </summary>
        public virtual void SetDocumentDownloadListener(ixratra.PDF.PDFViewCtrl.IDocumentDownloadListener listener)
        {
            mPDFViewCtrl.SetDocumentDownloadListener(listener);
            
        }

        public virtual void SetDocumentLoadListener(ixratra.PDF.PDFViewCtrl.IDocumentLoadListener listener)
        {
            mPDFViewCtrl.SetDocumentLoadListener(listener);
            
        }

        public virtual void SetErrorReportListener(ixratra.PDF.PDFViewCtrl.IErrorReportListener listener)
        {
            mPDFViewCtrl.SetErrorReportListener(listener);
            
        }

        public virtual void SetThumbAsyncListener(ixratra.PDF.PDFViewCtrl.IThumbAsyncListener listener)
        {
            mPDFViewCtrl.SetThumbAsyncListener(listener);
            
        }

        public virtual void SetGamma(double exp)
        {
            mPDFViewCtrl.SetGamma(exp);
            
        }

        public virtual void SetNextOnLayoutAdjustments(int extraScrollX, int extraScrollY, bool animateZoomLimitsIfNecessary)
        {
            mPDFViewCtrl.SetNextOnLayoutAdjustments(extraScrollX, extraScrollY, animateZoomLimitsIfNecessary);
            
        }

        public virtual void SetDevicePixelDensity(double dpi, double scale_factor)
        {
            mPDFViewCtrl.SetDevicePixelDensity(dpi, scale_factor);
            
        }

        /// <summary>
        /// Copies the four coordinates of the inner rectangle into a new pdftron Rect. The returned
        /// value holds no reference to the inner object.
        /// </summary>
        public virtual Rect GetScreenRectForAnnot(Annot annot, int page_num)
        {
            var ptr = annot.Release();
            long handle = ptr.ToInt64();
            var r = mPDFViewCtrl.GetScreenRectForAnnot(ixratra.PDF.Annot.__Create(handle, null), page_num);
            return new Rect(r.X1, r.Y1, r.X2, r.Y2);
            
        }

        public virtual Rect GetPageRectForAnnot(Annot annot, int page_num)
        {
            var ptr = annot.Release();
            long handle = ptr.ToInt64();
            var r = mPDFViewCtrl.GetPageRectForAnnot(ixratra.PDF.Annot.__Create(handle, null), page_num);
            return new Rect(r.X1, r.Y1, r.X2, r.Y2);
            
        }

        public virtual void SetHighlightFields(bool highlight_fields)
        {
            mPDFViewCtrl.SetHighlightFields(highlight_fields);
            
        }
        
        public virtual void SetHorizontalAlign(int align)
        {
            mPDFViewCtrl.SetHorizontalAlign(align);
            
        }

        public virtual void SetImageSmoothing(bool enabled)
        {
            mPDFViewCtrl.SetImageSmoothing(enabled);
            
        }

        public virtual void SetInteractionEnabled(bool enabled)
        {
            mPDFViewCtrl.SetInteractionEnabled(enabled);
            
        }

        public virtual void SetOverprint(OverprintPreviewModes overprint)
        {
            mPDFViewCtrl.SetOverprint((int) overprint);
            
        }

        public virtual void SetPageBorderVisibility(bool border_visible)
        {
            mPDFViewCtrl.SetPageBorderVisibility(border_visible);
            
        }

        public virtual void SetPageTransparencyGrid(bool trans_grid_visible)
        {
            mPDFViewCtrl.SetPageTransparencyGrid(trans_grid_visible);
            
        }

        public virtual void SetPageChangeListener(ixratra.PDF.PDFViewCtrl.IPageChangeListener listener)
        {
            mPDFViewCtrl.SetPageChangeListener(listener);
            
        }

        /// <summary>
        /// Spacing values are passed unchanged. The DP variant below takes the same four arguments.
        /// </summary>
        public virtual void SetPageSpacing(int horiz_col_space, int vert_col_space, int horiz_pad, int vert_pad)
        {
            mPDFViewCtrl.SetPageSpacing(horiz_col_space, vert_col_space, horiz_pad, vert_pad);
            
        }

        public virtual void SetPageSpacingDP(int horiz_col_space, int vert_col_space, int horiz_pad, int vert_pad)
        {
            mPDFViewCtrl.SetPageSpacingDP(horiz_col_space, vert_col_space, horiz_pad, vert_pad);
            
        }

        public virtual void SetPathHinting(bool enabled)
        {
            mPDFViewCtrl.SetPathHinting(enabled);
            
        }

        /// <summary>
        /// The single-argument form sets the inner property, and the three-argument form calls the
        /// inner method with delay and interval in milliseconds.
        /// </summary>
        public virtual void SetProgressiveRendering(bool progressive)
        {
            mPDFViewCtrl.ProgressiveRendering = progressive;
            
        }

        public virtual bool GetProgressiveRendering()
        {
            return mPDFViewCtrl.ProgressiveRendering;

        }

        public virtual void SetProgressiveRendering(bool progressive, int delay_ms, int interval_ms)
        {
            mPDFViewCtrl.SetProgressiveRendering(progressive, delay_ms, interval_ms);
            
        }

        public virtual void SetRenderedContentCacheSize(long allowed_max)
        {
            mPDFViewCtrl.SetRenderedContentCacheSize(allowed_max);
            
        }

        public virtual void SetRenderingListener(ixratra.PDF.PDFViewCtrl.IRenderingListener listener)
        {
            mPDFViewCtrl.SetRenderingListener(listener);
            
        }

        /// <summary>
        /// Internal because it is reached only through TSEventDispatcher when a text-search event
        /// is first used.
        /// </summary>
        internal void SetTextSearchListener(ixratra.PDF.PDFViewCtrl.ITextSearchListener listener)
        {
            mPDFViewCtrl.SetTextSearchListener(listener);
            
        }
      
        public virtual void SetThinLineAdjustment(bool pixel_grid_fit, bool stroke_adjust)
        {
            mPDFViewCtrl.SetThinLineAdjustment(pixel_grid_fit, stroke_adjust);
            
        }

        /// <summary>
        /// All six thumbnail settings are passed unchanged.
        /// </summary>
        public virtual void SetupThumbnails(bool useEmbeddedThumbs, bool generateThumbsAtRuntime, bool useDiskCache, int thumbMaxSideLength, uint maxAbsCacheSize, double maxPercCacheSize)
        {
            mPDFViewCtrl.SetupThumbnails(useEmbeddedThumbs, generateThumbsAtRuntime, useDiskCache, thumbMaxSideLength, maxAbsCacheSize, maxPercCacheSize);
            
        }

        /// <summary>
        /// Raises GotThumbAsync for the page when a handler was subscribed before this call.
        /// </summary>
        public virtual void GetThumbAsync(int page_num)
        {
            mPDFViewCtrl.GetThumbAsync(page_num);
            
        }

        public virtual void CancelAllThumbRequests()
        {
            mPDFViewCtrl.CancelAllThumbRequests();
            
        }

        public virtual void ClearThumbCache()
        {
            mPDFViewCtrl.ClearThumbCache();
            
        }

        public virtual void UpdateOCGContext()
        {
            mPDFViewCtrl.UpdateOCGContext();
            
        }

        public virtual void SetUrlExtraction(bool enabled)
        {
            mPDFViewCtrl.SetUrlExtraction(enabled);
            
        }
        
        public virtual void SetVerticalAlign(int align)
        {
            mPDFViewCtrl.SetVerticalAlign(align);
            
        }

        /// <summary>
        /// Static, so it needs no instance. The document's handle is taken with Release and wrapped
        /// as an inner SDFDoc with a null second argument.
        /// </summary>
        public static void SetViewerCache(SDFDoc document, int max_cache_size, bool on_disk)
        {
            var ptr = document.Release();
            long handle = ptr.ToInt64();
            ixratra.PDF.PDFViewCtrl.SetViewerCache(ixratra.SDF.SDFDoc.__Create(handle, null), max_cache_size, on_disk);
            
        }

        /// <summary>
        /// All SetZoom overloads return the inner control's bool unchanged.
        /// </summary>
        public virtual bool SetZoom(double zoom, bool use_snapshot)
        {
            return mPDFViewCtrl.SetZoom(zoom, use_snapshot);
            
        }

        public virtual bool SetZoom(int x, int y, double zoom)
        {
            return mPDFViewCtrl.SetZoom(x, y, zoom);
            
        }

        public virtual bool SetZoom(int x, int y, double zoom, bool use_snapshot)
        {
            return mPDFViewCtrl.SetZoom(x, y, zoom, use_snapshot);
            
        }

        public virtual bool SetZoom(int x, int y, double zoom, bool use_snapshot, bool animate)
        {
            return mPDFViewCtrl.SetZoom(x, y, zoom, use_snapshot, animate);
            
        }

        /// <summary>
        /// The mode is sent as 1, 2 or 3, along with the two zoom bounds.
        /// </summary>
        public virtual void SetZoomLimits(ZoomLimitModes zoom_limit_mode, double min_zoom, double max_zoom)
        {
            mPDFViewCtrl.SetZoomLimits((int) zoom_limit_mode, min_zoom, max_zoom);
            
        }

        /// <summary>
        /// Only the four coordinates of the given Rect reach the inner control, through a new inner
        /// Rect.
        /// </summary>
        public virtual bool ShowRect(int page_num, Rect rect)
        {
            System.IntPtr thisPtr = rect.mp_imp.mp_rect;
            long thisHandle = thisPtr.ToInt64();
            var r = new ixratra.PDF.Rect(rect.x1, rect.y1, rect.x2, rect.y2);
            return mPDFViewCtrl.ShowRect(page_num, r);
            
        }

        public virtual bool SmartZoom(int x, int y)
        {
            return mPDFViewCtrl.SmartZoom(x, y);
            
        }

        public virtual bool SmartZoom(int x, int y, bool animate)
        {
            return mPDFViewCtrl.SmartZoom(x, y, animate);
            
        }

        public virtual void Update()
        {
            mPDFViewCtrl.Update();
            
        }

        /// <summary>
        /// Only the four coordinates of rec reach the inner control, as a new inner Rect.
        /// </summary>
        public virtual void Update(Rect rec)
        {
            System.IntPtr thisPtr = rec.mp_imp.mp_rect;
            long thisHandle = thisPtr.ToInt64();
            var r = new ixratra.PDF.Rect(rec.x1, rec.y1, rec.x2, rec.y2);
            mPDFViewCtrl.Update(r);
            
        }

        public virtual void Update(bool all)
        {
            mPDFViewCtrl.Update(all);
            
        }

        /// <summary>
        /// Uses Release to get the annotation's handle, then asks the inner control to update it on
        /// page_num.
        /// </summary>
        public virtual void Update(Annot annot, int page_num)
        {
            var ptr = annot.Release();
            long handle = ptr.ToInt64();
            mPDFViewCtrl.Update(ixratra.PDF.Annot.__Create(handle, null), page_num);
            
        }

        public virtual void UpdatePageLayout()
        {
            mPDFViewCtrl.UpdatePageLayout();
            
        }

        public virtual void WaitForRendering()
        {
            mPDFViewCtrl.WaitForRendering();
            
        }

        public virtual void WaitForRendering(int milliseconds)
        {
            mPDFViewCtrl.WaitForRendering(milliseconds);
            
        }

        /// <summary>
        /// Returns the inner control's matrix object directly.
        /// </summary>
        public virtual Android.Graphics.Matrix GetPageSlidingCanvasTransform()
        {
            return mPDFViewCtrl.PageSlidingCanvasTransform;
            
        }

        /// <summary>
        /// Casts the inner rotation int to RotationModes. For example, 2 becomes e_180.
        /// </summary>
        public virtual RotationModes GetRotation()
        {
            return (RotationModes) mPDFViewCtrl.PageRotation;
            
        }

        /// <summary>
        /// Takes the mode as a raw int, unlike the PageViewMode property, which casts a
        /// PageViewModes value.
        /// </summary>
        public virtual void SetPageViewMode(int mode, int x, int y, bool animate)
        {
            mPDFViewCtrl.SetPageViewMode(mode, x, y, animate);
            
        }

        /// <summary>
        /// Rebuilds the change collection on the inner side from its native handle before applying
        /// it.
        /// </summary>
        public virtual void RefreshAndUpdate(ViewChangeCollection viewChange)
        {
            var ptr = viewChange.GetHandleInternal();
            long handle = ptr.ToInt64();
            mPDFViewCtrl.RefreshAndUpdate(ixratra.PDF.ViewChangeCollection.__Create(handle));
        }

        /// <summary>
        /// Returns true if the undo/redo mechanism is enabled. Otherwise returns false.
        /// </summary>
        public virtual bool IsUndoRedoEnabled()
        {
            return mPDFViewCtrl.IsUndoRedoEnabled;
            
        }

        /// <summary>
        /// enables the undo/redo mechanism.
        /// </summary>
        public virtual void EnableUndoRedo()
        {
            mPDFViewCtrl.EnableUndoRedo();
            
        }
	
        /// <summary>
        /// undo a command. The undo stack is not modified since the last command 
        /// was executed. TakeUndoSnapshot() must be called before any modification is done.
        /// returns null if there are no undo commands left.
        /// </summary>
        public virtual string Undo()
        {
            return mPDFViewCtrl.Undo();
            
        }

        /// <summary>
        /// redo a command that previously was undone in the current command stack.
        /// returns null if there are no redo commands left. 
        /// </summary>
        public virtual string Redo()
        {
            return mPDFViewCtrl.Redo();
            
        }

        /// <summary>
        /// Revert to the first command stack and remove all other stacks.
        /// </summary>
        public virtual void RevertAllChanges()
        {
            mPDFViewCtrl.RevertAllChanges();
            
        }

        /// <summary>
        /// This function sets a save point by creating an undo memento from 
        /// the last saved memento and the current doc as modification target. 
        /// The previous current doc is also saved in a memento and pushed on the stack. 
        /// </summary>
        public virtual void TakeUndoSnapshot(string info)
        {
            mPDFViewCtrl.TakeUndoSnapshot(info);
            
        }

    }
}
