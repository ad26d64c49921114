/*
 * Connects managed code with a Java tool-manager interface and a Java document-manager class
 * through JNI. Each ToolManager callback has three parts. A static Get…Handler builds and caches
 * the delegate that the runtime registers with Java. A static n_ method receives the Java call
 * through that delegate, finds the managed object behind the native handle and calls its interface
 * method. A public invoker method goes the other way: it resolves the Java method ID on first use
 * and calls it on the wrapped Java object. UniversalDocManager wraps a Java object, creates its
 * Java peer in the constructor, and reads or writes two Java fields through cached field IDs.
 */
using System;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;

namespace ixratra.PDF
{
    public partial class PDFViewCtrl : global::Android.Views.ViewGroup
    {
        internal partial class IToolManagerInvoker : global::Java.Lang.Object, global::ixratra.PDF.PDFViewCtrl.IToolManager {

#pragma warning disable 0169
            /// <summary>
            /// Creates the delegate on the first request and keeps it in a static field, so every
            /// registration gets the same object. Because the static field holds a reference, the
            /// garbage collector cannot collect the delegate while Java may still call it. The cast
            /// fixes the native shape: JNI environment, receiver handle, event handle, and a bool
            /// result.
            /// </summary>
            static Delegate GetOnLongPress_Landroid_view_MotionEvent_Handler ()
            {
                if (cb_onLongPress_Landroid_view_MotionEvent_ == null)
                    cb_onLongPress_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnLongPress_Landroid_view_MotionEvent_);
                return cb_onLongPress_Landroid_view_MotionEvent_;
            }

#pragma warning restore 0169
            /// <summary>
            /// Java enters managed code here through the cached delegate. DoNotTransfer leaves both
            /// native references owned by the JNI caller, so the wrappers made here do not release
            /// them. The receiver is asserted non-null with !, but the event comes back null when
            /// Java passes null.
            /// </summary>
            static bool n_OnLongPress_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::ixratra.PDF.PDFViewCtrl.IToolManager __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl.IToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                global::Android.Views.MotionEvent? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
                bool __ret = __this.OnLongPress (p0);
                return __ret;
            }
            /// <summary>
            /// Calls the Java onLongPress on the wrapped object and returns its boolean. The method
            /// ID is looked up once against class_ref by name and by the JNI signature, which takes
            /// one MotionEvent and returns Z (boolean). If the signature does not match the Java
            /// declaration, the lookup fails.
            /// </summary>
            public unsafe bool OnLongPress (global::Android.Views.MotionEvent? p0)
            {
                if (id_onLongPress_Landroid_view_MotionEvent_ == IntPtr.Zero)
                    id_onLongPress_Landroid_view_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "onLongPress", "(Landroid/view/MotionEvent;)Z");
                // One JValue for each Java parameter. It is allocated on the stack, so it lives
                // only for this call and needs no freeing.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                bool __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object)this).Handle, id_onLongPress_Landroid_view_MotionEvent_, __args);
                return __ret;
            }

#pragma warning disable 0169
            /// <summary>
            /// Uses the same lazy caching as the long-press handler. The delegate shape adds a
            /// second event handle and two floats passed by value, matching the Java signature with
            /// two MotionEvents and two floats.
            /// </summary>
            static Delegate GetOnMove_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FFHandler ()
            {
                if (cb_onMove_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF == null)
                    cb_onMove_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, float, float, bool>) n_OnMove_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF);
                return cb_onMove_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF;
            }

#pragma warning restore 0169
            /// <summary>
            /// The floats arrive as plain values and need no conversion. Only the two event handles
            /// are wrapped as managed MotionEvent objects, and either one may be null.
            /// </summary>
            static bool n_OnMove_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, float p2, float p3)
            {
                global::ixratra.PDF.PDFViewCtrl.IToolManager __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl.IToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                global::Android.Views.MotionEvent? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
                global::Android.Views.MotionEvent? p1 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p1, JniHandleOwnership.DoNotTransfer);
                bool __ret = __this.OnMove (p0, p1, p2, p3);
                return __ret;
            }
            /// <summary>
            /// The JValue slots must follow the Java parameter order: both events first, then the
            /// two floats, as in (MotionEvent;MotionEvent;FF)Z. Reordering them would pass
            /// mismatched types to Java.
            /// </summary>
            public unsafe bool OnMove (global::Android.Views.MotionEvent? p0, global::Android.Views.MotionEvent? p1, float p2, float p3)
            {
                if (id_onMove_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF == IntPtr.Zero)
                    id_onMove_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF = JNIEnv.GetMethodID (class_ref, "onMove", "(Landroid/view/MotionEvent;Landroid/view/MotionEvent;FF)Z");
                JValue* __args = stackalloc JValue [4];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                __args [2] = new JValue (p2);
                __args [3] = new JValue (p3);
                bool __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object)this).Handle, id_onMove_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF, __args);
                return __ret;
            }

