/*
 * Connects a set of Java view-control methods to C# in both directions. A C# call looks up the
 * Java method ID once and keeps it in a static field, packs the arguments into a stack buffer, and
 * invokes the Java method. If the object's runtime type is the bound type, the call is virtual. If
 * it is a C# subclass, the call is non-virtual and goes to the Java base implementation. Java-side
 * calls come back through a delegate that each `Get…Handler` method creates once, and an `n_`
 * method that finds the managed peer and calls the virtual C# member, so C# overrides run. No call
 * order is needed, because every cache fills on first use.
 */
using System;
using Android.Runtime;

namespace ixratra.PDF {
	public partial class PDFViewCtrl : global::Android.Views.ViewGroup
{
		/// <summary>
		/// The attribute ties this member to the Java method name and its JNI signature. It also
		/// names the connector method the runtime calls to get the delegate through which Java
		/// reaches a C# override.
		/// </summary>
		[Register("convScreenPtToCanvasPt", "(DDI)[D", "GetConvScreenPtToCanvasPt_DDIHandler")]
		public virtual unsafe double[] ConvScreenPtToCanvasPt(double p0, double p1, int p2)
		{
			// The method ID is looked up once and kept in a static field. Later calls on any
			// instance reuse it instead of searching the class again.
			if (id_convScreenPtToCanvasPt_DDI == IntPtr.Zero)
				id_convScreenPtToCanvasPt_DDI = JNIEnv.GetMethodID (class_ref, "convScreenPtToCanvasPt", "(DDI)[D");
			// The JNI argument buffer lives on the stack and is only read during the call below,
			// so no heap allocation or cleanup is needed.
			JValue* __args = stackalloc JValue[3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// An exact match with the bound type means no C# subclass is involved, so a normal
			// virtual Java call is correct and dispatches to whatever Java override exists.
			if (GetType () == ThresholdType)
				return ((global::System.Double[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_convScreenPtToCanvasPt_DDI, __args), JniHandleOwnership.TransferLocalRef, typeof (global::System.Double)));
			// Here the object is a C# subclass. A virtual Java call could land back in that
			// subclass's override and recurse, so the Java base implementation is called
			// non-virtually. `TransferLocalRef` lets the wrapper take the returned array
			// reference, copy it into a managed `double[]` and release it.
			return ((global::System.Double[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "convScreenPtToCanvasPt", "(DDI)[D"), __args), JniHandleOwnership.TransferLocalRef, typeof (global::System.Double)));
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the two-argument Java method. The delegate is built on first request and
		/// kept in a static field, so repeated requests return the same instance and it stays
		/// reachable while Java holds it.
		/// </summary>
		static Delegate GetConvScreenPtToPagePt_DDHandler ()
		{
			if (cb_convScreenPtToPagePt_DD == null)
				cb_convScreenPtToPagePt_DD = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double, double, IntPtr>) n_ConvScreenPtToPagePt_DD);
			return cb_convScreenPtToPagePt_DD;
		}

