/*
 * Declares the managed side of the Java callback interfaces nested in the Java PDFViewCtrl view
 * class, plus one Java-callable class that turns progress-indicator callbacks into .NET events.
 * Each interface member carries a Register attribute that ties it to a Java method name, its JNI
 * signature and a connector method on an Invoker type, which is how the Android runtime routes a
 * Java call to a managed implementation. The implementor class is itself a Java object. It is
 * created through a two-step JNI construction and keeps a sender object. When Java calls one of
 * its six callbacks, it reads the matching delegate field and invokes it with that sender. A
 * static helper reports whether all six delegate fields are unset.
 */
using System;
using Android.Runtime;

namespace ixratra.PDF
{
    public partial class PDFViewCtrl : global::Android.Views.ViewGroup {

        // Metadata.xml XPath interface reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/interface[@name='UniversalDocumentProgressIndicatorListener']"
        [global::Android.Runtime.Register ("mono/com/pdftron/pdf/PDFViewCtrl_UniversalDocumentProgressIndicatorListenerImplementor")]
        internal sealed class IUniversalDocumentProgressIndicatorListenerImplementor : global::Java.Lang.Object, global::ixratra.PDF.PDFViewCtrl.IUniversalDocumentProgressIndicatorListener {
            /// <summary>
            /// Passed as the sender argument of every event this object raises. It is set once in
            /// the constructor and not reassigned anywhere in this class. Nothing checks it for
            /// null, so handlers may receive a null sender if one was supplied.
            /// </summary>
            object sender;

