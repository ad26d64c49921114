/*
 * A tool manager for a PDF view control that turns confirmed single taps into link taps or plain
 * taps. The constructor subscribes to the base class's single-tap event. Each tap is marked
 * handled and then hit-tested for a valid annotation under the touch point. A link annotation with
 * a URI action raises LinkTap with a normalised URI, and a GoTo action raises LinkTap with a page
 * index. Any other result, including an exception during lookup, raises SimpleTap. Both lookups
 * hold the document read lock only for their own work and release it in finally blocks.
 */
using System;
using Android.Views;
using pdftron.SDF;

namespace DocumentApp.Droid.Controls.PdfTools
{
    public class BrarorenToolManager : pdftron.PDF.Tools.ToolManagerCustom
    {
        /// <summary>
        /// Describes a tapped link, which carries either a URI or a target page index.
        /// </summary>
        public class LinkTapEventArgs
        {
            public const int InvalidPageIndex = -1;

            private pdftron.PDF.Action _action;
            private string _uri;
            private int _pageIndex;

            public LinkTapEventArgs(pdftron.PDF.Action action, string uri)
            {
                this._action = action;
                this._uri = uri;
                // A URI link has no page, so the index is set to the invalid marker.
                this._pageIndex = InvalidPageIndex;
            }

            public LinkTapEventArgs(pdftron.PDF.Action action, int pageIndex)
            {
                this._action = action;
                // The page form leaves Uri null.
                this._pageIndex = pageIndex;
            }

            public pdftron.PDF.Action Action
            {
                get { return this._action; }
            }

            public string Uri
            {
                get { return _uri; }
            }

            public int PageIndex
            {
                get { return this._pageIndex; }
            }

            public bool IsValidPageLink
            {
                // Only indices above 0 count as valid, so both the -1 marker and 0 are rejected.
                get { return this._pageIndex > 0; }
            }
        }
        public class SimpleTapEventArgs : EventArgs
        {
            public SimpleTapEventArgs()
            {

            }
        }
        protected readonly pdftron.PDF.PDFViewCtrl _pdfViewCtrl;


        public BrarorenToolManager(pdftron.PDF.PDFViewCtrl pdfControl) :
               base(pdfControl)
        {
            _pdfViewCtrl = pdfControl;
            // The handler is attached directly to the base event, because the hiding
            // SingleTapConfirmed event declared below ignores subscriptions.
            base.SingleTapConfirmed += BrarorenToolManager_SingleTapConfirmed;


        }

        public event EventHandler<SimpleTapEventArgs> SimpleTap;
        public event EventHandler<LinkTapEventArgs> LinkTap;

       

        void BrarorenToolManager_SingleTapConfirmed(object sender, SingleTapConfirmedEventArgs e)
        {
            // Marking the event handled happens before the lookup, so it applies whether the tap
            // turns out to be a link or a plain tap.
            e.Handled = true;

          var link =   FindLinkEventArgs(e.P0);

            // A null result covers no annotation, an annotation without a supported action, and a
            // failed lookup; all of these become a plain tap.
            if (link != null)
            {
                this.LinkTap?.Invoke(sender, link);
            }
            else
            {
                this.SimpleTap?.Invoke(sender, new SimpleTapEventArgs());
            }
        }
     

        private LinkTapEventArgs FindLinkEventArgs(MotionEvent motionEvent)
        {
            LinkTapEventArgs arg = null;

            // The hit test takes and releases its own read lock, so the lock below is a separate
            // acquisition.
            var link = this.SelectValidAnnotation(motionEvent);

            if (link == null)
                return null;

            try
            {
                _pdfViewCtrl.DocLockRead();

                var linkAnnot = new pdftron.PDF.Annots.Link(link);

                this._pdfViewCtrl.Invalidate();

                pdftron.PDF.Action action = null;

                if (linkAnnot == null || (action = linkAnnot.GetAction()) == null)
                {
                    // Returning here still runs the finally block, so the read lock is released.
                    return null;
                }

                var t = action.GetType();

                if (t == pdftron.PDF.Action.Type.e_URI)
                {
                    // add http prefix to the url if it does not exists
                    Obj obj = action.GetSDFObj().FindObj("URI");
                    if (obj == null)
                        return null;
                    string uri = obj.GetAsPDFText();
                    if (!uri.StartsWith("https://") && !uri.StartsWith("http://"))
                    {
                        uri = "http://" + uri;
                    }

                    arg = new LinkTapEventArgs(action, uri);
                }
                else if (t == pdftron.PDF.Action.Type.e_GoTo)
                {
                    // If the destination or its page is missing, the null-conditional chain gives
                    // -1, so IsValidPageLink is false.
                    var pageIndex = action.GetDest()?.GetPage()?.GetIndex() ?? -1;

                    arg = new LinkTapEventArgs(action, pageIndex);
                }

                
            }
            catch (Exception e)
            {
                // Exceptions are only traced; arg is assigned last in each branch, so a failure
                // leaves it null and the tap is reported as a plain tap.
                MvvmCross.Platform.Mvx.Trace("An error occured", e);
            }
            finally
            {
                _pdfViewCtrl.DocUnlockRead();
            }

            return arg;
        }

        // Not interested on this feature for now.!
        public new event EventHandler<SingleTapConfirmedEventArgs> SingleTapConfirmed
        {
            add
            {
                //Do nothing
            }
            remove
            {
                //Do nothing.
            }
        }

        private pdftron.PDF.Annot SelectValidAnnotation(MotionEvent motionEvent)
        {
            pdftron.PDF.Annot currentAnnot = null;
            // Adding 0.5 before truncating rounds non-negative coordinates to the nearest pixel;
            // for example, 12.6 becomes 13.
            var x = (int)(motionEvent.GetX() + 0.5);
            var y = (int)(motionEvent.GetY() + 0.5);

            this._pdfViewCtrl.CancelFindText();
            try
            {
                this._pdfViewCtrl.DocLockRead();
           


                currentAnnot = this._pdfViewCtrl.GetAnnotationAt(x, y);
                // Invalid annotations are treated the same as none found.
                if (currentAnnot == null || !currentAnnot.IsValid())
                {
                    currentAnnot = null;
                }
            }
            catch (Exception ex)
            {

            }
            finally
            {
                this._pdfViewCtrl.DocUnlockRead();
            }

            return currentAnnot;
        }

    }
}
