/*
 * Forwards a set of PDFViewCtrl view operations from managed code to the Java methods of the same
 * names over JNI, and carries Java's calls back into managed overrides. Every wrapper here
 * resolves its method ID lazily into a field and puts any arguments in a stack-allocated JValue
 * array. It then calls virtually when the runtime type is the binding type itself, and
 * nonvirtually against ThresholdClass otherwise. Each Get...Handler factory builds, once, a
 * delegate around an n_ connector. The connector turns raw JNI handles into managed objects or
 * strings and calls the virtual method, so a managed override runs when Java makes the call. Java
 * strings created for a call are local references released in finally, and a returned Java string
 * is read and its reference deleted.
 */
using System;
using Android.Runtime;

namespace ixratra.PDF {
	/// <summary>
	/// The chunk of the binding that sits between PDFViewCtrl.MethodsGetVisiblePagesInTransitionToOnDoubleTap.cs
	/// and PDFViewCtrl.MethodsSelectToSetClientBackgroundColor.cs: the methods the wrapper and the former call. Their cb_ and id_
	/// fields are the ones declared in PDFViewCtrl.cs.
	/// </summary>
	public partial class PDFViewCtrl : global::Android.Views.ViewGroup {

		/// <summary>
		/// Java reaches an override of this through n_OnDoubleTapEvent_Landroid_view_MotionEvent_,
		/// the connector in PDFViewCtrl.MethodsGetVisiblePagesInTransitionToOnDoubleTap.cs.
		/// </summary>
		[Register ("onDoubleTapEvent", "(Landroid/view/MotionEvent;)Z", "GetOnDoubleTapEvent_Landroid_view_MotionEvent_Handler")]
		protected virtual unsafe bool OnDoubleTapEvent (global::Android.Views.MotionEvent p0)
		{
			// The ID is looked up against class_ref on first use and kept in the field, so later
			// calls skip the lookup; IntPtr.Zero means it has not been resolved yet.
			if (id_onDoubleTapEvent_Landroid_view_MotionEvent_ == IntPtr.Zero)
				id_onDoubleTapEvent_Landroid_view_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "onDoubleTapEvent", "(Landroid/view/MotionEvent;)Z");
			try {
				// There is one JValue slot per Java parameter, matching the single MotionEvent in
				// the signature; the block lives on this method's stack frame and must not be kept
				// past the call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// An exact binding-type instance gets a plain virtual call. For a managed subclass
				// the call goes nonvirtually to ThresholdClass's own implementation, because a
				// virtual call would dispatch through the connector into the managed override
				// again, and a base call from that override would then recurse. This branch looks
				// up the method ID on every call instead of caching it.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_onDoubleTapEvent_Landroid_view_MotionEvent_, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onDoubleTapEvent", "(Landroid/view/MotionEvent;)Z"), __args);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on OpenUrlAsync names this factory, so the runtime uses it when a
		/// managed subclass overrides the method. The delegate is created on the first request and
		/// reused from the static field afterwards.
		/// </summary>
		static Delegate GetOpenUrlAsync_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_pdftron_pdf_PDFViewCtrl_HTTPRequestOptions_Handler ()
		{
			if (cb_openUrlAsync_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_pdftron_pdf_PDFViewCtrl_HTTPRequestOptions_ == null)
				cb_openUrlAsync_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_pdftron_pdf_PDFViewCtrl_HTTPRequestOptions_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OpenUrlAsync_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_pdftron_pdf_PDFViewCtrl_HTTPRequestOptions_);
			return cb_openUrlAsync_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_pdftron_pdf_PDFViewCtrl_HTTPRequestOptions_;
		}

