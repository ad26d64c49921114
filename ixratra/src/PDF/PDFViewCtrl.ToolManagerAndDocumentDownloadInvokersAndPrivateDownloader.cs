/*
 * Supplies the JNI glue for three types nested in PDFViewCtrl. The two invoker classes wrap a Java
 * object that implements a callback interface. The constructor checks the handle against the
 * interface's Java class and keeps a global reference to the object's concrete class. Each
 * interface member shown then looks up its method ID on that class once and calls it virtually.
 * Static Get...Handler factories cache delegates around n_ connectors, which turn JNI handles back
 * into managed objects and call the member on the managed implementation. Dispose releases the
 * class reference, and PrivateDownloader gets only its class lookup, threshold overrides and
 * handle constructor.
 */
using System;
using Android.Runtime;

namespace ixratra.PDF
{
    /// <summary>
    /// The parts of three nested types that the other parts leave out: the first half of
    /// IToolManagerInvoker (the invoker plumbing and the interface members IsCreatingAnnotation to
    /// OnLayout, with the fields of all its members), the rest of IDocumentDownloadListenerInvoker,
    /// and the class plumbing of PrivateDownloader.
    /// </summary>
    public partial class PDFViewCtrl : global::Android.Views.ViewGroup
    {
        [global::Android.Runtime.Register ("com/pdftron/pdf/PDFViewCtrl$ToolManager", DoNotGenerateAcw=true)]
        internal partial class IToolManagerInvoker : global::Java.Lang.Object, global::ixratra.PDF.PDFViewCtrl.IToolManager {

            /// <summary>
            /// This is a global reference to the concrete Java class of the wrapped object. It is
            /// set in the constructor, used for every method ID lookup and as ThresholdClass, and
            /// deleted in Dispose.
            /// </summary>
            IntPtr class_ref;

            /// <summary>
            /// The callback delegates are static and shared by every invoker; the method IDs are looked up per
            /// instance against class_ref, the class of the wrapped Java object. The second half of the
            /// interface (OnLongPress to OnUp, in PDFViewCtrl.ToolManagerInvokerOnLongPressToOnUpAndUniversalDocManager.cs) uses the fields declared here as well.
            /// </summary>
            static Delegate cb_isCreatingAnnotation;
            /// <summary>
            /// Each id_ field is per instance. Two invokers may wrap objects of different
            /// implementing classes, so an ID resolved against one class_ref is not reused for
            /// another.
            /// </summary>
            IntPtr id_isCreatingAnnotation;
            static Delegate cb_onClose;
            IntPtr id_onClose;
            static Delegate cb_onConfigurationChanged_Landroid_content_res_Configuration_;
            IntPtr id_onConfigurationChanged_Landroid_content_res_Configuration_;
            static Delegate cb_onControlReady;
            IntPtr id_onControlReady;
            static Delegate cb_onCustomEvent_Ljava_lang_Object_;
            IntPtr id_onCustomEvent_Ljava_lang_Object_;
            static Delegate cb_onDocumentDownloadEvent_IIIILjava_lang_String_;
            IntPtr id_onDocumentDownloadEvent_IIIILjava_lang_String_;
            static Delegate cb_onDoubleTap_Landroid_view_MotionEvent_;
            IntPtr id_onDoubleTap_Landroid_view_MotionEvent_;
            static Delegate cb_onDoubleTapEnd_Landroid_view_MotionEvent_;
            IntPtr id_onDoubleTapEnd_Landroid_view_MotionEvent_;
            static Delegate cb_onDoubleTapEvent_Landroid_view_MotionEvent_;
            IntPtr id_onDoubleTapEvent_Landroid_view_MotionEvent_;
            static Delegate cb_onDoubleTapZoomAnimationBegin;
            IntPtr id_onDoubleTapZoomAnimationBegin;
            static Delegate cb_onDoubleTapZoomAnimationEnd;
            IntPtr id_onDoubleTapZoomAnimationEnd;
            static Delegate cb_onDown_Landroid_view_MotionEvent_;
            IntPtr id_onDown_Landroid_view_MotionEvent_;
            static Delegate cb_onDraw_Landroid_graphics_Canvas_Landroid_graphics_Matrix_;
            IntPtr id_onDraw_Landroid_graphics_Canvas_Landroid_graphics_Matrix_;
            static Delegate cb_onDrawEdgeEffects_Landroid_graphics_Canvas_II;
            IntPtr id_onDrawEdgeEffects_Landroid_graphics_Canvas_II;
            static Delegate cb_onFlingStop;
            IntPtr id_onFlingStop;
            static Delegate cb_onLayout_ZIIII;
            IntPtr id_onLayout_ZIIII;
            static Delegate cb_onLongPress_Landroid_view_MotionEvent_;
            IntPtr id_onLongPress_Landroid_view_MotionEvent_;
            static Delegate cb_onMove_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF;
            IntPtr id_onMove_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF;
            static Delegate cb_onPageTurning_II;
            IntPtr id_onPageTurning_II;
            static Delegate cb_onPostSingleTapConfirmed;
            IntPtr id_onPostSingleTapConfirmed;
            static Delegate cb_onPullEdgeEffects_IF;
            IntPtr id_onPullEdgeEffects_IF;
            static Delegate cb_onReleaseEdgeEffects;
            IntPtr id_onReleaseEdgeEffects;
            static Delegate cb_onRenderingFinished;
            IntPtr id_onRenderingFinished;
            static Delegate cb_onScale_FF;
            /// <summary>
            /// The scale callbacks keep only static delegate caches in this declaration; the other
            /// members are paired with an instance ID field.
            /// </summary>
            static Delegate cb_onScaleBegin_FF;
            static Delegate cb_onScaleEnd_FF;
            static Delegate cb_onScrollChanged_IIII;
            IntPtr id_onScrollChanged_IIII;
            static Delegate cb_onSetDoc;
            IntPtr id_onSetDoc;
            static Delegate cb_onShowPress_Landroid_view_MotionEvent_;
            IntPtr id_onShowPress_Landroid_view_MotionEvent_;
            static Delegate cb_onSingleTapConfirmed_Landroid_view_MotionEvent_;
            IntPtr id_onSingleTapConfirmed_Landroid_view_MotionEvent_;
            static Delegate cb_onSingleTapUp_Landroid_view_MotionEvent_;
            IntPtr id_onSingleTapUp_Landroid_view_MotionEvent_;
            static Delegate cb_onUp_Landroid_view_MotionEvent_I;
            IntPtr id_onUp_Landroid_view_MotionEvent_I;

