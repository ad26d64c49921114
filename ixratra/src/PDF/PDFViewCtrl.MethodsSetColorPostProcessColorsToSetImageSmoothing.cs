/*
 * Forwards a set of viewer setters from managed code to the matching methods on the Java peer over
 * JNI, and routes Java-side calls to those setters back into the managed overrides. Most setters
 * come as three pieces. A static getter builds and caches a delegate; a static callback turns raw
 * JNI handles into managed objects and calls the virtual method; the public virtual method looks
 * up a method ID once, packs its arguments and makes the Java call. The cached method IDs and
 * delegates are static fields shared by all instances. Each is filled on first use, so no setup
 * order is required.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Util;
using Java.Lang;
using Exception = System.Exception;
using Math = System.Math;

using ixratra.PDF;

namespace ixratra.PDF

{
	public partial class PDFViewCtrl : global::Android.Views.ViewGroup
	{
		/// <summary>
		/// The attribute ties the Java name and JNI signature "(II)V" (two ints, void return) to
		/// this method. It carries no getter, so Java-side overrides of this method are not routed
		/// back into managed code from here.
		/// </summary>
		[global::Android.Runtime.Register ("setColorPostProcessColors", "(II)V", "GetSetColorPostProcessColors_IIHandler")]
		public virtual unsafe void SetColorPostProcessColors (int p0, int p1)
		{
			// The method ID is resolved against class_ref on the first call and reused after that.
			// If two threads race here, both store the same ID, so the only cost is a repeated
			// lookup.
			if (id_setColorPostProcessColors_II == IntPtr.Zero)
				id_setColorPostProcessColors_II = JNIEnv.GetMethodID (class_ref, "setColorPostProcessColors", "(II)V");
			// The argument block lives on the stack only for this call, with one JValue slot per
			// JNI parameter in signature order. Nothing is heap-allocated and nothing needs
			// freeing, which is why the method is marked unsafe.
			JValue *__args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// When the runtime type is exactly the bound type, a normal virtual call is made and
			// Java dispatch picks the implementation. For a managed subclass, the Java peer sends
			// this method back to the managed override. A virtual call would then re-enter that
			// override, so the else branch calls ThresholdClass's own version nonvirtually. That
			// branch looks up its method ID on every call instead of caching it.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (((global::Android.Runtime.IJavaObject) this).Handle, id_setColorPostProcessColors_II, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (((global::Android.Runtime.IJavaObject) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setColorPostProcessColors", "(II)V"), __args);
		}

		/// <summary>
		/// Named in the Register attribute of SetColorPostProcessMapFile. The runtime calls it to
		/// get the delegate it binds as the native body of the Java method. The delegate is built
		/// once and kept in a static field so it stays reachable for as long as Java can call it.
		/// </summary>
		static Delegate GetSetColorPostProcessMapFile_Lcom_pdftron_filters_Filter_Handler ()
		{
			// JNINativeWrapper.CreateDelegate wraps the callback so that a managed exception is
			// not left to unwind through the JNI frame. The cast pins the shape: JNIEnv pointer,
			// Java this, one object handle, no return value.
			if (cb_setColorPostProcessMapFile_Lcom_pdftron_filters_Filter_ == null)
				cb_setColorPostProcessMapFile_Lcom_pdftron_filters_Filter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetColorPostProcessMapFile_Lcom_pdftron_filters_Filter_);
			return cb_setColorPostProcessMapFile_Lcom_pdftron_filters_Filter_;
		}

		/// <summary>
		/// Entry point when Java invokes the method on a peer whose managed type overrides it.
		/// Every argument arrives as a raw handle and must be turned into a managed object before
		/// the virtual call.
		/// </summary>
		static void n_SetColorPostProcessMapFile_Lcom_pdftron_filters_Filter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer leaves the local references owned by the JNI frame. The managed
			// wrappers are looked up or created without taking over the handles, so they are not
			// released here.
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The null-forgiving mark only silences the nullable warning. A null Java argument
			// still reaches the setter as null.
			global::ixratra.Filters.Filter p0 = global::Java.Lang.Object.GetObject<global::ixratra.Filters.Filter> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetColorPostProcessMapFile (p0);
		}

		/// <summary>
		/// Signature "(Lcom/pdftron/filters/Filter;)V": takes one object of that Java class and
		/// returns nothing. A managed override of this method is reached through the handler getter
		/// named last.
		/// </summary>
		[global::Android.Runtime.Register ("setColorPostProcessMapFile", "(Lcom/pdftron/filters/Filter;)V", "GetSetColorPostProcessMapFile_Lcom_pdftron_filters_Filter_Handler")]
		public virtual unsafe void SetColorPostProcessMapFile (global::ixratra.Filters.Filter p0)
		{
			if (id_setColorPostProcessMapFile_Lcom_pdftron_filters_Filter_ == IntPtr.Zero)
				id_setColorPostProcessMapFile_Lcom_pdftron_filters_Filter_ = JNIEnv.GetMethodID (class_ref, "setColorPostProcessMapFile", "(Lcom/pdftron/filters/Filter;)V");
			JValue *__args = stackalloc JValue [1];
			// A JValue built from a wrapped Java object carries that object's JNI handle, so Java
			// receives the peer rather than a copy.
			__args [0] = new JValue (p0);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (((global::Android.Runtime.IJavaObject) this).Handle, id_setColorPostProcessMapFile_Lcom_pdftron_filters_Filter_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (((global::Android.Runtime.IJavaObject) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setColorPostProcessMapFile", "(Lcom/pdftron/filters/Filter;)V"), __args);
		}

		/// <summary>
		/// Same caching pattern as the other getters. The Func delegate returns bool so the
		/// callback's result can flow back to Java as the boolean return value of "(I)Z".
		/// </summary>
		static Delegate GetSetCurrentPage_IHandler ()
		{
			if (cb_setCurrentPage_I == null)
				cb_setCurrentPage_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_SetCurrentPage_I);
			return cb_setCurrentPage_I;
		}

		/// <summary>
		/// Returns the override's bool directly. Java receives whatever the managed SetCurrentPage
		/// reports.
		/// </summary>
		static bool n_SetCurrentPage_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetCurrentPage (p0);
		}

		/// <summary>
		/// "(I)Z" takes one int and returns a Java boolean. Both dispatch branches return that
		/// value unchanged, so the caller sees the Java method's success flag.
		/// </summary>
		[global::Android.Runtime.Register ("setCurrentPage", "(I)Z", "GetSetCurrentPage_IHandler")]
		public virtual unsafe bool SetCurrentPage (int p0)
		{
			if (id_setCurrentPage_I == IntPtr.Zero)
				id_setCurrentPage_I = JNIEnv.GetMethodID (class_ref, "setCurrentPage", "(I)Z");
			JValue *__args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The Boolean call variants are used because the JNI return type is Z. A Void variant
			// here would drop the result the method promises.
			if (((object) this).GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (((global::Android.Runtime.IJavaObject) this).Handle, id_setCurrentPage_I, __args);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (((global::Android.Runtime.IJavaObject) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCurrentPage", "(I)Z"), __args);
		}

		/// <summary>
		/// Delegate for the Java boolean setter. The bool parameter in the Action matches the Z in
		/// the signature.
		/// </summary>
		static Delegate GetSetDebug_ZHandler ()
		{
			if (cb_setDebug_Z == null)
				cb_setDebug_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetDebug_Z);
			return cb_setDebug_Z;
		}

		static void n_SetDebug_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetDebug (p0);
		}

		/// <summary>
		/// "(Z)V": the C# bool is packed into a JValue and passed as a JNI boolean. Nothing comes
		/// back.
		/// </summary>
		[global::Android.Runtime.Register ("setDebug", "(Z)V", "GetSetDebug_ZHandler")]
		public virtual unsafe void SetDebug (bool p0)
		{
			if (id_setDebug_Z == IntPtr.Zero)
				id_setDebug_Z = JNIEnv.GetMethodID (class_ref, "setDebug", "(Z)V");
			JValue *__args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (((global::Android.Runtime.IJavaObject) this).Handle, id_setDebug_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (((global::Android.Runtime.IJavaObject) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDebug", "(Z)V"), __args);
		}

		/// <summary>
		/// There are two overloads of this Java method, and each has its own cached delegate and
		/// method ID. JNI resolves overloads only by signature, so "(I)V" and "(III)V" must never
		/// share a field.
		/// </summary>
		static Delegate GetSetDefaultPageColor_IHandler ()
		{
			if (cb_setDefaultPageColor_I == null)
				cb_setDefaultPageColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetDefaultPageColor_I);
			return cb_setDefaultPageColor_I;
		}

		static void n_SetDefaultPageColor_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetDefaultPageColor (p0);
		}

		/// <summary>
		/// One-int overload. Its method ID is cached apart from the three-int form below.
		/// </summary>
		[global::Android.Runtime.Register ("setDefaultPageColor", "(I)V", "GetSetDefaultPageColor_IHandler")]
		public virtual unsafe void SetDefaultPageColor (int p0)
		{
			if (id_setDefaultPageColor_I == IntPtr.Zero)
				id_setDefaultPageColor_I = JNIEnv.GetMethodID (class_ref, "setDefaultPageColor", "(I)V");
			JValue *__args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (((global::Android.Runtime.IJavaObject) this).Handle, id_setDefaultPageColor_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (((global::Android.Runtime.IJavaObject) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDefaultPageColor", "(I)V"), __args);
		}

		/// <summary>
		/// Delegate for the three-int overload. The Action takes three int parameters after the
		/// JNIEnv and this handles, in the same order as the signature.
		/// </summary>
		static Delegate GetSetDefaultPageColor_IIIHandler ()
		{
			if (cb_setDefaultPageColor_III == null)
				cb_setDefaultPageColor_III = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int>) n_SetDefaultPageColor_III);
			return cb_setDefaultPageColor_III;
		}

		/// <summary>
		/// Passes the three ints on in the order Java supplied them, which is the order of
		/// "(III)V".
		/// </summary>
		static void n_SetDefaultPageColor_III (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetDefaultPageColor (p0, p1, p2);
		}

		/// <summary>
		/// "(III)V" overload. It shares the Java name with the one-int form but has a distinct
		/// registered handler, so Java-side overrides of each form are routed separately.
		/// </summary>
		[global::Android.Runtime.Register ("setDefaultPageColor", "(III)V", "GetSetDefaultPageColor_IIIHandler")]
		public virtual unsafe void SetDefaultPageColor (int p0, int p1, int p2)
		{
			// The lookup uses the full signature. With only the name, it could not tell which
			// overload is meant.
			if (id_setDefaultPageColor_III == IntPtr.Zero)
				id_setDefaultPageColor_III = JNIEnv.GetMethodID (class_ref, "setDefaultPageColor", "(III)V");
			// Three slots, filled in parameter order. Putting p0 to p2 in a different order would
			// swap what Java receives.
			JValue *__args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (((global::Android.Runtime.IJavaObject) this).Handle, id_setDefaultPageColor_III, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (((global::Android.Runtime.IJavaObject) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDefaultPageColor", "(III)V"), __args);
		}

		/// <summary>
		/// The Action uses double for both value parameters, matching the two D entries in "(DD)V".
		/// </summary>
		static Delegate GetSetDevicePixelDensity_DDHandler ()
		{
			if (cb_setDevicePixelDensity_DD == null)
				cb_setDevicePixelDensity_DD = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double, double>) n_SetDevicePixelDensity_DD);
			return cb_setDevicePixelDensity_DD;
		}

		static void n_SetDevicePixelDensity_DD (IntPtr jnienv, IntPtr native__this, double p0, double p1)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetDevicePixelDensity (p0, p1);
		}

		/// <summary>
		/// Takes two doubles, passed as JNI doubles without conversion, and returns nothing.
		/// </summary>
		[global::Android.Runtime.Register ("setDevicePixelDensity", "(DD)V", "GetSetDevicePixelDensity_DDHandler")]
		public virtual unsafe void SetDevicePixelDensity (double p0, double p1)
		{
			if (id_setDevicePixelDensity_DD == IntPtr.Zero)
				id_setDevicePixelDensity_DD = JNIEnv.GetMethodID (class_ref, "setDevicePixelDensity", "(DD)V");
			// Two slots. p0 goes first and p1 second, as Java declares them.
			JValue *__args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (((global::Android.Runtime.IJavaObject) this).Handle, id_setDevicePixelDensity_DD, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (((global::Android.Runtime.IJavaObject) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDevicePixelDensity", "(DD)V"), __args);
		}

		/// <summary>
		/// Getter for the listener setter. Its Action takes a raw handle, since the listener
		/// crosses JNI as a Java object reference.
		/// </summary>
		static Delegate GetSetDocumentDownloadListener_Lcom_pdftron_pdf_PDFViewCtrl_DocumentDownloadListener_Handler ()
		{
			if (cb_setDocumentDownloadListener_Lcom_pdftron_pdf_PDFViewCtrl_DocumentDownloadListener_ == null)
				cb_setDocumentDownloadListener_Lcom_pdftron_pdf_PDFViewCtrl_DocumentDownloadListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDocumentDownloadListener_Lcom_pdftron_pdf_PDFViewCtrl_DocumentDownloadListener_);
			return cb_setDocumentDownloadListener_Lcom_pdftron_pdf_PDFViewCtrl_DocumentDownloadListener_;
		}

		/// <summary>
		/// The listener parameter is typed as the managed interface bound to the nested Java type
		/// PDFViewCtrl$DocumentDownloadListener.
		/// </summary>
		static void n_SetDocumentDownloadListener_Lcom_pdftron_pdf_PDFViewCtrl_DocumentDownloadListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetObject returns a managed view of the Java listener object under the interface
			// type. The Java object itself is not replaced.
			global::ixratra.PDF.PDFViewCtrl.IDocumentDownloadListener p0 = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl.IDocumentDownloadListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetDocumentDownloadListener (p0);
		}

		/// <summary>
		/// The "$" in the signature marks a nested Java interface inside PDFViewCtrl. The method ID
		/// lookup must use this exact spelling.
		/// </summary>
		[global::Android.Runtime.Register ("setDocumentDownloadListener", "(Lcom/pdftron/pdf/PDFViewCtrl$DocumentDownloadListener;)V", "GetSetDocumentDownloadListener_Lcom_pdftron_pdf_PDFViewCtrl_DocumentDownloadListener_Handler")]
		public virtual unsafe void SetDocumentDownloadListener (global::ixratra.PDF.PDFViewCtrl.IDocumentDownloadListener p0)
		{
			if (id_setDocumentDownloadListener_Lcom_pdftron_pdf_PDFViewCtrl_DocumentDownloadListener_ == IntPtr.Zero)
				id_setDocumentDownloadListener_Lcom_pdftron_pdf_PDFViewCtrl_DocumentDownloadListener_ = JNIEnv.GetMethodID (class_ref, "setDocumentDownloadListener", "(Lcom/pdftron/pdf/PDFViewCtrl$DocumentDownloadListener;)V");
			JValue *__args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (((global::Android.Runtime.IJavaObject) this).Handle, id_setDocumentDownloadListener_Lcom_pdftron_pdf_PDFViewCtrl_DocumentDownloadListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (((global::Android.Runtime.IJavaObject) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDocumentDownloadListener", "(Lcom/pdftron/pdf/PDFViewCtrl$DocumentDownloadListener;)V"), __args);
		}

		/// <summary>
		/// Same shape as the download-listener getter, bound to the load-listener callback.
		/// </summary>
		static Delegate GetSetDocumentLoadListener_Lcom_pdftron_pdf_PDFViewCtrl_DocumentLoadListener_Handler ()
		{
			if (cb_setDocumentLoadListener_Lcom_pdftron_pdf_PDFViewCtrl_DocumentLoadListener_ == null)
				cb_setDocumentLoadListener_Lcom_pdftron_pdf_PDFViewCtrl_DocumentLoadListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDocumentLoadListener_Lcom_pdftron_pdf_PDFViewCtrl_DocumentLoadListener_);
			return cb_setDocumentLoadListener_Lcom_pdftron_pdf_PDFViewCtrl_DocumentLoadListener_;
		}

		/// <summary>
		/// Resolves both the viewer and the load listener from their JNI handles, then forwards to
		/// the virtual setter so a managed override runs.
		/// </summary>
		static void n_SetDocumentLoadListener_Lcom_pdftron_pdf_PDFViewCtrl_DocumentLoadListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Like the other listener callbacks, a null Java argument is passed through to the
			// setter.
			global::ixratra.PDF.PDFViewCtrl.IDocumentLoadListener p0 = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl.IDocumentLoadListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetDocumentLoadListener (p0);
		}

		/// <summary>
		/// Hands the listener's Java handle to the Java setter. Which object Java keeps is decided
		/// on the Java side.
		/// </summary>
		[global::Android.Runtime.Register ("setDocumentLoadListener", "(Lcom/pdftron/pdf/PDFViewCtrl$DocumentLoadListener;)V", "GetSetDocumentLoadListener_Lcom_pdftron_pdf_PDFViewCtrl_DocumentLoadListener_Handler")]
		public virtual unsafe void SetDocumentLoadListener (global::ixratra.PDF.PDFViewCtrl.IDocumentLoadListener p0)
		{
			if (id_setDocumentLoadListener_Lcom_pdftron_pdf_PDFViewCtrl_DocumentLoadListener_ == IntPtr.Zero)
				id_setDocumentLoadListener_Lcom_pdftron_pdf_PDFViewCtrl_DocumentLoadListener_ = JNIEnv.GetMethodID (class_ref, "setDocumentLoadListener", "(Lcom/pdftron/pdf/PDFViewCtrl$DocumentLoadListener;)V");
			JValue *__args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (((global::Android.Runtime.IJavaObject) this).Handle, id_setDocumentLoadListener_Lcom_pdftron_pdf_PDFViewCtrl_DocumentLoadListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (((global::Android.Runtime.IJavaObject) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDocumentLoadListener", "(Lcom/pdftron/pdf/PDFViewCtrl$DocumentLoadListener;)V"), __args);
		}

		/// <summary>
		/// Delegate for a boolean setter. The cached field means CreateDelegate runs at most once
		/// per process unless threads race on the first call.
		/// </summary>
		static Delegate GetSetDrawAnnotations_ZHandler ()
		{
			if (cb_setDrawAnnotations_Z == null)
				cb_setDrawAnnotations_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetDrawAnnotations_Z);
			return cb_setDrawAnnotations_Z;
		}

		/// <summary>
		/// Converts the Java this handle and calls the managed setter with the boolean unchanged.
		/// </summary>
		static void n_SetDrawAnnotations_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetDrawAnnotations (p0);
		}

		/// <summary>
		/// "(Z)V" setter, dispatched the same way as SetDebug and the other boolean setters.
		/// </summary>
		[global::Android.Runtime.Register ("setDrawAnnotations", "(Z)V", "GetSetDrawAnnotations_ZHandler")]
		public virtual unsafe void SetDrawAnnotations (bool p0)
		{
			if (id_setDrawAnnotations_Z == IntPtr.Zero)
				id_setDrawAnnotations_Z = JNIEnv.GetMethodID (class_ref, "setDrawAnnotations", "(Z)V");
			JValue *__args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (((global::Android.Runtime.IJavaObject) this).Handle, id_setDrawAnnotations_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (((global::Android.Runtime.IJavaObject) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDrawAnnotations", "(Z)V"), __args);
		}

		/// <summary>
		/// Getter for the error-report listener callback. It is built lazily like the rest.
		/// </summary>
		static Delegate GetSetErrorReportListener_Lcom_pdftron_pdf_PDFViewCtrl_ErrorReportListener_Handler ()
		{
			if (cb_setErrorReportListener_Lcom_pdftron_pdf_PDFViewCtrl_ErrorReportListener_ == null)
				cb_setErrorReportListener_Lcom_pdftron_pdf_PDFViewCtrl_ErrorReportListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetErrorReportListener_Lcom_pdftron_pdf_PDFViewCtrl_ErrorReportListener_);
			return cb_setErrorReportListener_Lcom_pdftron_pdf_PDFViewCtrl_ErrorReportListener_;
		}

		/// <summary>
		/// Maps both handles to managed objects and forwards to SetErrorReportListener, so a
		/// managed override receives the listener.
		/// </summary>
		static void n_SetErrorReportListener_Lcom_pdftron_pdf_PDFViewCtrl_ErrorReportListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The listener wrapper is looked up under the nested-interface type bound to
			// PDFViewCtrl$ErrorReportListener.
			global::ixratra.PDF.PDFViewCtrl.IErrorReportListener p0 = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl.IErrorReportListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetErrorReportListener (p0);
		}

		/// <summary>
		/// Passes the listener's Java handle through one JValue slot to the Java setter.
		/// </summary>
		[global::Android.Runtime.Register ("setErrorReportListener", "(Lcom/pdftron/pdf/PDFViewCtrl$ErrorReportListener;)V", "GetSetErrorReportListener_Lcom_pdftron_pdf_PDFViewCtrl_ErrorReportListener_Handler")]
		public virtual unsafe void SetErrorReportListener (global::ixratra.PDF.PDFViewCtrl.IErrorReportListener p0)
		{
			if (id_setErrorReportListener_Lcom_pdftron_pdf_PDFViewCtrl_ErrorReportListener_ == IntPtr.Zero)
				id_setErrorReportListener_Lcom_pdftron_pdf_PDFViewCtrl_ErrorReportListener_ = JNIEnv.GetMethodID (class_ref, "setErrorReportListener", "(Lcom/pdftron/pdf/PDFViewCtrl$ErrorReportListener;)V");
			JValue *__args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (((global::Android.Runtime.IJavaObject) this).Handle, id_setErrorReportListener_Lcom_pdftron_pdf_PDFViewCtrl_ErrorReportListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (((global::Android.Runtime.IJavaObject) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setErrorReportListener", "(Lcom/pdftron/pdf/PDFViewCtrl$ErrorReportListener;)V"), __args);
		}

		/// <summary>
		/// Action with one double, matching the single D in "(D)V".
		/// </summary>
		static Delegate GetSetGamma_DHandler ()
		{
			if (cb_setGamma_D == null)
				cb_setGamma_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetGamma_D);
			return cb_setGamma_D;
		}

		/// <summary>
		/// Forwards the double from Java unchanged.
		/// </summary>
		static void n_SetGamma_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetGamma (p0);
		}

		/// <summary>
		/// One double in, nothing out. Any checking of the value happens on the Java side, not
		/// here.
		/// </summary>
		[global::Android.Runtime.Register ("setGamma", "(D)V", "GetSetGamma_DHandler")]
		public virtual unsafe void SetGamma (double p0)
		{
			if (id_setGamma_D == IntPtr.Zero)
				id_setGamma_D = JNIEnv.GetMethodID (class_ref, "setGamma", "(D)V");
			JValue *__args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (((global::Android.Runtime.IJavaObject) this).Handle, id_setGamma_D, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (((global::Android.Runtime.IJavaObject) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setGamma", "(D)V"), __args);
		}

		/// <summary>
		/// Boolean setter delegate, cached the same way as the others.
		/// </summary>
		static Delegate GetSetHighlightFields_ZHandler ()
		{
			if (cb_setHighlightFields_Z == null)
				cb_setHighlightFields_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetHighlightFields_Z);
			return cb_setHighlightFields_Z;
		}

		/// <summary>
		/// Routes the Java call to the managed SetHighlightFields, so a subclass override takes
		/// effect.
		/// </summary>
		static void n_SetHighlightFields_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetHighlightFields (p0);
		}

		/// <summary>
		/// "(Z)V" setter. The bool travels as a JNI boolean.
		/// </summary>
		[global::Android.Runtime.Register ("setHighlightFields", "(Z)V", "GetSetHighlightFields_ZHandler")]
		public virtual unsafe void SetHighlightFields (bool p0)
		{
			if (id_setHighlightFields_Z == IntPtr.Zero)
				id_setHighlightFields_Z = JNIEnv.GetMethodID (class_ref, "setHighlightFields", "(Z)V");
			JValue *__args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (((global::Android.Runtime.IJavaObject) this).Handle, id_setHighlightFields_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (((global::Android.Runtime.IJavaObject) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setHighlightFields", "(Z)V"), __args);
		}

		/// <summary>
		/// Single-int setter delegate. The int is passed on as-is with no range check.
		/// </summary>
		static Delegate GetSetHorizontalAlign_IHandler ()
		{
			if (cb_setHorizontalAlign_I == null)
				cb_setHorizontalAlign_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetHorizontalAlign_I);
			return cb_setHorizontalAlign_I;
		}

		/// <summary>
		/// Forwards the int from Java to the virtual managed setter.
		/// </summary>
		static void n_SetHorizontalAlign_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetHorizontalAlign (p0);
		}

		/// <summary>
		/// Takes one int. Any meaning of its values is defined by the Java method, not checked
		/// here.
		/// </summary>
		[global::Android.Runtime.Register ("setHorizontalAlign", "(I)V", "GetSetHorizontalAlign_IHandler")]
		public virtual unsafe void SetHorizontalAlign (int p0)
		{
			if (id_setHorizontalAlign_I == IntPtr.Zero)
				id_setHorizontalAlign_I = JNIEnv.GetMethodID (class_ref, "setHorizontalAlign", "(I)V");
			JValue *__args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (((global::Android.Runtime.IJavaObject) this).Handle, id_setHorizontalAlign_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (((global::Android.Runtime.IJavaObject) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setHorizontalAlign", "(I)V"), __args);
		}

		/// <summary>
		/// Boolean setter delegate, built once and kept for the runtime's registration.
		/// </summary>
		static Delegate GetSetImageSmoothing_ZHandler ()
		{
			if (cb_setImageSmoothing_Z == null)
				cb_setImageSmoothing_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetImageSmoothing_Z);
			return cb_setImageSmoothing_Z;
		}

		/// <summary>
		/// Resolves the viewer from its handle and calls the overridable SetImageSmoothing.
		/// </summary>
		static void n_SetImageSmoothing_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetImageSmoothing (p0);
		}

		/// <summary>
		/// "(Z)V": one boolean argument and no result, dispatched by the same exact-type test as
		/// the other setters.
		/// </summary>
		[global::Android.Runtime.Register ("setImageSmoothing", "(Z)V", "GetSetImageSmoothing_ZHandler")]
		public virtual unsafe void SetImageSmoothing (bool p0)
		{
			if (id_setImageSmoothing_Z == IntPtr.Zero)
				id_setImageSmoothing_Z = JNIEnv.GetMethodID (class_ref, "setImageSmoothing", "(Z)V");
			JValue *__args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (((global::Android.Runtime.IJavaObject) this).Handle, id_setImageSmoothing_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (((global::Android.Runtime.IJavaObject) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setImageSmoothing", "(Z)V"), __args);
		}

		/// <summary>
		/// Delegate for the interaction setter. It is registered by name through that setter's
		/// attribute.
		/// </summary>
		static Delegate GetSetInteractionEnabled_ZHandler ()
		{
			if (cb_setInteractionEnabled_Z == null)
				cb_setInteractionEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetInteractionEnabled_Z);
			return cb_setInteractionEnabled_Z;
		}

		/// <summary>
		/// Converts the Java this handle and forwards the boolean to SetInteractionEnabled.
		/// </summary>
		static void n_SetInteractionEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual setter, so an override in a managed subclass is what runs when
			// Java invokes this method.
			__this.SetInteractionEnabled (p0);
		}
	}
}