		/// <summary>
		/// Java calls this connector for openUrlAsync on an object whose managed class overrides
		/// OpenUrlAsync. DoNotTransfer leaves the incoming local references owned by the JNI
		/// caller, so nothing here deletes them.
		/// </summary>
		static void n_OpenUrlAsync_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_pdftron_pdf_PDFViewCtrl_HTTPRequestOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			// This resolves the managed peer of the Java receiver, so the virtual call below
			// reaches the override rather than the binding's own forwarding code.
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The three Java strings are copied into managed strings before the call, one
			// GetString per parameter in signature order.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			// The options argument is resolved to its managed HTTPRequestOptions peer and not
			// converted field by field.
			global::ixratra.PDF.PDFViewCtrl.HTTPRequestOptions p3 = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl.HTTPRequestOptions> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.OpenUrlAsync (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Each string gets its own Java string, deleted in finally once the call has returned.
		/// </summary>
		[Register ("openUrlAsync", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/pdftron/pdf/PDFViewCtrl$HTTPRequestOptions;)V", "GetOpenUrlAsync_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_pdftron_pdf_PDFViewCtrl_HTTPRequestOptions_Handler")]
		public virtual unsafe void OpenUrlAsync (string p0, string p1, string p2, global::ixratra.PDF.PDFViewCtrl.HTTPRequestOptions p3)
		{
			if (id_openUrlAsync_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_pdftron_pdf_PDFViewCtrl_HTTPRequestOptions_ == IntPtr.Zero)
				id_openUrlAsync_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_pdftron_pdf_PDFViewCtrl_HTTPRequestOptions_ = JNIEnv.GetMethodID (class_ref, "openUrlAsync", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/pdftron/pdf/PDFViewCtrl$HTTPRequestOptions;)V");
			// The conversions happen before the try. The JValue slots then hold these raw handles,
			// which is why the three strings, unlike p3, need an explicit release afterwards.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				// There are four slots, one for each of the three strings and the options object,
				// in the order of the Java signature.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				// p3 is passed through its existing handle, so no extra reference is created for
				// it and none is freed in the finally.
				__args [3] = new JValue (p3);
				// The dispatch rule is the same as in OnDoubleTapEvent: a virtual call for the
				// binding type, and a nonvirtual call against ThresholdClass for managed
				// subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_openUrlAsync_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_pdftron_pdf_PDFViewCtrl_HTTPRequestOptions_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "openUrlAsync", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/pdftron/pdf/PDFViewCtrl$HTTPRequestOptions;)V"), __args);
			} finally {
				// These releases run even when the Java call throws, so repeated calls do not
				// accumulate local references in the current JNI frame.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connectors for parameterless Java methods take only the JNI environment and the
		/// receiver, which is why this one is an Action&lt;IntPtr, IntPtr&gt;.
		/// </summary>
		static Delegate GetPauseHandler ()
		{
			if (cb_pause == null)
				cb_pause = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Pause);
			return cb_pause;
		}

		/// <summary>
		/// The receiver handle is resolved to its managed peer and Pause is called on it, so a
		/// managed override of Pause runs when Java calls pause.
		/// </summary>
		static void n_Pause (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Pause ();
		}
#pragma warning restore 0169

		/// <summary>
		/// The Java method takes no arguments, so no JValue array is built and the method needs no
		/// unsafe context.
		/// </summary>
		[Register ("pause", "()V", "GetPauseHandler")]
		public virtual void Pause ()
		{
			if (id_pause == IntPtr.Zero)
				id_pause = JNIEnv.GetMethodID (class_ref, "pause", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_pause);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "pause", "()V"));
		}

#pragma warning disable 0169
		/// <summary>
		/// The delegate shape is environment, receiver and one object handle; its void return
		/// mirrors the V at the end of the Java signature.
		/// </summary>
		static Delegate GetPostCustomEvent_Ljava_lang_Object_Handler ()
		{
			if (cb_postCustomEvent_Ljava_lang_Object_ == null)
				cb_postCustomEvent_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PostCustomEvent_Ljava_lang_Object_);
			return cb_postCustomEvent_Ljava_lang_Object_;
		}

