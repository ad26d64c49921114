/*
 * Lets managed code call a group of Java methods on the PDF view control through JNI, and lets
 * Java call back into managed overrides of those methods. Each bound method follows one pattern:
 * it looks up a method ID from class_ref once and caches it, packs its arguments into a stack
 * buffer of JValue in signature order, and then makes either a virtual JNI call or a nonvirtual
 * one against ThresholdClass, chosen by the object's runtime type. Each paired Get...Handler
 * creates and caches a delegate to a static n_ callback, and the Register attribute names that
 * handler. The callback finds the managed peer of the Java object and calls the virtual managed
 * method, so a subclass override runs when Java invokes the method. The static id_ and cb_ fields,
 * class_ref, ThresholdType and ThresholdClass are shared by every method here.
 */
using System;
using Android.Runtime;

namespace ixratra.PDF;

public partial class PDFViewCtrl : Android.Views.ViewGroup
{
	// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/method[@name='setZoomLimits' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='double'] and parameter[3][@type='double']]"
	[Register("setZoomLimits", "(IDD)V", "GetSetZoomLimits_IDDHandler")]
	public virtual unsafe void SetZoomLimits(int p0, double p1, double p2)
	{
		// The cached ID starts as IntPtr.Zero and is filled on the first call, and later calls
		// reuse it. The signature "(IDD)V" means an int, two doubles and a void return, and it
		// must match the Register attribute and the nonvirtual lookup below character for
		// character, or the lookup fails.
		if (id_setZoomLimits_IDD == IntPtr.Zero)
			id_setZoomLimits_IDD = JNIEnv.GetMethodID(class_ref, "setZoomLimits", "(IDD)V");
		// The argument buffer lives on the stack and is freed when the method returns. Its length
		// of 3 must equal the parameter count, because JNI reads the arguments by position.
		JValue* __args = stackalloc JValue[3];
		__args[0] = new JValue(p0);
		__args[1] = new JValue(p1);
		__args[2] = new JValue(p2);
		// An exact type match means the object is a plain instance of the bound type, so an
		// ordinary virtual call is enough. A managed subclass gets a nonvirtual call on
		// ThresholdClass instead, which runs the Java implementation directly; a virtual call
		// there would reach the subclass's override, which could call back into this method and
		// recurse without end. The method ID in the nonvirtual branch is looked up again on every
		// call and is not cached.
		if (((object)this).GetType() == ThresholdType)
			JNIEnv.CallVoidMethod(((Java.Lang.Object)this).Handle, id_setZoomLimits_IDD, __args);
		else
			JNIEnv.CallNonvirtualVoidMethod(((Java.Lang.Object)this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setZoomLimits", "(IDD)V"), __args);
	}

#pragma warning disable 0169
	/// <summary>
	/// The Register attribute names this connector, and the runtime calls it when it binds native
	/// methods for a managed subclass that overrides SetupThumbnails. After the first call it
	/// returns the same cached delegate, and holding it in a static field keeps it reachable for as
	/// long as native code may call it.
	/// </summary>
	static Delegate GetSetupThumbnails_ZZZIJDHandler()
	{
		if (cb_setupThumbnails_ZZZIJD is null)
			cb_setupThumbnails_ZZZIJD = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, bool, bool, bool, int, long, double>)n_SetupThumbnails_ZZZIJD);
		return cb_setupThumbnails_ZZZIJD;
	}