            /// <summary>
            /// The threshold class is the concrete class of this particular object, not the
            /// interface, so it matches the class the method IDs are resolved against.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType {
                // The invoker type itself is the threshold, because invokers are not meant to be
                // subclassed by managed code.
                get { return typeof (IToolManagerInvoker); }
            }

            /// <summary>
            /// This returns the managed peer typed as the interface; transfer says whether the
            /// caller's reference is taken over.
            /// </summary>
            public static global::ixratra.PDF.PDFViewCtrl.IToolManager GetObject (IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl.IToolManager> (handle, transfer);
            }

            static IntPtr Validate (IntPtr handle)
            {
                // The check runs inside the base-constructor argument, before the base constructor
                // receives the handle. A handle whose object does not implement the interface
                // therefore fails with InvalidCastException, and the message names both the actual
                // class and the expected one.
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                            JNIEnv.GetClassNameFromInstance (handle), "com.pdftron.pdf.PDFViewCtrl.ToolManager"));
                return handle;
            }

            protected override void Dispose (bool disposing)
            {
                // Zeroing after the delete makes a second Dispose skip the DeleteGlobalRef, so the
                // same global reference is never deleted twice.
                if (this.class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef (this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

            public IToolManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                // Handle is already set here, since the base constructor has run. GetObjectClass
                // returns a local reference valid only in the current JNI frame, so it is promoted
                // to a global one before the local one is dropped.
                IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
                this.class_ref = JNIEnv.NewGlobalRef (local_ref);
                JNIEnv.DeleteLocalRef (local_ref);
            }

#pragma warning disable 0169
            /// <summary>
            /// Java calls isCreatingAnnotation as a method, and the managed side exposes it as a
            /// property. The connector is therefore named n_GetIsCreatingAnnotation and reads the
            /// getter.
            /// </summary>
            static Delegate GetIsCreatingAnnotationHandler ()
            {
                if (cb_isCreatingAnnotation == null)
                    cb_isCreatingAnnotation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetIsCreatingAnnotation);
                return cb_isCreatingAnnotation;
            }

#pragma warning restore 0169
            static bool n_GetIsCreatingAnnotation (IntPtr jnienv, IntPtr native__this)
            {
                global::ixratra.PDF.PDFViewCtrl.IToolManager __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl.IToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // The managed implementer's property value becomes the boolean that Java receives
                // as the method result.
                return __this.IsCreatingAnnotation;
            }
            public bool IsCreatingAnnotation {
                get {
                    // Only a getter is bound, so the Java signature has no arguments and returns
                    // Z, which maps to bool.
                    if (id_isCreatingAnnotation == IntPtr.Zero)
                        id_isCreatingAnnotation = JNIEnv.GetMethodID (class_ref, "isCreatingAnnotation", "()Z");
                    // Unlike the class wrappers, invoker members always call virtually. The
                    // wrapped object is a plain Java implementation, so Java dispatch selects its
                    // own method.
                    return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object)this).Handle, id_isCreatingAnnotation);
                }
            }