		/// <summary>
		/// Entry point Java uses when it calls this method on an object backed by a C# instance. It
		/// forwards to the virtual C# member, so any managed override runs.
		/// </summary>
		static IntPtr n_ConvScreenPtToPagePt_DD (IntPtr jnienv, IntPtr native__this, double p0, double p1)
		{
			// `DoNotTransfer` is used because the JNI reference to the Java object belongs to the
			// caller's frame; the wrapper only borrows it to find the managed peer.
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result is copied into a new Java `double[]`, whose handle is returned to
			// the Java caller.
			return JNIEnv.NewArray (__this.ConvScreenPtToPagePt (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Two-argument overload of the screen-to-page conversion. It is a separate Java method
		/// because its JNI signature has no trailing int, so it has its own cached ID.
		/// </summary>
		[Register("convScreenPtToPagePt", "(DD)[D", "GetConvScreenPtToPagePt_DDHandler")]
		public virtual unsafe double[] ConvScreenPtToPagePt(double p0, double p1)
		{
			if (id_convScreenPtToPagePt_DD == IntPtr.Zero)
				id_convScreenPtToPagePt_DD = JNIEnv.GetMethodID (class_ref, "convScreenPtToPagePt", "(DD)[D");
			JValue* __args = stackalloc JValue[2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			if (GetType () == ThresholdType)
				return ((global::System.Double[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_convScreenPtToPagePt_DD, __args), JniHandleOwnership.TransferLocalRef, typeof (global::System.Double)));
			return ((global::System.Double[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "convScreenPtToPagePt", "(DD)[D"), __args), JniHandleOwnership.TransferLocalRef, typeof (global::System.Double)));
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the three-argument overload. It keeps its own delegate field, so each
		/// overload dispatches to its own `n_` method.
		/// </summary>
		static Delegate GetConvScreenPtToPagePt_DDIHandler ()
		{
			if (cb_convScreenPtToPagePt_DDI == null)
				cb_convScreenPtToPagePt_DDI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double, double, int, IntPtr>) n_ConvScreenPtToPagePt_DDI);
			return cb_convScreenPtToPagePt_DDI;
		}

		/// <summary>
		/// Forwards the extra int argument unchanged and chooses the three-argument managed
		/// overload, matching the signature `(DDI)[D`.
		/// </summary>
		static IntPtr n_ConvScreenPtToPagePt_DDI (IntPtr jnienv, IntPtr native__this, double p0, double p1, int p2)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// As in the two-argument path, the returned managed array is copied into a fresh Java
			// array for the caller.
			return JNIEnv.NewArray (__this.ConvScreenPtToPagePt (p0, p1, p2));
		}
#pragma warning restore 0169

		/// <summary>
		/// Three-argument overload. The int is passed as the third JNI argument after the two
		/// doubles, in declaration order.
		/// </summary>
		[Register("convScreenPtToPagePt", "(DDI)[D", "GetConvScreenPtToPagePt_DDIHandler")]
		public virtual unsafe double[] ConvScreenPtToPagePt(double p0, double p1, int p2)
		{
			if (id_convScreenPtToPagePt_DDI == IntPtr.Zero)
				id_convScreenPtToPagePt_DDI = JNIEnv.GetMethodID (class_ref, "convScreenPtToPagePt", "(DDI)[D");
			JValue* __args = stackalloc JValue[3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			if (GetType () == ThresholdType)
				return ((global::System.Double[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_convScreenPtToPagePt_DDI, __args), JniHandleOwnership.TransferLocalRef, typeof (global::System.Double)));
			return ((global::System.Double[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "convScreenPtToPagePt", "(DDI)[D"), __args), JniHandleOwnership.TransferLocalRef, typeof (global::System.Double)));
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the parameterless void method. The delegate type `Action&lt;IntPtr,
		/// IntPtr&gt;` carries only the JNI environment and the object reference.
		/// </summary>
		static Delegate GetDestroyHandler ()
		{
			if (cb_destroy == null)
				cb_destroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Destroy);
			return cb_destroy;
		}

		/// <summary>
		/// Java reaches a C# override of `Destroy` through this method. Nothing is returned, so no
		/// result conversion takes place.
		/// </summary>
		static void n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Destroy ();
		}
#pragma warning restore 0169

