/*
 * Exposes a set of methods of the Java PDFViewCtrl view to C#, and lets Java call back into
 * managed overrides of them. Each public method looks up its JNI method ID on first use, keeps it
 * in a static id_ field, packs any argument into a stack-allocated JValue buffer, then calls into
 * Java. The call is virtual or non-virtual depending on whether the object is exactly this bound
 * type. Each Get...Handler method builds and caches a delegate to a static n_ method, which Java
 * calls; it finds the managed wrapper and calls the matching virtual C# method. The static id_ and
 * cb_ fields are shared by every instance.
 */
using System;
using Android.Runtime;

namespace ixratra.PDF
{
#pragma warning disable 649

	// Metadata.xml XPath class reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']"
	public partial class PDFViewCtrl : global::Android.Views.ViewGroup {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/method[@name='getVisiblePagesInTransition' and count(parameter)=0]"
		[Register ("getVisiblePagesInTransition", "()[I", "GetGetVisiblePagesInTransitionHandler")]
		public virtual unsafe int[] GetVisiblePagesInTransition ()
		{
			// The ID is looked up by name and JNI signature: "()[I" means no arguments and an int
			// array result. It is looked up against class_ref only the first time and reused by
			// later calls on any instance.
			if (id_getVisiblePagesInTransition == IntPtr.Zero)
				id_getVisiblePagesInTransition = JNIEnv.GetMethodID (class_ref, "getVisiblePagesInTransition", "()[I");
			// For an object that is exactly PDFViewCtrl, a normal virtual call lets Java pick the
			// override. For a managed subclass, a non-virtual call against ThresholdClass runs the
			// Java base method instead of bouncing back into the managed override, which would
			// recurse. That branch looks up its method ID on every call. GetArray copies the Java
			// int array into a new managed int[], and TransferLocalRef releases the returned local
			// reference.
			if (GetType () == ThresholdType)
				return (int[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getVisiblePagesInTransition), JniHandleOwnership.TransferLocalRef, typeof (int));
			else
				return (int[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVisiblePagesInTransition", "()[I")), JniHandleOwnership.TransferLocalRef, typeof (int));
		}

		/** @return double
	   @param p0 int */
		[Register ("getZoomForViewMode", "(I)D", "GetGetZoomForViewMode_IHandler")]
		public virtual unsafe double GetZoomForViewMode (int p0)
		{
			// "(I)D" means the Java method takes one int and returns a double.
			if (id_getZoomForViewMode_I == IntPtr.Zero)
				id_getZoomForViewMode_I = JNIEnv.GetMethodID (class_ref, "getZoomForViewMode", "(I)D");
			// A single JValue slot on the stack holds the one argument. It needs no heap
			// allocation and is gone when the method returns, which is why the method is marked
			// unsafe.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The double comes straight back from the JNI call with no conversion.
			if (GetType () == ThresholdType)
				return JNIEnv.CallDoubleMethod  (Handle, id_getZoomForViewMode_I, __args);
			else
				return JNIEnv.CallNonvirtualDoubleMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getZoomForViewMode", "(I)D"), __args);
		}

		/// <summary>
		/// The Register attribute above GetZoomForViewMode names this method. The runtime calls it
		/// when a managed subclass overrides GetZoomForViewMode, so Java calls can reach that
		/// override. The delegate is created once and kept in cb_getZoomForViewMode_I for later
		/// requests.
		/// </summary>
		static Delegate GetGetZoomForViewMode_IHandler ()
		{
			if (cb_getZoomForViewMode_I == null)
				cb_getZoomForViewMode_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, double>) n_GetZoomForViewMode_I);
			return cb_getZoomForViewMode_I;
		}

		/// <summary>
		/// This is the entry point that Java calls. jnienv and native__this come from the Java
		/// side. DoNotTransfer leaves ownership of that reference with the caller. The call goes
		/// through the virtual C# method, so a subclass override runs.
		/// </summary>
		static double n_GetZoomForViewMode_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetZoomForViewMode (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/method[@name='gotoFirstPage' and count(parameter)=0]"
		[Register ("gotoFirstPage", "()Z", "GetGotoFirstPageHandler")]
		public virtual unsafe bool GotoFirstPage ()
		{
			// "()Z" means no arguments and a boolean result.
			if (id_gotoFirstPage == IntPtr.Zero)
				id_gotoFirstPage = JNIEnv.GetMethodID (class_ref, "gotoFirstPage", "()Z");
			// The boolean that Java returns is passed straight back to the caller.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_gotoFirstPage);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "gotoFirstPage", "()Z"));
		}

		/// <summary>
		/// The delegate is cached on first request, as in the other handlers, so every Java
		/// override call shares one instance.
		/// </summary>
		static Delegate GetGotoFirstPageHandler ()
		{
			if (cb_gotoFirstPage == null)
				cb_gotoFirstPage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GotoFirstPage);
			return cb_gotoFirstPage;
		}

		/// <summary>
		/// The managed wrapper for the Java object is resolved without taking its reference, then
		/// GotoFirstPage is dispatched virtually.
		/// </summary>
		static bool n_GotoFirstPage (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GotoFirstPage ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/method[@name='gotoLastPage' and count(parameter)=0]"
		[Register ("gotoLastPage", "()Z", "GetGotoLastPageHandler")]
		public virtual unsafe bool GotoLastPage ()
		{
			// The ID is kept in its own static field, separate from gotoFirstPage, even though the
			// signature "()Z" is the same, because the method name differs.
			if (id_gotoLastPage == IntPtr.Zero)
				id_gotoLastPage = JNIEnv.GetMethodID (class_ref, "gotoLastPage", "()Z");
			// The same virtual or non-virtual choice as GotoFirstPage applies, with a non-virtual
			// lookup on each call for subclasses.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_gotoLastPage);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "gotoLastPage", "()Z"));
		}

		/// <summary>
		/// The Func signature (env, this) -&gt; bool must match n_GotoLastPage exactly for the
		/// delegate to bind.
		/// </summary>
		static Delegate GetGotoLastPageHandler ()
		{
			if (cb_gotoLastPage == null)
				cb_gotoLastPage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GotoLastPage);
			return cb_gotoLastPage;
		}

		/// <summary>
		/// The result of the managed GotoLastPage, which may be overridden, is returned to the Java
		/// caller.
		/// </summary>
		static bool n_GotoLastPage (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GotoLastPage ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/method[@name='gotoNextPage' and count(parameter)=0]"
		[Register ("gotoNextPage", "()Z", "GetGotoNextPageHandler")]
		public virtual unsafe bool GotoNextPage ()
		{
			// This overload has no arguments and returns a boolean. The overload below takes a
			// boolean and returns nothing. Each keeps its own ID because JNI tells them apart only
			// by signature.
			if (id_gotoNextPage == IntPtr.Zero)
				id_gotoNextPage = JNIEnv.GetMethodID (class_ref, "gotoNextPage", "()Z");
			// A subclass gets the Java base gotoNextPage through ThresholdClass rather than its
			// own override.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_gotoNextPage);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "gotoNextPage", "()Z"));
		}

		/// <summary>
		/// The handler name in the Register attribute must match this method's name for the runtime
		/// to find it.
		/// </summary>
		static Delegate GetGotoNextPageHandler ()
		{
			if (cb_gotoNextPage == null)
				cb_gotoNextPage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GotoNextPage);
			return cb_gotoNextPage;
		}

		/// <summary>
		/// The Java caller's reference is not taken over; only the managed wrapper is looked up.
		/// </summary>
		static bool n_GotoNextPage (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GotoNextPage ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/method[@name='gotoNextPage' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("gotoNextPage", "(Z)V", "GetGotoNextPage_ZHandler")]
		public virtual unsafe void GotoNextPage (bool p0)
		{
			// The "(Z)V" signature selects the boolean-argument overload. Using id_gotoNextPage
			// here would reach the other overload.
			if (id_gotoNextPage_Z == IntPtr.Zero)
				id_gotoNextPage_Z = JNIEnv.GetMethodID (class_ref, "gotoNextPage", "(Z)V");
			// The bool is wrapped as a JNI boolean in the one-slot argument buffer.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The call returns void, so nothing comes back to the caller.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_gotoNextPage_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "gotoNextPage", "(Z)V"), __args);
		}

		/// <summary>
		/// An Action is used because the Java method returns void. A Func here would not match
		/// n_GotoNextPage_Z.
		/// </summary>
		static Delegate GetGotoNextPage_ZHandler ()
		{
			if (cb_gotoNextPage_Z == null)
				cb_gotoNextPage_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_GotoNextPage_Z);
			return cb_gotoNextPage_Z;
		}

		/// <summary>
		/// The JNI boolean arrives as a C# bool and goes unchanged to the virtual overload.
		/// </summary>
		static void n_GotoNextPage_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GotoNextPage (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/method[@name='gotoPreviousPage' and count(parameter)=0]"
		[Register ("gotoPreviousPage", "()Z", "GetGotoPreviousPageHandler")]
		public virtual unsafe bool GotoPreviousPage ()
		{
			// This is the no-argument, boolean-returning form of gotoPreviousPage.
			if (id_gotoPreviousPage == IntPtr.Zero)
				id_gotoPreviousPage = JNIEnv.GetMethodID (class_ref, "gotoPreviousPage", "()Z");
			// A managed subclass makes a non-virtual call against ThresholdClass, so the Java base
			// method runs instead of looping into its override.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_gotoPreviousPage);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "gotoPreviousPage", "()Z"));
		}

		/// <summary>
		/// The delegate is created on first request and then reused.
		/// </summary>
		static Delegate GetGotoPreviousPageHandler ()
		{
			if (cb_gotoPreviousPage == null)
				cb_gotoPreviousPage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GotoPreviousPage);
			return cb_gotoPreviousPage;
		}

		/// <summary>
		/// The call is forwarded to the overridable no-argument GotoPreviousPage.
		/// </summary>
		static bool n_GotoPreviousPage (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GotoPreviousPage ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/method[@name='gotoPreviousPage' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("gotoPreviousPage", "(Z)V", "GetGotoPreviousPage_ZHandler")]
		public virtual unsafe void GotoPreviousPage (bool p0)
		{
			// This ID is separate from id_gotoPreviousPage because its signature is "(Z)V".
			if (id_gotoPreviousPage_Z == IntPtr.Zero)
				id_gotoPreviousPage_Z = JNIEnv.GetMethodID (class_ref, "gotoPreviousPage", "(Z)V");
			// The one boolean argument goes in a stack buffer, as in the GotoNextPage(bool)
			// overload.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The same dispatch choice applies; no value is returned.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_gotoPreviousPage_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "gotoPreviousPage", "(Z)V"), __args);
		}

		/// <summary>
		/// An Action matches the void return of n_GotoPreviousPage_Z.
		/// </summary>
		static Delegate GetGotoPreviousPage_ZHandler ()
		{
			if (cb_gotoPreviousPage_Z == null)
				cb_gotoPreviousPage_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_GotoPreviousPage_Z);
			return cb_gotoPreviousPage_Z;
		}

		/// <summary>
		/// Java calls this to reach the managed GotoPreviousPage(bool).
		/// </summary>
		static void n_GotoPreviousPage_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GotoPreviousPage (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/method[@name='hasRightToLeftChar' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("hasRightToLeftChar", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool HasRightToLeftChar (string p0)
		{
			// The method is static, so its ID comes from GetStaticMethodID and is called on
			// class_ref rather than on an instance Handle. There is no ThresholdType check, and
			// the empty handler name in Register means no callback delegate exists.
			if (id_hasRightToLeftChar_Ljava_lang_String_ == IntPtr.Zero)
				id_hasRightToLeftChar_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "hasRightToLeftChar", "(Ljava/lang/String;)Z");
			// The managed string is copied into a new Java string. That creates a local reference
			// that this method owns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The try/finally releases the Java string even if the static call throws.
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The result is held in __rm so the finally block can run before the value is
				// returned.
				var __rm = JNIEnv.CallStaticBooleanMethod  (class_ref, id_hasRightToLeftChar_Ljava_lang_String_, __args);
				return __rm;
			} finally {
				// The local reference is freed right away, not left until the native frame
				// returns.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/** @return boolean */
		[Register ("hasSelectionOnPage", "(I)Z", "GetHasSelectionOnPage_IHandler")]
		public virtual unsafe bool HasSelectionOnPage (int p0)
		{
			// "(I)Z" means the method takes an int and returns a boolean.
			if (id_hasSelectionOnPage_I == IntPtr.Zero)
				id_hasSelectionOnPage_I = JNIEnv.GetMethodID (class_ref, "hasSelectionOnPage", "(I)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The int argument is passed unchanged to either the virtual or the non-virtual call.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_hasSelectionOnPage_I, __args);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasSelectionOnPage", "(I)Z"), __args);
		}

		/// <summary>
		/// The Func shape (env, this, int) -&gt; bool matches n_HasSelectionOnPage_I.
		/// </summary>
		static Delegate GetHasSelectionOnPage_IHandler ()
		{
			if (cb_hasSelectionOnPage_I == null)
				cb_hasSelectionOnPage_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_HasSelectionOnPage_I);
			return cb_hasSelectionOnPage_I;
		}

		/// <summary>
		/// Java passes the int straight through to the managed HasSelectionOnPage.
		/// </summary>
		static bool n_HasSelectionOnPage_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasSelectionOnPage (p0);
		}

		/** @return void
	   @param p0 com.pdftron.pdf.Annot */
		[Register ("hideAnnotation", "(Lcom/pdftron/pdf/Annot;)V", "GetHideAnnotation_Lcom_pdftron_pdf_Annot_Handler")]
		public virtual unsafe void HideAnnotation (global::ixratra.PDF.Annot p0)
		{
			// The argument type in the signature is the Java class com/pdftron/pdf/Annot, which
			// the managed Annot wrapper stands for.
			if (id_hideAnnotation_Lcom_pdftron_pdf_Annot_ == IntPtr.Zero)
				id_hideAnnotation_Lcom_pdftron_pdf_Annot_ = JNIEnv.GetMethodID (class_ref, "hideAnnotation", "(Lcom/pdftron/pdf/Annot;)V");
			JValue* __args = stackalloc JValue [1];
			// Building the JValue from the Annot wrapper passes its underlying Java reference to
			// the call.
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_hideAnnotation_Lcom_pdftron_pdf_Annot_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hideAnnotation", "(Lcom/pdftron/pdf/Annot;)V"), __args);
		}

		/// <summary>
		/// The parameter is typed IntPtr because Java object arguments reach managed code as raw
		/// references.
		/// </summary>
		static Delegate GetHideAnnotation_Lcom_pdftron_pdf_Annot_Handler ()
		{
			if (cb_hideAnnotation_Lcom_pdftron_pdf_Annot_ == null)
				cb_hideAnnotation_Lcom_pdftron_pdf_Annot_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_HideAnnotation_Lcom_pdftron_pdf_Annot_);
			return cb_hideAnnotation_Lcom_pdftron_pdf_Annot_;
		}