#pragma warning disable 0169
            static Delegate GetOnCloseHandler ()
            {
                if (cb_onClose == null)
                    cb_onClose = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnClose);
                return cb_onClose;
            }

#pragma warning restore 0169
            /// <summary>
            /// Java reaches this when it calls onClose on a managed implementation of the
            /// interface; the receiver is resolved to that implementation and its OnClose runs.
            /// </summary>
            static void n_OnClose (IntPtr jnienv, IntPtr native__this)
            {
                global::ixratra.PDF.PDFViewCtrl.IToolManager __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl.IToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.OnClose ();
            }
            /// <summary>
            /// The call is forwarded to the wrapped Java object's onClose; the ID is resolved
            /// against class_ref the first time and cached in the instance field.
            /// </summary>
            public void OnClose ()
            {
                if (id_onClose == IntPtr.Zero)
                    id_onClose = JNIEnv.GetMethodID (class_ref, "onClose", "()V");
                JNIEnv.CallVoidMethod (((global::Java.Lang.Object)this).Handle, id_onClose);
            }

#pragma warning disable 0169
            static Delegate GetOnConfigurationChanged_Landroid_content_res_Configuration_Handler ()
            {
                if (cb_onConfigurationChanged_Landroid_content_res_Configuration_ == null)
                    cb_onConfigurationChanged_Landroid_content_res_Configuration_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnConfigurationChanged_Landroid_content_res_Configuration_);
                return cb_onConfigurationChanged_Landroid_content_res_Configuration_;
            }

#pragma warning restore 0169
            static void n_OnConfigurationChanged_Landroid_content_res_Configuration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::ixratra.PDF.PDFViewCtrl.IToolManager __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl.IToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // The Configuration handle is wrapped as its Android peer; the reference stays
                // owned by the Java caller.
                global::Android.Content.Res.Configuration p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Res.Configuration> (native_p0, JniHandleOwnership.DoNotTransfer);
                __this.OnConfigurationChanged (p0);
            }
            public unsafe void OnConfigurationChanged (global::Android.Content.Res.Configuration p0)
            {
                if (id_onConfigurationChanged_Landroid_content_res_Configuration_ == IntPtr.Zero)
                    id_onConfigurationChanged_Landroid_content_res_Configuration_ = JNIEnv.GetMethodID (class_ref, "onConfigurationChanged", "(Landroid/content/res/Configuration;)V");
                // One slot holds the Configuration handle; the stack array ends with this call.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                JNIEnv.CallVoidMethod (((global::Java.Lang.Object)this).Handle, id_onConfigurationChanged_Landroid_content_res_Configuration_, __args);
            }

#pragma warning disable 0169
            static Delegate GetOnControlReadyHandler ()
            {
                if (cb_onControlReady == null)
                    cb_onControlReady = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnControlReady);
                return cb_onControlReady;
            }

#pragma warning restore 0169
            static void n_OnControlReady (IntPtr jnienv, IntPtr native__this)
            {
                global::ixratra.PDF.PDFViewCtrl.IToolManager __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl.IToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.OnControlReady ();
            }
            /// <summary>
            /// This is another no-argument notification with the same lazy ID lookup and virtual
            /// call as OnClose.
            /// </summary>
            public void OnControlReady ()
            {
                if (id_onControlReady == IntPtr.Zero)
                    id_onControlReady = JNIEnv.GetMethodID (class_ref, "onControlReady", "()V");
                JNIEnv.CallVoidMethod (((global::Java.Lang.Object)this).Handle, id_onControlReady);
            }

