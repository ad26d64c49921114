/*
 * Binds a run of Java methods of the view control to virtual C# methods, in both directions. Calls
 * from C# go through the public wrappers: each one looks up a JNI method ID once and keeps it in a
 * static id_ field, packs any arguments into a stack JValue buffer, and then calls the Java method
 * either virtually or non-virtually, depending on whether the object's runtime type is the bound
 * class itself or a managed subclass. Calls from Java arrive at the static n_ methods, which find
 * the managed peer for the Java handle and forward to the same virtual method, so a C# override
 * runs. The Get…Handler methods build those entry-point delegates and cache them in static cb_
 * fields. The coordinate methods copy Java double arrays into managed arrays, and their callbacks
 * copy managed arrays back into new Java arrays.
 */
using System;
using Android.Runtime;

namespace ixratra.PDF {
	public partial class PDFViewCtrl : global::Android.Views.ViewGroup {
#pragma warning disable 0169
		/// <summary>
		/// Java calls this when cancelFindText is dispatched to a managed subclass. DoNotTransfer
		/// leaves the incoming handle owned by the JNI caller, so the wrapper does not release it.
		/// </summary>
		static void n_CancelFindText (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CancelFindText ();
		}
#pragma warning restore 0169

		/// <summary>
		/// The attribute holds the Java method name, its JNI signature ("()V" means no parameters
		/// and a void return) and the name of the handler factory the runtime uses when a managed
		/// subclass overrides this method. These strings must match the Java class exactly, or the
		/// method lookup fails at run time.
		/// </summary>
		[global::Android.Runtime.Register ("cancelFindText", "()V", "GetCancelFindTextHandler")]
		public virtual unsafe void CancelFindText ()
		{
			// The method ID is resolved once against class_ref and kept in a static field shared
			// by every instance. Later calls skip the lookup.
			if (id_cancelFindText == IntPtr.Zero)
				id_cancelFindText = JNIEnv.GetMethodID (class_ref, "cancelFindText", "()V");
			// When the runtime type is exactly the bound type, a normal virtual call lets Java
			// pick the override. For a managed subclass, the base Java implementation is called
			// non-virtually. Take a subclass whose CancelFindText override calls
			// base.CancelFindText(): a virtual call there would route back through Java to
			// n_CancelFindText and into the override again, and that repeats without end.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_cancelFindText);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cancelFindText", "()V"));
		}

#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate once and keeps it in cb_cancelRendering. The static field keeps it
		/// referenced for as long as Java holds the native pointer that was registered for it.
		/// </summary>
		static Delegate GetCancelRenderingHandler ()
		{
			if (cb_cancelRendering == null)
				cb_cancelRendering = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CancelRendering);
			return cb_cancelRendering;
		}

		/// <summary>
		/// This signature matches the JNI native method: the environment pointer, then the Java
		/// object handle, with no further arguments because the signature is ()V.
		/// </summary>
		static void n_CancelRendering (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CancelRendering ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Same pattern as cancelFindText: a void Java method with no arguments, overridable from
		/// C# through GetCancelRenderingHandler.
		/// </summary>
		[global::Android.Runtime.Register ("cancelRendering", "()V", "GetCancelRenderingHandler")]
		public virtual unsafe void CancelRendering ()
		{
			if (id_cancelRendering == IntPtr.Zero)
				id_cancelRendering = JNIEnv.GetMethodID (class_ref, "cancelRendering", "()V");
			// On the non-virtual branch, the method ID is looked up against ThresholdClass on
			// every call and is not cached in id_cancelRendering. That field holds the ID resolved
			// from class_ref.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_cancelRendering);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cancelRendering", "()V"));
		}

#pragma warning disable 0169
		/// <summary>
		/// Creates the clearSelection callback delegate lazily. A second call returns the same
		/// cached instance instead of wrapping n_ClearSelection again.
		/// </summary>
		static Delegate GetClearSelectionHandler ()
		{
			if (cb_clearSelection == null)
				cb_clearSelection = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearSelection);
			return cb_clearSelection;
		}