	/// <summary>
	/// Java invokes this with the JNI environment and the receiver handle first. The remaining
	/// parameters follow the order of "(ZZZIJD)": three booleans, an int, a long and a double.
	/// </summary>
	static void n_SetupThumbnails_ZZZIJD(IntPtr jnienv, IntPtr native__this, bool p0, bool p1, bool p2, int p3, long p4, double p5)
	{
		// DoNotTransfer is used because the receiver handle belongs to the JNI caller, so the peer
		// lookup must neither take ownership of it nor release it. The ! only silences the
		// nullable warning and performs no check.
		global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.SetupThumbnails(p0, p1, p2, p3, p4, p5);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/method[@name='setupThumbnails' and count(parameter)=6 and parameter[1][@type='boolean'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean'] and parameter[4][@type='int'] and parameter[5][@type='long'] and parameter[6][@type='double']]"
	[Register("setupThumbnails", "(ZZZIJD)V", "GetSetupThumbnails_ZZZIJDHandler")]
	public virtual unsafe void SetupThumbnails(bool p0, bool p1, bool p2, int p3, long p4, double p5)
	{
		if (id_setupThumbnails_ZZZIJD == IntPtr.Zero)
			id_setupThumbnails_ZZZIJD = JNIEnv.GetMethodID(class_ref, "setupThumbnails", "(ZZZIJD)V");
		// The six slots follow (ZZZIJD) in order. Swapping two arguments of the same type, for
		// example p0 and p1, would pass the wrong values without any error.
		JValue* __args = stackalloc JValue[6];
		__args[0] = new JValue(p0);
		__args[1] = new JValue(p1);
		__args[2] = new JValue(p2);
		__args[3] = new JValue(p3);
		__args[4] = new JValue(p4);
		__args[5] = new JValue(p5);
		if (((object)this).GetType() == ThresholdType)
			JNIEnv.CallVoidMethod(((Java.Lang.Object)this).Handle, id_setupThumbnails_ZZZIJD, __args);
		else
			JNIEnv.CallNonvirtualVoidMethod(((Java.Lang.Object)this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setupThumbnails", "(ZZZIJD)V"), __args);
	}

#pragma warning disable 0169
	static Delegate GetShowAnnotation_Lcom_pdftron_pdf_Annot_Handler()
	{
		if (cb_showAnnotation_Lcom_pdftron_pdf_Annot_ is null)
			cb_showAnnotation_Lcom_pdftron_pdf_Annot_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_ShowAnnotation_Lcom_pdftron_pdf_Annot_);
		return cb_showAnnotation_Lcom_pdftron_pdf_Annot_;
	}

	/// <summary>
	/// This is the callback for overrides of ShowAnnotation, and it follows the same path as the
	/// SetupThumbnails callback, with one object argument added.
	/// </summary>
	static void n_ShowAnnotation_Lcom_pdftron_pdf_Annot_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// A null Java argument comes through as null here, and the ! passes it on unchecked to the
		// managed method.
		global::ixratra.PDF.Annot? p0 = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Annot>(native_p0, JniHandleOwnership.DoNotTransfer);
		__this.ShowAnnotation(p0!);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/method[@name='showAnnotation' and count(parameter)=1 and parameter[1][@type='com.pdftron.pdf.Annot']]"
	[Register("showAnnotation", "(Lcom/pdftron/pdf/Annot;)V", "GetShowAnnotation_Lcom_pdftron_pdf_Annot_Handler")]
	public virtual unsafe void ShowAnnotation(global::ixratra.PDF.Annot? p0)
	{
		if (id_showAnnotation_Lcom_pdftron_pdf_Annot_ == IntPtr.Zero)
			id_showAnnotation_Lcom_pdftron_pdf_Annot_ = JNIEnv.GetMethodID(class_ref, "showAnnotation", "(Lcom/pdftron/pdf/Annot;)V");
		JValue* __args = stackalloc JValue[1];
		// The object argument is passed as its JNI handle, so a null p0 reaches Java as a null
		// reference.
		__args[0] = new JValue(p0);
		if (((object)this).GetType() == ThresholdType)
			JNIEnv.CallVoidMethod(((Java.Lang.Object)this).Handle, id_showAnnotation_Lcom_pdftron_pdf_Annot_, __args);
		else
			JNIEnv.CallNonvirtualVoidMethod(((Java.Lang.Object)this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "showAnnotation", "(Lcom/pdftron/pdf/Annot;)V"), __args);
	}

#pragma warning disable 0169
	static Delegate GetShowRect_ILcom_pdftron_pdf_Rect_Handler()
	{
		if (cb_showRect_ILcom_pdftron_pdf_Rect_ is null)
			cb_showRect_ILcom_pdftron_pdf_Rect_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, IntPtr, bool>)n_ShowRect_ILcom_pdftron_pdf_Rect_);
		return cb_showRect_ILcom_pdftron_pdf_Rect_;
	}

	/// <summary>
	/// The bool returned by the managed ShowRect goes back to Java as the jboolean result required
	/// by the "Z" at the end of the signature.
	/// </summary>
	static bool n_ShowRect_ILcom_pdftron_pdf_Rect_(IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
	{
		global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The Rect argument is resolved the same way as the receiver and may also be null.
		global::ixratra.PDF.Rect? p1 = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Rect>(native_p1, JniHandleOwnership.DoNotTransfer);
		bool __ret = __this.ShowRect(p0, p1!);
		return __ret;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/method[@name='showRect' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.pdftron.pdf.Rect']]"
	[Register("showRect", "(ILcom/pdftron/pdf/Rect;)Z", "GetShowRect_ILcom_pdftron_pdf_Rect_Handler")]
	public virtual unsafe bool ShowRect(int p0, global::ixratra.PDF.Rect? p1)
	{
		// The return type "Z" in the signature is what selects the CallBooleanMethod variants
		// below rather than the void ones.
		if (id_showRect_ILcom_pdftron_pdf_Rect_ == IntPtr.Zero)
			id_showRect_ILcom_pdftron_pdf_Rect_ = JNIEnv.GetMethodID(class_ref, "showRect", "(ILcom/pdftron/pdf/Rect;)Z");
		JValue* __args = stackalloc JValue[2];
		__args[0] = new JValue(p0);
		__args[1] = new JValue(p1);
		bool __rm;
		// Both branches store into __rm, so the value returned does not depend on which dispatch
		// path was taken.
		if (((object)this).GetType() == ThresholdType)
			__rm = JNIEnv.CallBooleanMethod(((Java.Lang.Object)this).Handle, id_showRect_ILcom_pdftron_pdf_Rect_, __args);
		else
			__rm = JNIEnv.CallNonvirtualBooleanMethod(((Java.Lang.Object)this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "showRect", "(ILcom/pdftron/pdf/Rect;)Z"), __args);
		return __rm;
	}

#pragma warning disable 0169
	/// <summary>
	/// SmartZoom has two overloads, "(II)Z" and "(IIZ)Z", and each has its own cb_ and id_ fields,
	/// so the cache of one is never used for the other.
	/// </summary>
	static Delegate GetSmartZoom_IIHandler()
	{
		if (cb_smartZoom_II is null)
			cb_smartZoom_II = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, int, bool>)n_SmartZoom_II);
		return cb_smartZoom_II;
	}

	/// <summary>
	/// The result of whichever SmartZoom override is in effect is returned to Java directly.
	/// </summary>
	static bool n_SmartZoom_II(IntPtr jnienv, IntPtr native__this, int p0, int p1)
	{
		global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.SmartZoom(p0, p1);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/method[@name='smartZoom' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
	[Register("smartZoom", "(II)Z", "GetSmartZoom_IIHandler")]
	public virtual unsafe bool SmartZoom(int p0, int p1)
	{
		if (id_smartZoom_II == IntPtr.Zero)
			id_smartZoom_II = JNIEnv.GetMethodID(class_ref, "smartZoom", "(II)Z");
		// The two int slots keep the order p0, p1 of the "(II)Z" signature.
		JValue* __args = stackalloc JValue[2];
		__args[0] = new JValue(p0);
		__args[1] = new JValue(p1);
		if (((object)this).GetType() == ThresholdType)
			return JNIEnv.CallBooleanMethod(((Java.Lang.Object)this).Handle, id_smartZoom_II, __args);
		else
			return JNIEnv.CallNonvirtualBooleanMethod(((Java.Lang.Object)this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "smartZoom", "(II)Z"), __args);
	}

#pragma warning disable 0169
	static Delegate GetSmartZoom_IIZHandler()
	{
		if (cb_smartZoom_IIZ is null)
			cb_smartZoom_IIZ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, int, bool, bool>)n_SmartZoom_IIZ);
		return cb_smartZoom_IIZ;
	}

	static bool n_SmartZoom_IIZ(IntPtr jnienv, IntPtr native__this, int p0, int p1, bool p2)
	{
		global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.SmartZoom(p0, p1, p2);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/method[@name='smartZoom' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='boolean']]"
	[Register("smartZoom", "(IIZ)Z", "GetSmartZoom_IIZHandler")]
	public virtual unsafe bool SmartZoom(int p0, int p1, bool p2)
	{
		// Because this ID is cached separately from the two-int overload, a mismatched signature
		// string here would resolve to the other overload or to none.
		if (id_smartZoom_IIZ == IntPtr.Zero)
			id_smartZoom_IIZ = JNIEnv.GetMethodID(class_ref, "smartZoom", "(IIZ)Z");
		JValue* __args = stackalloc JValue[3];
		__args[0] = new JValue(p0);
		__args[1] = new JValue(p1);
		// The third slot holds the boolean that distinguishes this overload from the two-int one.
		__args[2] = new JValue(p2);
		if (((object)this).GetType() == ThresholdType)
			return JNIEnv.CallBooleanMethod(((Java.Lang.Object)this).Handle, id_smartZoom_IIZ, __args);
		else
			return JNIEnv.CallNonvirtualBooleanMethod(((Java.Lang.Object)this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "smartZoom", "(IIZ)Z"), __args);
	}

#pragma warning disable 0169
	static Delegate GetTakeUndoSnapshot_Ljava_lang_String_Handler()
	{
		if (cb_takeUndoSnapshot_Ljava_lang_String_ is null)
			cb_takeUndoSnapshot_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_TakeUndoSnapshot_Ljava_lang_String_);
		return cb_takeUndoSnapshot_Ljava_lang_String_;
	}

	/// <summary>
	/// This callback receives a Java string handle rather than a peer object and converts it before
	/// calling the managed override.
	/// </summary>
	static void n_TakeUndoSnapshot_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// GetString copies the Java string into a managed string. DoNotTransfer leaves the
		// caller's reference alive, and a null handle gives null.
		string? p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
		__this.TakeUndoSnapshot(p0!);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/method[@name='takeUndoSnapshot' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register("takeUndoSnapshot", "(Ljava/lang/String;)V", "GetTakeUndoSnapshot_Ljava_lang_String_Handler")]
	public virtual unsafe void TakeUndoSnapshot(string? p0)
	{
		if (id_takeUndoSnapshot_Ljava_lang_String_ == IntPtr.Zero)
			id_takeUndoSnapshot_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "takeUndoSnapshot", "(Ljava/lang/String;)V");
		// NewString creates a JNI local reference, which must be freed explicitly. JNI allows only
		// a limited number of local references, so a loop calling this without freeing them could
		// exhaust that limit before control returns to Java.
		IntPtr native_p0 = JNIEnv.NewString(p0);
		try {
			JValue* __args = stackalloc JValue[1];
			__args[0] = new JValue(native_p0);
			if (((object)this).GetType() == ThresholdType)
				JNIEnv.CallVoidMethod(((Java.Lang.Object)this).Handle, id_takeUndoSnapshot_Ljava_lang_String_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod(((Java.Lang.Object)this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "takeUndoSnapshot", "(Ljava/lang/String;)V"), __args);
		} finally {
			// The delete sits in finally so that the reference is freed even when the Java call
			// throws.
			JNIEnv.DeleteLocalRef(native_p0);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Like the others, this connector is resolved by the name in the Register attribute, so
	/// renaming it without updating that attribute would break override registration.
	/// </summary>
	static Delegate GetTurnPageInNonContinuousMode_IZHandler()
	{
		if (cb_turnPageInNonContinuousMode_IZ is null)
			cb_turnPageInNonContinuousMode_IZ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, bool, bool>)n_TurnPageInNonContinuousMode_IZ);
		return cb_turnPageInNonContinuousMode_IZ;
	}

	/// <summary>
	/// The int and bool arguments come in the order given by "(IZ)Z", and the managed bool result
	/// becomes the Java return value.
	/// </summary>
	static bool n_TurnPageInNonContinuousMode_IZ(IntPtr jnienv, IntPtr native__this, int p0, bool p1)
	{
		global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.TurnPageInNonContinuousMode(p0, p1);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/method[@name='turnPageInNonContinuousMode' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='boolean']]"
	[Register("turnPageInNonContinuousMode", "(IZ)Z", "GetTurnPageInNonContinuousMode_IZHandler")]
	public virtual unsafe bool TurnPageInNonContinuousMode(int p0, bool p1)
	{
		if (id_turnPageInNonContinuousMode_IZ == IntPtr.Zero)
			id_turnPageInNonContinuousMode_IZ = JNIEnv.GetMethodID(class_ref, "turnPageInNonContinuousMode", "(IZ)Z");
		// The two slots hold the int and then the boolean, in signature order.
		JValue* __args = stackalloc JValue[2];
		__args[0] = new JValue(p0);
		__args[1] = new JValue(p1);
		if (((object)this).GetType() == ThresholdType)
			return JNIEnv.CallBooleanMethod(((Java.Lang.Object)this).Handle, id_turnPageInNonContinuousMode_IZ, __args);
		else
			return JNIEnv.CallNonvirtualBooleanMethod(((Java.Lang.Object)this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "turnPageInNonContinuousMode", "(IZ)Z"), __args);
	}

#pragma warning disable 0169
	static Delegate GetUndoHandler()
	{
		if (cb_undo is null)
			cb_undo = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_Undo);
		return cb_undo;
	}

	/// <summary>
	/// Undo takes no arguments, so only the receiver is resolved.
	/// </summary>
	static IntPtr n_Undo(IntPtr jnienv, IntPtr native__this)
	{
		global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The managed string is turned into a new Java string reference, which Java receives as
		// the return value of undo.
		return JNIEnv.NewString(__this.Undo());
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/method[@name='undo' and count(parameter)=0]"
	[Register("undo", "()Ljava/lang/String;", "GetUndoHandler")]
	public virtual string? Undo()
	{
		// A method with no parameters uses the call overloads that take no argument buffer, which
		// is why there is no stackalloc below.
		if (id_undo == IntPtr.Zero)
			id_undo = JNIEnv.GetMethodID(class_ref, "undo", "()Ljava/lang/String;");
		// CallObjectMethod returns a local reference. TransferLocalRef makes GetString copy the
		// text and then release that reference, so nothing leaks, and a null Java result becomes a
		// null managed string.
		if (((object)this).GetType() == ThresholdType)
			return JNIEnv.GetString(JNIEnv.CallObjectMethod(((Java.Lang.Object)this).Handle, id_undo), JniHandleOwnership.TransferLocalRef);
		else
			return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(((Java.Lang.Object)this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "undo", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
	}

#pragma warning disable 0169
	/// <summary>
	/// This connector belongs to the parameterless update. The three other Update overloads below
	/// have their own connectors, callbacks and caches, each keyed to its own signature.
	/// </summary>
	static Delegate GetUpdateHandler()
	{
		if (cb_update is null)
			cb_update = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_Update);
		return cb_update;
	}

	static void n_Update(IntPtr jnienv, IntPtr native__this)
	{
		global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.Update();
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/method[@name='update' and count(parameter)=0]"
	[Register("update", "()V", "GetUpdateHandler")]
	public virtual void Update()
	{
		// "()V" selects the zero-argument overload of update.
		if (id_update == IntPtr.Zero)
			id_update = JNIEnv.GetMethodID(class_ref, "update", "()V");
		if (((object)this).GetType() == ThresholdType)
			JNIEnv.CallVoidMethod(((Java.Lang.Object)this).Handle, id_update);
		else
			JNIEnv.CallNonvirtualVoidMethod(((Java.Lang.Object)this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "update", "()V"));
	}

#pragma warning disable 0169
	static Delegate GetUpdate_ZHandler()
	{
		if (cb_update_Z is null)
			cb_update_Z = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, bool>)n_Update_Z);
		return cb_update_Z;
	}

	/// <summary>
	/// The bool argument is passed to the managed Update(bool) overload, which C# overload
	/// resolution picks by argument type.
	/// </summary>
	static void n_Update_Z(IntPtr jnienv, IntPtr native__this, bool p0)
	{
		global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.Update(p0);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/method[@name='update' and count(parameter)=1 and parameter[1][@type='boolean']]"
	[Register("update", "(Z)V", "GetUpdate_ZHandler")]
	public virtual unsafe void Update(bool p0)
	{
		// "(Z)V" selects the single-boolean overload, which is separate from "()V" and the
		// object-taking overloads.
		if (id_update_Z == IntPtr.Zero)
			id_update_Z = JNIEnv.GetMethodID(class_ref, "update", "(Z)V");
		JValue* __args = stackalloc JValue[1];
		__args[0] = new JValue(p0);
		if (((object)this).GetType() == ThresholdType)
			JNIEnv.CallVoidMethod(((Java.Lang.Object)this).Handle, id_update_Z, __args);
		else
			JNIEnv.CallNonvirtualVoidMethod(((Java.Lang.Object)this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "update", "(Z)V"), __args);
	}

#pragma warning disable 0169
	static Delegate GetUpdate_Lcom_pdftron_pdf_Annot_IHandler()
	{
		if (cb_update_Lcom_pdftron_pdf_Annot_I is null)
			cb_update_Lcom_pdftron_pdf_Annot_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, int>)n_Update_Lcom_pdftron_pdf_Annot_I);
		return cb_update_Lcom_pdftron_pdf_Annot_I;
	}

	/// <summary>
	/// The Annot handle and the int arrive in the order of "(Lcom/pdftron/pdf/Annot;I)V".
	/// </summary>
	static void n_Update_Lcom_pdftron_pdf_Annot_I(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
	{
		global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Only the Annot argument needs a peer lookup; the int is passed as it arrives.
		global::ixratra.PDF.Annot? p0 = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Annot>(native_p0, JniHandleOwnership.DoNotTransfer);
		__this.Update(p0!, p1);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/method[@name='update' and count(parameter)=2 and parameter[1][@type='com.pdftron.pdf.Annot'] and parameter[2][@type='int']]"
	[Register("update", "(Lcom/pdftron/pdf/Annot;I)V", "GetUpdate_Lcom_pdftron_pdf_Annot_IHandler")]
	public virtual unsafe void Update(global::ixratra.PDF.Annot? p0, int p1)
	{
		if (id_update_Lcom_pdftron_pdf_Annot_I == IntPtr.Zero)
			id_update_Lcom_pdftron_pdf_Annot_I = JNIEnv.GetMethodID(class_ref, "update", "(Lcom/pdftron/pdf/Annot;I)V");
		JValue* __args = stackalloc JValue[2];
		// Slot 0 carries the annotation handle, where null becomes a Java null, and slot 1 carries
		// the int.
		__args[0] = new JValue(p0);
		__args[1] = new JValue(p1);
		if (((object)this).GetType() == ThresholdType)
			JNIEnv.CallVoidMethod(((Java.Lang.Object)this).Handle, id_update_Lcom_pdftron_pdf_Annot_I, __args);
		else
			JNIEnv.CallNonvirtualVoidMethod(((Java.Lang.Object)this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "update", "(Lcom/pdftron/pdf/Annot;I)V"), __args);
	}

#pragma warning disable 0169
	static Delegate GetUpdate_Lcom_pdftron_pdf_Rect_Handler()
	{
		if (cb_update_Lcom_pdftron_pdf_Rect_ is null)
			cb_update_Lcom_pdftron_pdf_Rect_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_Update_Lcom_pdftron_pdf_Rect_);
		return cb_update_Lcom_pdftron_pdf_Rect_;
	}

	/// <summary>
	/// This callback covers the Rect overload of update, and its single object argument is resolved
	/// like the Annot one above.
	/// </summary>
	static void n_Update_Lcom_pdftron_pdf_Rect_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::ixratra.PDF.Rect? p0 = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Rect>(native_p0, JniHandleOwnership.DoNotTransfer);
		__this.Update(p0!);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/method[@name='update' and count(parameter)=1 and parameter[1][@type='com.pdftron.pdf.Rect']]"
	[Register("update", "(Lcom/pdftron/pdf/Rect;)V", "GetUpdate_Lcom_pdftron_pdf_Rect_Handler")]
	public virtual unsafe void Update(global::ixratra.PDF.Rect? p0)
	{
		// The Rect overload and the Annot overload of update differ only in the parameter type
		// inside the signature, so the descriptor string alone decides which Java method is bound.
		if (id_update_Lcom_pdftron_pdf_Rect_ == IntPtr.Zero)
			id_update_Lcom_pdftron_pdf_Rect_ = JNIEnv.GetMethodID(class_ref, "update", "(Lcom/pdftron/pdf/Rect;)V");
		JValue* __args = stackalloc JValue[1];
		// A null Rect is sent to Java as a null reference.
		__args[0] = new JValue(p0);
		if (((object)this).GetType() == ThresholdType)
			JNIEnv.CallVoidMethod(((Java.Lang.Object)this).Handle, id_update_Lcom_pdftron_pdf_Rect_, __args);
		else
			JNIEnv.CallNonvirtualVoidMethod(((Java.Lang.Object)this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "update", "(Lcom/pdftron/pdf/Rect;)V"), __args);
	}

#pragma warning disable 0169
	static Delegate GetUpdateOCGContextHandler()
	{
		if (cb_updateOCGContext is null)
			cb_updateOCGContext = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_UpdateOCGContext);
		return cb_updateOCGContext;
	}

	static void n_UpdateOCGContext(IntPtr jnienv, IntPtr native__this)
	{
		global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The managed method this calls is marked Obsolete, and the call still goes through to any
		// override.
		__this.UpdateOCGContext();
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/method[@name='updateOCGContext' and count(parameter)=0]"
	[Register("updateOCGContext", "()V", "GetUpdateOCGContextHandler"), Obsolete("deprecated")]
	public virtual void UpdateOCGContext()
	{
		// The Obsolete attribute only raises a compiler warning at call sites; the method still
		// forwards to Java as usual.
		if (id_updateOCGContext == IntPtr.Zero)
			id_updateOCGContext = JNIEnv.GetMethodID(class_ref, "updateOCGContext", "()V");
		if (((object)this).GetType() == ThresholdType)
			JNIEnv.CallVoidMethod(((Java.Lang.Object)this).Handle, id_updateOCGContext);
		else
			JNIEnv.CallNonvirtualVoidMethod(((Java.Lang.Object)this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "updateOCGContext", "()V"));
	}

#pragma warning disable 0169
	/// <summary>
	/// This connector and its callback follow the same pattern as the other parameterless methods,
	/// such as update.
	/// </summary>
	static Delegate GetUpdatePageLayoutHandler()
	{
		if (cb_updatePageLayout is null)
			cb_updatePageLayout = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_UpdatePageLayout);
		return cb_updatePageLayout;
	}

	static void n_UpdatePageLayout(IntPtr jnienv, IntPtr native__this)
	{
		global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.UpdatePageLayout();
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/method[@name='updatePageLayout' and count(parameter)=0]"
	[Register("updatePageLayout", "()V", "GetUpdatePageLayoutHandler")]
	public virtual void UpdatePageLayout()
	{
		// Like the other parameterless methods, this passes no argument buffer and calls the void
		// variants.
		if (id_updatePageLayout == IntPtr.Zero)
			id_updatePageLayout = JNIEnv.GetMethodID(class_ref, "updatePageLayout", "()V");
		if (((object)this).GetType() == ThresholdType)
			JNIEnv.CallVoidMethod(((Java.Lang.Object)this).Handle, id_updatePageLayout);
		else
			JNIEnv.CallNonvirtualVoidMethod(((Java.Lang.Object)this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "updatePageLayout", "()V"));
	}

#pragma warning disable 0169
	/// <summary>
	/// This connector is for the parameterless waitForRendering; the int overload below has its
	/// own.
	/// </summary>
	static Delegate GetWaitForRenderingHandler()
	{
		if (cb_waitForRendering is null)
			cb_waitForRendering = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_WaitForRendering);
		return cb_waitForRendering;
	}

	static void n_WaitForRendering(IntPtr jnienv, IntPtr native__this)
	{
		global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The callback runs on the thread that called from Java and returns only when the managed
		// override returns.
		__this.WaitForRendering();
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/method[@name='waitForRendering' and count(parameter)=0]"
	[Register("waitForRendering", "()V", "GetWaitForRenderingHandler")]
	public virtual void WaitForRendering()
	{
		// "()V" picks the zero-argument overload of waitForRendering.
		if (id_waitForRendering == IntPtr.Zero)
			id_waitForRendering = JNIEnv.GetMethodID(class_ref, "waitForRendering", "()V");
		if (((object)this).GetType() == ThresholdType)
			JNIEnv.CallVoidMethod(((Java.Lang.Object)this).Handle, id_waitForRendering);
		else
			JNIEnv.CallNonvirtualVoidMethod(((Java.Lang.Object)this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "waitForRendering", "()V"));
	}

#pragma warning disable 0169
	/// <summary>
	/// This connector is resolved separately for the "(I)V" overload, so an override of either
	/// overload gets its own callback.
	/// </summary>
	static Delegate GetWaitForRendering_IHandler()
	{
		if (cb_waitForRendering_I is null)
			cb_waitForRendering_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_WaitForRendering_I);
		return cb_waitForRendering_I;
	}

	/// <summary>
	/// The int argument is forwarded unchanged to the managed WaitForRendering(int) override.
	/// </summary>
	static void n_WaitForRendering_I(IntPtr jnienv, IntPtr native__this, int p0)
	{
		global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.WaitForRendering(p0);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/method[@name='waitForRendering' and count(parameter)=1 and parameter[1][@type='int']]"
	[Register("waitForRendering", "(I)V", "GetWaitForRendering_IHandler")]
	public virtual unsafe void WaitForRendering(int p0)
	{
		// The "(I)V" signature here must match the Register attribute and the nonvirtual lookup
		// below; otherwise the int overload would not be found.
		if (id_waitForRendering_I == IntPtr.Zero)
			id_waitForRendering_I = JNIEnv.GetMethodID(class_ref, "waitForRendering", "(I)V");
		JValue* __args = stackalloc JValue[1];
		// The single int slot is the only argument the "(I)V" signature expects.
		__args[0] = new JValue(p0);
		if (((object)this).GetType() == ThresholdType)
			JNIEnv.CallVoidMethod(((Java.Lang.Object)this).Handle, id_waitForRendering_I, __args);
		else
			JNIEnv.CallNonvirtualVoidMethod(((Java.Lang.Object)this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "waitForRendering", "(I)V"), __args);
	}
}