#pragma warning disable 0169
            static Delegate GetOnCustomEvent_Ljava_lang_Object_Handler ()
            {
                if (cb_onCustomEvent_Ljava_lang_Object_ == null)
                    cb_onCustomEvent_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCustomEvent_Ljava_lang_Object_);
                return cb_onCustomEvent_Ljava_lang_Object_;
            }

#pragma warning restore 0169
            static void n_OnCustomEvent_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::ixratra.PDF.PDFViewCtrl.IToolManager __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl.IToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // The custom payload is only known as java.lang.Object, so the implementation
                // receives a plain Java.Lang.Object peer.
                global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
                __this.OnCustomEvent (p0);
            }
            /// <summary>
            /// The payload is passed on as its own handle; nothing is allocated, so there is
            /// nothing to release.
            /// </summary>
            public unsafe void OnCustomEvent (global::Java.Lang.Object p0)
            {
                if (id_onCustomEvent_Ljava_lang_Object_ == IntPtr.Zero)
                    id_onCustomEvent_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onCustomEvent", "(Ljava/lang/Object;)V");
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                JNIEnv.CallVoidMethod (((global::Java.Lang.Object)this).Handle, id_onCustomEvent_Ljava_lang_Object_, __args);
            }

#pragma warning disable 0169
            static Delegate GetOnDocumentDownloadEvent_IIIILjava_lang_String_Handler ()
            {
                if (cb_onDocumentDownloadEvent_IIIILjava_lang_String_ == null)
                    cb_onDocumentDownloadEvent_IIIILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int, IntPtr>) n_OnDocumentDownloadEvent_IIIILjava_lang_String_);
                return cb_onDocumentDownloadEvent_IIIILjava_lang_String_;
            }

#pragma warning restore 0169
            static void n_OnDocumentDownloadEvent_IIIILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3, IntPtr native_p4)
            {
                global::ixratra.PDF.PDFViewCtrl.IToolManager __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl.IToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // Only the string needs conversion; the four ints are passed straight through to
                // the implementation.
                string p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
                __this.OnDocumentDownloadEvent (p0, p1, p2, p3, p4);
            }
            public unsafe void OnDocumentDownloadEvent (int p0, int p1, int p2, int p3, string p4)
            {
                if (id_onDocumentDownloadEvent_IIIILjava_lang_String_ == IntPtr.Zero)
                    id_onDocumentDownloadEvent_IIIILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onDocumentDownloadEvent", "(IIIILjava/lang/String;)V");
                // The managed string becomes a new local reference placed in the fifth JValue
                // slot. The finally below deletes it even if the Java call throws.
                IntPtr native_p4 = JNIEnv.NewString (p4);
                try {
                    // For example, the five slots fill in signature order: slots 0 to 3 take p0 to
                    // p3 as ints, and slot 4 takes native_p4.
                    JValue* __args = stackalloc JValue [5];
                    __args [0] = new JValue (p0);
                    __args [1] = new JValue (p1);
                    __args [2] = new JValue (p2);
                    __args [3] = new JValue (p3);
                    __args [4] = new JValue (native_p4);
                    JNIEnv.CallVoidMethod (((global::Java.Lang.Object)this).Handle, id_onDocumentDownloadEvent_IIIILjava_lang_String_, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_p4);
                }
            }

#pragma warning disable 0169
            static Delegate GetOnDoubleTap_Landroid_view_MotionEvent_Handler ()
            {
                if (cb_onDoubleTap_Landroid_view_MotionEvent_ == null)
                    cb_onDoubleTap_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnDoubleTap_Landroid_view_MotionEvent_);
                return cb_onDoubleTap_Landroid_view_MotionEvent_;
            }

#pragma warning restore 0169
            static bool n_OnDoubleTap_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::ixratra.PDF.PDFViewCtrl.IToolManager __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl.IToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Android.Views.MotionEvent p0 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
                // The implementation's bool return becomes the Java Z result, which tells the Java
                // caller whether the event was handled.
                return __this.OnDoubleTap (p0);
            }
            public unsafe bool OnDoubleTap (global::Android.Views.MotionEvent p0)
            {
                if (id_onDoubleTap_Landroid_view_MotionEvent_ == IntPtr.Zero)
                    id_onDoubleTap_Landroid_view_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "onDoubleTap", "(Landroid/view/MotionEvent;)Z");
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                // The boolean result of the Java method comes back directly as the managed return
                // value.
                return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object)this).Handle, id_onDoubleTap_Landroid_view_MotionEvent_, __args);
            }