		static void n_ClearSelection (IntPtr jnienv, IntPtr native__this)
		{
			// Maps the Java handle to its managed peer, so the virtual ClearSelection call below
			// reaches the subclass override.
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearSelection ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("clearSelection", "()V", "GetClearSelectionHandler")]
		public virtual unsafe void ClearSelection ()
		{
			if (id_clearSelection == IntPtr.Zero)
				id_clearSelection = JNIEnv.GetMethodID (class_ref, "clearSelection", "()V");
			// Picks virtual or non-virtual dispatch by comparing the runtime type with
			// ThresholdType. See CancelFindText for why a managed subclass needs the non-virtual
			// path.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_clearSelection);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clearSelection", "()V"));
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily wraps n_ClearThumbCache in a delegate that can be registered as the Java native
		/// method.
		/// </summary>
		static Delegate GetClearThumbCacheHandler ()
		{
			if (cb_clearThumbCache == null)
				cb_clearThumbCache = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearThumbCache);
			return cb_clearThumbCache;
		}

		static void n_ClearThumbCache (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearThumbCache ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("clearThumbCache", "()V", "GetClearThumbCacheHandler")]
		public virtual unsafe void ClearThumbCache ()
		{
			// Lazy, unsynchronized caching: two threads making their first call at the same moment
			// can both run the lookup and write the same ID.
			if (id_clearThumbCache == IntPtr.Zero)
				id_clearThumbCache = JNIEnv.GetMethodID (class_ref, "clearThumbCache", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_clearThumbCache);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clearThumbCache", "()V"));
		}

#pragma warning disable 0169
		/// <summary>
		/// Supplies the callback delegate named in the Register attribute on CloseDoc.
		/// </summary>
		static Delegate GetCloseDocHandler ()
		{
			if (cb_closeDoc == null)
				cb_closeDoc = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CloseDoc);
			return cb_closeDoc;
		}

		static void n_CloseDoc (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the managed object behind the Java handle, then forwards to CloseDoc so a
			// C# override handles the call coming from Java.
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CloseDoc ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("closeDoc", "()V", "GetCloseDocHandler")]
		public virtual unsafe void CloseDoc ()
		{
			if (id_closeDoc == IntPtr.Zero)
				id_closeDoc = JNIEnv.GetMethodID (class_ref, "closeDoc", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_closeDoc);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "closeDoc", "()V"));
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate factory for closeTool, following the same lazy pattern as the other
		/// handlers.
		/// </summary>
		static Delegate GetCloseToolHandler ()
		{
			if (cb_closeTool == null)
				cb_closeTool = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CloseTool);
			return cb_closeTool;
		}

		static void n_CloseTool (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CloseTool ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("closeTool", "()V", "GetCloseToolHandler")]
		public virtual unsafe void CloseTool ()
		{
			if (id_closeTool == IntPtr.Zero)
				id_closeTool = JNIEnv.GetMethodID (class_ref, "closeTool", "()V");
			// For the bound type itself, CallVoidMethod uses the cached ID. A managed subclass
			// goes to ThresholdClass's implementation directly.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_closeTool);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "closeTool", "()V"));
		}