#pragma warning disable 0169
            /// <summary>
            /// Uses Action rather than Func because the Java method returns void (V). The two ints
            /// pass straight through the delegate.
            /// </summary>
            static Delegate GetOnPageTurning_IIHandler ()
            {
                if (cb_onPageTurning_II == null)
                    cb_onPageTurning_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_OnPageTurning_II);
                return cb_onPageTurning_II;
            }

#pragma warning restore 0169
            /// <summary>
            /// Only the receiver needs resolving. The two ints are forwarded unchanged to the
            /// managed implementation.
            /// </summary>
            static void n_OnPageTurning_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
            {
                global::ixratra.PDF.PDFViewCtrl.IToolManager __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl.IToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                __this.OnPageTurning (p0, p1);
            }
            /// <summary>
            /// Calls the void Java onPageTurning with the two ints in order. CallVoidMethod has no
            /// result, so nothing comes back to the caller.
            /// </summary>
            public unsafe void OnPageTurning (int p0, int p1)
            {
                if (id_onPageTurning_II == IntPtr.Zero)
                    id_onPageTurning_II = JNIEnv.GetMethodID (class_ref, "onPageTurning", "(II)V");
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                JNIEnv.CallVoidMethod (((global::Java.Lang.Object)this).Handle, id_onPageTurning_II, __args);
            }

#pragma warning disable 0169
            /// <summary>
            /// Handler for a callback with no arguments, so the delegate takes only the JNI
            /// environment and the receiver handle.
            /// </summary>
            static Delegate GetOnPostSingleTapConfirmedHandler ()
            {
                if (cb_onPostSingleTapConfirmed == null)
                    cb_onPostSingleTapConfirmed = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPostSingleTapConfirmed);
                return cb_onPostSingleTapConfirmed;
            }

#pragma warning restore 0169
            /// <summary>
            /// Resolves the managed ToolManager behind the receiver and runs its implementation.
            /// There is nothing else to convert.
            /// </summary>
            static void n_OnPostSingleTapConfirmed (IntPtr jnienv, IntPtr native__this)
            {
                global::ixratra.PDF.PDFViewCtrl.IToolManager __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl.IToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                __this.OnPostSingleTapConfirmed ();
            }
            /// <summary>
            /// Takes no arguments, so it uses the CallVoidMethod overload without a JValue array.
            /// With no stackalloc, the method needs no unsafe context.
            /// </summary>
            public void OnPostSingleTapConfirmed ()
            {
                if (id_onPostSingleTapConfirmed == IntPtr.Zero)
                    id_onPostSingleTapConfirmed = JNIEnv.GetMethodID (class_ref, "onPostSingleTapConfirmed", "()V");
                JNIEnv.CallVoidMethod (((global::Java.Lang.Object)this).Handle, id_onPostSingleTapConfirmed);
            }

#pragma warning disable 0169
            /// <summary>
            /// The delegate carries an int followed by a float, matching the Java signature (IF)V.
            /// </summary>
            static Delegate GetOnPullEdgeEffects_IFHandler ()
            {
                if (cb_onPullEdgeEffects_IF == null)
                    cb_onPullEdgeEffects_IF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, float>) n_OnPullEdgeEffects_IF);
                return cb_onPullEdgeEffects_IF;
            }

