/*
 * Exposes a group of Java setter methods of the bound view control to C#, and lets Java reach C#
 * overrides of them. Each setter takes the same path: on first use it looks up the Java method ID
 * and caches it in a static field, packs its arguments into a stack-allocated JValue array, then
 * calls into Java. The call is virtual for the bound type itself and non-virtual on ThresholdClass
 * for managed subclasses. In the other direction, each Get...Handler lazily builds and caches a
 * delegate over an n_ method. That n_ method resolves the Java receiver to its managed PDFViewCtrl
 * peer and calls the virtual C# setter, so a managed override runs.
 */
using System;
using Android.Runtime;

namespace ixratra.PDF {
	public partial class PDFViewCtrl : global::Android.Views.ViewGroup {


		/// <summary>
		/// Register gives the runtime three things: the Java method name, the JNI signature (Z)V
		/// (one boolean in, void out), and the name of the handler method that supplies the
		/// callback delegate when Java calls this method on a managed subclass.
		/// </summary>
		[Register ("setInteractionEnabled", "(Z)V", "GetSetInteractionEnabled_ZHandler")]
		public virtual unsafe void SetInteractionEnabled (bool p0)
		{
			// The method ID is looked up against class_ref once and kept in a static field, where
			// IntPtr.Zero means not yet resolved; later calls skip the lookup.
			if (id_setInteractionEnabled_Z == IntPtr.Zero)
				id_setInteractionEnabled_Z = JNIEnv.GetMethodID (class_ref, "setInteractionEnabled", "(Z)V");
			// One JValue slot per Java parameter, in declaration order; the array lives on the
			// stack only for this call, so nothing has to be freed afterward.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);

			// An exact bound type gets a normal virtual JNI call. A managed subclass's Java peer
			// would route the virtual call back into C#, so the Java base code is reached by
			// calling ThresholdClass's method non-virtually; this stops a C# override that calls
			// base from looping between Java and C#. That branch looks up its method ID on every
			// call instead of caching it.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setInteractionEnabled_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setInteractionEnabled", "(Z)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate Java invokes for setMinimumRefZoomForMaximumZoomLimit on a managed
		/// subclass. It is built on first request and stored in a static field, so every later
		/// request reuses one instance. Its parameters are the JNI environment, the receiver
		/// handle, then the double.
		/// </summary>
		static Delegate GetSetMinimumRefZoomForMaximumZoomLimit_DHandler ()
		{
			if (cb_setMinimumRefZoomForMaximumZoomLimit_D == null)
				cb_setMinimumRefZoomForMaximumZoomLimit_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetMinimumRefZoomForMaximumZoomLimit_D);
			return cb_setMinimumRefZoomForMaximumZoomLimit_D;
		}