#pragma warning disable 0169
		/// <summary>
		/// The Func type mirrors the JNI signature (DD)[D: environment, object handle, two doubles,
		/// and an IntPtr that carries the returned Java array reference.
		/// </summary>
		static Delegate GetConvCanvasPtToPagePt_DDHandler ()
		{
			if (cb_convCanvasPtToPagePt_DD == null)
				cb_convCanvasPtToPagePt_DD = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double, double, IntPtr>) n_ConvCanvasPtToPagePt_DD);
			return cb_convCanvasPtToPagePt_DD;
		}

		static IntPtr n_ConvCanvasPtToPagePt_DD (IntPtr jnienv, IntPtr native__this, double p0, double p1)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JNIEnv.NewArray copies the managed double[] returned by the override into a new Java
			// double array, and that handle is returned to the Java caller.
			return JNIEnv.NewArray (__this.ConvCanvasPtToPagePt (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// In "(DD)[D", the two D entries are double parameters and [D is a double-array return
		/// value. This overload and the int overload share the Java name but are told apart only by
		/// signature.
		/// </summary>
		[global::Android.Runtime.Register ("convCanvasPtToPagePt", "(DD)[D", "GetConvCanvasPtToPagePt_DDHandler")]
		public virtual unsafe double[] ConvCanvasPtToPagePt (double p0, double p1)
		{
			if (id_convCanvasPtToPagePt_DD == IntPtr.Zero)
				id_convCanvasPtToPagePt_DD = JNIEnv.GetMethodID (class_ref, "convCanvasPtToPagePt", "(DD)[D");
			// The JValue buffer lives on this stack frame only. That is enough, because the JNI
			// call below finishes before the method returns. The slot order must match the
			// parameter order in the signature.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			if (GetType () == ThresholdType)
				return (double[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle,  id_convCanvasPtToPagePt_DD, __args), JniHandleOwnership.TransferLocalRef, typeof (double));
			else
				return (double[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "convCanvasPtToPagePt", "(DD)[D"), __args), JniHandleOwnership.TransferLocalRef, typeof (double));
		}

#pragma warning disable 0169
		/// <summary>
		/// Each overload has its own cb_ and id_ fields, keyed by a signature suffix, because the
		/// Java methods share one name.
		/// </summary>
		static Delegate GetConvCanvasPtToPagePt_DDIHandler ()
		{
			if (cb_convCanvasPtToPagePt_DDI == null)
				cb_convCanvasPtToPagePt_DDI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double, double, int, IntPtr>) n_ConvCanvasPtToPagePt_DDI);
			return cb_convCanvasPtToPagePt_DDI;
		}

		static IntPtr n_ConvCanvasPtToPagePt_DDI (IntPtr jnienv, IntPtr native__this, double p0, double p1, int p2)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.ConvCanvasPtToPagePt (p0, p1, p2));
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("convCanvasPtToPagePt", "(DDI)[D", "GetConvCanvasPtToPagePt_DDIHandler")]
		public virtual unsafe double[] ConvCanvasPtToPagePt (double p0, double p1, int p2)
		{
			if (id_convCanvasPtToPagePt_DDI == IntPtr.Zero)
				id_convCanvasPtToPagePt_DDI = JNIEnv.GetMethodID (class_ref, "convCanvasPtToPagePt", "(DDI)[D");
			// Three slots, in signature order: double, double, int. The JValue(int) constructor
			// tags p2 as a Java int.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			if (GetType () == ThresholdType)
				return (double[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle,  id_convCanvasPtToPagePt_DDI, __args), JniHandleOwnership.TransferLocalRef, typeof (double));
			else
				return (double[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "convCanvasPtToPagePt", "(DDI)[D"), __args), JniHandleOwnership.TransferLocalRef, typeof (double));
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler factory for the two-argument convCanvasPtToScreenPt overload.
		/// </summary>
		static Delegate GetConvCanvasPtToScreenPt_DDHandler ()
		{
			if (cb_convCanvasPtToScreenPt_DD == null)
				cb_convCanvasPtToScreenPt_DD = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double, double, IntPtr>) n_ConvCanvasPtToScreenPt_DD);
			return cb_convCanvasPtToScreenPt_DD;
		}

		static IntPtr n_ConvCanvasPtToScreenPt_DD (IntPtr jnienv, IntPtr native__this, double p0, double p1)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards both doubles to the two-argument overload, not the int one. Overload
			// resolution here must stay aligned with the signature registered for this callback.
			return JNIEnv.NewArray (__this.ConvCanvasPtToScreenPt (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// The JNI signature (DD)[D ties this wrapper to the two-double Java overload. Changing the
		/// parameter list without updating the string breaks the GetMethodID lookup.
		/// </summary>
		[global::Android.Runtime.Register ("convCanvasPtToScreenPt", "(DD)[D", "GetConvCanvasPtToScreenPt_DDHandler")]
		public virtual unsafe double[] ConvCanvasPtToScreenPt (double p0, double p1)
		{
			if (id_convCanvasPtToScreenPt_DD == IntPtr.Zero)
				id_convCanvasPtToScreenPt_DD = JNIEnv.GetMethodID (class_ref, "convCanvasPtToScreenPt", "(DD)[D");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Both branches wrap the Java result the same way; only the dispatch kind differs.
			if (GetType () == ThresholdType)
				return (double[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle,  id_convCanvasPtToScreenPt_DD, __args), JniHandleOwnership.TransferLocalRef, typeof (double));
			else
				return (double[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "convCanvasPtToScreenPt", "(DD)[D"), __args), JniHandleOwnership.TransferLocalRef, typeof (double));
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for the int-taking overload; cached separately from
		/// cb_convCanvasPtToScreenPt_DD.
		/// </summary>
		static Delegate GetConvCanvasPtToScreenPt_DDIHandler ()
		{
			if (cb_convCanvasPtToScreenPt_DDI == null)
				cb_convCanvasPtToScreenPt_DDI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double, double, int, IntPtr>) n_ConvCanvasPtToScreenPt_DDI);
			return cb_convCanvasPtToScreenPt_DDI;
		}

		static IntPtr n_ConvCanvasPtToScreenPt_DDI (IntPtr jnienv, IntPtr native__this, double p0, double p1, int p2)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.ConvCanvasPtToScreenPt (p0, p1, p2));
		}