#pragma warning restore 0169
            /// <summary>
            /// Forwards the int and the float unchanged. No object handles need wrapping here.
            /// </summary>
            static void n_OnPullEdgeEffects_IF (IntPtr jnienv, IntPtr native__this, int p0, float p1)
            {
                global::ixratra.PDF.PDFViewCtrl.IToolManager __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl.IToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                __this.OnPullEdgeEffects (p0, p1);
            }
            /// <summary>
            /// Packs the int and the float into two JValue slots in Java parameter order. Each
            /// JValue constructor keeps its argument's type, so swapping the arguments would send
            /// Java the wrong types.
            /// </summary>
            public unsafe void OnPullEdgeEffects (int p0, float p1)
            {
                if (id_onPullEdgeEffects_IF == IntPtr.Zero)
                    id_onPullEdgeEffects_IF = JNIEnv.GetMethodID (class_ref, "onPullEdgeEffects", "(IF)V");
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                JNIEnv.CallVoidMethod (((global::Java.Lang.Object)this).Handle, id_onPullEdgeEffects_IF, __args);
            }

#pragma warning disable 0169
            /// <summary>
            /// Another no-argument handler. It is cached in a static field just like the others.
            /// </summary>
            static Delegate GetOnReleaseEdgeEffectsHandler ()
            {
                if (cb_onReleaseEdgeEffects == null)
                    cb_onReleaseEdgeEffects = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnReleaseEdgeEffects);
                return cb_onReleaseEdgeEffects;
            }

#pragma warning restore 0169
            /// <summary>
            /// Java calls this when the release callback fires. It forwards to the managed
            /// implementation without any arguments.
            /// </summary>
            static void n_OnReleaseEdgeEffects (IntPtr jnienv, IntPtr native__this)
            {
                global::ixratra.PDF.PDFViewCtrl.IToolManager __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl.IToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                __this.OnReleaseEdgeEffects ();
            }
            /// <summary>
            /// Same shape as OnPostSingleTapConfirmed: resolve onReleaseEdgeEffects once, then
            /// invoke it without arguments.
            /// </summary>
            public void OnReleaseEdgeEffects ()
            {
                if (id_onReleaseEdgeEffects == IntPtr.Zero)
                    id_onReleaseEdgeEffects = JNIEnv.GetMethodID (class_ref, "onReleaseEdgeEffects", "()V");
                JNIEnv.CallVoidMethod (((global::Java.Lang.Object)this).Handle, id_onReleaseEdgeEffects);
            }

#pragma warning disable 0169
            /// <summary>
            /// Handler for the no-argument rendering-finished callback. It is built on the first
            /// request and reused afterwards.
            /// </summary>
            static Delegate GetOnRenderingFinishedHandler ()
            {
                if (cb_onRenderingFinished == null)
                    cb_onRenderingFinished = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnRenderingFinished);
                return cb_onRenderingFinished;
            }

#pragma warning restore 0169
            /// <summary>
            /// Runs the managed OnRenderingFinished for the object behind the receiver handle.
            /// </summary>
            static void n_OnRenderingFinished (IntPtr jnienv, IntPtr native__this)
            {
                global::ixratra.PDF.PDFViewCtrl.IToolManager __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl.IToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                __this.OnRenderingFinished ();
            }
            /// <summary>
            /// Looks up onRenderingFinished with signature ()V on first use, then calls it on the
            /// wrapped Java object.
            /// </summary>
            public void OnRenderingFinished ()
            {
                if (id_onRenderingFinished == IntPtr.Zero)
                    id_onRenderingFinished = JNIEnv.GetMethodID (class_ref, "onRenderingFinished", "()V");
                JNIEnv.CallVoidMethod (((global::Java.Lang.Object)this).Handle, id_onRenderingFinished);
            }

#pragma warning disable 0169
            /// <summary>
            /// Two floats in and a boolean out, so the delegate is a Func over the two handles, two
            /// floats, and bool.
            /// </summary>
            static Delegate GetOnScale_FFHandler ()
            {
                if (cb_onScale_FF == null)
                    cb_onScale_FF = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, float, bool>) n_OnScale_FF);
                return cb_onScale_FF;
            }