#pragma warning disable 0169
            static Delegate GetOnDoubleTapEnd_Landroid_view_MotionEvent_Handler ()
            {
                if (cb_onDoubleTapEnd_Landroid_view_MotionEvent_ == null)
                    cb_onDoubleTapEnd_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDoubleTapEnd_Landroid_view_MotionEvent_);
                return cb_onDoubleTapEnd_Landroid_view_MotionEvent_;
            }

#pragma warning restore 0169
            static void n_OnDoubleTapEnd_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::ixratra.PDF.PDFViewCtrl.IToolManager __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl.IToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Android.Views.MotionEvent p0 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
                // This is the void counterpart of OnDoubleTap: the event is resolved and
                // forwarded, and there is no result to pass back.
                __this.OnDoubleTapEnd (p0);
            }
            public unsafe void OnDoubleTapEnd (global::Android.Views.MotionEvent p0)
            {
                if (id_onDoubleTapEnd_Landroid_view_MotionEvent_ == IntPtr.Zero)
                    id_onDoubleTapEnd_Landroid_view_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "onDoubleTapEnd", "(Landroid/view/MotionEvent;)V");
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                JNIEnv.CallVoidMethod (((global::Java.Lang.Object)this).Handle, id_onDoubleTapEnd_Landroid_view_MotionEvent_, __args);
            }

#pragma warning disable 0169
            static Delegate GetOnDoubleTapEvent_Landroid_view_MotionEvent_Handler ()
            {
                if (cb_onDoubleTapEvent_Landroid_view_MotionEvent_ == null)
                    cb_onDoubleTapEvent_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnDoubleTapEvent_Landroid_view_MotionEvent_);
                return cb_onDoubleTapEvent_Landroid_view_MotionEvent_;
            }

#pragma warning restore 0169
            static bool n_OnDoubleTapEvent_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::ixratra.PDF.PDFViewCtrl.IToolManager __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl.IToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Android.Views.MotionEvent p0 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
                return __this.OnDoubleTapEvent (p0);
            }
            /// <summary>
            /// The signature (Landroid/view/MotionEvent;)Z means one MotionEvent slot and a bool
            /// result.
            /// </summary>
            public unsafe bool OnDoubleTapEvent (global::Android.Views.MotionEvent p0)
            {
                if (id_onDoubleTapEvent_Landroid_view_MotionEvent_ == IntPtr.Zero)
                    id_onDoubleTapEvent_Landroid_view_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "onDoubleTapEvent", "(Landroid/view/MotionEvent;)Z");
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object)this).Handle, id_onDoubleTapEvent_Landroid_view_MotionEvent_, __args);
            }

#pragma warning disable 0169
            static Delegate GetOnDoubleTapZoomAnimationBeginHandler ()
            {
                if (cb_onDoubleTapZoomAnimationBegin == null)
                    cb_onDoubleTapZoomAnimationBegin = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDoubleTapZoomAnimationBegin);
                return cb_onDoubleTapZoomAnimationBegin;
            }

#pragma warning restore 0169
            static void n_OnDoubleTapZoomAnimationBegin (IntPtr jnienv, IntPtr native__this)
            {
                global::ixratra.PDF.PDFViewCtrl.IToolManager __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl.IToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.OnDoubleTapZoomAnimationBegin ();
            }
            /// <summary>
            /// This is a no-argument notification forwarded to the wrapped object's
            /// onDoubleTapZoomAnimationBegin.
            /// </summary>
            public void OnDoubleTapZoomAnimationBegin ()
            {
                if (id_onDoubleTapZoomAnimationBegin == IntPtr.Zero)
                    id_onDoubleTapZoomAnimationBegin = JNIEnv.GetMethodID (class_ref, "onDoubleTapZoomAnimationBegin", "()V");
                JNIEnv.CallVoidMethod (((global::Java.Lang.Object)this).Handle, id_onDoubleTapZoomAnimationBegin);
            }

#pragma warning disable 0169
            static Delegate GetOnDoubleTapZoomAnimationEndHandler ()
            {
                if (cb_onDoubleTapZoomAnimationEnd == null)
                    cb_onDoubleTapZoomAnimationEnd = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDoubleTapZoomAnimationEnd);
                return cb_onDoubleTapZoomAnimationEnd;
            }