#pragma warning restore 0169

		/// <summary>
		/// The int variant of the canvas-to-screen conversion, with the extra int placed third in
		/// the JNI argument list.
		/// </summary>
		[global::Android.Runtime.Register ("convCanvasPtToScreenPt", "(DDI)[D", "GetConvCanvasPtToScreenPt_DDIHandler")]
		public virtual unsafe double[] ConvCanvasPtToScreenPt (double p0, double p1, int p2)
		{
			if (id_convCanvasPtToScreenPt_DDI == IntPtr.Zero)
				id_convCanvasPtToScreenPt_DDI = JNIEnv.GetMethodID (class_ref, "convCanvasPtToScreenPt", "(DDI)[D");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// The non-virtual branch repeats the GetMethodID lookup with the full (DDI)[D
			// signature, so the right overload of the base class is called.
			if (GetType () == ThresholdType)
				return (double[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle,  id_convCanvasPtToScreenPt_DDI, __args), JniHandleOwnership.TransferLocalRef, typeof (double));
			else
				return (double[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "convCanvasPtToScreenPt", "(DDI)[D"), __args), JniHandleOwnership.TransferLocalRef, typeof (double));
		}

#pragma warning disable 0169
		/// <summary>
		/// Callback factory for the two-double convPagePtToCanvasPt.
		/// </summary>
		static Delegate GetConvPagePtToCanvasPt_DDHandler ()
		{
			if (cb_convPagePtToCanvasPt_DD == null)
				cb_convPagePtToCanvasPt_DD = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double, double, IntPtr>) n_ConvPagePtToCanvasPt_DD);
			return cb_convPagePtToCanvasPt_DD;
		}

		static IntPtr n_ConvPagePtToCanvasPt_DD (IntPtr jnienv, IntPtr native__this, double p0, double p1)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The result array of the C# override is copied into a fresh Java array. Changes made
			// to the managed array after it returns are not seen by Java.
			return JNIEnv.NewArray (__this.ConvPagePtToCanvasPt (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Two-argument variant. A separate id_ field keeps its method ID apart from the (DDI)[D
		/// overload's.
		/// </summary>
		[global::Android.Runtime.Register ("convPagePtToCanvasPt", "(DD)[D", "GetConvPagePtToCanvasPt_DDHandler")]
		public virtual unsafe double[] ConvPagePtToCanvasPt (double p0, double p1)
		{
			if (id_convPagePtToCanvasPt_DD == IntPtr.Zero)
				id_convPagePtToCanvasPt_DD = JNIEnv.GetMethodID (class_ref, "convPagePtToCanvasPt", "(DD)[D");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			if (GetType () == ThresholdType)
				return (double[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle,  id_convPagePtToCanvasPt_DD, __args), JniHandleOwnership.TransferLocalRef, typeof (double));
			else
				return (double[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "convPagePtToCanvasPt", "(DD)[D"), __args), JniHandleOwnership.TransferLocalRef, typeof (double));
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached callback for the three-argument convPagePtToCanvasPt overload.
		/// </summary>
		static Delegate GetConvPagePtToCanvasPt_DDIHandler ()
		{
			if (cb_convPagePtToCanvasPt_DDI == null)
				cb_convPagePtToCanvasPt_DDI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double, double, int, IntPtr>) n_ConvPagePtToCanvasPt_DDI);
			return cb_convPagePtToCanvasPt_DDI;
		}

		static IntPtr n_ConvPagePtToCanvasPt_DDI (IntPtr jnienv, IntPtr native__this, double p0, double p1, int p2)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.ConvPagePtToCanvasPt (p0, p1, p2));
		}