		/// <summary>
		/// The object reference from Java must be turned into a managed Annot before the virtual
		/// method can be called.
		/// </summary>
		static void n_HideAnnotation_Lcom_pdftron_pdf_Annot_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Annot argument is wrapped with DoNotTransfer, so the Java caller keeps its
			// reference.
			global::ixratra.PDF.Annot p0 = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Annot> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.HideAnnotation (p0);
		}

		/** @return boolean */
		[Register ("isContinuousPagePresentationMode", "(I)Z", "GetIsContinuousPagePresentationMode_IHandler")]
		public virtual unsafe bool IsContinuousPagePresentationMode (int p0)
		{
			// The ID is resolved once for "(I)Z" and shared by all instances.
			if (id_isContinuousPagePresentationMode_I == IntPtr.Zero)
				id_isContinuousPagePresentationMode_I = JNIEnv.GetMethodID (class_ref, "isContinuousPagePresentationMode", "(I)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A managed subclass makes a non-virtual call to the Java base implementation.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_isContinuousPagePresentationMode_I, __args);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isContinuousPagePresentationMode", "(I)Z"), __args);
		}

		/// <summary>
		/// The delegate is cached the first time the runtime asks for it.
		/// </summary>
		static Delegate GetIsContinuousPagePresentationMode_IHandler ()
		{
			if (cb_isContinuousPagePresentationMode_I == null)
				cb_isContinuousPagePresentationMode_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_IsContinuousPagePresentationMode_I);
			return cb_isContinuousPagePresentationMode_I;
		}

		/// <summary>
		/// The int argument is forwarded to the overridable IsContinuousPagePresentationMode.
		/// </summary>
		static bool n_IsContinuousPagePresentationMode_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsContinuousPagePresentationMode (p0);
		}

		/** @return boolean */
		[Register ("isCurrentSlidingCanvas", "(I)Z", "GetIsCurrentSlidingCanvas_IHandler")]
		public virtual unsafe bool IsCurrentSlidingCanvas (int p0)
		{
			// The name and signature must match the Java method exactly, or GetMethodID fails.
			if (id_isCurrentSlidingCanvas_I == IntPtr.Zero)
				id_isCurrentSlidingCanvas_I = JNIEnv.GetMethodID (class_ref, "isCurrentSlidingCanvas", "(I)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The same ThresholdType split applies as in the other instance methods of this class.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_isCurrentSlidingCanvas_I, __args);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isCurrentSlidingCanvas", "(I)Z"), __args);
		}

		/// <summary>
		/// Only one delegate is ever stored in cb_isCurrentSlidingCanvas_I.
		/// </summary>
		static Delegate GetIsCurrentSlidingCanvas_IHandler ()
		{
			if (cb_isCurrentSlidingCanvas_I == null)
				cb_isCurrentSlidingCanvas_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_IsCurrentSlidingCanvas_I);
			return cb_isCurrentSlidingCanvas_I;
		}

		/// <summary>
		/// Java reaches the managed IsCurrentSlidingCanvas through this method.
		/// </summary>
		static bool n_IsCurrentSlidingCanvas_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsCurrentSlidingCanvas (p0);
		}

		/** @return boolean */
		[Register ("isFacingPagePresentationMode", "(I)Z", "GetIsFacingPagePresentationMode_IHandler")]
		public virtual unsafe bool IsFacingPagePresentationMode (int p0)
		{
			// "(I)Z" gives one int argument and a boolean result.
			if (id_isFacingPagePresentationMode_I == IntPtr.Zero)
				id_isFacingPagePresentationMode_I = JNIEnv.GetMethodID (class_ref, "isFacingPagePresentationMode", "(I)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The non-virtual branch looks up its method ID against ThresholdClass on every call.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_isFacingPagePresentationMode_I, __args);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isFacingPagePresentationMode", "(I)Z"), __args);
		}

		/// <summary>
		/// The Register attribute on IsFacingPagePresentationMode names this handler.
		/// </summary>
		static Delegate GetIsFacingPagePresentationMode_IHandler ()
		{
			if (cb_isFacingPagePresentationMode_I == null)
				cb_isFacingPagePresentationMode_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_IsFacingPagePresentationMode_I);
			return cb_isFacingPagePresentationMode_I;
		}

		/// <summary>
		/// The managed wrapper is resolved and IsFacingPagePresentationMode is called virtually.
		/// </summary>
		static bool n_IsFacingPagePresentationMode_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsFacingPagePresentationMode (p0);
		}

		/** @return boolean */
		[Register ("isFinishedRendering", "(Z)Z", "GetInvokeIsFinishedRendering_ZHandler")]
		public virtual unsafe bool InvokeIsFinishedRendering (bool p0)
		{
			// The Java method isFinishedRendering is exposed as InvokeIsFinishedRendering. The id_
			// and cb_ fields follow the Java name, and the handler and n_ method follow the C#
			// name.
			if (id_isFinishedRendering_Z == IntPtr.Zero)
				id_isFinishedRendering_Z = JNIEnv.GetMethodID (class_ref, "isFinishedRendering", "(Z)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The boolean argument goes in, and Java's boolean result is returned as is.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_isFinishedRendering_Z, __args);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isFinishedRendering", "(Z)Z"), __args);
		}

		/// <summary>
		/// The Func takes a bool and returns a bool, matching n_InvokeIsFinishedRendering_Z.
		/// </summary>
		static Delegate GetInvokeIsFinishedRendering_ZHandler ()
		{
			if (cb_isFinishedRendering_Z == null)
				cb_isFinishedRendering_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, bool>) n_InvokeIsFinishedRendering_Z);
			return cb_isFinishedRendering_Z;
		}

		/// <summary>
		/// Java calls this to reach InvokeIsFinishedRendering, or a subclass override of it.
		/// </summary>
		static bool n_InvokeIsFinishedRendering_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.InvokeIsFinishedRendering (p0);
		}

		/** @return void
	   @param p0 android.content.res.Configuration */
		[Register ("onConfigurationChanged", "(Landroid/content/res/Configuration;)V", "GetOnConfigurationChanged_Landroid_content_res_Configuration_Handler")]
		public virtual unsafe void OnConfigurationChanged (global::Android.Content.Res.Configuration p0)
		{
			// The signature names android.content.res.Configuration as the single argument.
			if (id_onConfigurationChanged_Landroid_content_res_Configuration_ == IntPtr.Zero)
				id_onConfigurationChanged_Landroid_content_res_Configuration_ = JNIEnv.GetMethodID (class_ref, "onConfigurationChanged", "(Landroid/content/res/Configuration;)V");
			JValue* __args = stackalloc JValue [1];
			// The Configuration wrapper's Java reference is what the call receives.
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onConfigurationChanged_Landroid_content_res_Configuration_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onConfigurationChanged", "(Landroid/content/res/Configuration;)V"), __args);
		}

		/// <summary>
		/// An Action is used because onConfigurationChanged returns void.
		/// </summary>
		static Delegate GetOnConfigurationChanged_Landroid_content_res_Configuration_Handler ()
		{
			if (cb_onConfigurationChanged_Landroid_content_res_Configuration_ == null)
				cb_onConfigurationChanged_Landroid_content_res_Configuration_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnConfigurationChanged_Landroid_content_res_Configuration_);
			return cb_onConfigurationChanged_Landroid_content_res_Configuration_;
		}

		/// <summary>
		/// Both the view and the Configuration arrive as raw references and are wrapped without
		/// taking ownership.
		/// </summary>
		static void n_OnConfigurationChanged_Landroid_content_res_Configuration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Res.Configuration p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Res.Configuration> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnConfigurationChanged (p0);
		}

		/** @return boolean
	   @param p0 android.view.MotionEvent */
		[Register ("onDoubleTap", "(Landroid/view/MotionEvent;)Z", "GetOnDoubleTap_Landroid_view_MotionEvent_Handler")]
		protected virtual unsafe bool OnDoubleTap (global::Android.Views.MotionEvent p0)
		{
			// The method is protected, so only this class and its subclasses call it from C#. Java
			// reaches it through n_OnDoubleTap_Landroid_view_MotionEvent_.
			if (id_onDoubleTap_Landroid_view_MotionEvent_ == IntPtr.Zero)
				id_onDoubleTap_Landroid_view_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "onDoubleTap", "(Landroid/view/MotionEvent;)Z");
			JValue* __args = stackalloc JValue [1];
			// The MotionEvent is passed to Java through its Java reference.
			__args [0] = new JValue (p0);