		static void n_SetMinimumRefZoomForMaximumZoomLimit_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			// Finds the existing managed peer for the Java receiver. DoNotTransfer leaves the JNI
			// reference owned by the caller, so this method does not release it.
			PDFViewCtrl __this = global::Java.Lang.Object.GetObject<PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calling through the virtual method, not the Java one, is what lets a C# override see
			// calls that start in Java.
			__this.SetMinimumRefZoomForMaximumZoomLimit (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// (D)V: a single double argument and no return value; D is the JNI code for a Java double.
		/// </summary>
		[Register ("setMinimumRefZoomForMaximumZoomLimit", "(D)V", "GetSetMinimumRefZoomForMaximumZoomLimit_DHandler")]
		public virtual unsafe void SetMinimumRefZoomForMaximumZoomLimit (double p0)
		{
			if (id_setMinimumRefZoomForMaximumZoomLimit_D == IntPtr.Zero)
				id_setMinimumRefZoomForMaximumZoomLimit_D = JNIEnv.GetMethodID (class_ref, "setMinimumRefZoomForMaximumZoomLimit", "(D)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);

			// Same dispatch rule as the other setters: an exact bound type calls virtually,
			// subclasses call the Java base implementation non-virtually.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setMinimumRefZoomForMaximumZoomLimit_D, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMinimumRefZoomForMaximumZoomLimit", "(D)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// The delegate's parameter list int, int, bool follows the IIZ signature in order. If the
		/// order differed, Java's arguments would land in the wrong C# parameters.
		/// </summary>
		static Delegate GetSetNextOnLayoutAdjustments_IIZHandler ()
		{
			if (cb_setNextOnLayoutAdjustments_IIZ == null)
				cb_setNextOnLayoutAdjustments_IIZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, bool>) n_SetNextOnLayoutAdjustments_IIZ);
			return cb_setNextOnLayoutAdjustments_IIZ;
		}

		static void n_SetNextOnLayoutAdjustments_IIZ (IntPtr jnienv, IntPtr native__this, int p0, int p1, bool p2)
		{
			// The receiver handle is resolved without taking ownership, then all three values are
			// forwarded unchanged to the virtual setter.
			PDFViewCtrl __this = global::Java.Lang.Object.GetObject<PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetNextOnLayoutAdjustments (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// (IIZ)V: two ints followed by a boolean, returning void.
		/// </summary>
		[Register ("setNextOnLayoutAdjustments", "(IIZ)V", "GetSetNextOnLayoutAdjustments_IIZHandler")]
		public virtual unsafe void SetNextOnLayoutAdjustments (int p0, int p1, bool p2)
		{
			if (id_setNextOnLayoutAdjustments_IIZ == IntPtr.Zero)
				id_setNextOnLayoutAdjustments_IIZ = JNIEnv.GetMethodID (class_ref, "setNextOnLayoutAdjustments", "(IIZ)V");
			// Three slots for three parameters. A slot count smaller than the signature's
			// parameter count would leave Java reading past the array.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);

			// For an exact bound type the cached ID is used; otherwise the ID is resolved on
			// ThresholdClass so the non-virtual call targets the base Java method.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setNextOnLayoutAdjustments_IIZ, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setNextOnLayoutAdjustments", "(IIZ)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Builds, once, the callback delegate for setOverprint, taking a single int after the
		/// environment and receiver handles.
		/// </summary>
		static Delegate GetSetOverprint_IHandler ()
		{
			if (cb_setOverprint_I == null)
				cb_setOverprint_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetOverprint_I);
			return cb_setOverprint_I;
		}

		static void n_SetOverprint_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// The peer is looked up from the raw receiver handle; the int needs no conversion
			// because JNI int and C# int are both 32-bit.
			PDFViewCtrl __this = global::Java.Lang.Object.GetObject<PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetOverprint (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// (I)V: one int argument, no return value.
		/// </summary>
		[Register ("setOverprint", "(I)V", "GetSetOverprint_IHandler")]
		public virtual unsafe void SetOverprint (int p0)
		{
			if (id_setOverprint_I == IntPtr.Zero)
				id_setOverprint_I = JNIEnv.GetMethodID (class_ref, "setOverprint", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);

			// Virtual call for the exact bound type, non-virtual call to the Java base otherwise.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setOverprint_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOverprint", "(I)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the setPageBorderVisibility callback delegate in its own static field, separate
		/// from every other setter's delegate.
		/// </summary>
		static Delegate GetSetPageBorderVisibility_ZHandler ()
		{
			if (cb_setPageBorderVisibility_Z == null)
				cb_setPageBorderVisibility_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetPageBorderVisibility_Z);
			return cb_setPageBorderVisibility_Z;
		}

		static void n_SetPageBorderVisibility_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			// Resolves the receiver without taking ownership of its JNI reference before
			// forwarding the boolean.
			PDFViewCtrl __this = global::Java.Lang.Object.GetObject<PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetPageBorderVisibility (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// (Z)V: one boolean argument, no return value.
		/// </summary>
		[Register ("setPageBorderVisibility", "(Z)V", "GetSetPageBorderVisibility_ZHandler")]
		public virtual unsafe void SetPageBorderVisibility (bool p0)
		{
			if (id_setPageBorderVisibility_Z == IntPtr.Zero)
				id_setPageBorderVisibility_Z = JNIEnv.GetMethodID (class_ref, "setPageBorderVisibility", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setPageBorderVisibility_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPageBorderVisibility", "(Z)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Unlike the value setters, the listener argument reaches this callback as a raw Java
		/// object handle, so the delegate type is three IntPtr parameters: environment, receiver
		/// and listener.
		/// </summary>
		static Delegate GetSetPageChangeListener_Lcom_pdftron_pdf_PDFViewCtrl_PageChangeListener_Handler ()
		{
			if (cb_setPageChangeListener_Lcom_pdftron_pdf_PDFViewCtrl_PageChangeListener_ == null)
				cb_setPageChangeListener_Lcom_pdftron_pdf_PDFViewCtrl_PageChangeListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPageChangeListener_Lcom_pdftron_pdf_PDFViewCtrl_PageChangeListener_);
			return cb_setPageChangeListener_Lcom_pdftron_pdf_PDFViewCtrl_PageChangeListener_;
		}

		static void n_SetPageChangeListener_Lcom_pdftron_pdf_PDFViewCtrl_PageChangeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			PDFViewCtrl __this = global::Java.Lang.Object.GetObject<PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Java listener handle as an IPageChangeListener, also without
			// taking ownership, before passing it to the C# setter.
			global::ixratra.PDF.PDFViewCtrl.IPageChangeListener p0 = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl.IPageChangeListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetPageChangeListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// In the signature, L...; marks an object type and $ separates the nested interface
		/// PageChangeListener from its outer Java class.
		/// </summary>
		[Register ("setPageChangeListener", "(Lcom/pdftron/pdf/PDFViewCtrl$PageChangeListener;)V", "GetSetPageChangeListener_Lcom_pdftron_pdf_PDFViewCtrl_PageChangeListener_Handler")]
		public virtual unsafe void SetPageChangeListener (global::ixratra.PDF.PDFViewCtrl.IPageChangeListener p0)
		{
			if (id_setPageChangeListener_Lcom_pdftron_pdf_PDFViewCtrl_PageChangeListener_ == IntPtr.Zero)
				id_setPageChangeListener_Lcom_pdftron_pdf_PDFViewCtrl_PageChangeListener_ = JNIEnv.GetMethodID (class_ref, "setPageChangeListener", "(Lcom/pdftron/pdf/PDFViewCtrl$PageChangeListener;)V");
			JValue* __args = stackalloc JValue [1];
			// The listener goes across as an object JValue carrying its Java handle, so what Java
			// receives is the listener's Java-side object.
			__args [0] = new JValue (p0);

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setPageChangeListener_Lcom_pdftron_pdf_PDFViewCtrl_PageChangeListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPageChangeListener", "(Lcom/pdftron/pdf/PDFViewCtrl$PageChangeListener;)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for setPageSpacing. The delegate carries four ints after the two handles, in the
		/// same order as the IIII signature.
		/// </summary>
		static Delegate GetSetPageSpacing_IIIIHandler ()
		{
			if (cb_setPageSpacing_IIII == null)
				cb_setPageSpacing_IIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int>) n_SetPageSpacing_IIII);
			return cb_setPageSpacing_IIII;
		}

		static void n_SetPageSpacing_IIII (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3)
		{
			// Forwards p0 to p3 in order to the virtual setter once the receiver's peer is found.
			PDFViewCtrl __this = global::Java.Lang.Object.GetObject<PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetPageSpacing (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// (IIII)V: four ints and no return value.
		/// </summary>
		[Register ("setPageSpacing", "(IIII)V", "GetSetPageSpacing_IIIIHandler")]
		public virtual unsafe void SetPageSpacing (int p0, int p1, int p2, int p3)
		{
			if (id_setPageSpacing_IIII == IntPtr.Zero)
				id_setPageSpacing_IIII = JNIEnv.GetMethodID (class_ref, "setPageSpacing", "(IIII)V");
			// Four slots for four ints; slot k holds parameter pk.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setPageSpacing_IIII, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPageSpacing", "(IIII)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Same shape as the setPageSpacing handler, but it is bound to setPageSpacingDP and cached
		/// in a separate field, so the two Java methods never share a callback.
		/// </summary>
		static Delegate GetSetPageSpacingDP_IIIIHandler ()
		{
			if (cb_setPageSpacingDP_IIII == null)
				cb_setPageSpacingDP_IIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int>) n_SetPageSpacingDP_IIII);
			return cb_setPageSpacingDP_IIII;
		}

		static void n_SetPageSpacingDP_IIII (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3)
		{
			PDFViewCtrl __this = global::Java.Lang.Object.GetObject<PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetPageSpacingDP (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same (IIII)V signature as SetPageSpacing; the two are told apart only by their Java
		/// method name.
		/// </summary>
		[Register ("setPageSpacingDP", "(IIII)V", "GetSetPageSpacingDP_IIIIHandler")]
		public virtual unsafe void SetPageSpacingDP (int p0, int p1, int p2, int p3)
		{
			if (id_setPageSpacingDP_IIII == IntPtr.Zero)
				id_setPageSpacingDP_IIII = JNIEnv.GetMethodID (class_ref, "setPageSpacingDP", "(IIII)V");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);

			// For managed subclasses the method ID is resolved on ThresholdClass using the
			// setPageSpacingDP name, not the SetPageSpacing one.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setPageSpacingDP_IIII, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPageSpacingDP", "(IIII)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the setPageTransparencyGrid callback delegate, which takes one boolean.
		/// </summary>
		static Delegate GetSetPageTransparencyGrid_ZHandler ()
		{
			if (cb_setPageTransparencyGrid_Z == null)
				cb_setPageTransparencyGrid_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetPageTransparencyGrid_Z);
			return cb_setPageTransparencyGrid_Z;
		}

		static void n_SetPageTransparencyGrid_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			// Resolves the receiver without taking ownership, then hands the boolean to the
			// virtual setter.
			PDFViewCtrl __this = global::Java.Lang.Object.GetObject<PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetPageTransparencyGrid (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// (Z)V: one boolean argument, void return.
		/// </summary>
		[Register ("setPageTransparencyGrid", "(Z)V", "GetSetPageTransparencyGrid_ZHandler")]
		public virtual unsafe void SetPageTransparencyGrid (bool p0)
		{
			if (id_setPageTransparencyGrid_Z == IntPtr.Zero)
				id_setPageTransparencyGrid_Z = JNIEnv.GetMethodID (class_ref, "setPageTransparencyGrid", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setPageTransparencyGrid_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPageTransparencyGrid", "(Z)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for setPageViewMode, whose parameters after the handles are three ints and a
		/// boolean, matching IIIZ.
		/// </summary>
		static Delegate GetSetPageViewMode_IIIZHandler ()
		{
			if (cb_setPageViewMode_IIIZ == null)
				cb_setPageViewMode_IIIZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, bool>) n_SetPageViewMode_IIIZ);
			return cb_setPageViewMode_IIIZ;
		}

		static void n_SetPageViewMode_IIIZ (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, bool p3)
		{
			// All four values are forwarded in signature order to the virtual C# method.
			PDFViewCtrl __this = global::Java.Lang.Object.GetObject<PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetPageViewMode (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// (IIIZ)V: three ints then a boolean, returning void.
		/// </summary>
		[Register ("setPageViewMode", "(IIIZ)V", "GetSetPageViewMode_IIIZHandler")]
		public virtual unsafe void SetPageViewMode (int p0, int p1, int p2, bool p3)
		{
			if (id_setPageViewMode_IIIZ == IntPtr.Zero)
				id_setPageViewMode_IIIZ = JNIEnv.GetMethodID (class_ref, "setPageViewMode", "(IIIZ)V");
			// Four slots; the boolean goes last in slot 3, matching its place in the signature.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setPageViewMode_IIIZ, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPageViewMode", "(IIIZ)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Builds, once, the setPathHinting callback delegate taking one boolean.
		/// </summary>
		static Delegate GetSetPathHinting_ZHandler ()
		{
			if (cb_setPathHinting_Z == null)
				cb_setPathHinting_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetPathHinting_Z);
			return cb_setPathHinting_Z;
		}

		static void n_SetPathHinting_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			// Finds the managed peer of the Java receiver, leaving its JNI reference with the
			// caller.
			PDFViewCtrl __this = global::Java.Lang.Object.GetObject<PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetPathHinting (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// (Z)V: a single boolean argument.
		/// </summary>
		[Register ("setPathHinting", "(Z)V", "GetSetPathHinting_ZHandler")]
		public virtual unsafe void SetPathHinting (bool p0)
		{
			if (id_setPathHinting_Z == IntPtr.Zero)
				id_setPathHinting_Z = JNIEnv.GetMethodID (class_ref, "setPathHinting", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setPathHinting_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPathHinting", "(Z)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for setProgressiveRendering: a boolean followed by two ints, matching ZII.
		/// </summary>
		static Delegate GetSetProgressiveRendering_ZIIHandler ()
		{
			if (cb_setProgressiveRendering_ZII == null)
				cb_setProgressiveRendering_ZII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, int, int>) n_SetProgressiveRendering_ZII);
			return cb_setProgressiveRendering_ZII;
		}

		static void n_SetProgressiveRendering_ZII (IntPtr jnienv, IntPtr native__this, bool p0, int p1, int p2)
		{
			// Forwards the boolean and both ints unchanged, in order.
			PDFViewCtrl __this = global::Java.Lang.Object.GetObject<PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetProgressiveRendering (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// (ZII)V: a boolean then two ints, no return value.
		/// </summary>
		[Register ("setProgressiveRendering", "(ZII)V", "GetSetProgressiveRendering_ZIIHandler")]
		public virtual unsafe void SetProgressiveRendering (bool p0, int p1, int p2)
		{
			if (id_setProgressiveRendering_ZII == IntPtr.Zero)
				id_setProgressiveRendering_ZII = JNIEnv.GetMethodID (class_ref, "setProgressiveRendering", "(ZII)V");
			// Three slots, with the boolean first; JValue's overloads store each value in the
			// member that fits its type.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setProgressiveRendering_ZII, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setProgressiveRendering", "(ZII)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for setRelativeZoomLimits: one int then two doubles, as in IDD.
		/// </summary>
		static Delegate GetSetRelativeZoomLimits_IDDHandler ()
		{
			if (cb_setRelativeZoomLimits_IDD == null)
				cb_setRelativeZoomLimits_IDD = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, double, double>) n_SetRelativeZoomLimits_IDD);
			return cb_setRelativeZoomLimits_IDD;
		}

		static void n_SetRelativeZoomLimits_IDD (IntPtr jnienv, IntPtr native__this, int p0, double p1, double p2)
		{
			// Resolves the receiver and forwards the int and both doubles in signature order.
			PDFViewCtrl __this = global::Java.Lang.Object.GetObject<PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetRelativeZoomLimits (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// (IDD)V: an int followed by two doubles, returning void.
		/// </summary>
		[Register ("setRelativeZoomLimits", "(IDD)V", "GetSetRelativeZoomLimits_IDDHandler")]
		public virtual unsafe void SetRelativeZoomLimits (int p0, double p1, double p2)
		{
			if (id_setRelativeZoomLimits_IDD == IntPtr.Zero)
				id_setRelativeZoomLimits_IDD = JNIEnv.GetMethodID (class_ref, "setRelativeZoomLimits", "(IDD)V");
			// Three slots; the int and the two doubles go in by type through the matching JValue
			// constructor overloads.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setRelativeZoomLimits_IDD, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRelativeZoomLimits", "(IDD)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for setRenderedContentCacheSize, taking one 64-bit long after the handles.
		/// </summary>
		static Delegate GetSetRenderedContentCacheSize_JHandler ()
		{
			if (cb_setRenderedContentCacheSize_J == null)
				cb_setRenderedContentCacheSize_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetRenderedContentCacheSize_J);
			return cb_setRenderedContentCacheSize_J;
		}

		static void n_SetRenderedContentCacheSize_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			// The long passes through unchanged; JNI's Java long and C# long are both 64-bit.
			PDFViewCtrl __this = global::Java.Lang.Object.GetObject<PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetRenderedContentCacheSize (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// (J)V: J is the JNI code for a Java long.
		/// </summary>
		[Register ("setRenderedContentCacheSize", "(J)V", "GetSetRenderedContentCacheSize_JHandler")]
		public virtual unsafe void SetRenderedContentCacheSize (long p0)
		{
			if (id_setRenderedContentCacheSize_J == IntPtr.Zero)
				id_setRenderedContentCacheSize_J = JNIEnv.GetMethodID (class_ref, "setRenderedContentCacheSize", "(J)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setRenderedContentCacheSize_J, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRenderedContentCacheSize", "(J)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for setRenderingListener; as with the page-change listener, the listener
		/// arrives as a raw Java object handle.
		/// </summary>
		static Delegate GetSetRenderingListener_Lcom_pdftron_pdf_PDFViewCtrl_RenderingListener_Handler ()
		{
			if (cb_setRenderingListener_Lcom_pdftron_pdf_PDFViewCtrl_RenderingListener_ == null)
				cb_setRenderingListener_Lcom_pdftron_pdf_PDFViewCtrl_RenderingListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRenderingListener_Lcom_pdftron_pdf_PDFViewCtrl_RenderingListener_);
			return cb_setRenderingListener_Lcom_pdftron_pdf_PDFViewCtrl_RenderingListener_;
		}

		static void n_SetRenderingListener_Lcom_pdftron_pdf_PDFViewCtrl_RenderingListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			PDFViewCtrl __this = global::Java.Lang.Object.GetObject<PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the listener handle as an IRenderingListener without taking ownership, then
			// passes it to the virtual setter.
			global::ixratra.PDF.PDFViewCtrl.IRenderingListener p0 = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl.IRenderingListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetRenderingListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// The signature names the nested Java interface RenderingListener, with $ separating it
		/// from its outer class.
		/// </summary>
		[Register ("setRenderingListener", "(Lcom/pdftron/pdf/PDFViewCtrl$RenderingListener;)V", "GetSetRenderingListener_Lcom_pdftron_pdf_PDFViewCtrl_RenderingListener_Handler")]
		public virtual unsafe void SetRenderingListener (global::ixratra.PDF.PDFViewCtrl.IRenderingListener p0)
		{
			if (id_setRenderingListener_Lcom_pdftron_pdf_PDFViewCtrl_RenderingListener_ == IntPtr.Zero)
				id_setRenderingListener_Lcom_pdftron_pdf_PDFViewCtrl_RenderingListener_ = JNIEnv.GetMethodID (class_ref, "setRenderingListener", "(Lcom/pdftron/pdf/PDFViewCtrl$RenderingListener;)V");
			JValue* __args = stackalloc JValue [1];
			// The listener goes to Java as an object JValue holding its Java handle.
			__args [0] = new JValue (p0);

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setRenderingListener_Lcom_pdftron_pdf_PDFViewCtrl_RenderingListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRenderingListener", "(Lcom/pdftron/pdf/PDFViewCtrl$RenderingListener;)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Builds, once, the delegate Java uses for setTextSearchListener. Its type, three IntPtrs,
		/// matches the other listener callbacks: environment, receiver and the listener's object
		/// handle.
		/// </summary>
		static Delegate GetSetTextSearchListener_Lcom_pdftron_pdf_PDFViewCtrl_TextSearchListener_Handler ()
		{
			if (cb_setTextSearchListener_Lcom_pdftron_pdf_PDFViewCtrl_TextSearchListener_ == null)
				cb_setTextSearchListener_Lcom_pdftron_pdf_PDFViewCtrl_TextSearchListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTextSearchListener_Lcom_pdftron_pdf_PDFViewCtrl_TextSearchListener_);
			return cb_setTextSearchListener_Lcom_pdftron_pdf_PDFViewCtrl_TextSearchListener_;
		}
#pragma warning restore 0169
	}
}