		/// <summary>
		/// There are no arguments, so the call passes no argument buffer and the method needs no
		/// unsafe context.
		/// </summary>
		[Register("destroy", "()V", "GetDestroyHandler")]
		public virtual void Destroy()
		{
			if (id_destroy == IntPtr.Zero)
				id_destroy = JNIEnv.GetMethodID (class_ref, "destroy", "()V");
			// The same dispatch rule applies as for the conversion methods. The non-virtual branch
			// re-resolves the method ID from the threshold class at each such call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_destroy);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "destroy", "()V"));
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the boolean-argument lock call. The delegate maps a Java boolean in and a
		/// Java boolean out.
		/// </summary>
		static Delegate GetDocLock_ZHandler ()
		{
			if (cb_docLock_Z == null)
				cb_docLock_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, bool>) n_DocLock_Z);
			return cb_docLock_Z;
		}

		/// <summary>
		/// Passes the Java boolean straight to the managed member and hands its result back without
		/// further conversion.
		/// </summary>
		static bool n_DocLock_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DocLock (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// The single boolean argument goes into a one-element JValue buffer, and the Java method's
		/// boolean result is the return value.
		/// </summary>
		[Register("docLock", "(Z)Z", "GetDocLock_ZHandler")]
		public virtual unsafe bool DocLock(bool p0)
		{
			if (id_docLock_Z == IntPtr.Zero)
				id_docLock_Z = JNIEnv.GetMethodID (class_ref, "docLock", "(Z)Z");
			// One slot is enough because the JNI signature `(Z)Z` takes exactly one argument.
			JValue* __args = stackalloc JValue[1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_docLock_Z, __args);
			return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "docLock", "(Z)Z"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the parameterless read-lock call that returns a boolean.
		/// </summary>
		static Delegate GetDocLockReadHandler ()
		{
			if (cb_docLockRead == null)
				cb_docLockRead = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_DocLockRead);
			return cb_docLockRead;
		}

		static bool n_DocLockRead (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DocLockRead ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the boolean the Java method reports, using the cached ID or, for subclasses, a
		/// non-virtual call to the base implementation.
		/// </summary>
		[Register("docLockRead", "()Z", "GetDocLockReadHandler")]
		public virtual bool DocLockRead()
		{
			if (id_docLockRead == IntPtr.Zero)
				id_docLockRead = JNIEnv.GetMethodID (class_ref, "docLockRead", "()Z");
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_docLockRead);
			return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "docLockRead", "()Z"));
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the int-argument try-lock call. The delegate signature is `(int) -&gt;
		/// bool`, matching `(I)Z`.
		/// </summary>
		static Delegate GetDocTryLock_IHandler ()
		{
			if (cb_docTryLock_I == null)
				cb_docTryLock_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_DocTryLock_I);
			return cb_docTryLock_I;
		}

		static bool n_DocTryLock_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DocTryLock (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// The int argument is passed as is; the result is whatever boolean the Java method
		/// returns.
		/// </summary>
		[Register("docTryLock", "(I)Z", "GetDocTryLock_IHandler")]
		public virtual unsafe bool DocTryLock(int p0)
		{
			if (id_docTryLock_I == IntPtr.Zero)
				id_docTryLock_I = JNIEnv.GetMethodID (class_ref, "docTryLock", "(I)Z");
			JValue* __args = stackalloc JValue[1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_docTryLock_I, __args);
			return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "docTryLock", "(I)Z"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the read variant of the try-lock call, with the same `(I)Z` shape as the
		/// one above but a separate cached delegate.
		/// </summary>
		static Delegate GetDocTryLockRead_IHandler ()
		{
			if (cb_docTryLockRead_I == null)
				cb_docTryLockRead_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_DocTryLockRead_I);
			return cb_docTryLockRead_I;
		}

		static bool n_DocTryLockRead_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DocTryLockRead (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes the int through a one-slot buffer and returns the Java boolean. It is structured
		/// like `DocTryLock` but bound to a different Java method name.
		/// </summary>
		[Register("docTryLockRead", "(I)Z", "GetDocTryLockRead_IHandler")]
		public virtual unsafe bool DocTryLockRead(int p0)
		{
			if (id_docTryLockRead_I == IntPtr.Zero)
				id_docTryLockRead_I = JNIEnv.GetMethodID (class_ref, "docTryLockRead", "(I)Z");
			JValue* __args = stackalloc JValue[1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_docTryLockRead_I, __args);
			return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "docTryLockRead", "(I)Z"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the parameterless unlock call returning a boolean.
		/// </summary>
		static Delegate GetDocUnlockHandler ()
		{
			if (cb_docUnlock == null)
				cb_docUnlock = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_DocUnlock);
			return cb_docUnlock;
		}

		static bool n_DocUnlock (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DocUnlock ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java unlock method and returns its boolean.
		/// </summary>
		[Register("docUnlock", "()Z", "GetDocUnlockHandler")]
		public virtual bool DocUnlock()
		{
			if (id_docUnlock == IntPtr.Zero)
				id_docUnlock = JNIEnv.GetMethodID (class_ref, "docUnlock", "()Z");
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_docUnlock);
			return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "docUnlock", "()Z"));
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the read-unlock call. Its delegate is cached separately from the plain
		/// unlock delegate.
		/// </summary>
		static Delegate GetDocUnlockReadHandler ()
		{
			if (cb_docUnlockRead == null)
				cb_docUnlockRead = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_DocUnlockRead);
			return cb_docUnlockRead;
		}

		static bool n_DocUnlockRead (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DocUnlockRead ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java read-unlock method and returns its boolean result.
		/// </summary>
		[Register("docUnlockRead", "()Z", "GetDocUnlockReadHandler")]
		public virtual bool DocUnlockRead()
		{
			if (id_docUnlockRead == IntPtr.Zero)
				id_docUnlockRead = JNIEnv.GetMethodID (class_ref, "docUnlockRead", "()Z");
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_docUnlockRead);
			return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "docUnlockRead", "()Z"));
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the void, parameterless undo/redo switch.
		/// </summary>
		static Delegate GetEnableUndoRedoHandler ()
		{
			if (cb_enableUndoRedo == null)
				cb_enableUndoRedo = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_EnableUndoRedo);
			return cb_enableUndoRedo;
		}

		static void n_EnableUndoRedo (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EnableUndoRedo ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Invokes the Java method with no arguments. A C# subclass reaches the base Java
		/// implementation through the non-virtual branch.
		/// </summary>
		[Register("enableUndoRedo", "()V", "GetEnableUndoRedoHandler")]
		public virtual void EnableUndoRedo()
		{
			if (id_enableUndoRedo == IntPtr.Zero)
				id_enableUndoRedo = JNIEnv.GetMethodID (class_ref, "enableUndoRedo", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_enableUndoRedo);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "enableUndoRedo", "()V"));
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the overload that takes an action object. Its name encodes the Java
		/// parameter type so it stays distinct from the action-parameter overload.
		/// </summary>
		static Delegate GetExecuteAction_Lcom_pdftron_pdf_Action_Handler ()
		{
			if (cb_executeAction_Lcom_pdftron_pdf_Action_ == null)
				cb_executeAction_Lcom_pdftron_pdf_Action_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ExecuteAction_Lcom_pdftron_pdf_Action_);
			return cb_executeAction_Lcom_pdftron_pdf_Action_;
		}

		/// <summary>
		/// The argument arrives as a raw JNI reference and is wrapped before the managed overload
		/// is called.
		/// </summary>
		static void n_ExecuteAction_Lcom_pdftron_pdf_Action_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The action argument is wrapped with `DoNotTransfer` because the reference stays
			// owned by the Java caller.
			global::ixratra.PDF.Action p0 = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Action> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ExecuteAction (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// The JNI signature selects the Java overload whose parameter is the action class, not the
		/// action-parameter class.
		/// </summary>
		[Register("executeAction", "(Lcom/pdftron/pdf/Action;)V", "GetExecuteAction_Lcom_pdftron_pdf_Action_Handler")]
		public virtual unsafe void ExecuteAction(ixratra.PDF.Action p0)
		{
			if (id_executeAction_Lcom_pdftron_pdf_Action_ == IntPtr.Zero)
				id_executeAction_Lcom_pdftron_pdf_Action_ = JNIEnv.GetMethodID (class_ref, "executeAction", "(Lcom/pdftron/pdf/Action;)V");
			JValue* __args = stackalloc JValue[1];
			// The JValue built from the wrapper object carries its Java reference, so Java
			// receives the same underlying object.
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_executeAction_Lcom_pdftron_pdf_Action_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "executeAction", "(Lcom/pdftron/pdf/Action;)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the overload taking an action-parameter object, cached in its own field.
		/// </summary>
		static Delegate GetExecuteAction_Lcom_pdftron_pdf_ActionParameter_Handler ()
		{
			if (cb_executeAction_Lcom_pdftron_pdf_ActionParameter_ == null)
				cb_executeAction_Lcom_pdftron_pdf_ActionParameter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ExecuteAction_Lcom_pdftron_pdf_ActionParameter_);
			return cb_executeAction_Lcom_pdftron_pdf_ActionParameter_;
		}

		static void n_ExecuteAction_Lcom_pdftron_pdf_ActionParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming reference as the managed action-parameter type so the matching C#
			// overload is chosen.
			global::ixratra.PDF.ActionParameter p0 = global::Java.Lang.Object.GetObject<global::ixratra.PDF.ActionParameter> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ExecuteAction (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// The action-parameter signature makes Java call its second `executeAction` overload.
		/// </summary>
		[Register("executeAction", "(Lcom/pdftron/pdf/ActionParameter;)V", "GetExecuteAction_Lcom_pdftron_pdf_ActionParameter_Handler")]
		public virtual unsafe void ExecuteAction(ixratra.PDF.ActionParameter p0)
		{
			if (id_executeAction_Lcom_pdftron_pdf_ActionParameter_ == IntPtr.Zero)
				id_executeAction_Lcom_pdftron_pdf_ActionParameter_ = JNIEnv.GetMethodID (class_ref, "executeAction", "(Lcom/pdftron/pdf/ActionParameter;)V");
			JValue* __args = stackalloc JValue[1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_executeAction_Lcom_pdftron_pdf_ActionParameter_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "executeAction", "(Lcom/pdftron/pdf/ActionParameter;)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the five-argument text search. The delegate carries the string as a raw
		/// reference plus four booleans.
		/// </summary>
		static Delegate GetFindText_Ljava_lang_String_ZZZZHandler ()
		{
			if (cb_findText_Ljava_lang_String_ZZZZ == null)
				cb_findText_Ljava_lang_String_ZZZZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool, bool, bool, bool>) n_FindText_Ljava_lang_String_ZZZZ);
			return cb_findText_Ljava_lang_String_ZZZZ;
		}

		/// <summary>
		/// Converts the Java string argument to a managed string before calling the managed search,
		/// and passes the booleans through unchanged.
		/// </summary>
		static void n_FindText_Ljava_lang_String_ZZZZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, bool p2, bool p3, bool p4)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// `DoNotTransfer` leaves the Java string reference to the caller; the content is
			// copied into a managed string.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.FindText (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		/// <summary>
		/// The managed string has to become a Java string before the call, unlike the value-type
		/// arguments in the other methods.
		/// </summary>
		[Register("findText", "(Ljava/lang/String;ZZZZ)V", "GetFindText_Ljava_lang_String_ZZZZHandler")]
		public virtual unsafe void FindText(string p0, bool p1, bool p2, bool p3, bool p4)
		{
			if (id_findText_Ljava_lang_String_ZZZZ == IntPtr.Zero)
				id_findText_Ljava_lang_String_ZZZZ = JNIEnv.GetMethodID (class_ref, "findText", "(Ljava/lang/String;ZZZZ)V");
			// Creates a JNI local reference for the search text. It has to be released afterwards,
			// which the `finally` block handles.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The `try` starts after the string is created, so the `finally` releases exactly the
			// reference made above.
			try {
				JValue* __args = stackalloc JValue[5];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_findText_Ljava_lang_String_ZZZZ, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "findText", "(Ljava/lang/String;ZZZZ)V"), __args);
			} finally {
				// Deleting the local reference here frees it even if the Java call throws.
				// Otherwise repeated searches would build up local references on this thread.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the six-argument search overload, which adds a trailing int after the four
		/// booleans.
		/// </summary>
		static Delegate GetFindText_Ljava_lang_String_ZZZZIHandler ()
		{
			if (cb_findText_Ljava_lang_String_ZZZZI == null)
				cb_findText_Ljava_lang_String_ZZZZI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool, bool, bool, bool, int>) n_FindText_Ljava_lang_String_ZZZZI);
			return cb_findText_Ljava_lang_String_ZZZZI;
		}

		/// <summary>
		/// Same conversion as the five-argument entry point, with the extra int forwarded so the
		/// six-argument managed overload runs.
		/// </summary>
		static void n_FindText_Ljava_lang_String_ZZZZI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, bool p2, bool p3, bool p4, int p5)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.FindText (p0, p1, p2, p3, p4, p5);
		}