            /// <summary>
            /// Building the Java peer takes two JNI steps around the base constructor.
            /// StartCreateInstance produces a local reference to a new instance of the registered
            /// Java class, using the no-argument signature "()V". The base constructor adopts that
            /// local reference (TransferLocalRef), so this wrapper owns the handle from then on.
            /// The body then finishes construction, and the sender is stored only after the Java
            /// side exists.
            /// </summary>
            public IUniversalDocumentProgressIndicatorListenerImplementor (object sender)
                : base (
                    global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/pdftron/pdf/PDFViewCtrl_UniversalDocumentProgressIndicatorListenerImplementor", "()V"),
                    JniHandleOwnership.TransferLocalRef)
            {
                // This needs Handle, so it can only run after the base constructor has taken the
                // reference. The "()V" signature here has to match the one given to
                // StartCreateInstance, or the Java constructor lookup would not match the
                // allocated instance.
                global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object)this).Handle, "()V");
                // Stored after the Java peer is complete, so any callback arriving later sees this
                // sender.
                this.sender = sender;
            }
            
            /// <summary>
            /// These are public delegate fields, not events, so outside code assigns or combines
            /// handlers on them directly. Each callback below reads its field exactly once per
            /// call. A null field means the matching Java callback is received but raises nothing.
            /// </summary>
            public System.EventHandler OnAddProgressIndicatorHandler;
            /// <summary>
            /// Invoked with a PositionProgressIndicatorPageEventArgs that wraps the Rect passed in
            /// from Java. The Rect is forwarded as received, without any check or conversion here.
            /// </summary>
            public System.EventHandler<global::ixratra.PDF.PDFViewCtrl.PositionProgressIndicatorPageEventArgs> OnPositionProgressIndicatorPageHandler;
            /// <summary>
            /// Invoked with a ProgressIndicatorPageVisibilityChangedEventArgs that wraps the
            /// boolean passed in from Java. True and false are both forwarded, so handlers must
            /// read the value rather than treat each call as a show or a hide.
            /// </summary>
            public System.EventHandler<global::ixratra.PDF.PDFViewCtrl.ProgressIndicatorPageVisibilityChangedEventArgs> OnProgressIndicatorPageVisibilityChangedHandler;
            /// <summary>
            /// This field, like the two plain EventHandler fields after it, is invoked with a
            /// freshly allocated empty EventArgs, because its Java callback carries no data.
            /// </summary>
            public System.EventHandler OnRemoveContentPendingIndicatorHandler;
            public System.EventHandler OnRemoveProgressIndicatorHandler;
            /// <summary>
            /// Among the plain handlers only the names tell show and remove calls apart. The code
            /// imposes no pairing or order between OnShowContentPendingIndicator and
            /// OnRemoveContentPendingIndicator, so handlers should not assume that every show is
            /// followed by a remove.
            /// </summary>
            public System.EventHandler OnShowContentPendingIndicatorHandler;

            /// <summary>
            /// Entry point for the Java onAddProgressIndicator callback through the implemented
            /// interface. The Java method takes no arguments, so handlers learn only that the call
            /// happened, together with the stored sender.
            /// </summary>
            public void OnAddProgressIndicator ()
            {
                // Copying the field into a local first means the null test and the invocation use
                // the same delegate instance. Another thread that clears the field between the two
                // steps therefore cannot cause a call through null.
                global::System.EventHandler __h = OnAddProgressIndicatorHandler;
                // When no handler is attached, the callback returns normally and Java sees a plain
                // void return.
                if (__h != null)
                    __h (sender, new System.EventArgs ());
            }

            /// <summary>
            /// Receives the Rect from Java unchanged and hands it to the event args constructor. A
            /// null Rect from Java is passed through as null rather than rejected.
            /// </summary>
            public void OnPositionProgressIndicatorPage (Rect p0)
            {
                // The field is read once into a local, as in the other callbacks, so concurrent
                // reassignment cannot change which delegate this call uses after the check.
                global::System.EventHandler<global::ixratra.PDF.PDFViewCtrl.PositionProgressIndicatorPageEventArgs> __h = OnPositionProgressIndicatorPageHandler;
                // A new args object is allocated on every call, even when the same Rect arrives
                // repeatedly, so handlers may keep a reference to it without later calls
                // overwriting it.
                if (__h != null)
                    __h (sender, new global::ixratra.PDF.PDFViewCtrl.PositionProgressIndicatorPageEventArgs (p0));
            }

            /// <summary>
            /// Forwards the Java boolean as received. Consecutive calls with the same value are not
            /// filtered out here, so duplicate notifications reach the handlers.
            /// </summary>
            public void OnProgressIndicatorPageVisibilityChanged (bool p0)
            {
                // Same single-read pattern as the other callbacks, keeping the check and the call
                // consistent.
                global::System.EventHandler<global::ixratra.PDF.PDFViewCtrl.ProgressIndicatorPageVisibilityChangedEventArgs> __h = OnProgressIndicatorPageVisibilityChangedHandler;
                // The boolean is wrapped in a new ProgressIndicatorPageVisibilityChangedEventArgs
                // on each call, before the handler runs.
                if (__h != null)
                    __h (sender, new global::ixratra.PDF.PDFViewCtrl.ProgressIndicatorPageVisibilityChangedEventArgs (p0));
            }

            /// <summary>
            /// Entry point for the Java onRemoveContentPendingIndicator callback. Nothing here
            /// tracks whether a content-pending indicator was shown first.
            /// </summary>
            public void OnRemoveContentPendingIndicator ()
            {
                // The local copy keeps the null check and the invocation tied to the same
                // delegate.
                global::System.EventHandler __h = OnRemoveContentPendingIndicatorHandler;
                // Skipped entirely when no handler is set, so an unset field swallows the
                // notification.
                if (__h != null)
                    __h (sender, new System.EventArgs ());
            }

            /// <summary>
            /// Entry point for the Java onRemoveProgressIndicator callback. Like the add callback,
            /// it carries no data beyond the stored sender.
            /// </summary>
            public void OnRemoveProgressIndicator ()
            {
                // Read once into a local so that clearing the field concurrently cannot cause a
                // null invocation.
                global::System.EventHandler __h = OnRemoveProgressIndicatorHandler;
                // If a combined delegate holds several handlers, they run in the order they were
                // combined, and an exception from one stops the rest and propagates back into this
                // callback.
                if (__h != null)
                    __h (sender, new System.EventArgs ());
            }

            /// <summary>
            /// Entry point for the Java onShowContentPendingIndicator callback. It raises its
            /// handler with the stored sender and a new empty EventArgs.
            /// </summary>
            public void OnShowContentPendingIndicator ()
            {
                // Same copy-then-check step as every other callback here.
                global::System.EventHandler __h = OnShowContentPendingIndicatorHandler;
                // Without a handler the call returns without effect, just like the other five
                // callbacks.
                if (__h != null)
                    __h (sender, new System.EventArgs ());
            }

        /// <summary>
        /// Static helper that reports whether an implementor has no handlers attached at all. It
        /// returns true only when all six delegate fields are null. The argument is dereferenced
        /// directly, so passing null throws NullReferenceException instead of returning a result.
        /// </summary>
        internal static bool __IsEmpty (global::ixratra.PDF.PDFViewCtrl.IUniversalDocumentProgressIndicatorListenerImplementor value)
        {
            // The && chain short-circuits at the first non-null field. For example, if only
            // OnRemoveProgressIndicatorHandler is set, the first four comparisons are true, the
            // fifth is false and the result is false; the sixth comparison is never evaluated.
            // Adding a seventh handler field without extending this chain would let this method
            // report an implementor as empty while that handler is still attached.
            return value.OnAddProgressIndicatorHandler == null && value.OnPositionProgressIndicatorPageHandler == null && value.OnProgressIndicatorPageVisibilityChangedHandler == null && value.OnRemoveContentPendingIndicatorHandler == null && value.OnRemoveProgressIndicatorHandler == null && value.OnShowContentPendingIndicatorHandler == null;
        }

        }

        // Metadata.xml XPath interface reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/interface[@name='DocumentDownloadListener']"
        [global::Android.Runtime.Register ("com/pdftron/pdf/PDFViewCtrl$DocumentDownloadListener", "", "ixratra.PDF.PDFViewCtrl/IDocumentDownloadListenerInvoker")]
        public partial interface IDocumentDownloadListener : IJavaObject {

            // Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/interface[@name='DocumentDownloadListener']/method[@name='onDownloadEvent' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='String']]"
            [Register ("onDownloadEvent", "(IIIILjava/lang/String;)V", "GetOnDownloadEvent_IIIILjava_lang_String_Handler:ixratra.PDF.PDFViewCtrl/IDocumentDownloadListenerInvoker, PDFNetAndroid")]
            void OnDownloadEvent (int p0, int p1, int p2, int p3, string p4);

        }

        // Metadata.xml XPath interface reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/interface[@name='DocumentLoadListener']"
        [global::Android.Runtime.Register ("com/pdftron/pdf/PDFViewCtrl$DocumentLoadListener", "", "ixratra.PDF.PDFViewCtrl/IDocumentLoadListenerInvoker")]
        public partial interface IDocumentLoadListener : IJavaObject {

            // Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/interface[@name='DocumentLoadListener']/method[@name='onDocumentLoaded' and count(parameter)=0]"
            [Register ("onDocumentLoaded", "()V", "GetOnDocumentLoadedHandler:ixratra.PDF.PDFViewCtrl/IDocumentLoadListenerInvoker, PDFNetAndroid")]
            void OnDocumentLoaded ();

        }

        // Metadata.xml XPath interface reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/interface[@name='ErrorReportListener']"
        [global::Android.Runtime.Register ("com/pdftron/pdf/PDFViewCtrl$ErrorReportListener", "", "ixratra.PDF.PDFViewCtrl/IErrorReportListenerInvoker")]
        public partial interface IErrorReportListener : IJavaObject {

            // Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/interface[@name='ErrorReportListener']/method[@name='onErrorReportEvent' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register ("onErrorReportEvent", "(Ljava/lang/String;)V", "GetOnErrorReportEvent_Ljava_lang_String_Handler:ixratra.PDF.PDFViewCtrl/IErrorReportListenerInvoker, PDFNetAndroid")]
            void OnErrorReportEvent (string p0);

        }

        // Metadata.xml XPath interface reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/interface[@name='PageChangeListener']"
        [global::Android.Runtime.Register ("com/pdftron/pdf/PDFViewCtrl$PageChangeListener", "", "ixratra.PDF.PDFViewCtrl/IPageChangeListenerInvoker")]
        public partial interface IPageChangeListener : IJavaObject {

            // Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/interface[@name='PageChangeListener']/method[@name='onPageChange' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
            [Register ("onPageChange", "(III)V", "GetOnPageChange_IIIHandler:ixratra.PDF.PDFViewCtrl/IPageChangeListenerInvoker, PDFNetAndroid")]
            void OnPageChange (int p0, int p1, int p2);

        }

        // Metadata.xml XPath interface reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/interface[@name='RenderingListener']"
        [global::Android.Runtime.Register ("com/pdftron/pdf/PDFViewCtrl$RenderingListener", "", "ixratra.PDF.PDFViewCtrl/IRenderingListenerInvoker")]
        public partial interface IRenderingListener : IJavaObject {

            // Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/interface[@name='RenderingListener']/method[@name='onRenderingFinished' and count(parameter)=0]"
            [Register ("onRenderingFinished", "()V", "GetOnRenderingFinishedHandler:ixratra.PDF.PDFViewCtrl/IRenderingListenerInvoker, PDFNetAndroid")]
            void OnRenderingFinished ();

            // Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/interface[@name='RenderingListener']/method[@name='onRenderingStarted' and count(parameter)=0]"
            [Register ("onRenderingStarted", "()V", "GetOnRenderingStartedHandler:ixratra.PDF.PDFViewCtrl/IRenderingListenerInvoker, PDFNetAndroid")]
            void OnRenderingStarted ();

        }

        // Metadata.xml XPath interface reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/interface[@name='TextSearchListener']"
        [global::Android.Runtime.Register ("com/pdftron/pdf/PDFViewCtrl$TextSearchListener", "", "ixratra.PDF.PDFViewCtrl/ITextSearchListenerInvoker")]
        public partial interface ITextSearchListener : IJavaObject {

            // Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/interface[@name='TextSearchListener']/method[@name='onTextSearchEnd' and count(parameter)=1 and parameter[1][@type='int']]"
            [Register ("onTextSearchEnd", "(I)V", "GetOnTextSearchEnd_IHandler:ixratra.PDF.PDFViewCtrl/ITextSearchListenerInvoker, PDFNetAndroid")]
            void OnTextSearchEnd (int p0);

            // Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/interface[@name='TextSearchListener']/method[@name='onTextSearchProgress' and count(parameter)=1 and parameter[1][@type='int']]"
            [Register ("onTextSearchProgress", "(I)V", "GetOnTextSearchProgress_IHandler:ixratra.PDF.PDFViewCtrl/ITextSearchListenerInvoker, PDFNetAndroid")]
            void OnTextSearchProgress (int p0);

            // Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/interface[@name='TextSearchListener']/method[@name='onTextSearchStart' and count(parameter)=0]"
            [Register ("onTextSearchStart", "()V", "GetOnTextSearchStartHandler:ixratra.PDF.PDFViewCtrl/ITextSearchListenerInvoker, PDFNetAndroid")]
            void OnTextSearchStart ();

        }

        // Metadata.xml XPath interface reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/interface[@name='ThumbAsyncListener']"
        [global::Android.Runtime.Register ("com/pdftron/pdf/PDFViewCtrl$ThumbAsyncListener", "", "ixratra.PDF.PDFViewCtrl/IThumbAsyncListenerInvoker")]
        public partial interface IThumbAsyncListener : IJavaObject {

            // Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/interface[@name='ThumbAsyncListener']/method[@name='onThumbReceived' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int[]'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
            [Register ("onThumbReceived", "(I[III)V", "GetOnThumbReceived_IarrayIIIHandler:ixratra.PDF.PDFViewCtrl/IThumbAsyncListenerInvoker, PDFNetAndroid")]
            void OnThumbReceived (int p0, int[] p1, int p2, int p3);

        }

        // Metadata.xml XPath interface reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/interface[@name='ToolManager']"
        [global::Android.Runtime.Register ("com/pdftron/pdf/PDFViewCtrl$ToolManager", "", "ixratra.PDF.PDFViewCtrl/IToolManagerInvoker")]
        public partial interface IToolManager : IJavaObject {

            /// <summary>
            /// The Register attribute sits on the get accessor, so it is the getter that is bound
            /// to the Java method isCreatingAnnotation with signature "()Z", meaning no arguments
            /// and a boolean result. The property has no setter, so its value can only be read
            /// through the interface. Elsewhere in this interface the same rule applies: a
            /// signature ending in Z maps to a bool return and one ending in V maps to void.
            /// </summary>
            bool IsCreatingAnnotation {
                // Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/interface[@name='ToolManager']/method[@name='isCreatingAnnotation' and count(parameter)=0]"
                [Register ("isCreatingAnnotation", "()Z", "GetIsCreatingAnnotationHandler:ixratra.PDF.PDFViewCtrl/IToolManagerInvoker, PDFNetAndroid")] get;
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/interface[@name='ToolManager']/method[@name='onClose' and count(parameter)=0]"
            [Register ("onClose", "()V", "GetOnCloseHandler:ixratra.PDF.PDFViewCtrl/IToolManagerInvoker, PDFNetAndroid")]
            void OnClose ();

            // Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/interface[@name='ToolManager']/method[@name='onConfigurationChanged' and count(parameter)=1 and parameter[1][@type='android.content.res.Configuration']]"
            [Register ("onConfigurationChanged", "(Landroid/content/res/Configuration;)V", "GetOnConfigurationChanged_Landroid_content_res_Configuration_Handler:ixratra.PDF.PDFViewCtrl/IToolManagerInvoker, PDFNetAndroid")]
            void OnConfigurationChanged (global::Android.Content.Res.Configuration p0);

            // Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/interface[@name='ToolManager']/method[@name='onControlReady' and count(parameter)=0]"
            [Register ("onControlReady", "()V", "GetOnControlReadyHandler:ixratra.PDF.PDFViewCtrl/IToolManagerInvoker, PDFNetAndroid")]
            void OnControlReady ();

            // Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/interface[@name='ToolManager']/method[@name='onCustomEvent' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
            [Register ("onCustomEvent", "(Ljava/lang/Object;)V", "GetOnCustomEvent_Ljava_lang_Object_Handler:ixratra.PDF.PDFViewCtrl/IToolManagerInvoker, PDFNetAndroid")]
            void OnCustomEvent (global::Java.Lang.Object p0);

            // Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/interface[@name='ToolManager']/method[@name='onDocumentDownloadEvent' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='String']]"
            [Register ("onDocumentDownloadEvent", "(IIIILjava/lang/String;)V", "GetOnDocumentDownloadEvent_IIIILjava_lang_String_Handler:ixratra.PDF.PDFViewCtrl/IToolManagerInvoker, PDFNetAndroid")]
            void OnDocumentDownloadEvent (int p0, int p1, int p2, int p3, string p4);

            // Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/interface[@name='ToolManager']/method[@name='onDoubleTap' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
            [Register ("onDoubleTap", "(Landroid/view/MotionEvent;)Z", "GetOnDoubleTap_Landroid_view_MotionEvent_Handler:ixratra.PDF.PDFViewCtrl/IToolManagerInvoker, PDFNetAndroid")]
            bool OnDoubleTap (global::Android.Views.MotionEvent p0);

            // Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/interface[@name='ToolManager']/method[@name='onDoubleTapEnd' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
            [Register ("onDoubleTapEnd", "(Landroid/view/MotionEvent;)V", "GetOnDoubleTapEnd_Landroid_view_MotionEvent_Handler:ixratra.PDF.PDFViewCtrl/IToolManagerInvoker, PDFNetAndroid")]
            void OnDoubleTapEnd (global::Android.Views.MotionEvent p0);

            // Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/interface[@name='ToolManager']/method[@name='onDoubleTapEvent' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
            [Register ("onDoubleTapEvent", "(Landroid/view/MotionEvent;)Z", "GetOnDoubleTapEvent_Landroid_view_MotionEvent_Handler:ixratra.PDF.PDFViewCtrl/IToolManagerInvoker, PDFNetAndroid")]
            bool OnDoubleTapEvent (global::Android.Views.MotionEvent p0);

            // Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/interface[@name='ToolManager']/method[@name='onDoubleTapZoomAnimationBegin' and count(parameter)=0]"
            [Register ("onDoubleTapZoomAnimationBegin", "()V", "GetOnDoubleTapZoomAnimationBeginHandler:ixratra.PDF.PDFViewCtrl/IToolManagerInvoker, PDFNetAndroid")]
            void OnDoubleTapZoomAnimationBegin ();

            // Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/interface[@name='ToolManager']/method[@name='onDoubleTapZoomAnimationEnd' and count(parameter)=0]"
            [Register ("onDoubleTapZoomAnimationEnd", "()V", "GetOnDoubleTapZoomAnimationEndHandler:ixratra.PDF.PDFViewCtrl/IToolManagerInvoker, PDFNetAndroid")]
            void OnDoubleTapZoomAnimationEnd ();

            // Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/interface[@name='ToolManager']/method[@name='onDown' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
            [Register ("onDown", "(Landroid/view/MotionEvent;)Z", "GetOnDown_Landroid_view_MotionEvent_Handler:ixratra.PDF.PDFViewCtrl/IToolManagerInvoker, PDFNetAndroid")]
            bool OnDown (global::Android.Views.MotionEvent p0);

            // Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/interface[@name='ToolManager']/method[@name='onDraw' and count(parameter)=2 and parameter[1][@type='android.graphics.Canvas'] and parameter[2][@type='android.graphics.Matrix']]"
            [Register ("onDraw", "(Landroid/graphics/Canvas;Landroid/graphics/Matrix;)V", "GetOnDraw_Landroid_graphics_Canvas_Landroid_graphics_Matrix_Handler:ixratra.PDF.PDFViewCtrl/IToolManagerInvoker, PDFNetAndroid")]
            void OnDraw (global::Android.Graphics.Canvas p0, global::Android.Graphics.Matrix p1);

            // Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/interface[@name='ToolManager']/method[@name='onDrawEdgeEffects' and count(parameter)=3 and parameter[1][@type='android.graphics.Canvas'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
            [Register ("onDrawEdgeEffects", "(Landroid/graphics/Canvas;II)Z", "GetOnDrawEdgeEffects_Landroid_graphics_Canvas_IIHandler:ixratra.PDF.PDFViewCtrl/IToolManagerInvoker, PDFNetAndroid")]
            bool OnDrawEdgeEffects (global::Android.Graphics.Canvas p0, int p1, int p2);

            // Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/interface[@name='ToolManager']/method[@name='onFlingStop' and count(parameter)=0]"
            [Register ("onFlingStop", "()Z", "GetOnFlingStopHandler:ixratra.PDF.PDFViewCtrl/IToolManagerInvoker, PDFNetAndroid")]
            bool OnFlingStop ();

            // Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/interface[@name='ToolManager']/method[@name='onLayout' and count(parameter)=5 and parameter[1][@type='boolean'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
            [Register ("onLayout", "(ZIIII)V", "GetOnLayout_ZIIIIHandler:ixratra.PDF.PDFViewCtrl/IToolManagerInvoker, PDFNetAndroid")]
            void OnLayout (bool p0, int p1, int p2, int p3, int p4);

            // Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/interface[@name='ToolManager']/method[@name='onLongPress' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
            [Register ("onLongPress", "(Landroid/view/MotionEvent;)Z", "GetOnLongPress_Landroid_view_MotionEvent_Handler:ixratra.PDF.PDFViewCtrl/IToolManagerInvoker, PDFNetAndroid")]
            bool OnLongPress (global::Android.Views.MotionEvent p0);

            // Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/interface[@name='ToolManager']/method[@name='onMove' and count(parameter)=4 and parameter[1][@type='android.view.MotionEvent'] and parameter[2][@type='android.view.MotionEvent'] and parameter[3][@type='float'] and parameter[4][@type='float']]"
            [Register ("onMove", "(Landroid/view/MotionEvent;Landroid/view/MotionEvent;FF)Z", "GetOnMove_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FFHandler:ixratra.PDF.PDFViewCtrl/IToolManagerInvoker, PDFNetAndroid")]
            bool OnMove (global::Android.Views.MotionEvent p0, global::Android.Views.MotionEvent p1, float p2, float p3);

            // Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/interface[@name='ToolManager']/method[@name='onPageTurning' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
            [Register ("onPageTurning", "(II)V", "GetOnPageTurning_IIHandler:ixratra.PDF.PDFViewCtrl/IToolManagerInvoker, PDFNetAndroid")]
            void OnPageTurning (int p0, int p1);

            // Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/interface[@name='ToolManager']/method[@name='onPostSingleTapConfirmed' and count(parameter)=0]"
            [Register ("onPostSingleTapConfirmed", "()V", "GetOnPostSingleTapConfirmedHandler:ixratra.PDF.PDFViewCtrl/IToolManagerInvoker, PDFNetAndroid")]
            void OnPostSingleTapConfirmed ();

            // Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/interface[@name='ToolManager']/method[@name='onPullEdgeEffects' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='float']]"
            [Register ("onPullEdgeEffects", "(IF)V", "GetOnPullEdgeEffects_IFHandler:ixratra.PDF.PDFViewCtrl/IToolManagerInvoker, PDFNetAndroid")]
            void OnPullEdgeEffects (int p0, float p1);

            // Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/interface[@name='ToolManager']/method[@name='onReleaseEdgeEffects' and count(parameter)=0]"
            [Register ("onReleaseEdgeEffects", "()V", "GetOnReleaseEdgeEffectsHandler:ixratra.PDF.PDFViewCtrl/IToolManagerInvoker, PDFNetAndroid")]
            void OnReleaseEdgeEffects ();

            // Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/interface[@name='ToolManager']/method[@name='onRenderingFinished' and count(parameter)=0]"
            [Register ("onRenderingFinished", "()V", "GetOnRenderingFinishedHandler:ixratra.PDF.PDFViewCtrl/IToolManagerInvoker, PDFNetAndroid")]
            void OnRenderingFinished ();

            // Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/interface[@name='ToolManager']/method[@name='onScale' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
            [Register ("onScale", "(FF)Z", "GetOnScale_FFHandler:ixratra.PDF.PDFViewCtrl/IToolManagerInvoker, PDFNetAndroid")]
            bool OnScale (float p0, float p1);

            // Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/interface[@name='ToolManager']/method[@name='onScaleBegin' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
            [Register ("onScaleBegin", "(FF)Z", "GetOnScaleBegin_FFHandler:ixratra.PDF.PDFViewCtrl/IToolManagerInvoker, PDFNetAndroid")]
            bool OnScaleBegin (float p0, float p1);

            // Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/interface[@name='ToolManager']/method[@name='onScaleEnd' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
            [Register ("onScaleEnd", "(FF)Z", "GetOnScaleEnd_FFHandler:ixratra.PDF.PDFViewCtrl/IToolManagerInvoker, PDFNetAndroid")]
            bool OnScaleEnd (float p0, float p1);

            // Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/interface[@name='ToolManager']/method[@name='onScrollChanged' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
            [Register ("onScrollChanged", "(IIII)V", "GetOnScrollChanged_IIIIHandler:ixratra.PDF.PDFViewCtrl/IToolManagerInvoker, PDFNetAndroid")]
            void OnScrollChanged (int p0, int p1, int p2, int p3);

            // Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/interface[@name='ToolManager']/method[@name='onSetDoc' and count(parameter)=0]"
            [Register ("onSetDoc", "()V", "GetOnSetDocHandler:ixratra.PDF.PDFViewCtrl/IToolManagerInvoker, PDFNetAndroid")]
            void OnSetDoc ();

            // Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/interface[@name='ToolManager']/method[@name='onShowPress' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
            [Register ("onShowPress", "(Landroid/view/MotionEvent;)Z", "GetOnShowPress_Landroid_view_MotionEvent_Handler:ixratra.PDF.PDFViewCtrl/IToolManagerInvoker, PDFNetAndroid")]
            bool OnShowPress (global::Android.Views.MotionEvent p0);

            // Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/interface[@name='ToolManager']/method[@name='onSingleTapConfirmed' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
            [Register ("onSingleTapConfirmed", "(Landroid/view/MotionEvent;)Z", "GetOnSingleTapConfirmed_Landroid_view_MotionEvent_Handler:ixratra.PDF.PDFViewCtrl/IToolManagerInvoker, PDFNetAndroid")]
            bool OnSingleTapConfirmed (global::Android.Views.MotionEvent p0);

            // Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/interface[@name='ToolManager']/method[@name='onSingleTapUp' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
            [Register ("onSingleTapUp", "(Landroid/view/MotionEvent;)Z", "GetOnSingleTapUp_Landroid_view_MotionEvent_Handler:ixratra.PDF.PDFViewCtrl/IToolManagerInvoker, PDFNetAndroid")]
            bool OnSingleTapUp (global::Android.Views.MotionEvent p0);

            // Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/interface[@name='ToolManager']/method[@name='onUp' and count(parameter)=2 and parameter[1][@type='android.view.MotionEvent'] and parameter[2][@type='int']]"
            [Register ("onUp", "(Landroid/view/MotionEvent;I)Z", "GetOnUp_Landroid_view_MotionEvent_IHandler:ixratra.PDF.PDFViewCtrl/IToolManagerInvoker, PDFNetAndroid")]
            bool OnUp (global::Android.Views.MotionEvent p0, int p1);

        }

        // Metadata.xml XPath interface reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/interface[@name='UniversalDocumentConversionListener']"
        [global::Android.Runtime.Register ("com/pdftron/pdf/PDFViewCtrl$UniversalDocumentConversionListener", "", "ixratra.PDF.PDFViewCtrl/IUniversalDocumentConversionListenerInvoker")]
        public partial interface IUniversalDocumentConversionListener : IJavaObject {

            // Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/interface[@name='UniversalDocumentConversionListener']/method[@name='onConversionEvent' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
            [Register ("onConversionEvent", "(II)V", "GetOnConversionEvent_IIHandler:ixratra.PDF.PDFViewCtrl/IUniversalDocumentConversionListenerInvoker, PDFNetAndroid")]
            void OnConversionEvent (int p0, int p1);

        }

        // Metadata.xml XPath interface reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/interface[@name='UniversalDocumentProgressIndicatorListener']"
        [global::Android.Runtime.Register ("com/pdftron/pdf/PDFViewCtrl$UniversalDocumentProgressIndicatorListener", "", "ixratra.PDF.PDFViewCtrl/IUniversalDocumentProgressIndicatorListenerInvoker")]
        public partial interface IUniversalDocumentProgressIndicatorListener : IJavaObject {

            // Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/interface[@name='UniversalDocumentProgressIndicatorListener']/method[@name='onAddProgressIndicator' and count(parameter)=0]"
            [Register ("onAddProgressIndicator", "()V", "GetOnAddProgressIndicatorHandler:ixratra.PDF.PDFViewCtrl/IUniversalDocumentProgressIndicatorListenerInvoker, PDFNetAndroid")]
            void OnAddProgressIndicator ();

            // Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/interface[@name='UniversalDocumentProgressIndicatorListener']/method[@name='onPositionProgressIndicatorPage' and count(parameter)=1 and parameter[1][@type='Rect']]"
            [Register ("onPositionProgressIndicatorPage", "(Lcom/pdftron/pdf/Rect;)V", "GetOnPositionProgressIndicatorPage_Lcom_pdftron_pdf_Rect_Handler:ixratra.PDF.PDFViewCtrl/IUniversalDocumentProgressIndicatorListenerInvoker, PDFNetAndroid")]
            void OnPositionProgressIndicatorPage (Rect p0);

            // Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/interface[@name='UniversalDocumentProgressIndicatorListener']/method[@name='onProgressIndicatorPageVisibilityChanged' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [Register ("onProgressIndicatorPageVisibilityChanged", "(Z)V", "GetOnProgressIndicatorPageVisibilityChanged_ZHandler:ixratra.PDF.PDFViewCtrl/IUniversalDocumentProgressIndicatorListenerInvoker, PDFNetAndroid")]
            void OnProgressIndicatorPageVisibilityChanged (bool p0);

            // Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/interface[@name='UniversalDocumentProgressIndicatorListener']/method[@name='onRemoveContentPendingIndicator' and count(parameter)=0]"
            [Register ("onRemoveContentPendingIndicator", "()V", "GetOnRemoveContentPendingIndicatorHandler:ixratra.PDF.PDFViewCtrl/IUniversalDocumentProgressIndicatorListenerInvoker, PDFNetAndroid")]
            void OnRemoveContentPendingIndicator ();

            // Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/interface[@name='UniversalDocumentProgressIndicatorListener']/method[@name='onRemoveProgressIndicator' and count(parameter)=0]"
            [Register ("onRemoveProgressIndicator", "()V", "GetOnRemoveProgressIndicatorHandler:ixratra.PDF.PDFViewCtrl/IUniversalDocumentProgressIndicatorListenerInvoker, PDFNetAndroid")]
            void OnRemoveProgressIndicator ();

            // Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/interface[@name='UniversalDocumentProgressIndicatorListener']/method[@name='onShowContentPendingIndicator' and count(parameter)=0]"
            [Register ("onShowContentPendingIndicator", "()V", "GetOnShowContentPendingIndicatorHandler:ixratra.PDF.PDFViewCtrl/IUniversalDocumentProgressIndicatorListenerInvoker, PDFNetAndroid")]
            void OnShowContentPendingIndicator ();

        }

    }
}