#pragma warning restore 0169
            /// <summary>
            /// The managed result is returned straight to Java as the callback's boolean.
            /// </summary>
            static bool n_OnScale_FF (IntPtr jnienv, IntPtr native__this, float p0, float p1)
            {
                global::ixratra.PDF.PDFViewCtrl.IToolManager __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl.IToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                return __this.OnScale (p0, p1);
            }
            /// <summary>
            /// The cached onScale method ID is an instance field, not a static one. Each new
            /// invoker therefore repeats the GetMethodID lookup on its first OnScale call.
            /// </summary>
            IntPtr id_onScale_FF;
            /// <summary>
            /// Calls Java onScale with the two floats and returns its boolean. The signature (FF)Z
            /// must match the Java method exactly.
            /// </summary>
            public unsafe bool OnScale (float p0, float p1)
            {
                if (id_onScale_FF == IntPtr.Zero)
                    id_onScale_FF = JNIEnv.GetMethodID (class_ref, "onScale", "(FF)Z");
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object)this).Handle, id_onScale_FF, __args);
            }

#pragma warning disable 0169
            /// <summary>
            /// Same shape as the onScale handler: two floats in, a boolean out.
            /// </summary>
            static Delegate GetOnScaleBegin_FFHandler ()
            {
                if (cb_onScaleBegin_FF == null)
                    cb_onScaleBegin_FF = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, float, bool>) n_OnScaleBegin_FF);
                return cb_onScaleBegin_FF;
            }

#pragma warning restore 0169
            /// <summary>
            /// Passes the two floats to the managed OnScaleBegin and returns its result to Java.
            /// </summary>
            static bool n_OnScaleBegin_FF (IntPtr jnienv, IntPtr native__this, float p0, float p1)
            {
                global::ixratra.PDF.PDFViewCtrl.IToolManager __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl.IToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                return __this.OnScaleBegin (p0, p1);
            }
            /// <summary>
            /// Per-instance ID cache, like the one for onScale, so the lookup runs once for each
            /// invoker.
            /// </summary>
            IntPtr id_onScaleBegin_FF;
            /// <summary>
            /// Resolves onScaleBegin (FF)Z on first use, then calls it with the two floats in
            /// order.
            /// </summary>
            public unsafe bool OnScaleBegin (float p0, float p1)
            {
                if (id_onScaleBegin_FF == IntPtr.Zero)
                    id_onScaleBegin_FF = JNIEnv.GetMethodID (class_ref, "onScaleBegin", "(FF)Z");
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object)this).Handle, id_onScaleBegin_FF, __args);
            }

#pragma warning disable 0169
            /// <summary>
            /// Delegate for the scale-end callback, with the same two-float, boolean-returning
            /// shape as scale and scale begin.
            /// </summary>
            static Delegate GetOnScaleEnd_FFHandler ()
            {
                if (cb_onScaleEnd_FF == null)
                    cb_onScaleEnd_FF = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, float, bool>) n_OnScaleEnd_FF);
                return cb_onScaleEnd_FF;
            }

#pragma warning restore 0169
            /// <summary>
            /// Passes the two floats to the managed OnScaleEnd and returns its boolean to Java.
            /// </summary>
            static bool n_OnScaleEnd_FF (IntPtr jnienv, IntPtr native__this, float p0, float p1)
            {
                global::ixratra.PDF.PDFViewCtrl.IToolManager __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl.IToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                return __this.OnScaleEnd (p0, p1);
            }
            /// <summary>
            /// Per-instance cache for the onScaleEnd method ID.
            /// </summary>
            IntPtr id_onScaleEnd_FF;
            /// <summary>
            /// Resolves onScaleEnd (FF)Z on first use, then calls it with both floats and returns
            /// Java's boolean.
            /// </summary>
            public unsafe bool OnScaleEnd (float p0, float p1)
            {
                if (id_onScaleEnd_FF == IntPtr.Zero)
                    id_onScaleEnd_FF = JNIEnv.GetMethodID (class_ref, "onScaleEnd", "(FF)Z");
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object)this).Handle, id_onScaleEnd_FF, __args);
            }

#pragma warning disable 0169
            /// <summary>
            /// The delegate takes four ints after the two handles, matching (IIII)V. It returns
            /// nothing.
            /// </summary>
            static Delegate GetOnScrollChanged_IIIIHandler ()
            {
                if (cb_onScrollChanged_IIII == null)
                    cb_onScrollChanged_IIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int>) n_OnScrollChanged_IIII);
                return cb_onScrollChanged_IIII;
            }