#pragma warning restore 0169

		/// <summary>
		/// Separate Java overload, selected by the trailing `I` in the signature
		/// `(Ljava/lang/String;ZZZZI)V`.
		/// </summary>
		[Register("findText", "(Ljava/lang/String;ZZZZI)V", "GetFindText_Ljava_lang_String_ZZZZIHandler")]
		public virtual unsafe void FindText(string p0, bool p1, bool p2, bool p3, bool p4, int p5)
		{
			if (id_findText_Ljava_lang_String_ZZZZI == IntPtr.Zero)
				id_findText_Ljava_lang_String_ZZZZI = JNIEnv.GetMethodID (class_ref, "findText", "(Ljava/lang/String;ZZZZI)V");
			// As in the shorter overload, the string is turned into a local reference that the
			// `finally` below releases.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue[6];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				// The int goes in the last slot, so argument order matches the signature: string,
				// four booleans, then the int.
				__args [5] = new JValue (p5);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_findText_Ljava_lang_String_ZZZZI, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "findText", "(Ljava/lang/String;ZZZZI)V"), __args);
			} finally {
				// Releases the string reference whether the call succeeds or throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the parameterless query that returns a long array.
		/// </summary>
		static Delegate GetGetAllCanvasPixelSizesHandler ()
		{
			if (cb_getAllCanvasPixelSizes == null)
				cb_getAllCanvasPixelSizes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAllCanvasPixelSizes);
			return cb_getAllCanvasPixelSizes;
		}

		/// <summary>
		/// Returns the managed result to Java as a newly created Java `long[]`.
		/// </summary>
		static IntPtr n_GetAllCanvasPixelSizes (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetAllCanvasPixelSizes ());
		}