#pragma warning disable 0618
			// Warning 0618 covers use of obsolete members and is disabled only around this
			// dispatch. The boolean result comes back unchanged from either branch.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_onDoubleTap_Landroid_view_MotionEvent_, __args);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onDoubleTap", "(Landroid/view/MotionEvent;)Z"), __args);
#pragma warning restore 0618
		}

		/// <summary>
		/// The delegate is built once and lets Java double-tap calls reach a managed override.
		/// </summary>
		static Delegate GetOnDoubleTap_Landroid_view_MotionEvent_Handler ()
		{
			if (cb_onDoubleTap_Landroid_view_MotionEvent_ == null)
				cb_onDoubleTap_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnDoubleTap_Landroid_view_MotionEvent_);
			return cb_onDoubleTap_Landroid_view_MotionEvent_;
		}

		/// <summary>
		/// The event is wrapped as a MotionEvent before the virtual OnDoubleTap is called.
		/// </summary>
		static bool n_OnDoubleTap_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.MotionEvent p0 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OnDoubleTap (p0);
			return __ret;
		}

		/// <summary>
		/// This builds the callback delegate for Java's onDoubleTapEvent, so a Java call lands in
		/// n_OnDoubleTapEvent_Landroid_view_MotionEvent_.
		/// </summary>
		static Delegate GetOnDoubleTapEvent_Landroid_view_MotionEvent_Handler ()
		{
			if (cb_onDoubleTapEvent_Landroid_view_MotionEvent_ == null)
				cb_onDoubleTapEvent_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnDoubleTapEvent_Landroid_view_MotionEvent_);
			return cb_onDoubleTapEvent_Landroid_view_MotionEvent_;
		}

		/// <summary>
		/// The view and the MotionEvent are resolved without taking their references, then the
		/// managed OnDoubleTapEvent is called and its result is returned to Java.
		/// </summary>
		static bool n_OnDoubleTapEvent_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.MotionEvent p0 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OnDoubleTapEvent (p0);
			return __ret;
		}


	}
}