#pragma warning restore 0169
            /// <summary>
            /// Forwards all four ints unchanged, in the order Java passed them.
            /// </summary>
            static void n_OnScrollChanged_IIII (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3)
            {
                global::ixratra.PDF.PDFViewCtrl.IToolManager __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl.IToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                __this.OnScrollChanged (p0, p1, p2, p3);
            }
            /// <summary>
            /// Four JValue slots are filled in parameter order. Their count and order must match
            /// the (IIII)V signature used for the lookup.
            /// </summary>
            public unsafe void OnScrollChanged (int p0, int p1, int p2, int p3)
            {
                if (id_onScrollChanged_IIII == IntPtr.Zero)
                    id_onScrollChanged_IIII = JNIEnv.GetMethodID (class_ref, "onScrollChanged", "(IIII)V");
                JValue* __args = stackalloc JValue [4];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                __args [2] = new JValue (p2);
                __args [3] = new JValue (p3);
                JNIEnv.CallVoidMethod (((global::Java.Lang.Object)this).Handle, id_onScrollChanged_IIII, __args);
            }

#pragma warning disable 0169
            /// <summary>
            /// Handler for the no-argument document-set callback.
            /// </summary>
            static Delegate GetOnSetDocHandler ()
            {
                if (cb_onSetDoc == null)
                    cb_onSetDoc = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnSetDoc);
                return cb_onSetDoc;
            }

#pragma warning restore 0169
            /// <summary>
            /// Runs the managed OnSetDoc for the object behind the receiver handle.
            /// </summary>
            static void n_OnSetDoc (IntPtr jnienv, IntPtr native__this)
            {
                global::ixratra.PDF.PDFViewCtrl.IToolManager __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl.IToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                __this.OnSetDoc ();
            }
            /// <summary>
            /// Resolves onSetDoc ()V once, then calls it with no arguments.
            /// </summary>
            public void OnSetDoc ()
            {
                if (id_onSetDoc == IntPtr.Zero)
                    id_onSetDoc = JNIEnv.GetMethodID (class_ref, "onSetDoc", "()V");
                JNIEnv.CallVoidMethod (((global::Java.Lang.Object)this).Handle, id_onSetDoc);
            }

#pragma warning disable 0169
            /// <summary>
            /// Same delegate shape as the long-press handler: one event handle in, a boolean out.
            /// </summary>
            static Delegate GetOnShowPress_Landroid_view_MotionEvent_Handler ()
            {
                if (cb_onShowPress_Landroid_view_MotionEvent_ == null)
                    cb_onShowPress_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnShowPress_Landroid_view_MotionEvent_);
                return cb_onShowPress_Landroid_view_MotionEvent_;
            }

#pragma warning restore 0169
            /// <summary>
            /// Wraps the event without taking ownership of its handle. It may be null. The managed
            /// boolean is returned to Java.
            /// </summary>
            static bool n_OnShowPress_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::ixratra.PDF.PDFViewCtrl.IToolManager __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl.IToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                global::Android.Views.MotionEvent? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
                bool __ret = __this.OnShowPress (p0);
                return __ret;
            }
            /// <summary>
            /// Calls Java onShowPress with one MotionEvent. A null event becomes a null JValue.
            /// </summary>
            public unsafe bool OnShowPress (global::Android.Views.MotionEvent? p0)
            {
                if (id_onShowPress_Landroid_view_MotionEvent_ == IntPtr.Zero)
                    id_onShowPress_Landroid_view_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "onShowPress", "(Landroid/view/MotionEvent;)Z");
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                bool __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object)this).Handle, id_onShowPress_Landroid_view_MotionEvent_, __args);
                return __ret;
            }

#pragma warning disable 0169
            /// <summary>
            /// Delegate for the confirmed single-tap callback: one event handle in, a boolean out.
            /// </summary>
            static Delegate GetOnSingleTapConfirmed_Landroid_view_MotionEvent_Handler ()
            {
                if (cb_onSingleTapConfirmed_Landroid_view_MotionEvent_ == null)
                    cb_onSingleTapConfirmed_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnSingleTapConfirmed_Landroid_view_MotionEvent_);
                return cb_onSingleTapConfirmed_Landroid_view_MotionEvent_;
            }