#pragma warning restore 0169

		/// <summary>
		/// The `()[J` return type is a Java `long[]`, copied into a managed `long[]` after the
		/// call.
		/// </summary>
		[Register("getAllCanvasPixelSizes", "()[J", "GetGetAllCanvasPixelSizesHandler")]
		public virtual long[] GetAllCanvasPixelSizes()
		{
			if (id_getAllCanvasPixelSizes == IntPtr.Zero)
				id_getAllCanvasPixelSizes = JNIEnv.GetMethodID (class_ref, "getAllCanvasPixelSizes", "()[J");
			// `TransferLocalRef` hands the returned array reference to the wrapper, which copies
			// its elements and then frees the reference.
			if (GetType () == ThresholdType)
				return ((global::System.Int64[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getAllCanvasPixelSizes), JniHandleOwnership.TransferLocalRef, typeof (global::System.Int64)));
			// For subclasses the base Java implementation is called non-virtually. The result goes
			// through the same copy-and-release step as the virtual path.
			return ((global::System.Int64[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAllCanvasPixelSizes", "()[J")), JniHandleOwnership.TransferLocalRef, typeof (global::System.Int64)));
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the two-int lookup that returns an object reference.
		/// </summary>
		static Delegate GetGetAnnotationAt_IIHandler ()
		{
			if (cb_getAnnotationAt_II == null)
				cb_getAnnotationAt_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n_GetAnnotationAt_II);
			return cb_getAnnotationAt_II;
		}

		/// <summary>
		/// Takes two ints from Java and returns the managed result as a JNI reference.
		/// </summary>
		static IntPtr n_GetAnnotationAt_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// `ToLocalJniHandle` gives the Java caller a local reference to the returned object,
			// which the caller then owns.
			return JNIEnv.ToLocalJniHandle (__this.GetAnnotationAt (p0, p1));
		}
#pragma warning restore 0169
	}
}