#pragma warning restore 0169
            static void n_OnDoubleTapZoomAnimationEnd (IntPtr jnienv, IntPtr native__this)
            {
                global::ixratra.PDF.PDFViewCtrl.IToolManager __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl.IToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.OnDoubleTapZoomAnimationEnd ();
            }
            /// <summary>
            /// This is the matching end notification, built like OnDoubleTapZoomAnimationBegin with
            /// its own cached ID.
            /// </summary>
            public void OnDoubleTapZoomAnimationEnd ()
            {
                if (id_onDoubleTapZoomAnimationEnd == IntPtr.Zero)
                    id_onDoubleTapZoomAnimationEnd = JNIEnv.GetMethodID (class_ref, "onDoubleTapZoomAnimationEnd", "()V");
                JNIEnv.CallVoidMethod (((global::Java.Lang.Object)this).Handle, id_onDoubleTapZoomAnimationEnd);
            }

#pragma warning disable 0169
            static Delegate GetOnDown_Landroid_view_MotionEvent_Handler ()
            {
                if (cb_onDown_Landroid_view_MotionEvent_ == null)
                    cb_onDown_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnDown_Landroid_view_MotionEvent_);
                return cb_onDown_Landroid_view_MotionEvent_;
            }

#pragma warning restore 0169
            static bool n_OnDown_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::ixratra.PDF.PDFViewCtrl.IToolManager __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl.IToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Android.Views.MotionEvent p0 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
                // The result from the managed implementation is returned to Java as the onDown
                // boolean.
                return __this.OnDown (p0);
            }
            public unsafe bool OnDown (global::Android.Views.MotionEvent p0)
            {
                if (id_onDown_Landroid_view_MotionEvent_ == IntPtr.Zero)
                    id_onDown_Landroid_view_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "onDown", "(Landroid/view/MotionEvent;)Z");
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object)this).Handle, id_onDown_Landroid_view_MotionEvent_, __args);
            }

#pragma warning disable 0169
            static Delegate GetOnDraw_Landroid_graphics_Canvas_Landroid_graphics_Matrix_Handler ()
            {
                // There are two object parameters, the Canvas and the Matrix, so the delegate
                // takes four IntPtrs counting the environment and the receiver.
                if (cb_onDraw_Landroid_graphics_Canvas_Landroid_graphics_Matrix_ == null)
                    cb_onDraw_Landroid_graphics_Canvas_Landroid_graphics_Matrix_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnDraw_Landroid_graphics_Canvas_Landroid_graphics_Matrix_);
                return cb_onDraw_Landroid_graphics_Canvas_Landroid_graphics_Matrix_;
            }

#pragma warning restore 0169
            static void n_OnDraw_Landroid_graphics_Canvas_Landroid_graphics_Matrix_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
            {
                global::ixratra.PDF.PDFViewCtrl.IToolManager __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl.IToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Android.Graphics.Canvas p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas> (native_p0, JniHandleOwnership.DoNotTransfer);
                // Both handles are wrapped as Android peers in parameter order, and neither
                // reference is taken over.
                global::Android.Graphics.Matrix p1 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Matrix> (native_p1, JniHandleOwnership.DoNotTransfer);
                __this.OnDraw (p0, p1);
            }
            public unsafe void OnDraw (global::Android.Graphics.Canvas p0, global::Android.Graphics.Matrix p1)
            {
                if (id_onDraw_Landroid_graphics_Canvas_Landroid_graphics_Matrix_ == IntPtr.Zero)
                    id_onDraw_Landroid_graphics_Canvas_Landroid_graphics_Matrix_ = JNIEnv.GetMethodID (class_ref, "onDraw", "(Landroid/graphics/Canvas;Landroid/graphics/Matrix;)V");
                // The Canvas goes in slot 0 and the Matrix in slot 1, matching
                // (Landroid/graphics/Canvas;Landroid/graphics/Matrix;)V.
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                JNIEnv.CallVoidMethod (((global::Java.Lang.Object)this).Handle, id_onDraw_Landroid_graphics_Canvas_Landroid_graphics_Matrix_, __args);
            }