#pragma warning restore 0169
            /// <summary>
            /// Wraps the event without taking ownership, then returns the managed
            /// OnSingleTapConfirmed result to Java.
            /// </summary>
            static bool n_OnSingleTapConfirmed_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::ixratra.PDF.PDFViewCtrl.IToolManager __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl.IToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                global::Android.Views.MotionEvent? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
                bool __ret = __this.OnSingleTapConfirmed (p0);
                return __ret;
            }
            /// <summary>
            /// Resolves onSingleTapConfirmed with its MotionEvent-to-boolean signature on first
            /// use, then calls it on the wrapped object.
            /// </summary>
            public unsafe bool OnSingleTapConfirmed (global::Android.Views.MotionEvent? p0)
            {
                if (id_onSingleTapConfirmed_Landroid_view_MotionEvent_ == IntPtr.Zero)
                    id_onSingleTapConfirmed_Landroid_view_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "onSingleTapConfirmed", "(Landroid/view/MotionEvent;)Z");
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                bool __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object)this).Handle, id_onSingleTapConfirmed_Landroid_view_MotionEvent_, __args);
                return __ret;
            }

#pragma warning disable 0169
            /// <summary>
            /// Delegate for the single-tap-up callback. Its shape matches the other single-event,
            /// boolean-returning handlers.
            /// </summary>
            static Delegate GetOnSingleTapUp_Landroid_view_MotionEvent_Handler ()
            {
                if (cb_onSingleTapUp_Landroid_view_MotionEvent_ == null)
                    cb_onSingleTapUp_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnSingleTapUp_Landroid_view_MotionEvent_);
                return cb_onSingleTapUp_Landroid_view_MotionEvent_;
            }

#pragma warning restore 0169
            /// <summary>
            /// Converts the event handle to a possibly null MotionEvent and returns the managed
            /// OnSingleTapUp result to Java.
            /// </summary>
            static bool n_OnSingleTapUp_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::ixratra.PDF.PDFViewCtrl.IToolManager __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl.IToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                global::Android.Views.MotionEvent? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
                bool __ret = __this.OnSingleTapUp (p0);
                return __ret;
            }
            /// <summary>
            /// Calls Java onSingleTapUp with the event and returns Java's boolean unchanged.
            /// </summary>
            public unsafe bool OnSingleTapUp (global::Android.Views.MotionEvent? p0)
            {
                if (id_onSingleTapUp_Landroid_view_MotionEvent_ == IntPtr.Zero)
                    id_onSingleTapUp_Landroid_view_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "onSingleTapUp", "(Landroid/view/MotionEvent;)Z");
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                bool __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object)this).Handle, id_onSingleTapUp_Landroid_view_MotionEvent_, __args);
                return __ret;
            }

#pragma warning disable 0169
            /// <summary>
            /// The delegate takes an event handle followed by an int and returns a boolean,
            /// matching (MotionEvent;I)Z.
            /// </summary>
            static Delegate GetOnUp_Landroid_view_MotionEvent_IHandler ()
            {
                if (cb_onUp_Landroid_view_MotionEvent_I == null)
                    cb_onUp_Landroid_view_MotionEvent_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, bool>) n_OnUp_Landroid_view_MotionEvent_I);
                return cb_onUp_Landroid_view_MotionEvent_I;
            }