		static void n_PostCustomEvent_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is typed only as java.lang.Object in Java, so it is wrapped as a plain
			// Java.Lang.Object peer, and an override receives it with that static type.
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PostCustomEvent (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// The payload goes to Java as its object handle. No temporary reference is created, so the
		/// finally block has nothing to release.
		/// </summary>
		[Register ("postCustomEvent", "(Ljava/lang/Object;)V", "GetPostCustomEvent_Ljava_lang_Object_Handler")]
		public virtual unsafe void PostCustomEvent (global::Java.Lang.Object p0)
		{
			if (id_postCustomEvent_Ljava_lang_Object_ == IntPtr.Zero)
				id_postCustomEvent_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "postCustomEvent", "(Ljava/lang/Object;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_postCustomEvent_Ljava_lang_Object_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "postCustomEvent", "(Ljava/lang/Object;)V"), __args);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This is the handler for purgeMemory and follows the same lazy pattern: the delegate is
		/// built on the first request and the static field is reused after that.
		/// </summary>
		static Delegate GetPurgeMemoryHandler ()
		{
			if (cb_purgeMemory == null)
				cb_purgeMemory = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_PurgeMemory);
			return cb_purgeMemory;
		}

		static void n_PurgeMemory (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PurgeMemory ();
		}
#pragma warning restore 0169

		/// <summary>
		/// This is a no-argument forwarding call; it has the same lazy ID lookup and the same
		/// virtual or nonvirtual choice as Pause.
		/// </summary>
		[Register ("purgeMemory", "()V", "GetPurgeMemoryHandler")]
		public virtual void PurgeMemory ()
		{
			if (id_purgeMemory == IntPtr.Zero)
				id_purgeMemory = JNIEnv.GetMethodID (class_ref, "purgeMemory", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_purgeMemory);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "purgeMemory", "()V"));
		}

#pragma warning disable 0169
		/// <summary>
		/// A Func is used here because redo returns a value: the connector's IntPtr result is the
		/// Java string handle that Java receives.
		/// </summary>
		static Delegate GetRedoHandler ()
		{
			if (cb_redo == null)
				cb_redo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Redo);
			return cb_redo;
		}

		static IntPtr n_Redo (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result from Redo, which may be an override, is turned into a new Java
			// string handle and returned to Java as the method result.
			return JNIEnv.NewString (__this.Redo ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Like Undo, the Java string result comes back as a managed string; a Java null gives null.
		/// </summary>
		[Register ("redo", "()Ljava/lang/String;", "GetRedoHandler")]
		public virtual string Redo ()
		{
			if (id_redo == IntPtr.Zero)
				id_redo = JNIEnv.GetMethodID (class_ref, "redo", "()Ljava/lang/String;");
			// CallObjectMethod yields a local reference. TransferLocalRef lets GetString read the
			// characters and then delete that reference, so no reference is left behind per call.
			if (GetType () == ThresholdType)
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_redo), JniHandleOwnership.TransferLocalRef);
			else
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "redo", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		static Delegate GetRefreshAndUpdate_Lcom_pdftron_pdf_ViewChangeCollection_Handler ()
		{
			if (cb_refreshAndUpdate_Lcom_pdftron_pdf_ViewChangeCollection_ == null)
				cb_refreshAndUpdate_Lcom_pdftron_pdf_ViewChangeCollection_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RefreshAndUpdate_Lcom_pdftron_pdf_ViewChangeCollection_);
			return cb_refreshAndUpdate_Lcom_pdftron_pdf_ViewChangeCollection_;
		}

		static void n_RefreshAndUpdate_Lcom_pdftron_pdf_ViewChangeCollection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The collection argument is resolved to its managed ViewChangeCollection peer and
			// passed on unchanged; the connector does not inspect it.
			global::ixratra.PDF.ViewChangeCollection p0 = global::Java.Lang.Object.GetObject<global::ixratra.PDF.ViewChangeCollection> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RefreshAndUpdate (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// A single object argument is forwarded in one JValue slot, so the shape is the same as
		/// PostCustomEvent with a narrower parameter type.
		/// </summary>
		[Register ("refreshAndUpdate", "(Lcom/pdftron/pdf/ViewChangeCollection;)V", "GetRefreshAndUpdate_Lcom_pdftron_pdf_ViewChangeCollection_Handler")]
		public virtual unsafe void RefreshAndUpdate (global::ixratra.PDF.ViewChangeCollection p0)
		{
			if (id_refreshAndUpdate_Lcom_pdftron_pdf_ViewChangeCollection_ == IntPtr.Zero)
				id_refreshAndUpdate_Lcom_pdftron_pdf_ViewChangeCollection_ = JNIEnv.GetMethodID (class_ref, "refreshAndUpdate", "(Lcom/pdftron/pdf/ViewChangeCollection;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_refreshAndUpdate_Lcom_pdftron_pdf_ViewChangeCollection_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "refreshAndUpdate", "(Lcom/pdftron/pdf/ViewChangeCollection;)V"), __args);
			} finally {
			}
		}

#pragma warning disable 0169
		static Delegate GetRequestRenderingHandler ()
		{
			if (cb_requestRendering == null)
				cb_requestRendering = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RequestRendering);
			return cb_requestRendering;
		}

		static void n_RequestRendering (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RequestRendering ();
		}