#pragma warning disable 0169
            static Delegate GetOnDrawEdgeEffects_Landroid_graphics_Canvas_IIHandler ()
            {
                if (cb_onDrawEdgeEffects_Landroid_graphics_Canvas_II == null)
                    cb_onDrawEdgeEffects_Landroid_graphics_Canvas_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, bool>) n_OnDrawEdgeEffects_Landroid_graphics_Canvas_II);
                return cb_onDrawEdgeEffects_Landroid_graphics_Canvas_II;
            }

#pragma warning restore 0169
            static bool n_OnDrawEdgeEffects_Landroid_graphics_Canvas_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
            {
                global::ixratra.PDF.PDFViewCtrl.IToolManager __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl.IToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Android.Graphics.Canvas p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas> (native_p0, JniHandleOwnership.DoNotTransfer);
                return __this.OnDrawEdgeEffects (p0, p1, p2);
            }
            public unsafe bool OnDrawEdgeEffects (global::Android.Graphics.Canvas p0, int p1, int p2)
            {
                if (id_onDrawEdgeEffects_Landroid_graphics_Canvas_II == IntPtr.Zero)
                    id_onDrawEdgeEffects_Landroid_graphics_Canvas_II = JNIEnv.GetMethodID (class_ref, "onDrawEdgeEffects", "(Landroid/graphics/Canvas;II)Z");
                // The three slots hold the Canvas handle and the two ints in the order of
                // (Landroid/graphics/Canvas;II)Z.
                JValue* __args = stackalloc JValue [3];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                __args [2] = new JValue (p2);
                return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object)this).Handle, id_onDrawEdgeEffects_Landroid_graphics_Canvas_II, __args);
            }

#pragma warning disable 0169
            static Delegate GetOnFlingStopHandler ()
            {
                if (cb_onFlingStop == null)
                    cb_onFlingStop = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_OnFlingStop);
                return cb_onFlingStop;
            }

#pragma warning restore 0169
            static bool n_OnFlingStop (IntPtr jnienv, IntPtr native__this)
            {
                global::ixratra.PDF.PDFViewCtrl.IToolManager __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl.IToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return __this.OnFlingStop ();
            }
            /// <summary>
            /// There are no arguments, but a boolean result, read straight from CallBooleanMethod.
            /// </summary>
            public bool OnFlingStop ()
            {
                if (id_onFlingStop == IntPtr.Zero)
                    id_onFlingStop = JNIEnv.GetMethodID (class_ref, "onFlingStop", "()Z");
                return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object)this).Handle, id_onFlingStop);
            }

#pragma warning disable 0169
            static Delegate GetOnLayout_ZIIIIHandler ()
            {
                if (cb_onLayout_ZIIII == null)
                    cb_onLayout_ZIIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, int, int, int, int>) n_OnLayout_ZIIII);
                return cb_onLayout_ZIIII;
            }