#pragma warning restore 0169
            /// <summary>
            /// Only the event needs wrapping. The int is forwarded as is after it.
            /// </summary>
            static bool n_OnUp_Landroid_view_MotionEvent_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
            {
                global::ixratra.PDF.PDFViewCtrl.IToolManager __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl.IToolManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                global::Android.Views.MotionEvent? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
                bool __ret = __this.OnUp (p0, p1);
                return __ret;
            }
            /// <summary>
            /// The event goes in the first slot and the int in the second, following the Java
            /// parameter order.
            /// </summary>
            public unsafe bool OnUp (global::Android.Views.MotionEvent? p0, int p1)
            {
                if (id_onUp_Landroid_view_MotionEvent_I == IntPtr.Zero)
                    id_onUp_Landroid_view_MotionEvent_I = JNIEnv.GetMethodID (class_ref, "onUp", "(Landroid/view/MotionEvent;I)Z");
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                bool __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object)this).Handle, id_onUp_Landroid_view_MotionEvent_I, __args);
                return __ret;
            }

            static IntPtr java_class_ref = JNIEnv.FindClass ("com/pdftron/pdf/PDFViewCtrl$ToolManager");
        }
        [global::Android.Runtime.Register("com/pdftron/pdf/PDFViewCtrl$UniversalDocManager", DoNotGenerateAcw=true)]
        protected internal partial class UniversalDocManager : global::Java.Lang.Object {

            /// <summary>
            /// Stores the Java class reference once FindClass has resolved it. The new modifier
            /// hides the inherited member of the same name.
            /// </summary>
            internal static new IntPtr java_class_handle;
            /// <summary>
            /// The FindClass overload with ref fills java_class_handle on first use and returns the
            /// stored handle afterwards, so the name lookup runs once.
            /// </summary>
            internal static new IntPtr class_ref {
                get {
                    return JNIEnv.FindClass ("com/pdftron/pdf/PDFViewCtrl$UniversalDocManager", ref java_class_handle);
                }
            }

            /// <summary>
            /// Gives the runtime the Java class this binding stands for, so it can tell this type
            /// apart from managed subclasses.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            /// <summary>
            /// The managed type paired with ThresholdClass. A subclass instance has a different
            /// GetType() from this value.
            /// </summary>
            protected override global::System.Type ThresholdType {
                get { return typeof (UniversalDocManager); }
            }

            /// <summary>
            /// Wraps an existing Java object. The transfer value says whether this wrapper takes
            /// over the given reference.
            /// </summary>
            protected UniversalDocManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            /// <summary>
            /// Static cache for the constructor method ID, filled on the first construction that
            /// reaches the base-class path.
            /// </summary>
            static IntPtr id_ctor_Lcom_pdftron_pdf_PDFViewCtrl_;
            [Android.Runtime.RegisterAttribute (".ctor", "(Lcom/pdftron/pdf/PDFViewCtrl;)V", "")]
            public unsafe UniversalDocManager (global::ixratra.PDF.PDFViewCtrl p0)
                : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // A non-zero Handle at this point means the runtime has already attached a Java
                // object. Returning here avoids creating a second one.
                if (Handle != IntPtr.Zero)
                    return;

                try {
                    // The view control becomes the only constructor argument. It is held in a
                    // stack slot for the JNI call.
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (p0);
                    // For a managed subclass, the Java object is created from the actual runtime
                    // type, so the subclass gets its own Java counterpart instead of the base
                    // class.
                    if (GetType () != typeof (UniversalDocManager)) {
                        SetHandle (
                                JNIEnv.StartCreateInstance (GetType (), "(Lcom/pdftron/pdf/PDFViewCtrl;)V", __args),
                                JniHandleOwnership.TransferLocalRef);
                        // Completes construction with the same signature and arguments. It returns
                        // early so the base-class path below does not run as well.
                        JNIEnv.FinishCreateInstance (Handle, "(Lcom/pdftron/pdf/PDFViewCtrl;)V", __args);
                        return;
                    }

                    // Only the exact UniversalDocManager type reaches this point. It uses the
                    // cached ID of the Java constructor taking a PDFViewCtrl.
                    if (id_ctor_Lcom_pdftron_pdf_PDFViewCtrl_ == IntPtr.Zero)
                        id_ctor_Lcom_pdftron_pdf_PDFViewCtrl_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/pdftron/pdf/PDFViewCtrl;)V");
                    // TransferLocalRef gives the new local reference to this wrapper, which then
                    // manages its lifetime.
                    SetHandle (
                            JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_pdftron_pdf_PDFViewCtrl_, __args),
                            JniHandleOwnership.TransferLocalRef);
                    // Finishes construction of the new Java object with the same constructor ID
                    // and arguments used to start it.
                    JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_pdftron_pdf_PDFViewCtrl_, __args);
                } finally {
                }
            }

            /// <summary>
            /// Static caches, filled lazily, for the delegates and method IDs of the Java methods
            /// this class binds. Each pair is set on first use and reused afterwards.
            /// </summary>
            static Delegate cb_addAndPositionProgressIndicatorIfNecessary;
            static IntPtr id_addAndPositionProgressIndicatorIfNecessary;
            static Delegate cb_addPageEvent_JIILjava_lang_String_;
            static IntPtr id_addPageEvent_JIILjava_lang_String_;
            static Delegate cb_positionProgressIndicator;
            static IntPtr id_positionProgressIndicator;
            static Delegate cb_removeProgressIndicatorIfNecessary;
            static IntPtr id_removeProgressIndicatorIfNecessary;
            static Delegate cb_reset;
            static IntPtr id_reset;
            static Delegate cb_setContentPendingVisibility_Z;
            static IntPtr id_setContentPendingVisibility_Z;
            static Delegate cb_unloadEventQueue;
            static IntPtr id_unloadEventQueue;