#pragma warning restore 0169

		/// <summary>
		/// Same marshalling as the other DDI wrappers: two doubles and an int in, a copied double[]
		/// out.
		/// </summary>
		[global::Android.Runtime.Register ("convPagePtToCanvasPt", "(DDI)[D", "GetConvPagePtToCanvasPt_DDIHandler")]
		public virtual unsafe double[] ConvPagePtToCanvasPt (double p0, double p1, int p2)
		{
			if (id_convPagePtToCanvasPt_DDI == IntPtr.Zero)
				id_convPagePtToCanvasPt_DDI = JNIEnv.GetMethodID (class_ref, "convPagePtToCanvasPt", "(DDI)[D");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// Uses the cached id_convPagePtToCanvasPt_DDI only when the runtime type is
			// ThresholdType.
			if (GetType () == ThresholdType)
				return (double[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle,  id_convPagePtToCanvasPt_DDI, __args), JniHandleOwnership.TransferLocalRef, typeof (double));
			else
				return (double[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "convPagePtToCanvasPt", "(DDI)[D"), __args), JniHandleOwnership.TransferLocalRef, typeof (double));
		}

#pragma warning disable 0169
		/// <summary>
		/// The spelling "Horizonal" in these identifiers matches the registered Java method name.
		/// The strings below must keep it exactly, or the lookup fails.
		/// </summary>
		static Delegate GetConvPagePtToHorizonalScrollingPt_DDIHandler ()
		{
			if (cb_convPagePtToHorizonalScrollingPt_DDI == null)
				cb_convPagePtToHorizonalScrollingPt_DDI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double, double, int, IntPtr>) n_ConvPagePtToHorizonalScrollingPt_DDI);
			return cb_convPagePtToHorizonalScrollingPt_DDI;
		}

		static IntPtr n_ConvPagePtToHorizonalScrollingPt_DDI (IntPtr jnienv, IntPtr native__this, double p0, double p1, int p2)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Only a three-argument form of this conversion is bound here, so the callback always
			// forwards p2.
			return JNIEnv.NewArray (__this.ConvPagePtToHorizonalScrollingPt (p0, p1, p2));
		}
#pragma warning restore 0169

		/// <summary>
		/// The signature (DDI)[D matches the one used for the other three-argument conversions, but
		/// this is a separate Java method name with its own cached ID.
		/// </summary>
		[global::Android.Runtime.Register ("convPagePtToHorizonalScrollingPt", "(DDI)[D", "GetConvPagePtToHorizonalScrollingPt_DDIHandler")]
		public virtual unsafe double[] ConvPagePtToHorizonalScrollingPt (double p0, double p1, int p2)
		{
			if (id_convPagePtToHorizonalScrollingPt_DDI == IntPtr.Zero)
				id_convPagePtToHorizonalScrollingPt_DDI = JNIEnv.GetMethodID (class_ref, "convPagePtToHorizonalScrollingPt", "(DDI)[D");
			// Argument buffer sized for the two doubles and one int in the signature.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			if (GetType () == ThresholdType)
				return (double[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle,  id_convPagePtToHorizonalScrollingPt_DDI, __args), JniHandleOwnership.TransferLocalRef, typeof (double));
			else
				return (double[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "convPagePtToHorizonalScrollingPt", "(DDI)[D"), __args), JniHandleOwnership.TransferLocalRef, typeof (double));
		}