#pragma warning restore 0169
            static void n_OnLayout_ZIIII (IntPtr jnienv, IntPtr native__this, bool p0, int p1, int p2, int p3, int p4)
            {
                global::ixratra.PDF.PDFViewCtrl.IToolManager __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl.IToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // The primitive values need no conversion and are forwarded exactly as Java passed
                // them.
                __this.OnLayout (p0, p1, p2, p3, p4);
            }
            public unsafe void OnLayout (bool p0, int p1, int p2, int p3, int p4)
            {
                if (id_onLayout_ZIIII == IntPtr.Zero)
                    id_onLayout_ZIIII = JNIEnv.GetMethodID (class_ref, "onLayout", "(ZIIII)V");
                // For example, the slots fill in order: slot 0 takes the bool p0, and slots 1 to 4
                // take p1 to p4.
                JValue* __args = stackalloc JValue [5];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                __args [2] = new JValue (p2);
                __args [3] = new JValue (p3);
                __args [4] = new JValue (p4);
                JNIEnv.CallVoidMethod (((global::Java.Lang.Object)this).Handle, id_onLayout_ZIIII, __args);
            }

        }

        internal partial class IDocumentDownloadListenerInvoker : Java.Lang.Object, IDocumentDownloadListener
        {
            /// <summary>
            /// As in IToolManagerInvoker, the threshold is the wrapped object's own class held in
            /// class_ref.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType {
                get { return typeof (IDocumentDownloadListenerInvoker); }
            }

            /// <summary>
            /// This returns the managed peer typed as IDocumentDownloadListener for a raw handle.
            /// </summary>
            public static IDocumentDownloadListener GetObject (IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<IDocumentDownloadListener> (handle, transfer);
            }

            static IntPtr Validate (IntPtr handle)
            {
                // A handle whose object is not an instance of the listener class held in
                // java_class_ref is rejected before the base constructor runs.
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                            JNIEnv.GetClassNameFromInstance (handle), "com.pdftron.pdf.PDFViewCtrl.DocumentDownloadListener"));
                return handle;
            }

            protected override void Dispose (bool disposing)
            {
                // The class global reference is deleted and zeroed, so a repeated Dispose does not
                // delete it twice.
                if (this.class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef (this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

            public IDocumentDownloadListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                // The local class reference from GetObjectClass is promoted to a global reference
                // so the class stays usable for later method ID lookups, then the local one is
                // dropped.
                IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
                this.class_ref = JNIEnv.NewGlobalRef (local_ref);
                JNIEnv.DeleteLocalRef (local_ref);
            }

            /// <summary>
            /// This builds, once, the delegate Java uses to call onDownloadEvent on a managed
            /// listener, and caches it in the static field.
            /// </summary>
            static Delegate GetOnDownloadEvent_IIIILjava_lang_String_Handler ()
            {
                if (cb_onDownloadEvent_IIIILjava_lang_String_ == null)
                    cb_onDownloadEvent_IIIILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int, IntPtr>) n_OnDownloadEvent_IIIILjava_lang_String_);
                return cb_onDownloadEvent_IIIILjava_lang_String_;
            }

            static void n_OnDownloadEvent_IIIILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3, IntPtr native_p4)
            {
                // The receiver is resolved to the managed listener, and the string argument is
                // copied before OnDownloadEvent is called with the four ints unchanged.
                IDocumentDownloadListener __this = global::Java.Lang.Object.GetObject<IDocumentDownloadListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                string p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
                __this.OnDownloadEvent (p0, p1, p2, p3, p4);
            }

            /// <summary>
            /// This has the same marshalling as the tool manager's download event: four ints by
            /// value and one string as a temporary local reference released in finally.
            /// </summary>
            public unsafe void OnDownloadEvent (int p0, int p1, int p2, int p3, string p4)
            {
                if (id_onDownloadEvent_IIIILjava_lang_String_ == IntPtr.Zero)
                    id_onDownloadEvent_IIIILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onDownloadEvent", "(IIIILjava/lang/String;)V");
                IntPtr native_p4 = JNIEnv.NewString (p4);
                try {
                    JValue* __args = stackalloc JValue [5];
                    __args [0] = new JValue (p0);
                    __args [1] = new JValue (p1);
                    __args [2] = new JValue (p2);
                    __args [3] = new JValue (p3);
                    __args [4] = new JValue (native_p4);
                    JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onDownloadEvent_IIIILjava_lang_String_, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_p4);
                }
            }

            /// <summary>
            /// The listener class is looked up once, when the static field is initialized, and
            /// Validate checks every wrapped handle against it.
            /// </summary>
            static IntPtr java_class_ref = JNIEnv.FindClass ("com/pdftron/pdf/PDFViewCtrl$DocumentDownloadListener");
        }

        protected internal partial class PrivateDownloader : global::Java.Lang.Object
        {
            /// <summary>
            /// The new modifier hides the outer class's static of the same name, so this nested
            /// type caches its own Java class separately.
            /// </summary>
            internal static new IntPtr java_class_handle;
            internal static new IntPtr class_ref {
                get {
                    // Passing java_class_handle by reference lets FindClass store the result
                    // there, so the class lookup is not repeated on every access.
                    return JNIEnv.FindClass ("com/pdftron/pdf/PDFViewCtrl$PrivateDownloader", ref java_class_handle);
                }
            }

            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            /// <summary>
            /// With PrivateDownloader as the threshold type, a managed subclass of it would count
            /// as a derived type in any dispatch check that compares GetType against ThresholdType.
            /// </summary>
            protected override global::System.Type ThresholdType {
                get { return typeof (PrivateDownloader); }
            }

            /// <summary>
            /// This wraps an existing Java instance; transfer says whether the given reference is
            /// taken over or copied.
            /// </summary>
            protected PrivateDownloader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            /// <summary>
            /// These are static method ID caches, shared by all instances because the Java class is
            /// fixed.
            /// </summary>
            static IntPtr id_ctor;
            static IntPtr id_partDownloadRequested_JJ;
        }
    }
}
