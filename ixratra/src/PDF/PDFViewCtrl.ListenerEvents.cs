/*
 * Exposes the Java listener callbacks of the PDF view control as C# events. Each listener has one
 * weak-reference field, one factory method that builds an implementor bound to this control, and
 * one or more events whose accessors go through Java.Interop.EventHelper. Adding a handler reuses
 * the implementor still held by the weak reference, or creates and registers one through the
 * matching Set…Listener call, then attaches the handler to a delegate on that implementor.
 * Removing detaches the handler and, once the implementor's __IsEmpty check passes, calls
 * Set…Listener with null. The rendering, text search and progress indicator events each share one
 * implementor per listener.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace ixratra.PDF {
	partial class PDFViewCtrl
	{

		//
		// IDocumentDownloadListener
		//
		[global::Android.Runtime.Register ("com/pdftron/pdf/PDFViewCtrl$DocumentDownloadListener", DoNotGenerateAcw=true)]
		internal partial class IDocumentDownloadListenerInvoker : Java.Lang.Object, IDocumentDownloadListener
		{
			/// <summary>
			/// The invoker proxies calls into a Java object that already implements the download
			/// listener; DoNotGenerateAcw=true means no Android callable wrapper is generated for
			/// it. This handle field has no initializer, so it is IntPtr.Zero until assigned.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Static, so one cached delegate is shared by every invoker instance; it starts as
			/// null.
			/// </summary>
			static Delegate cb_onDownloadEvent_IIIILjava_lang_String_;

			/// <summary>
			/// Per-instance handle, IntPtr.Zero until assigned; unlike the delegate above, each
			/// invoker keeps its own value.
			/// </summary>
			IntPtr id_onDownloadEvent_IIIILjava_lang_String_;
		}

		/// <summary>
		/// Weak so that the control does not keep the implementor alive by itself; if the target
		/// has been collected, the next add sees no implementor, builds a new one and registers it
		/// again.
		/// </summary>
		WeakReference weak_implementor_SetDocumentDownloadListener;

		/// <summary>
		/// Handlers live in the implementor's Handler delegate, not in a field of the control, so
		/// this event has no backing field here.
		/// </summary>
		public event EventHandler<DocumentDownloadEventArgs> DocumentDownload
		{
			// AddEventHandler looks for a live implementor in the weak reference; if there is none
			// it calls the factory, stores a new weak reference and passes the implementor to
			// SetDocumentDownloadListener. Then it runs the lambda that combines value into
			// Handler. A second subscriber therefore skips registration and only extends the
			// delegate.
			add { global::Java.Interop.EventHelper.AddEventHandler<global::ixratra.PDF.PDFViewCtrl.IDocumentDownloadListener, global::ixratra.PDF.PDFViewCtrl.IDocumentDownloadListenerImplementor>(ref weak_implementor_SetDocumentDownloadListener, __CreateIDocumentDownloadListenerImplementor, SetDocumentDownloadListener, (__h) => __h.Handler += value); }
			// RemoveEventHandler does nothing when the weak reference is null or its target is
			// gone; otherwise it runs the lambda, then asks __IsEmpty, and only if that is true
			// calls SetDocumentDownloadListener(null) and clears the field. With two subscribers,
			// removing one keeps the Java listener set; the lambda's argument __v is ignored.
			remove { global::Java.Interop.EventHelper.RemoveEventHandler<global::ixratra.PDF.PDFViewCtrl.IDocumentDownloadListener, global::ixratra.PDF.PDFViewCtrl.IDocumentDownloadListenerImplementor>(ref weak_implementor_SetDocumentDownloadListener, global::ixratra.PDF.PDFViewCtrl.IDocumentDownloadListenerImplementor.__IsEmpty, (__v) => SetDocumentDownloadListener (null), (__h) => __h.Handler -= value); }
		}

		/// <summary>
		/// Passed to AddEventHandler as the creator, so it runs only when no live implementor
		/// exists; the implementor receives this control.
		/// </summary>
		IDocumentDownloadListenerImplementor __CreateIDocumentDownloadListenerImplementor ()
		{
			return new IDocumentDownloadListenerImplementor (this);
		}
		
		/// <summary>
		/// Tracks the load listener's implementor in the same weak way, independently of the other
		/// listeners.
		/// </summary>
		WeakReference weak_implementor_SetDocumentLoadListener;

		/// <summary>
		/// Plain EventHandler, so the implementor's Handler carries no custom event data.
		/// </summary>
		public event EventHandler DocumentLoad
		{
			// The first subscriber causes SetDocumentLoadListener to be called with a new
			// implementor; later ones only extend Handler.
			add { global::Java.Interop.EventHelper.AddEventHandler<global::ixratra.PDF.PDFViewCtrl.IDocumentLoadListener, global::ixratra.PDF.PDFViewCtrl.IDocumentLoadListenerImplementor>(ref weak_implementor_SetDocumentLoadListener, __CreateIDocumentLoadListenerImplementor, SetDocumentLoadListener, (__h) => __h.Handler += value); }
			// SetDocumentLoadListener(null) runs only after the last handler leaves and __IsEmpty
			// reports true.
			remove { global::Java.Interop.EventHelper.RemoveEventHandler<global::ixratra.PDF.PDFViewCtrl.IDocumentLoadListener, global::ixratra.PDF.PDFViewCtrl.IDocumentLoadListenerImplementor>(ref weak_implementor_SetDocumentLoadListener, global::ixratra.PDF.PDFViewCtrl.IDocumentLoadListenerImplementor.__IsEmpty, (__v) => SetDocumentLoadListener (null), (__h) => __h.Handler -= value); }
		}

		IDocumentLoadListenerImplementor __CreateIDocumentLoadListenerImplementor ()
		{
			return new IDocumentLoadListenerImplementor (this);
		}
		
		/// <summary>
		/// Holds the error report implementor, created on first subscription.
		/// </summary>
		WeakReference weak_implementor_SetErrorReportListener;

		public event EventHandler<ErrorReportEventArgs> ErrorReport
		{
			// Registration through SetErrorReportListener happens once per live implementor, not
			// once per handler.
			add { global::Java.Interop.EventHelper.AddEventHandler<global::ixratra.PDF.PDFViewCtrl.IErrorReportListener, global::ixratra.PDF.PDFViewCtrl.IErrorReportListenerImplementor>(ref weak_implementor_SetErrorReportListener, __CreateIErrorReportListenerImplementor, SetErrorReportListener, (__h) => __h.Handler += value); }
			// Unsubscribing while other handlers remain leaves the Java listener in place.
			remove { global::Java.Interop.EventHelper.RemoveEventHandler<global::ixratra.PDF.PDFViewCtrl.IErrorReportListener, global::ixratra.PDF.PDFViewCtrl.IErrorReportListenerImplementor>(ref weak_implementor_SetErrorReportListener, global::ixratra.PDF.PDFViewCtrl.IErrorReportListenerImplementor.__IsEmpty, (__v) => SetErrorReportListener (null), (__h) => __h.Handler -= value); }
		}

		/// <summary>
		/// Creator for the error report implementor, used only when the weak reference has no live
		/// target.
		/// </summary>
		IErrorReportListenerImplementor __CreateIErrorReportListenerImplementor ()
		{
			return new IErrorReportListenerImplementor (this);
		}
		
		/// <summary>
		/// Holds the page change implementor; cleared when its last handler is removed.
		/// </summary>
		WeakReference weak_implementor_SetPageChangeListener;

		public event EventHandler<PageChangeEventArgs> PageChange
		{
			// The handler is combined into the implementor's Handler after any registration, so it
			// is attached by the time AddEventHandler returns.
			add { global::Java.Interop.EventHelper.AddEventHandler<global::ixratra.PDF.PDFViewCtrl.IPageChangeListener, global::ixratra.PDF.PDFViewCtrl.IPageChangeListenerImplementor>(ref weak_implementor_SetPageChangeListener, __CreateIPageChangeListenerImplementor, SetPageChangeListener, (__h) => __h.Handler += value); }
			// The Java listener is cleared by calling SetPageChangeListener with null, not by
			// removing this implementor specifically.
			remove { global::Java.Interop.EventHelper.RemoveEventHandler<global::ixratra.PDF.PDFViewCtrl.IPageChangeListener, global::ixratra.PDF.PDFViewCtrl.IPageChangeListenerImplementor>(ref weak_implementor_SetPageChangeListener, global::ixratra.PDF.PDFViewCtrl.IPageChangeListenerImplementor.__IsEmpty, (__v) => SetPageChangeListener (null), (__h) => __h.Handler -= value); }
		}

		/// <summary>
		/// Creator for the page change implementor, bound to this control.
		/// </summary>
		IPageChangeListenerImplementor __CreateIPageChangeListenerImplementor ()
		{
			return new IPageChangeListenerImplementor (this);
		}
		
		/// <summary>
		/// One field backs both RenderingFinished and RenderingStarted, so they share one
		/// implementor and a single SetRenderingListener registration.
		/// </summary>
		WeakReference weak_implementor_SetRenderingListener;
		
		public event EventHandler RenderingFinished
		{
			// Subscribing here after RenderingStarted already has a handler reuses that
			// implementor and only extends OnRenderingFinishedHandler.
			add { global::Java.Interop.EventHelper.AddEventHandler<global::ixratra.PDF.PDFViewCtrl.IRenderingListener, global::ixratra.PDF.PDFViewCtrl.IRenderingListenerImplementor>(ref weak_implementor_SetRenderingListener, __CreateIRenderingListenerImplementor, SetRenderingListener, (__h) => __h.OnRenderingFinishedHandler += value); }
			// The listener is unset only when __IsEmpty is true; whether a handler still on
			// RenderingStarted keeps it set depends on what __IsEmpty checks.
			remove { global::Java.Interop.EventHelper.RemoveEventHandler<global::ixratra.PDF.PDFViewCtrl.IRenderingListener, global::ixratra.PDF.PDFViewCtrl.IRenderingListenerImplementor>(ref weak_implementor_SetRenderingListener, global::ixratra.PDF.PDFViewCtrl.IRenderingListenerImplementor.__IsEmpty, (__v) => SetRenderingListener (null), (__h) => __h.OnRenderingFinishedHandler -= value); }
		}
		
		public event EventHandler RenderingStarted
		{
			// Mirrors RenderingFinished but adds to OnRenderingStartedHandler on the same
			// implementor.
			add { global::Java.Interop.EventHelper.AddEventHandler<global::ixratra.PDF.PDFViewCtrl.IRenderingListener, global::ixratra.PDF.PDFViewCtrl.IRenderingListenerImplementor>(ref weak_implementor_SetRenderingListener, __CreateIRenderingListenerImplementor, SetRenderingListener, (__h) => __h.OnRenderingStartedHandler += value); }
			// Removing from this event can unset the shared rendering listener, subject to the
			// same __IsEmpty check.
			remove { global::Java.Interop.EventHelper.RemoveEventHandler<global::ixratra.PDF.PDFViewCtrl.IRenderingListener, global::ixratra.PDF.PDFViewCtrl.IRenderingListenerImplementor>(ref weak_implementor_SetRenderingListener, global::ixratra.PDF.PDFViewCtrl.IRenderingListenerImplementor.__IsEmpty, (__v) => SetRenderingListener (null), (__h) => __h.OnRenderingStartedHandler -= value); }
		}

		/// <summary>
		/// Called for whichever rendering event is subscribed first while no live implementor
		/// exists.
		/// </summary>
		IRenderingListenerImplementor __CreateIRenderingListenerImplementor ()
		{
			return new IRenderingListenerImplementor (this);
		}
		
		/// <summary>
		/// Shared by TextSearchEnd, TextSearchProgress and TextSearchStart, so all three use one
		/// implementor.
		/// </summary>
		WeakReference weak_implementor_SetTextSearchListener;

		public event EventHandler<TextSearchEndEventArgs> TextSearchEnd
		{
			// Only the first of the three search events to be subscribed triggers
			// SetTextSearchListener; the others reuse the implementor.
			add { global::Java.Interop.EventHelper.AddEventHandler<global::ixratra.PDF.PDFViewCtrl.ITextSearchListener, global::ixratra.PDF.PDFViewCtrl.ITextSearchListenerImplementor>(ref weak_implementor_SetTextSearchListener, __CreateITextSearchListenerImplementor, SetTextSearchListener, (__h) => __h.OnTextSearchEndHandler += value); }
			// Removal affects only OnTextSearchEndHandler; the shared listener is cleared only if
			// __IsEmpty then reports true.
			remove { global::Java.Interop.EventHelper.RemoveEventHandler<global::ixratra.PDF.PDFViewCtrl.ITextSearchListener, global::ixratra.PDF.PDFViewCtrl.ITextSearchListenerImplementor>(ref weak_implementor_SetTextSearchListener, global::ixratra.PDF.PDFViewCtrl.ITextSearchListenerImplementor.__IsEmpty, (__v) => SetTextSearchListener (null), (__h) => __h.OnTextSearchEndHandler -= value); }
		}
		
		public event EventHandler<TextSearchProgressEventArgs> TextSearchProgress
		{
			// Adds to OnTextSearchProgressHandler on the shared search implementor.
			add { global::Java.Interop.EventHelper.AddEventHandler<global::ixratra.PDF.PDFViewCtrl.ITextSearchListener, global::ixratra.PDF.PDFViewCtrl.ITextSearchListenerImplementor>(ref weak_implementor_SetTextSearchListener, __CreateITextSearchListenerImplementor, SetTextSearchListener, (__h) => __h.OnTextSearchProgressHandler += value); }
			// May clear the shared search listener, which also stops delivery for the other two
			// search events.
			remove { global::Java.Interop.EventHelper.RemoveEventHandler<global::ixratra.PDF.PDFViewCtrl.ITextSearchListener, global::ixratra.PDF.PDFViewCtrl.ITextSearchListenerImplementor>(ref weak_implementor_SetTextSearchListener, global::ixratra.PDF.PDFViewCtrl.ITextSearchListenerImplementor.__IsEmpty, (__v) => SetTextSearchListener (null), (__h) => __h.OnTextSearchProgressHandler -= value); }
		}
		
		public event EventHandler TextSearchStart
		{
			// Adds to OnTextSearchStartHandler on the same implementor.
			add { global::Java.Interop.EventHelper.AddEventHandler<global::ixratra.PDF.PDFViewCtrl.ITextSearchListener, global::ixratra.PDF.PDFViewCtrl.ITextSearchListenerImplementor>(ref weak_implementor_SetTextSearchListener, __CreateITextSearchListenerImplementor, SetTextSearchListener, (__h) => __h.OnTextSearchStartHandler += value); }
			// Same removal rule as the other search events, applied to OnTextSearchStartHandler.
			remove { global::Java.Interop.EventHelper.RemoveEventHandler<global::ixratra.PDF.PDFViewCtrl.ITextSearchListener, global::ixratra.PDF.PDFViewCtrl.ITextSearchListenerImplementor>(ref weak_implementor_SetTextSearchListener, global::ixratra.PDF.PDFViewCtrl.ITextSearchListenerImplementor.__IsEmpty, (__v) => SetTextSearchListener (null), (__h) => __h.OnTextSearchStartHandler -= value); }
		}

		/// <summary>
		/// Creator for the shared search implementor.
		/// </summary>
		ITextSearchListenerImplementor __CreateITextSearchListenerImplementor ()
		{
			return new ITextSearchListenerImplementor (this);
		}
		
		/// <summary>
		/// Holds the thumbnail implementor for ThumbAsync, its only event.
		/// </summary>
		WeakReference weak_implementor_SetThumbAsyncListener;

		public event EventHandler<ThumbAsyncEventArgs> ThumbAsync
		{
			// Registers through SetThumbAsyncListener on first subscription and combines value
			// into Handler.
			add { global::Java.Interop.EventHelper.AddEventHandler<global::ixratra.PDF.PDFViewCtrl.IThumbAsyncListener, global::ixratra.PDF.PDFViewCtrl.IThumbAsyncListenerImplementor>(ref weak_implementor_SetThumbAsyncListener, __CreateIThumbAsyncListenerImplementor, SetThumbAsyncListener, (__h) => __h.Handler += value); }
			// Clears the thumbnail listener once __IsEmpty reports that the implementor has no
			// handlers left.
			remove { global::Java.Interop.EventHelper.RemoveEventHandler<global::ixratra.PDF.PDFViewCtrl.IThumbAsyncListener, global::ixratra.PDF.PDFViewCtrl.IThumbAsyncListenerImplementor>(ref weak_implementor_SetThumbAsyncListener, global::ixratra.PDF.PDFViewCtrl.IThumbAsyncListenerImplementor.__IsEmpty, (__v) => SetThumbAsyncListener (null), (__h) => __h.Handler -= value); }
		}

		/// <summary>
		/// Creator for the thumbnail implementor.
		/// </summary>
		IThumbAsyncListenerImplementor __CreateIThumbAsyncListenerImplementor ()
		{
			return new IThumbAsyncListenerImplementor (this);
		}
		
		/// <summary>
		/// Holds the conversion implementor; its single event is UniversalDocumentConversion.
		/// </summary>
		WeakReference weak_implementor_SetUniversalDocumentConversionListener;

		public event EventHandler<UniversalDocumentConversionEventArgs> UniversalDocumentConversion
		{
			// Registration via SetUniversalDocumentConversionListener happens once per live
			// implementor.
			add { global::Java.Interop.EventHelper.AddEventHandler<global::ixratra.PDF.PDFViewCtrl.IUniversalDocumentConversionListener, global::ixratra.PDF.PDFViewCtrl.IUniversalDocumentConversionListenerImplementor>(ref weak_implementor_SetUniversalDocumentConversionListener, __CreateIUniversalDocumentConversionListenerImplementor, SetUniversalDocumentConversionListener, (__h) => __h.Handler += value); }
			// Removing an unknown handler still runs the __IsEmpty check and can unset the
			// listener if the delegate is empty.
			remove { global::Java.Interop.EventHelper.RemoveEventHandler<global::ixratra.PDF.PDFViewCtrl.IUniversalDocumentConversionListener, global::ixratra.PDF.PDFViewCtrl.IUniversalDocumentConversionListenerImplementor>(ref weak_implementor_SetUniversalDocumentConversionListener, global::ixratra.PDF.PDFViewCtrl.IUniversalDocumentConversionListenerImplementor.__IsEmpty, (__v) => SetUniversalDocumentConversionListener (null), (__h) => __h.Handler -= value); }
		}

		/// <summary>
		/// Creator for the conversion implementor.
		/// </summary>
		IUniversalDocumentConversionListenerImplementor __CreateIUniversalDocumentConversionListenerImplementor ()
		{
			return new IUniversalDocumentConversionListenerImplementor (this);
		}
		
		/// <summary>
		/// Shared by all six progress-indicator events below, so they share one implementor and one
		/// registration.
		/// </summary>
		WeakReference weak_implementor_SetUniversalDocumentProgressIndicatorListener;
		
		public event EventHandler AddProgressIndicator
		{
			// Subscribing to any of the six first calls
			// SetUniversalDocumentProgressIndicatorListener; later subscriptions only add to their
			// own delegate.
			add { global::Java.Interop.EventHelper.AddEventHandler<global::ixratra.PDF.PDFViewCtrl.IUniversalDocumentProgressIndicatorListener, global::ixratra.PDF.PDFViewCtrl.IUniversalDocumentProgressIndicatorListenerImplementor>(ref weak_implementor_SetUniversalDocumentProgressIndicatorListener, __CreateIUniversalDocumentProgressIndicatorListenerImplementor, SetUniversalDocumentProgressIndicatorListener, (__h) => __h.OnAddProgressIndicatorHandler += value); }
			// Unsetting the shared listener here also stops the other five events, so it waits for
			// __IsEmpty to report true.
			remove { global::Java.Interop.EventHelper.RemoveEventHandler<global::ixratra.PDF.PDFViewCtrl.IUniversalDocumentProgressIndicatorListener, global::ixratra.PDF.PDFViewCtrl.IUniversalDocumentProgressIndicatorListenerImplementor>(ref weak_implementor_SetUniversalDocumentProgressIndicatorListener, global::ixratra.PDF.PDFViewCtrl.IUniversalDocumentProgressIndicatorListenerImplementor.__IsEmpty, (__v) => SetUniversalDocumentProgressIndicatorListener (null), (__h) => __h.OnAddProgressIndicatorHandler -= value); }
		}
		
		public event EventHandler<PositionProgressIndicatorPageEventArgs> PositionProgressIndicatorPage
		{
			// Adds to OnPositionProgressIndicatorPageHandler on the shared progress implementor.
			add { global::Java.Interop.EventHelper.AddEventHandler<global::ixratra.PDF.PDFViewCtrl.IUniversalDocumentProgressIndicatorListener, global::ixratra.PDF.PDFViewCtrl.IUniversalDocumentProgressIndicatorListenerImplementor>(ref weak_implementor_SetUniversalDocumentProgressIndicatorListener, __CreateIUniversalDocumentProgressIndicatorListenerImplementor, SetUniversalDocumentProgressIndicatorListener, (__h) => __h.OnPositionProgressIndicatorPageHandler += value); }
			remove { global::Java.Interop.EventHelper.RemoveEventHandler<global::ixratra.PDF.PDFViewCtrl.IUniversalDocumentProgressIndicatorListener, global::ixratra.PDF.PDFViewCtrl.IUniversalDocumentProgressIndicatorListenerImplementor>(ref weak_implementor_SetUniversalDocumentProgressIndicatorListener, global::ixratra.PDF.PDFViewCtrl.IUniversalDocumentProgressIndicatorListenerImplementor.__IsEmpty, (__v) => SetUniversalDocumentProgressIndicatorListener (null), (__h) => __h.OnPositionProgressIndicatorPageHandler -= value); }
		}
		
		public event EventHandler<ProgressIndicatorPageVisibilityChangedEventArgs> ProgressIndicatorPageVisibilityChanged
		{
			// Adds to OnProgressIndicatorPageVisibilityChangedHandler on the shared implementor.
			add { global::Java.Interop.EventHelper.AddEventHandler<global::ixratra.PDF.PDFViewCtrl.IUniversalDocumentProgressIndicatorListener, global::ixratra.PDF.PDFViewCtrl.IUniversalDocumentProgressIndicatorListenerImplementor>(ref weak_implementor_SetUniversalDocumentProgressIndicatorListener, __CreateIUniversalDocumentProgressIndicatorListenerImplementor, SetUniversalDocumentProgressIndicatorListener, (__h) => __h.OnProgressIndicatorPageVisibilityChangedHandler += value); }
			remove { global::Java.Interop.EventHelper.RemoveEventHandler<global::ixratra.PDF.PDFViewCtrl.IUniversalDocumentProgressIndicatorListener, global::ixratra.PDF.PDFViewCtrl.IUniversalDocumentProgressIndicatorListenerImplementor>(ref weak_implementor_SetUniversalDocumentProgressIndicatorListener, global::ixratra.PDF.PDFViewCtrl.IUniversalDocumentProgressIndicatorListenerImplementor.__IsEmpty, (__v) => SetUniversalDocumentProgressIndicatorListener (null), (__h) => __h.OnProgressIndicatorPageVisibilityChangedHandler -= value); }
		}
		
		public event EventHandler RemoveContentPendingIndicator
		{
			// Adds to OnRemoveContentPendingIndicatorHandler on the shared implementor.
			add { global::Java.Interop.EventHelper.AddEventHandler<global::ixratra.PDF.PDFViewCtrl.IUniversalDocumentProgressIndicatorListener, global::ixratra.PDF.PDFViewCtrl.IUniversalDocumentProgressIndicatorListenerImplementor>(ref weak_implementor_SetUniversalDocumentProgressIndicatorListener, __CreateIUniversalDocumentProgressIndicatorListenerImplementor, SetUniversalDocumentProgressIndicatorListener, (__h) => __h.OnRemoveContentPendingIndicatorHandler += value); }
			remove { global::Java.Interop.EventHelper.RemoveEventHandler<global::ixratra.PDF.PDFViewCtrl.IUniversalDocumentProgressIndicatorListener, global::ixratra.PDF.PDFViewCtrl.IUniversalDocumentProgressIndicatorListenerImplementor>(ref weak_implementor_SetUniversalDocumentProgressIndicatorListener, global::ixratra.PDF.PDFViewCtrl.IUniversalDocumentProgressIndicatorListenerImplementor.__IsEmpty, (__v) => SetUniversalDocumentProgressIndicatorListener (null), (__h) => __h.OnRemoveContentPendingIndicatorHandler -= value); }
		}
		
		public event EventHandler RemoveProgressIndicator
		{
			// Adds to OnRemoveProgressIndicatorHandler on the shared implementor.
			add { global::Java.Interop.EventHelper.AddEventHandler<global::ixratra.PDF.PDFViewCtrl.IUniversalDocumentProgressIndicatorListener, global::ixratra.PDF.PDFViewCtrl.IUniversalDocumentProgressIndicatorListenerImplementor>(ref weak_implementor_SetUniversalDocumentProgressIndicatorListener, __CreateIUniversalDocumentProgressIndicatorListenerImplementor, SetUniversalDocumentProgressIndicatorListener, (__h) => __h.OnRemoveProgressIndicatorHandler += value); }
			remove { global::Java.Interop.EventHelper.RemoveEventHandler<global::ixratra.PDF.PDFViewCtrl.IUniversalDocumentProgressIndicatorListener, global::ixratra.PDF.PDFViewCtrl.IUniversalDocumentProgressIndicatorListenerImplementor>(ref weak_implementor_SetUniversalDocumentProgressIndicatorListener, global::ixratra.PDF.PDFViewCtrl.IUniversalDocumentProgressIndicatorListenerImplementor.__IsEmpty, (__v) => SetUniversalDocumentProgressIndicatorListener (null), (__h) => __h.OnRemoveProgressIndicatorHandler -= value); }
		}
		
		public event EventHandler ShowContentPendingIndicator
		{
			// Adds to OnShowContentPendingIndicatorHandler on the shared implementor.
			add { global::Java.Interop.EventHelper.AddEventHandler<global::ixratra.PDF.PDFViewCtrl.IUniversalDocumentProgressIndicatorListener, global::ixratra.PDF.PDFViewCtrl.IUniversalDocumentProgressIndicatorListenerImplementor>(ref weak_implementor_SetUniversalDocumentProgressIndicatorListener, __CreateIUniversalDocumentProgressIndicatorListenerImplementor, SetUniversalDocumentProgressIndicatorListener, (__h) => __h.OnShowContentPendingIndicatorHandler += value); }
			// Removal follows the shared rule: only this delegate changes, and the listener is
			// cleared only when __IsEmpty is true.
			remove { global::Java.Interop.EventHelper.RemoveEventHandler<global::ixratra.PDF.PDFViewCtrl.IUniversalDocumentProgressIndicatorListener, global::ixratra.PDF.PDFViewCtrl.IUniversalDocumentProgressIndicatorListenerImplementor>(ref weak_implementor_SetUniversalDocumentProgressIndicatorListener, global::ixratra.PDF.PDFViewCtrl.IUniversalDocumentProgressIndicatorListenerImplementor.__IsEmpty, (__v) => SetUniversalDocumentProgressIndicatorListener (null), (__h) => __h.OnShowContentPendingIndicatorHandler -= value); }
		}

		/// <summary>
		/// Creator for the shared progress indicator implementor, called by whichever of the six
		/// events is subscribed first.
		/// </summary>
		IUniversalDocumentProgressIndicatorListenerImplementor __CreateIUniversalDocumentProgressIndicatorListenerImplementor ()
		{
			return new IUniversalDocumentProgressIndicatorListenerImplementor (this);
		}
	}
}
