/*
 * Connects a group of Java view-control methods to managed code: listener setters, text selection
 * mode, thin-line adjustment, URL extraction, vertical alignment, viewer cache, several zoom
 * overloads and zoom limits. Most instance methods work in both directions. The public virtual C#
 * method calls into Java through a cached JNI method ID. A static n_ callback, reached through a
 * lazily created delegate from the Get…Handler named in the Register attribute, lets Java reach a
 * managed override. Calls into Java use a virtual call when the object's type is exactly
 * ThresholdType, and a non-virtual call on ThresholdClass otherwise. Method IDs and delegates are
 * static fields shared by all instances and filled on first use.
 */
using System;
using Android.Runtime;

namespace ixratra.PDF {
	public partial class PDFViewCtrl : global::Android.Views.ViewGroup {
#pragma warning disable 0169
		/// <summary>
		/// Java-to-managed entry for setTextSearchListener. jnienv is the JNI environment,
		/// native__this is the Java object's handle and native_p0 is the listener's handle.
		/// </summary>
		static void n_SetTextSearchListener_Lcom_pdftron_pdf_PDFViewCtrl_TextSearchListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Finds the managed peer for the Java object. DoNotTransfer leaves the JNI reference
			// owned by the caller, so this wrapper must not release it.
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the listener handle into its managed ITextSearchListener wrapper under the
			// same no-ownership rule. This GetObject overload does not take the environment
			// pointer.
			global::ixratra.PDF.PDFViewCtrl.ITextSearchListener p0 = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl.ITextSearchListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The call goes through the virtual method, so an override in a managed subclass is
			// the code that runs.
			__this.SetTextSearchListener (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/method[@name='setTextSearchListener' and count(parameter)=1 and parameter[1][@type='com.pdftron.pdf.PDFViewCtrl.TextSearchListener']]"
		[global::Android.Runtime.Register ("setTextSearchListener", "(Lcom/pdftron/pdf/PDFViewCtrl$TextSearchListener;)V", "GetSetTextSearchListener_Lcom_pdftron_pdf_PDFViewCtrl_TextSearchListener_Handler")]
		public virtual unsafe void SetTextSearchListener (global::ixratra.PDF.PDFViewCtrl.ITextSearchListener p0)
		{
			// Looks up the JNI method ID once, by name and signature on class_ref, and caches it
			// in a static field; IntPtr.Zero means not yet looked up. The signature
			// (L…$TextSearchListener;)V means one object argument and no return value.
			if (id_setTextSearchListener_Lcom_pdftron_pdf_PDFViewCtrl_TextSearchListener_ == IntPtr.Zero)
				id_setTextSearchListener_Lcom_pdftron_pdf_PDFViewCtrl_TextSearchListener_ = JNIEnv.GetMethodID (class_ref, "setTextSearchListener", "(Lcom/pdftron/pdf/PDFViewCtrl$TextSearchListener;)V");
			// Arguments go into a stack-allocated JValue array with one slot per Java parameter,
			// in declaration order, so a call makes no heap allocation for them.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// When this object is exactly the binding type, a normal virtual JNI call reaches the
			// Java implementation. For a managed subclass, a virtual call would be dispatched back
			// into the managed override through the n_ callback. The else branch therefore calls
			// ThresholdClass's implementation non-virtually, which is what a base call from an
			// override needs. That branch looks up its method ID on every call instead of using
			// the cache.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setTextSearchListener_Lcom_pdftron_pdf_PDFViewCtrl_TextSearchListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTextSearchListener", "(Lcom/pdftron/pdf/PDFViewCtrl$TextSearchListener;)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// The runtime obtains the native callback from the handler named in the Register
		/// attribute. The delegate is built once and held in cb_setTextSelectionMode_I, so the same
		/// instance is reused and stays reachable.
		/// </summary>
		static Delegate GetSetTextSelectionMode_IHandler ()
		{
			// The cast fixes the native shape of the callback: environment pointer, object handle
			// and one Java int.
			if (cb_setTextSelectionMode_I == null)
				cb_setTextSelectionMode_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTextSelectionMode_I);
			return cb_setTextSelectionMode_I;
		}

		/// <summary>
		/// A Java int maps directly to a C# int, so p0 is passed on without conversion.
		/// </summary>
		static void n_SetTextSelectionMode_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Virtual dispatch sends the value to any managed override of SetTextSelectionMode.
			__this.SetTextSelectionMode (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/method[@name='setTextSelectionMode' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setTextSelectionMode", "(I)V", "GetSetTextSelectionMode_IHandler")]
		public virtual unsafe void SetTextSelectionMode (int p0)
		{
			// The signature (I)V takes one int and returns void, and it must match the Java
			// declaration exactly or the lookup fails.
			if (id_setTextSelectionMode_I == IntPtr.Zero)
				id_setTextSelectionMode_I = JNIEnv.GetMethodID (class_ref, "setTextSelectionMode", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setTextSelectionMode_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTextSelectionMode", "(I)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for the two-flag setThinLineAdjustment callback. Like the others, it creates its
		/// delegate only on first request.
		/// </summary>
		static Delegate GetSetThinLineAdjustment_ZZHandler ()
		{
			// Action<IntPtr, IntPtr, bool, bool> matches (ZZ)V: two Java booleans and no result.
			if (cb_setThinLineAdjustment_ZZ == null)
				cb_setThinLineAdjustment_ZZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, bool>) n_SetThinLineAdjustment_ZZ);
			return cb_setThinLineAdjustment_ZZ;
		}

		/// <summary>
		/// The two booleans arrive in Java parameter order, p0 first.
		/// </summary>
		static void n_SetThinLineAdjustment_ZZ (IntPtr jnienv, IntPtr native__this, bool p0, bool p1)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetThinLineAdjustment (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/method[@name='setThinLineAdjustment' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("setThinLineAdjustment", "(ZZ)V", "GetSetThinLineAdjustment_ZZHandler")]
		public virtual unsafe void SetThinLineAdjustment (bool p0, bool p1)
		{
			if (id_setThinLineAdjustment_ZZ == IntPtr.Zero)
				id_setThinLineAdjustment_ZZ = JNIEnv.GetMethodID (class_ref, "setThinLineAdjustment", "(ZZ)V");
			// Two slots, matching the two Z entries in the signature.
			JValue* __args = stackalloc JValue [2];
			// Slot order must follow the signature. Because both values are booleans, swapping p0
			// and p1 would raise no error and would silently exchange the two settings.
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setThinLineAdjustment_ZZ, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setThinLineAdjustment", "(ZZ)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for the thumbnail listener callback. It caches its delegate in its own cb_
		/// field, separate from every other method's.
		/// </summary>
		static Delegate GetSetThumbAsyncListener_Lcom_pdftron_pdf_PDFViewCtrl_ThumbAsyncListener_Handler ()
		{
			if (cb_setThumbAsyncListener_Lcom_pdftron_pdf_PDFViewCtrl_ThumbAsyncListener_ == null)
				cb_setThumbAsyncListener_Lcom_pdftron_pdf_PDFViewCtrl_ThumbAsyncListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetThumbAsyncListener_Lcom_pdftron_pdf_PDFViewCtrl_ThumbAsyncListener_);
			return cb_setThumbAsyncListener_Lcom_pdftron_pdf_PDFViewCtrl_ThumbAsyncListener_;
		}

		/// <summary>
		/// Java-to-managed entry for setThumbAsyncListener. Both handles are borrowed, not owned.
		/// </summary>
		static void n_SetThumbAsyncListener_Lcom_pdftron_pdf_PDFViewCtrl_ThumbAsyncListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the listener handle as IThumbAsyncListener so the managed override receives a
			// typed object rather than a raw pointer.
			global::ixratra.PDF.PDFViewCtrl.IThumbAsyncListener p0 = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl.IThumbAsyncListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetThumbAsyncListener (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/method[@name='setThumbAsyncListener' and count(parameter)=1 and parameter[1][@type='com.pdftron.pdf.PDFViewCtrl.ThumbAsyncListener']]"
		[global::Android.Runtime.Register ("setThumbAsyncListener", "(Lcom/pdftron/pdf/PDFViewCtrl$ThumbAsyncListener;)V", "GetSetThumbAsyncListener_Lcom_pdftron_pdf_PDFViewCtrl_ThumbAsyncListener_Handler")]
		public virtual unsafe void SetThumbAsyncListener (global::ixratra.PDF.PDFViewCtrl.IThumbAsyncListener p0)
		{
			// The object parameter type in the signature must name the nested Java listener type
			// with $, as JNI writes inner classes.
			if (id_setThumbAsyncListener_Lcom_pdftron_pdf_PDFViewCtrl_ThumbAsyncListener_ == IntPtr.Zero)
				id_setThumbAsyncListener_Lcom_pdftron_pdf_PDFViewCtrl_ThumbAsyncListener_ = JNIEnv.GetMethodID (class_ref, "setThumbAsyncListener", "(Lcom/pdftron/pdf/PDFViewCtrl$ThumbAsyncListener;)V");
			JValue* __args = stackalloc JValue [1];
			// The JValue built from the listener carries the Java reference passed in the single
			// object slot.
			__args [0] = new JValue (p0);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setThumbAsyncListener_Lcom_pdftron_pdf_PDFViewCtrl_ThumbAsyncListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setThumbAsyncListener", "(Lcom/pdftron/pdf/PDFViewCtrl$ThumbAsyncListener;)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for the conversion-listener callback. The delegate shape is env, object handle,
		/// listener handle, and no result.
		/// </summary>
		static Delegate GetSetUniversalDocumentConversionListener_Lcom_pdftron_pdf_PDFViewCtrl_UniversalDocumentConversionListener_Handler ()
		{
			if (cb_setUniversalDocumentConversionListener_Lcom_pdftron_pdf_PDFViewCtrl_UniversalDocumentConversionListener_ == null)
				cb_setUniversalDocumentConversionListener_Lcom_pdftron_pdf_PDFViewCtrl_UniversalDocumentConversionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUniversalDocumentConversionListener_Lcom_pdftron_pdf_PDFViewCtrl_UniversalDocumentConversionListener_);
			return cb_setUniversalDocumentConversionListener_Lcom_pdftron_pdf_PDFViewCtrl_UniversalDocumentConversionListener_;
		}

		/// <summary>
		/// Java-to-managed entry for setUniversalDocumentConversionListener. It resolves the peer,
		/// then the listener, then dispatches.
		/// </summary>
		static void n_SetUniversalDocumentConversionListener_Lcom_pdftron_pdf_PDFViewCtrl_UniversalDocumentConversionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the listener handle to the managed IUniversalDocumentConversionListener
			// wrapper without taking ownership.
			global::ixratra.PDF.PDFViewCtrl.IUniversalDocumentConversionListener p0 = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl.IUniversalDocumentConversionListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetUniversalDocumentConversionListener (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/method[@name='setUniversalDocumentConversionListener' and count(parameter)=1 and parameter[1][@type='com.pdftron.pdf.PDFViewCtrl.UniversalDocumentConversionListener']]"
		[global::Android.Runtime.Register ("setUniversalDocumentConversionListener", "(Lcom/pdftron/pdf/PDFViewCtrl$UniversalDocumentConversionListener;)V", "GetSetUniversalDocumentConversionListener_Lcom_pdftron_pdf_PDFViewCtrl_UniversalDocumentConversionListener_Handler")]
		public virtual unsafe void SetUniversalDocumentConversionListener (global::ixratra.PDF.PDFViewCtrl.IUniversalDocumentConversionListener p0)
		{
			// The first call resolves and caches the method ID. Later calls skip GetMethodID while
			// the field is non-zero.
			if (id_setUniversalDocumentConversionListener_Lcom_pdftron_pdf_PDFViewCtrl_UniversalDocumentConversionListener_ == IntPtr.Zero)
				id_setUniversalDocumentConversionListener_Lcom_pdftron_pdf_PDFViewCtrl_UniversalDocumentConversionListener_ = JNIEnv.GetMethodID (class_ref, "setUniversalDocumentConversionListener", "(Lcom/pdftron/pdf/PDFViewCtrl$UniversalDocumentConversionListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Same exact-type test as the other setters, so a managed subclass calling base
			// reaches the Java code instead of recursing.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setUniversalDocumentConversionListener_Lcom_pdftron_pdf_PDFViewCtrl_UniversalDocumentConversionListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUniversalDocumentConversionListener", "(Lcom/pdftron/pdf/PDFViewCtrl$UniversalDocumentConversionListener;)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for the progress-indicator listener callback. Its delegate is built once and
		/// stored in its own cb_ field.
		/// </summary>
		static Delegate GetSetUniversalDocumentProgressIndicatorListener_Lcom_pdftron_pdf_PDFViewCtrl_UniversalDocumentProgressIndicatorListener_Handler ()
		{
			if (cb_setUniversalDocumentProgressIndicatorListener_Lcom_pdftron_pdf_PDFViewCtrl_UniversalDocumentProgressIndicatorListener_ == null)
				cb_setUniversalDocumentProgressIndicatorListener_Lcom_pdftron_pdf_PDFViewCtrl_UniversalDocumentProgressIndicatorListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUniversalDocumentProgressIndicatorListener_Lcom_pdftron_pdf_PDFViewCtrl_UniversalDocumentProgressIndicatorListener_);
			return cb_setUniversalDocumentProgressIndicatorListener_Lcom_pdftron_pdf_PDFViewCtrl_UniversalDocumentProgressIndicatorListener_;
		}

		/// <summary>
		/// Java-to-managed entry for setUniversalDocumentProgressIndicatorListener, following the
		/// same peer-then-argument lookup.
		/// </summary>
		static void n_SetUniversalDocumentProgressIndicatorListener_Lcom_pdftron_pdf_PDFViewCtrl_UniversalDocumentProgressIndicatorListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the listener handle as IUniversalDocumentProgressIndicatorListener with
			// DoNotTransfer, leaving the reference with Java.
			global::ixratra.PDF.PDFViewCtrl.IUniversalDocumentProgressIndicatorListener p0 = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl.IUniversalDocumentProgressIndicatorListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetUniversalDocumentProgressIndicatorListener (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/method[@name='setUniversalDocumentProgressIndicatorListener' and count(parameter)=1 and parameter[1][@type='com.pdftron.pdf.PDFViewCtrl.UniversalDocumentProgressIndicatorListener']]"
		[global::Android.Runtime.Register ("setUniversalDocumentProgressIndicatorListener", "(Lcom/pdftron/pdf/PDFViewCtrl$UniversalDocumentProgressIndicatorListener;)V", "GetSetUniversalDocumentProgressIndicatorListener_Lcom_pdftron_pdf_PDFViewCtrl_UniversalDocumentProgressIndicatorListener_Handler")]
		public virtual unsafe void SetUniversalDocumentProgressIndicatorListener (global::ixratra.PDF.PDFViewCtrl.IUniversalDocumentProgressIndicatorListener p0)
		{
			// The cached ID is specific to this name and signature, so it cannot be shared with
			// other listener setters even though their shapes match.
			if (id_setUniversalDocumentProgressIndicatorListener_Lcom_pdftron_pdf_PDFViewCtrl_UniversalDocumentProgressIndicatorListener_ == IntPtr.Zero)
				id_setUniversalDocumentProgressIndicatorListener_Lcom_pdftron_pdf_PDFViewCtrl_UniversalDocumentProgressIndicatorListener_ = JNIEnv.GetMethodID (class_ref, "setUniversalDocumentProgressIndicatorListener", "(Lcom/pdftron/pdf/PDFViewCtrl$UniversalDocumentProgressIndicatorListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setUniversalDocumentProgressIndicatorListener_Lcom_pdftron_pdf_PDFViewCtrl_UniversalDocumentProgressIndicatorListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUniversalDocumentProgressIndicatorListener", "(Lcom/pdftron/pdf/PDFViewCtrl$UniversalDocumentProgressIndicatorListener;)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for setUrlExtraction. Action&lt;IntPtr, IntPtr, bool&gt; matches (Z)V.
		/// </summary>
		static Delegate GetSetUrlExtraction_ZHandler ()
		{
			if (cb_setUrlExtraction_Z == null)
				cb_setUrlExtraction_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetUrlExtraction_Z);
			return cb_setUrlExtraction_Z;
		}

		/// <summary>
		/// The Java boolean arrives as a C# bool and is passed straight to the virtual method.
		/// </summary>
		static void n_SetUrlExtraction_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetUrlExtraction (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/method[@name='setUrlExtraction' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setUrlExtraction", "(Z)V", "GetSetUrlExtraction_ZHandler")]
		public virtual unsafe void SetUrlExtraction (bool p0)
		{
			// The signature (Z)V takes one boolean and returns void.
			if (id_setUrlExtraction_Z == IntPtr.Zero)
				id_setUrlExtraction_Z = JNIEnv.GetMethodID (class_ref, "setUrlExtraction", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			// The flag goes into the single JValue slot as a Java boolean.
			__args [0] = new JValue (p0);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setUrlExtraction_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUrlExtraction", "(Z)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for setVerticalAlign. Its delegate takes one Java int after the env and object
		/// handles.
		/// </summary>
		static Delegate GetSetVerticalAlign_IHandler ()
		{
			if (cb_setVerticalAlign_I == null)
				cb_setVerticalAlign_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetVerticalAlign_I);
			return cb_setVerticalAlign_I;
		}

		/// <summary>
		/// Passes the int through unchanged to any managed override.
		/// </summary>
		static void n_SetVerticalAlign_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetVerticalAlign (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/method[@name='setVerticalAlign' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setVerticalAlign", "(I)V", "GetSetVerticalAlign_IHandler")]
		public virtual unsafe void SetVerticalAlign (int p0)
		{
			// The signature (I)V has the same shape as setTextSelectionMode, but it needs its own
			// ID because the method name differs.
			if (id_setVerticalAlign_I == IntPtr.Zero)
				id_setVerticalAlign_I = JNIEnv.GetMethodID (class_ref, "setVerticalAlign", "(I)V");
			JValue* __args = stackalloc JValue [1];
			// The int value is placed as given. The Java side decides what each value means.
			__args [0] = new JValue (p0);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setVerticalAlign_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setVerticalAlign", "(I)V"), __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/method[@name='setViewerCache' and count(parameter)=3 and parameter[1][@type='com.pdftron.sdf.SDFDoc'] and parameter[2][@type='int'] and parameter[3][@type='boolean']]"
		[global::Android.Runtime.Register ("setViewerCache", "(Lcom/pdftron/sdf/SDFDoc;IZ)V", "")]
		public static unsafe void SetViewerCache (global::ixratra.SDF.SDFDoc p0, int p1, bool p2)
		{
			// setViewerCache is static in Java, so the ID comes from GetStaticMethodID. The empty
			// connector in Register means Java has no route to a managed override. There is no n_
			// callback and no exact-type test, because a static call is not dispatched per object.
			if (id_setViewerCache_Lcom_pdftron_sdf_SDFDoc_IZ == IntPtr.Zero)
				id_setViewerCache_Lcom_pdftron_sdf_SDFDoc_IZ = JNIEnv.GetStaticMethodID (class_ref, "setViewerCache", "(Lcom/pdftron/sdf/SDFDoc;IZ)V");
			// Three slots follow the signature order: an object, an int and a boolean.
			JValue* __args = stackalloc JValue [3];
			// The SDFDoc wrapper is passed through its Java reference in the object slot.
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// The call targets class_ref itself, with no instance handle.
			JNIEnv.CallStaticVoidMethod (class_ref, id_setViewerCache_Lcom_pdftron_sdf_SDFDoc_IZ, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Func is used because setZoom returns a Java boolean. The last type argument is the
		/// return type, after env, object handle and one double.
		/// </summary>
		static Delegate GetSetZoom_DHandler ()
		{
			if (cb_setZoom_D == null)
				cb_setZoom_D = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double, bool>) n_SetZoom_D);
			return cb_setZoom_D;
		}

		/// <summary>
		/// The bool returned by the managed SetZoom goes back to Java as the method's boolean
		/// result.
		/// </summary>
		static bool n_SetZoom_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetZoom (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/method[@name='setZoom' and count(parameter)=1 and parameter[1][@type='double']]"
		[global::Android.Runtime.Register ("setZoom", "(D)Z", "GetSetZoom_DHandler")]
		public virtual unsafe bool SetZoom (double p0)
		{
			// The signature (D)Z takes one double and returns a boolean. Each SetZoom overload
			// keeps its own ID field because JNI tells overloads apart only by signature.
			if (id_setZoom_D == IntPtr.Zero)
				id_setZoom_D = JNIEnv.GetMethodID (class_ref, "setZoom", "(D)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// CallBooleanMethod and CallNonvirtualBooleanMethod return the Java result directly,
			// so both branches return it unchanged.
			if (((object) this).GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_setZoom_D, __args);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setZoom", "(D)Z"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for the (DZ)Z overload: a double and a boolean in, a boolean out.
		/// </summary>
		static Delegate GetSetZoom_DZHandler ()
		{
			if (cb_setZoom_DZ == null)
				cb_setZoom_DZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double, bool, bool>) n_SetZoom_DZ);
			return cb_setZoom_DZ;
		}

		/// <summary>
		/// Dispatches to the two-argument virtual overload, so an override of that overload alone
		/// receives it.
		/// </summary>
		static bool n_SetZoom_DZ (IntPtr jnienv, IntPtr native__this, double p0, bool p1)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetZoom (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/method[@name='setZoom' and count(parameter)=2 and parameter[1][@type='double'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("setZoom", "(DZ)Z", "GetSetZoom_DZHandler")]
		public virtual unsafe bool SetZoom (double p0, bool p1)
		{
			// This ID field is separate from the one for (D)Z, and the two signatures must not be
			// confused.
			if (id_setZoom_DZ == IntPtr.Zero)
				id_setZoom_DZ = JNIEnv.GetMethodID (class_ref, "setZoom", "(DZ)Z");
			JValue* __args = stackalloc JValue [2];
			// The double goes in slot 0 and the boolean in slot 1, following D then Z.
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			if (((object) this).GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_setZoom_DZ, __args);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setZoom", "(DZ)Z"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for (IID)Z: two ints and a double in, a boolean out.
		/// </summary>
		static Delegate GetSetZoom_IIDHandler ()
		{
			if (cb_setZoom_IID == null)
				cb_setZoom_IID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, double, bool>) n_SetZoom_IID);
			return cb_setZoom_IID;
		}

		/// <summary>
		/// Java passes the two ints and the double in declaration order, and the same order is kept
		/// for the managed call.
		/// </summary>
		static bool n_SetZoom_IID (IntPtr jnienv, IntPtr native__this, int p0, int p1, double p2)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetZoom (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/method[@name='setZoom' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='double']]"
		[global::Android.Runtime.Register ("setZoom", "(IID)Z", "GetSetZoom_IIDHandler")]
		public virtual unsafe bool SetZoom (int p0, int p1, double p2)
		{
			// The signature (IID)Z selects the three-argument Java overload.
			if (id_setZoom_IID == IntPtr.Zero)
				id_setZoom_IID = JNIEnv.GetMethodID (class_ref, "setZoom", "(IID)Z");
			// Worked example: SetZoom(100, 200, 2.0) fills slot 0 with int 100, slot 1 with int
			// 200 and slot 2 with double 2.0, matching I, I, D.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			if (((object) this).GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_setZoom_IID, __args);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setZoom", "(IID)Z"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for (IIDZ)Z. It adds a trailing boolean to the three-argument form.
		/// </summary>
		static Delegate GetSetZoom_IIDZHandler ()
		{
			if (cb_setZoom_IIDZ == null)
				cb_setZoom_IIDZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, double, bool, bool>) n_SetZoom_IIDZ);
			return cb_setZoom_IIDZ;
		}

		/// <summary>
		/// Forwards all four values to the matching virtual overload.
		/// </summary>
		static bool n_SetZoom_IIDZ (IntPtr jnienv, IntPtr native__this, int p0, int p1, double p2, bool p3)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetZoom (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/method[@name='setZoom' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='double'] and parameter[4][@type='boolean']]"
		[global::Android.Runtime.Register ("setZoom", "(IIDZ)Z", "GetSetZoom_IIDZHandler")]
		public virtual unsafe bool SetZoom (int p0, int p1, double p2, bool p3)
		{
			// The signature (IIDZ)Z identifies the four-parameter overload.
			if (id_setZoom_IIDZ == IntPtr.Zero)
				id_setZoom_IIDZ = JNIEnv.GetMethodID (class_ref, "setZoom", "(IIDZ)Z");
			// Four slots: int, int, double, boolean.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			if (((object) this).GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_setZoom_IIDZ, __args);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setZoom", "(IIDZ)Z"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for (IIDZZ)Z, the longest overload: two ints, a double and two booleans,
		/// returning a boolean.
		/// </summary>
		static Delegate GetSetZoom_IIDZZHandler ()
		{
			if (cb_setZoom_IIDZZ == null)
				cb_setZoom_IIDZZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, double, bool, bool, bool>) n_SetZoom_IIDZZ);
			return cb_setZoom_IIDZZ;
		}

		/// <summary>
		/// Forwards all five values unchanged to the five-argument virtual overload.
		/// </summary>
		static bool n_SetZoom_IIDZZ (IntPtr jnienv, IntPtr native__this, int p0, int p1, double p2, bool p3, bool p4)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetZoom (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/method[@name='setZoom' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='double'] and parameter[4][@type='boolean'] and parameter[5][@type='boolean']]"
		[global::Android.Runtime.Register ("setZoom", "(IIDZZ)Z", "GetSetZoom_IIDZZHandler")]
		public virtual unsafe bool SetZoom (int p0, int p1, double p2, bool p3, bool p4)
		{
			// The signature (IIDZZ)Z must list both trailing booleans, or the four-argument
			// overload's ID would be the wrong one.
			if (id_setZoom_IIDZZ == IntPtr.Zero)
				id_setZoom_IIDZZ = JNIEnv.GetMethodID (class_ref, "setZoom", "(IIDZZ)Z");
			// Five slots. The two trailing booleans, p3 and p4, must stay in order because
			// swapping them raises no error.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			if (((object) this).GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_setZoom_IIDZZ, __args);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setZoom", "(IIDZZ)Z"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for setZoomLimits. Action&lt;IntPtr, IntPtr, int, double, double&gt; gives the
		/// callback one int, two doubles and no result.
		/// </summary>
		static Delegate GetSetZoomLimits_IDDHandler ()
		{
			if (cb_setZoomLimits_IDD == null)
				cb_setZoomLimits_IDD = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, double, double>) n_SetZoomLimits_IDD);
			return cb_setZoomLimits_IDD;
		}

		/// <summary>
		/// Java-to-managed entry for setZoomLimits. The int and two doubles arrive in Java
		/// parameter order.
		/// </summary>
		static void n_SetZoomLimits_IDD (IntPtr jnienv, IntPtr native__this, int p0, double p1, double p2)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the virtual SetZoomLimits so a managed override receives the limits.
			__this.SetZoomLimits (p0, p1, p2);
		}
#pragma warning restore 0169
	}
}