#pragma warning disable 0169
            /// <summary>
            /// Creates and caches the delegate for the no-argument progress-indicator callback.
            /// </summary>
            static Delegate GetAddAndPositionProgressIndicatorIfNecessaryHandler ()
            {
                if (cb_addAndPositionProgressIndicatorIfNecessary == null)
                    cb_addAndPositionProgressIndicatorIfNecessary = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AddAndPositionProgressIndicatorIfNecessary);
                return cb_addAndPositionProgressIndicatorIfNecessary;
            }

#pragma warning restore 0169
            /// <summary>
            /// Java calls this on a wrapped UniversalDocManager. It resolves the managed object
            /// without taking ownership of the handle and runs its method.
            /// </summary>
            static void n_AddAndPositionProgressIndicatorIfNecessary (IntPtr jnienv, IntPtr native__this)
            {
                global::ixratra.PDF.PDFViewCtrl.UniversalDocManager __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl.UniversalDocManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                __this.AddAndPositionProgressIndicatorIfNecessary ();
            }

            /// <summary>
            /// Static cache for the Java field ID of DocumentConversion, shared by the getter and
            /// the setter.
            /// </summary>
            static IntPtr DocumentConversion_jfieldId;

            /// <summary>
            /// Reads and writes the Java instance field directly, not through a Java accessor
            /// method.
            /// </summary>
            [Android.Runtime.RegisterAttribute ("DocumentConversion")]
            public global::ixratra.PDF.DocumentConversion? DocumentConversion {
                get {
                    // Both accessors check and fill the same cache, so whichever runs first does
                    // the lookup.
                    if (DocumentConversion_jfieldId == IntPtr.Zero)
                        DocumentConversion_jfieldId = JNIEnv.GetFieldID (class_ref, "DocumentConversion", "Lcom/pdftron/pdf/DocumentConversion;");
                    // GetObjectField returns a new local reference, or zero when the Java field is
                    // null.
                    IntPtr __ret = JNIEnv.GetObjectField (Handle, DocumentConversion_jfieldId);
                    // TransferLocalRef hands the local reference to the wrapper lookup, which
                    // takes care of releasing it. A zero handle gives null.
                    return global::Java.Lang.Object.GetObject<global::ixratra.PDF.DocumentConversion> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (DocumentConversion_jfieldId == IntPtr.Zero)
                        DocumentConversion_jfieldId = JNIEnv.GetFieldID (class_ref, "DocumentConversion", "Lcom/pdftron/pdf/DocumentConversion;");
                    // Creates a local reference for the value; a null value gives a zero handle,
                    // which clears the Java field.
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    try {
                        JNIEnv.SetField (Handle, DocumentConversion_jfieldId, native_value);
                    } finally {
                        // Deleting the local reference in finally releases it even if SetField
                        // throws. The Java field keeps its own reference, so the stored value is
                        // unaffected.
                        JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }
            /// <summary>
            /// Static cache for the PageInProgress field ID, with signature I (a Java int).
            /// </summary>
            static IntPtr PageInProgress_jfieldId;

            [Android.Runtime.RegisterAttribute ("PageInProgress")]
            public int PageInProgress {
                get {
                    if (PageInProgress_jfieldId == IntPtr.Zero)
                        PageInProgress_jfieldId = JNIEnv.GetFieldID (class_ref, "PageInProgress", "I");
                    // Reads the int field of the wrapped Java object using the cached ID.
                    return JNIEnv.GetIntField (Handle, PageInProgress_jfieldId);
                }
                set {
                    if (PageInProgress_jfieldId == IntPtr.Zero)
                        PageInProgress_jfieldId = JNIEnv.GetFieldID (class_ref, "PageInProgress", "I");
                    // Writes the value into the Java int field. No range check is made on the
                    // managed side.
                    JNIEnv.SetField (Handle, PageInProgress_jfieldId, value);
                }
            }
        }
    }
}