#pragma warning disable 0169
		/// <summary>
		/// Only the int-taking overload of convPagePtToScreenPt is bound in this part of the class,
		/// so this is its single handler factory.
		/// </summary>
		static Delegate GetConvPagePtToScreenPt_DDIHandler ()
		{
			if (cb_convPagePtToScreenPt_DDI == null)
				cb_convPagePtToScreenPt_DDI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double, double, int, IntPtr>) n_ConvPagePtToScreenPt_DDI);
			return cb_convPagePtToScreenPt_DDI;
		}

		static IntPtr n_ConvPagePtToScreenPt_DDI (IntPtr jnienv, IntPtr native__this, double p0, double p1, int p2)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the override's managed result into a new Java double array for the caller.
			return JNIEnv.NewArray (__this.ConvPagePtToScreenPt (p0, p1, p2));
		}
#pragma warning restore 0169

		/// <summary>
		/// The Java method takes two doubles plus an int and returns a double array, as the
		/// signature string states.
		/// </summary>
		[global::Android.Runtime.Register ("convPagePtToScreenPt", "(DDI)[D", "GetConvPagePtToScreenPt_DDIHandler")]
		public virtual unsafe double[] ConvPagePtToScreenPt (double p0, double p1, int p2)
		{
			if (id_convPagePtToScreenPt_DDI == IntPtr.Zero)
				id_convPagePtToScreenPt_DDI = JNIEnv.GetMethodID (class_ref, "convPagePtToScreenPt", "(DDI)[D");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			if (GetType () == ThresholdType)
				return (double[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle,  id_convPagePtToScreenPt_DDI, __args), JniHandleOwnership.TransferLocalRef, typeof (double));
			else
				return (double[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "convPagePtToScreenPt", "(DDI)[D"), __args), JniHandleOwnership.TransferLocalRef, typeof (double));
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for the two-double screen-to-canvas conversion, cached in
		/// cb_convScreenPtToCanvasPt_DD.
		/// </summary>
		static Delegate GetConvScreenPtToCanvasPt_DDHandler ()
		{
			if (cb_convScreenPtToCanvasPt_DD == null)
				cb_convScreenPtToCanvasPt_DD = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double, double, IntPtr>) n_ConvScreenPtToCanvasPt_DD);
			return cb_convScreenPtToCanvasPt_DD;
		}

		static IntPtr n_ConvScreenPtToCanvasPt_DD (IntPtr jnienv, IntPtr native__this, double p0, double p1)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.ConvScreenPtToCanvasPt (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Two-argument screen-to-canvas wrapper. Its three-argument counterpart follows with its
		/// own ID and callback.
		/// </summary>
		[global::Android.Runtime.Register ("convScreenPtToCanvasPt", "(DD)[D", "GetConvScreenPtToCanvasPt_DDHandler")]
		public virtual unsafe double[] ConvScreenPtToCanvasPt (double p0, double p1)
		{
			if (id_convScreenPtToCanvasPt_DD == IntPtr.Zero)
				id_convScreenPtToCanvasPt_DD = JNIEnv.GetMethodID (class_ref, "convScreenPtToCanvasPt", "(DD)[D");
			// Two slots for the coordinate pair; the order follows the (DD) part of the signature.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			if (GetType () == ThresholdType)
				return (double[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle,  id_convScreenPtToCanvasPt_DD, __args), JniHandleOwnership.TransferLocalRef, typeof (double));
			else
				return (double[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "convScreenPtToCanvasPt", "(DD)[D"), __args), JniHandleOwnership.TransferLocalRef, typeof (double));
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the delegate for the three-argument screen-to-canvas callback.
		/// </summary>
		static Delegate GetConvScreenPtToCanvasPt_DDIHandler ()
		{
			if (cb_convScreenPtToCanvasPt_DDI == null)
				cb_convScreenPtToCanvasPt_DDI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double, double, int, IntPtr>) n_ConvScreenPtToCanvasPt_DDI);
			return cb_convScreenPtToCanvasPt_DDI;
		}

		static IntPtr n_ConvScreenPtToCanvasPt_DDI (IntPtr jnienv, IntPtr native__this, double p0, double p1, int p2)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards all three arguments to the DDI overload, and NewArray returns its result to
			// Java as a new double array.
			return JNIEnv.NewArray (__this.ConvScreenPtToCanvasPt (p0, p1, p2));
		}
#pragma warning restore 0169
	}
}