#pragma warning restore 0169

		/// <summary>
		/// The Java method takes no arguments and returns nothing; it is forwarded with the cached
		/// ID and the usual dispatch choice.
		/// </summary>
		[Register ("requestRendering", "()V", "GetRequestRenderingHandler")]
		public virtual void RequestRendering ()
		{
			if (id_requestRendering == IntPtr.Zero)
				id_requestRendering = JNIEnv.GetMethodID (class_ref, "requestRendering", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_requestRendering);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "requestRendering", "()V"));
		}

#pragma warning disable 0169
		static Delegate GetResumeHandler ()
		{
			if (cb_resume == null)
				cb_resume = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Resume);
			return cb_resume;
		}

		static void n_Resume (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Resume ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Resume is a no-argument pass-through, built the same way as Pause.
		/// </summary>
		[Register ("resume", "()V", "GetResumeHandler")]
		public virtual void Resume ()
		{
			if (id_resume == IntPtr.Zero)
				id_resume = JNIEnv.GetMethodID (class_ref, "resume", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_resume);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "resume", "()V"));
		}

#pragma warning disable 0169
		static Delegate GetRevertAllChangesHandler ()
		{
			if (cb_revertAllChanges == null)
				cb_revertAllChanges = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RevertAllChanges);
			return cb_revertAllChanges;
		}

		static void n_RevertAllChanges (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RevertAllChanges ();
		}
#pragma warning restore 0169

		/// <summary>
		/// The Java revertAllChanges method is called with no arguments; a managed subclass that
		/// overrides this reaches the Java implementation through the nonvirtual branch.
		/// </summary>
		[Register ("revertAllChanges", "()V", "GetRevertAllChangesHandler")]
		public virtual void RevertAllChanges ()
		{
			if (id_revertAllChanges == IntPtr.Zero)
				id_revertAllChanges = JNIEnv.GetMethodID (class_ref, "revertAllChanges", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_revertAllChanges);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "revertAllChanges", "()V"));
		}

#pragma warning disable 0169
		static Delegate GetRotateClockwiseHandler ()
		{
			if (cb_rotateClockwise == null)
				cb_rotateClockwise = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RotateClockwise);
			return cb_rotateClockwise;
		}

		static void n_RotateClockwise (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RotateClockwise ();
		}
#pragma warning restore 0169

		/// <summary>
		/// The wrapper has the same no-argument shape as Pause; the ID is cached in
		/// id_rotateClockwise after the first call.
		/// </summary>
		[Register ("rotateClockwise", "()V", "GetRotateClockwiseHandler")]
		public virtual void RotateClockwise ()
		{
			if (id_rotateClockwise == IntPtr.Zero)
				id_rotateClockwise = JNIEnv.GetMethodID (class_ref, "rotateClockwise", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_rotateClockwise);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "rotateClockwise", "()V"));
		}

#pragma warning disable 0169
		static Delegate GetRotateCounterClockwiseHandler ()
		{
			if (cb_rotateCounterClockwise == null)
				cb_rotateCounterClockwise = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RotateCounterClockwise);
			return cb_rotateCounterClockwise;
		}

		static void n_RotateCounterClockwise (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RotateCounterClockwise ();
		}
#pragma warning restore 0169

		/// <summary>
		/// The wrapper has the same no-argument shape as RotateClockwise; its ID and delegate
		/// caches are separate fields.
		/// </summary>
		[Register ("rotateCounterClockwise", "()V", "GetRotateCounterClockwiseHandler")]
		public virtual void RotateCounterClockwise ()
		{
			if (id_rotateCounterClockwise == IntPtr.Zero)
				id_rotateCounterClockwise = JNIEnv.GetMethodID (class_ref, "rotateCounterClockwise", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_rotateCounterClockwise);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "rotateCounterClockwise", "()V"));
		}
	}
}
