/*
 * Exposes query methods of the Java PDFViewCtrl view to managed code and lets managed subclasses
 * override them. Each public virtual method looks up its Java method ID once, packs its arguments
 * into a stack-allocated JValue array, and calls into Java through JNI. It then converts the
 * returned reference, int, array or list back to managed form. Each static Get...Handler method
 * builds and caches a delegate to a matching n_ method, which Java calls when the receiver is the
 * peer of a managed subclass. That method finds the managed object and calls the virtual method,
 * so an override runs. Method IDs and delegates are kept in static fields shared by every
 * instance.
 */
using System;
using Android.Runtime;

namespace ixratra.PDF {
	public partial class PDFViewCtrl : global::Android.Views.ViewGroup {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/method[@name='getAnnotationAt' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register("getAnnotationAt", "(II)Lcom/pdftron/pdf/Annot;", "GetGetAnnotationAt_IIHandler")]
		public virtual unsafe global::ixratra.PDF.Annot GetAnnotationAt(int p0, int p1)
		{
			// Looks up the Java method ID for getAnnotationAt(int, int) on first use and keeps it
			// in a static field, so later calls skip the name-and-signature lookup. The signature
			// string must match the Java method exactly or the lookup fails.
			if (id_getAnnotationAt_II == IntPtr.Zero)
				id_getAnnotationAt_II = JNIEnv.GetMethodID (class_ref, "getAnnotationAt", "(II)Lcom/pdftron/pdf/Annot;");
			try {
				// Two JValue slots on the stack hold the arguments in Java parameter order;
				// stackalloc avoids a heap allocation, and the JNI call has finished with the
				// memory before the method returns.
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
				__args [0] = new global::Android.Runtime.JValue (p0);
				__args [1] = new global::Android.Runtime.JValue (p1);
				// When the runtime type is exactly the bound type, a normal virtual JNI call is
				// made. For a managed subclass the call is made non-virtually on ThresholdClass,
				// so the Java base implementation runs instead of a Java override that would route
				// back into this managed method and recurse. With TransferLocalRef, the returned
				// local reference is handed to the wrapper.
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::ixratra.PDF.Annot> (JNIEnv.CallObjectMethod (Handle, id_getAnnotationAt_II, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::ixratra.PDF.Annot> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAnnotationAt", "(II)Lcom/pdftron/pdf/Annot;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate that Java binds to the native callback for getAnnotationAt(int,
		/// int, double, double), as named in the Register attribute of the four-argument overload.
		/// The delegate is created once and cached in cb_getAnnotationAt_IIDD, so every request
		/// gets the same instance.
		/// </summary>
		static Delegate GetGetAnnotationAt_IIDDHandler ()
		{
			if (cb_getAnnotationAt_IIDD == null)
				cb_getAnnotationAt_IIDD = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, double, double, IntPtr>) n_GetAnnotationAt_IIDD);
			return cb_getAnnotationAt_IIDD;
		}

		/// <summary>
		/// Entry point called from Java when the peer of a managed subclass receives
		/// getAnnotationAt(int, int, double, double).
		/// </summary>
		static IntPtr n_GetAnnotationAt_IIDD (IntPtr jnienv, IntPtr native__this, int p0, int p1, double p2, double p3)
		{
			// DoNotTransfer leaves ownership of native__this with the Java caller; the lookup
			// yields the managed instance for that peer, so the virtual call below reaches any
			// managed override.
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed Annot result becomes a new local JNI reference that Java receives as the
			// return value.
			return JNIEnv.ToLocalJniHandle (__this.GetAnnotationAt (p0, p1, p2, p3));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/method[@name='getAnnotationAt' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='double'] and parameter[4][@type='double']]"
		[global::Android.Runtime.Register("getAnnotationAt", "(IIDD)Lcom/pdftron/pdf/Annot;", "GetGetAnnotationAt_IIDDHandler")]
		public virtual unsafe global::ixratra.PDF.Annot GetAnnotationAt(int p0, int p1, double p2, double p3)
		{
			// Cached separately from the two-argument overload because the (IIDD) signature
			// identifies a different Java method.
			if (id_getAnnotationAt_IIDD == IntPtr.Zero)
				id_getAnnotationAt_IIDD = JNIEnv.GetMethodID (class_ref, "getAnnotationAt", "(IIDD)Lcom/pdftron/pdf/Annot;");
			try {
				// The JValue constructors store the ints and doubles in their matching fields, in
				// the I, I, D, D order of the signature. Swapping two of these lines would hand
				// Java the wrong values.
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [4];
				__args [0] = new global::Android.Runtime.JValue (p0);
				__args [1] = new global::Android.Runtime.JValue (p1);
				__args [2] = new global::Android.Runtime.JValue (p2);
				__args [3] = new global::Android.Runtime.JValue (p3);
				// Same dispatch rule as the two-argument overload: a virtual call for the exact
				// bound type, and a non-virtual call to the Java base method for managed
				// subclasses.
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::ixratra.PDF.Annot> (JNIEnv.CallObjectMethod (Handle, id_getAnnotationAt_IIDD, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::ixratra.PDF.Annot> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAnnotationAt", "(IIDD)Lcom/pdftron/pdf/Annot;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for the getAnnotationListAt callback, created on the first request and reused
		/// from cb_getAnnotationListAt_IIII afterwards.
		/// </summary>
		static Delegate GetGetAnnotationListAt_IIIIHandler ()
		{
			if (cb_getAnnotationListAt_IIII == null)
				cb_getAnnotationListAt_IIII = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, int, IntPtr>) n_GetAnnotationListAt_IIII);
			return cb_getAnnotationListAt_IIII;
		}

		/// <summary>
		/// Called from Java for a managed subclass. The four int arguments pass straight through,
		/// since a Java int maps directly to a C# int.
		/// </summary>
		static IntPtr n_GetAnnotationListAt_IIII (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaList<Annot>.ToLocalJniHandle converts the managed IList result into a local Java
			// list reference for the caller.
			return global::Android.Runtime.JavaList<global::ixratra.PDF.Annot>.ToLocalJniHandle (__this.GetAnnotationListAt (p0, p1, p2, p3));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/method[@name='getAnnotationListAt' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register("getAnnotationListAt", "(IIII)Ljava/util/ArrayList;", "GetGetAnnotationListAt_IIIIHandler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::ixratra.PDF.Annot> GetAnnotationListAt(int p0, int p1, int p2, int p3)
		{
			// The declared Java return type java.util.ArrayList is part of the signature used for
			// this lookup.
			if (id_getAnnotationListAt_IIII == IntPtr.Zero)
				id_getAnnotationListAt_IIII = JNIEnv.GetMethodID (class_ref, "getAnnotationListAt", "(IIII)Ljava/util/ArrayList;");
			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [4];
				__args [0] = new global::Android.Runtime.JValue (p0);
				__args [1] = new global::Android.Runtime.JValue (p1);
				__args [2] = new global::Android.Runtime.JValue (p2);
				__args [3] = new global::Android.Runtime.JValue (p3);
				// FromJniHandle wraps the returned Java ArrayList as IList<Annot>, and with
				// TransferLocalRef the wrapper takes over the local reference.
				if (((object) this).GetType () == ThresholdType)
					return global::Android.Runtime.JavaList<global::ixratra.PDF.Annot>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getAnnotationListAt_IIII, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaList<global::ixratra.PDF.Annot>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAnnotationListAt", "(IIII)Ljava/util/ArrayList;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for the getContentSize callback, cached in cb_getContentSize_arrayI.
		/// </summary>
		static Delegate GetGetContentSize_arrayIHandler ()
		{
			if (cb_getContentSize_arrayI == null)
				cb_getContentSize_arrayI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetContentSize_arrayI);
			return cb_getContentSize_arrayI;
		}

		/// <summary>
		/// Java calls this for a managed subclass and passes its own int[]. The array is copied
		/// into a managed int[], the override fills it, and the values are copied back so the Java
		/// caller sees them.
		/// </summary>
		static void n_GetContentSize_arrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer because the array reference stays with the Java caller; here its
			// contents are only read into a managed copy.
			int[] p0 = (int[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (int));
			__this.GetContentSize (p0);
			// The copy-back makes the array work as an output parameter; without it, values the
			// override writes would stay in the managed copy. If the override sets p0[0] = 800 and
			// p0[1] = 600, the Java array holds 800 and 600 after this step.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/method[@name='getContentSize' and count(parameter)=1 and parameter[1][@type='int[]']]"
		[global::Android.Runtime.Register("getContentSize", "([I)V", "GetGetContentSize_arrayIHandler")]
		public virtual unsafe void GetContentSize(int[] p0)
		{
			// The int[] acts as an output argument: the Java method writes into it, and this
			// wrapper copies the results back into the caller's managed array.
			if (id_getContentSize_arrayI == IntPtr.Zero)
				id_getContentSize_arrayI = JNIEnv.GetMethodID (class_ref, "getContentSize", "([I)V");
			// NewArray creates a Java int[] holding a copy of p0's current contents. Java writes
			// land in that copy, not in p0, until the finally block copies them back. It is
			// created before the try so the finally block can reach it.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				// The single JValue carries the Java array reference.
				__args [0] = new JValue (native_p0);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_getContentSize_arrayI, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getContentSize", "([I)V"), __args);
			} finally {
				// Runs even if the Java call throws, so for a non-null p0 the copy-back and the
				// release both happen on the failure path as well.
				if (p0 != null) {
					// If a caller passes new int[2] and Java stores {800, 600}, the caller's array
					// reads {800, 600} afterwards; skipping this copy would leave it at {0, 0}.
					JNIEnv.CopyArray (native_p0, p0);
					// Releasing the local reference after the copy keeps repeated calls from
					// filling the JNI local reference table.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for the getLinkAt callback, created once and cached in cb_getLinkAt_II.
		/// </summary>
		static Delegate GetGetLinkAt_IIHandler ()
		{
			if (cb_getLinkAt_II == null)
				cb_getLinkAt_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n_GetLinkAt_II);
			return cb_getLinkAt_II;
		}

		/// <summary>
		/// Java-side entry for getLinkAt on a managed subclass; the two ints pass through
		/// unchanged.
		/// </summary>
		static IntPtr n_GetLinkAt_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The LinkInfo result is returned to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.GetLinkAt (p0, p1));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/method[@name='getLinkAt' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register("getLinkAt", "(II)Lcom/pdftron/pdf/PDFViewCtrl$LinkInfo;", "GetGetLinkAt_IIHandler")]
		public virtual unsafe global::ixratra.PDF.PDFViewCtrl.LinkInfo GetLinkAt(int p0, int p1)
		{
			// The return type in the signature is the nested Java class PDFViewCtrl$LinkInfo,
			// written with '$' as JNI requires for nested classes.
			if (id_getLinkAt_II == IntPtr.Zero)
				id_getLinkAt_II = JNIEnv.GetMethodID (class_ref, "getLinkAt", "(II)Lcom/pdftron/pdf/PDFViewCtrl$LinkInfo;");
			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
				__args [0] = new global::Android.Runtime.JValue (p0);
				__args [1] = new global::Android.Runtime.JValue (p1);
				// The returned reference is wrapped as the managed nested LinkInfo type, in either
				// dispatch branch.
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl.LinkInfo> (JNIEnv.CallObjectMethod (Handle, id_getLinkAt_II, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl.LinkInfo> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLinkAt", "(II)Lcom/pdftron/pdf/PDFViewCtrl$LinkInfo;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for the getPageNumberFromScreenPt callback, cached in
		/// cb_getPageNumberFromScreenPt_DD.
		/// </summary>
		static Delegate GetGetPageNumberFromScreenPt_DDHandler ()
		{
			if (cb_getPageNumberFromScreenPt_DD == null)
				cb_getPageNumberFromScreenPt_DD = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double, double, int>) n_GetPageNumberFromScreenPt_DD);
			return cb_getPageNumberFromScreenPt_DD;
		}

		/// <summary>
		/// Returns the override's int directly, because a primitive result needs no handle
		/// conversion.
		/// </summary>
		static int n_GetPageNumberFromScreenPt_DD (IntPtr jnienv, IntPtr native__this, double p0, double p1)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetPageNumberFromScreenPt (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/method[@name='getPageNumberFromScreenPt' and count(parameter)=2 and parameter[1][@type='double'] and parameter[2][@type='double']]"
		[global::Android.Runtime.Register("getPageNumberFromScreenPt", "(DD)I", "GetGetPageNumberFromScreenPt_DDHandler")]
		public virtual unsafe int GetPageNumberFromScreenPt(double p0, double p1)
		{
			// Takes two doubles and returns a Java int, so CallIntMethod gives the result without
			// any object wrapping.
			if (id_getPageNumberFromScreenPt_DD == IntPtr.Zero)
				id_getPageNumberFromScreenPt_DD = JNIEnv.GetMethodID (class_ref, "getPageNumberFromScreenPt", "(DD)I");
			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
				__args [0] = new global::Android.Runtime.JValue (p0);
				__args [1] = new global::Android.Runtime.JValue (p1);
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getPageNumberFromScreenPt_DD, __args);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPageNumberFromScreenPt", "(DD)I"), __args);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for the getPageRectForAnnot callback, whose Func type carries the Annot
		/// argument as an IntPtr handle.
		/// </summary>
		static Delegate GetGetPageRectForAnnot_Lcom_pdftron_pdf_Annot_IHandler ()
		{
			if (cb_getPageRectForAnnot_Lcom_pdftron_pdf_Annot_I == null)
				cb_getPageRectForAnnot_Lcom_pdftron_pdf_Annot_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_GetPageRectForAnnot_Lcom_pdftron_pdf_Annot_I);
			return cb_getPageRectForAnnot_Lcom_pdftron_pdf_Annot_I;
		}

		/// <summary>
		/// Callback for getPageRectForAnnot; it converts both the incoming Annot reference and the
		/// outgoing Rect.
		/// </summary>
		static IntPtr n_GetPageRectForAnnot_Lcom_pdftron_pdf_Annot_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Annot argument is wrapped with DoNotTransfer because that reference stays owned
			// by the Java caller.
			global::ixratra.PDF.Annot p0 = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Annot> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Rect becomes a new local reference that Java owns once this callback returns.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetPageRectForAnnot (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/method[@name='getPageRectForAnnot' and count(parameter)=2 and parameter[1][@type='com.pdftron.pdf.Annot'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register("getPageRectForAnnot", "(Lcom/pdftron/pdf/Annot;I)Lcom/pdftron/pdf/Rect;", "GetGetPageRectForAnnot_Lcom_pdftron_pdf_Annot_IHandler")]
		public virtual unsafe global::ixratra.PDF.Rect GetPageRectForAnnot(global::ixratra.PDF.Annot p0, int p1)
		{
			// The signature names com/pdftron/pdf/Annot as the first parameter, so p0 must be a
			// wrapper of a Java Annot object.
			if (id_getPageRectForAnnot_Lcom_pdftron_pdf_Annot_I == IntPtr.Zero)
				id_getPageRectForAnnot_Lcom_pdftron_pdf_Annot_I = JNIEnv.GetMethodID (class_ref, "getPageRectForAnnot", "(Lcom/pdftron/pdf/Annot;I)Lcom/pdftron/pdf/Rect;");
			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
				// The JValue built from p0 carries the Java handle of the Annot wrapper, so Java
				// receives the object that the wrapper stands for.
				__args [0] = new global::Android.Runtime.JValue (p0);
				__args [1] = new global::Android.Runtime.JValue (p1);
				global::ixratra.PDF.Rect __ret;
				// Either branch stores the wrapped Rect in __ret, which is returned after the
				// dispatch.
				if (((object) this).GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Rect> (JNIEnv.CallObjectMethod (Handle, id_getPageRectForAnnot_Lcom_pdftron_pdf_Annot_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Rect> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPageRectForAnnot", "(Lcom/pdftron/pdf/Annot;I)Lcom/pdftron/pdf/Rect;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for getScreenRectForAnnot. It has the same (Annot, int) shape and Rect result
		/// as getPageRectForAnnot, so an edit that changes one name must change it in the lookup,
		/// the non-virtual lookup and the Register attribute together.
		/// </summary>
		static Delegate GetGetScreenRectForAnnot_Lcom_pdftron_pdf_Annot_IHandler ()
		{
			if (cb_getScreenRectForAnnot_Lcom_pdftron_pdf_Annot_I == null)
				cb_getScreenRectForAnnot_Lcom_pdftron_pdf_Annot_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_GetScreenRectForAnnot_Lcom_pdftron_pdf_Annot_I);
			return cb_getScreenRectForAnnot_Lcom_pdftron_pdf_Annot_I;
		}

		/// <summary>
		/// Wraps the incoming Annot without taking ownership, runs the managed method, and returns
		/// the Rect as a local reference.
		/// </summary>
		static IntPtr n_GetScreenRectForAnnot_Lcom_pdftron_pdf_Annot_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::ixratra.PDF.Annot p0 = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Annot> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetScreenRectForAnnot (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/method[@name='getScreenRectForAnnot' and count(parameter)=2 and parameter[1][@type='com.pdftron.pdf.Annot'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register("getScreenRectForAnnot", "(Lcom/pdftron/pdf/Annot;I)Lcom/pdftron/pdf/Rect;", "GetGetScreenRectForAnnot_Lcom_pdftron_pdf_Annot_IHandler")]
		public virtual unsafe global::ixratra.PDF.Rect GetScreenRectForAnnot(global::ixratra.PDF.Annot p0, int p1)
		{
			// Cached lazily like the other IDs; only the method name tells this lookup apart from
			// the getPageRectForAnnot one.
			if (id_getScreenRectForAnnot_Lcom_pdftron_pdf_Annot_I == IntPtr.Zero)
				id_getScreenRectForAnnot_Lcom_pdftron_pdf_Annot_I = JNIEnv.GetMethodID (class_ref, "getScreenRectForAnnot", "(Lcom/pdftron/pdf/Annot;I)Lcom/pdftron/pdf/Rect;");
			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
				__args [0] = new global::Android.Runtime.JValue (p0);
				__args [1] = new global::Android.Runtime.JValue (p1);
				global::ixratra.PDF.Rect __ret;
				if (((object) this).GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Rect> (JNIEnv.CallObjectMethod (Handle, id_getScreenRectForAnnot_Lcom_pdftron_pdf_Annot_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Rect> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getScreenRectForAnnot", "(Lcom/pdftron/pdf/Annot;I)Lcom/pdftron/pdf/Rect;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for the getScrollOffsetForCanvasId callback, typed as int in and int out.
		/// </summary>
		static Delegate GetGetScrollOffsetForCanvasId_IHandler ()
		{
			if (cb_getScrollOffsetForCanvasId_I == null)
				cb_getScrollOffsetForCanvasId_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_GetScrollOffsetForCanvasId_I);
			return cb_getScrollOffsetForCanvasId_I;
		}

		/// <summary>
		/// Passes the int argument to the managed method and returns its int unchanged.
		/// </summary>
		static int n_GetScrollOffsetForCanvasId_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetScrollOffsetForCanvasId (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/method[@name='getScrollOffsetForCanvasId' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register("getScrollOffsetForCanvasId", "(I)I", "GetGetScrollOffsetForCanvasId_IHandler")]
		public virtual unsafe int GetScrollOffsetForCanvasId(int p0)
		{
			// The argument and the result are both Java ints, so neither branch converts anything.
			if (id_getScrollOffsetForCanvasId_I == IntPtr.Zero)
				id_getScrollOffsetForCanvasId_I = JNIEnv.GetMethodID (class_ref, "getScrollOffsetForCanvasId", "(I)I");
			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
				__args [0] = new global::Android.Runtime.JValue (p0);
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getScrollOffsetForCanvasId_I, __args);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getScrollOffsetForCanvasId", "(I)I"), __args);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for the getScrollXOffsetInTools callback, cached in
		/// cb_getScrollXOffsetInTools_I.
		/// </summary>
		static Delegate GetGetScrollXOffsetInTools_IHandler ()
		{
			if (cb_getScrollXOffsetInTools_I == null)
				cb_getScrollXOffsetInTools_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_GetScrollXOffsetInTools_I);
			return cb_getScrollXOffsetInTools_I;
		}

		/// <summary>
		/// Forwards Java's call to the managed method and returns its int.
		/// </summary>
		static int n_GetScrollXOffsetInTools_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetScrollXOffsetInTools (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/method[@name='getScrollXOffsetInTools' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register("getScrollXOffsetInTools", "(I)I", "GetGetScrollXOffsetInTools_IHandler")]
		public virtual unsafe int GetScrollXOffsetInTools(int p0)
		{
			// Same int-to-int pattern as the Y variant below; only the Java method name differs.
			if (id_getScrollXOffsetInTools_I == IntPtr.Zero)
				id_getScrollXOffsetInTools_I = JNIEnv.GetMethodID (class_ref, "getScrollXOffsetInTools", "(I)I");
			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
				__args [0] = new global::Android.Runtime.JValue (p0);
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getScrollXOffsetInTools_I, __args);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getScrollXOffsetInTools", "(I)I"), __args);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for the getScrollYOffsetInTools callback, cached in
		/// cb_getScrollYOffsetInTools_I.
		/// </summary>
		static Delegate GetGetScrollYOffsetInTools_IHandler ()
		{
			if (cb_getScrollYOffsetInTools_I == null)
				cb_getScrollYOffsetInTools_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_GetScrollYOffsetInTools_I);
			return cb_getScrollYOffsetInTools_I;
		}

		/// <summary>
		/// Forwards Java's call to the managed method and returns its int.
		/// </summary>
		static int n_GetScrollYOffsetInTools_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetScrollYOffsetInTools (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/method[@name='getScrollYOffsetInTools' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register("getScrollYOffsetInTools", "(I)I", "GetGetScrollYOffsetInTools_IHandler")]
		public virtual unsafe int GetScrollYOffsetInTools(int p0)
		{
			// Looks up getScrollYOffsetInTools once and reuses the ID; its signature matches the X
			// variant.
			if (id_getScrollYOffsetInTools_I == IntPtr.Zero)
				id_getScrollYOffsetInTools_I = JNIEnv.GetMethodID (class_ref, "getScrollYOffsetInTools", "(I)I");
			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
				__args [0] = new global::Android.Runtime.JValue (p0);
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getScrollYOffsetInTools_I, __args);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getScrollYOffsetInTools", "(I)I"), __args);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for the getSelection callback, cached in cb_getSelection_I.
		/// </summary>
		static Delegate GetGetSelection_IHandler ()
		{
			if (cb_getSelection_I == null)
				cb_getSelection_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetSelection_I);
			return cb_getSelection_I;
		}

		/// <summary>
		/// Returns the override's Selection to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetSelection_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetSelection (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/method[@name='getSelection' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register("getSelection", "(I)Lcom/pdftron/pdf/PDFViewCtrl$Selection;", "GetGetSelection_IHandler")]
		public virtual unsafe global::ixratra.PDF.PDFViewCtrl.Selection GetSelection(int p0)
		{
			// The return type is the nested Java class PDFViewCtrl$Selection, wrapped as the
			// managed nested Selection type.
			if (id_getSelection_I == IntPtr.Zero)
				id_getSelection_I = JNIEnv.GetMethodID (class_ref, "getSelection", "(I)Lcom/pdftron/pdf/PDFViewCtrl$Selection;");
			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
				__args [0] = new global::Android.Runtime.JValue (p0);
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl.Selection> (JNIEnv.CallObjectMethod (Handle, id_getSelection_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl.Selection> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSelection", "(I)Lcom/pdftron/pdf/PDFViewCtrl$Selection;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for getThumbAsync. It uses an Action because the Java method returns void.
		/// </summary>
		static Delegate GetGetThumbAsync_IHandler ()
		{
			if (cb_getThumbAsync_I == null)
				cb_getThumbAsync_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_GetThumbAsync_I);
			return cb_getThumbAsync_I;
		}

		/// <summary>
		/// Runs the managed method for a managed subclass; nothing is returned to Java.
		/// </summary>
		static void n_GetThumbAsync_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GetThumbAsync (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/method[@name='getThumbAsync' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register("getThumbAsync", "(I)V", "GetGetThumbAsync_IHandler")]
		public virtual unsafe void GetThumbAsync(int p0)
		{
			// A void call: nothing is converted back, and the method returns once the Java call
			// returns.
			if (id_getThumbAsync_I == IntPtr.Zero)
				id_getThumbAsync_I = JNIEnv.GetMethodID (class_ref, "getThumbAsync", "(I)V");
			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
				__args [0] = new global::Android.Runtime.JValue (p0);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_getThumbAsync_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getThumbAsync", "(I)V"), __args);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for the getVisiblePages callback, which takes no arguments and returns an array
		/// handle.
		/// </summary>
		static Delegate GetGetVisiblePagesHandler ()
		{
			if (cb_getVisiblePages == null)
				cb_getVisiblePages = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVisiblePages);
			return cb_getVisiblePages;
		}

		/// <summary>
		/// Java calls this for a managed subclass and receives the override's int[] as a Java
		/// array.
		/// </summary>
		static IntPtr n_GetVisiblePages (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewArray builds a new Java int[] from the managed result and returns it to Java as a
			// local reference.
			return JNIEnv.NewArray (__this.GetVisiblePages ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/method[@name='getVisiblePages' and count(parameter)=0]"
		[global::Android.Runtime.Register("getVisiblePages", "()[I", "GetGetVisiblePagesHandler")]
		public virtual int[] GetVisiblePages()
		{
			// With no arguments there is no JValue array, so this method needs no unsafe context.
			// GetArray copies the returned Java int[] into a new managed int[], and
			// TransferLocalRef lets the Java reference be released. If Java returns {3, 4, 5}, the
			// caller gets a separate managed {3, 4, 5}.
			if (id_getVisiblePages == IntPtr.Zero)
				id_getVisiblePages = JNIEnv.GetMethodID (class_ref, "getVisiblePages", "()[I");
			try {
				if (((object) this).GetType () == ThresholdType)
					return (int[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getVisiblePages), JniHandleOwnership.TransferLocalRef, typeof (int));
				else
					return (int[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVisiblePages", "()[I")), JniHandleOwnership.TransferLocalRef, typeof (int));
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for the getVisiblePagesInTransition callback, cached in
		/// cb_getVisiblePagesInTransition.
		/// </summary>
		static Delegate GetGetVisiblePagesInTransitionHandler ()
		{
			if (cb_getVisiblePagesInTransition == null)
				cb_getVisiblePagesInTransition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVisiblePagesInTransition);
			return cb_getVisiblePagesInTransition;
		}

		/// <summary>
		/// Same conversion as n_GetVisiblePages: the managed int[] result is copied into a new Java
		/// array for the caller.
		/// </summary>
		static IntPtr n_GetVisiblePagesInTransition (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetVisiblePagesInTransition ());
		}
#pragma warning restore 0169
	}
}
