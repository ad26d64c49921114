/*
 * Exposes the Java PDFViewCtrl view to managed code through JNI: each property accessor looks up a
 * Java field or method ID once, caches it, and calls into the Java object behind Handle. Every
 * instance accessor takes one of two paths: a normal virtual call when the object is exactly
 * PDFViewCtrl, or a nonvirtual call pinned to the Java class when it is a managed subclass. The
 * reverse path runs through the Register attributes. Each names a static handler that builds a
 * cached delegate to an n_ callback, which Java can invoke; the callback resolves the managed peer
 * and forwards to the same property, so managed overrides take effect. The constructors create the
 * Java instance in two steps, attaching the handle between them.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace ixratra.PDF {
	public partial class PDFViewCtrl : global::Android.Views.ViewGroup {
		/// <summary>
		/// Reads and writes the Java class's static int field of the same name; because the field
		/// is static, the value is shared across the whole Java class rather than held per
		/// instance.
		/// </summary>
		[Register ("DEFAULT_BG_COLOR")]
		public static int DefaultBgColor {
			get {
				// The field ID is resolved on first use and kept in DEFAULT_BG_COLOR_jfieldId; "I"
				// is the JNI type signature for int, so a mismatch with the Java field's type
				// would fail the lookup.
				if (DEFAULT_BG_COLOR_jfieldId == IntPtr.Zero)
					DEFAULT_BG_COLOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEFAULT_BG_COLOR", "I");
				return JNIEnv.GetStaticIntField (class_ref, DEFAULT_BG_COLOR_jfieldId);
			}
			set {
				// The setter repeats the lazy lookup because either accessor may be the first one
				// called.
				if (DEFAULT_BG_COLOR_jfieldId == IntPtr.Zero)
					DEFAULT_BG_COLOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEFAULT_BG_COLOR", "I");
				JNIEnv.SetStaticField (class_ref, DEFAULT_BG_COLOR_jfieldId, value);
			}
		}

		/// <summary>
		/// Same pattern as DefaultBgColor, against the DEFAULT_DARK_BG_COLOR static field with its
		/// own cached ID.
		/// </summary>
		[Register ("DEFAULT_DARK_BG_COLOR")]
		public static int DefaultDarkBgColor {
			get {
				if (DEFAULT_DARK_BG_COLOR_jfieldId == IntPtr.Zero)
					DEFAULT_DARK_BG_COLOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEFAULT_DARK_BG_COLOR", "I");
				return JNIEnv.GetStaticIntField (class_ref, DEFAULT_DARK_BG_COLOR_jfieldId);
			}
			set {
				if (DEFAULT_DARK_BG_COLOR_jfieldId == IntPtr.Zero)
					DEFAULT_DARK_BG_COLOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEFAULT_DARK_BG_COLOR", "I");
				JNIEnv.SetStaticField (class_ref, DEFAULT_DARK_BG_COLOR_jfieldId, value);
			}
		}

		/// <summary>
		/// Every JNI call in this file starts from this class reference; FindClass stores it in
		/// java_class_handle through the ref argument, so the class is looked up once and later
		/// reads reuse the stored handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/pdftron/pdf/PDFViewCtrl", ref java_class_handle);
			}
		}

		/// <summary>
		/// The getters and setters below compare GetType() with ThresholdType and, when the two
		/// differ, make nonvirtual calls against ThresholdClass, so these two values decide which
		/// Java implementation a managed subclass falls back to.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PDFViewCtrl); }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists; transfer tells the base
		/// class whether it takes over the passed reference or leaves it with the caller.
		/// </summary>
		protected PDFViewCtrl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Holds the delegate built by GetGetCanvasHeightHandler, created on the first request and
		/// reused after that.
		/// </summary>
		static Delegate cb_getCanvasHeight;
		public unsafe virtual double CanvasHeight {
			// Maps this getter to Java getCanvasHeight with signature ()D, meaning no arguments
			// and a double result, and names GetGetCanvasHeightHandler as the method that supplies
			// the callback when Java code needs to reach a managed override.
			[global::Android.Runtime.Register ("getCanvasHeight", "()D", "GetGetCanvasHeightHandler")]
			get {
				// The method ID is resolved on first call and cached; it is looked up on
				// class_ref, so it refers to this class's own getCanvasHeight.
				if (id_getCanvasHeight == IntPtr.Zero)
					id_getCanvasHeight = JNIEnv.GetMethodID (class_ref, "getCanvasHeight", "()D");
				// For an exact PDFViewCtrl a plain virtual call is enough. For a managed subclass,
				// a virtual call could land in the subclass's Java side, route back through
				// n_GetCanvasHeight to the managed override, and loop if that override calls base;
				// the nonvirtual call forces the Java PDFViewCtrl implementation. That branch
				// looks up the method ID on every call instead of using the cache.
				if (GetType () == ThresholdType)
					return JNIEnv.CallDoubleMethod (Handle, id_getCanvasHeight);
				else
					return JNIEnv.CallNonvirtualDoubleMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCanvasHeight", "()D"));
			}
		}

		/// <summary>
		/// Builds the wrapped delegate to n_GetCanvasHeight on the first request and returns the
		/// same instance afterwards; the Register attribute above names this method so the runtime
		/// can find it.
		/// </summary>
		static Delegate GetGetCanvasHeightHandler ()
		{
			if (cb_getCanvasHeight == null)
				cb_getCanvasHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetCanvasHeight);
			return cb_getCanvasHeight;
		}

		/// <summary>
		/// Entry point for calls from Java. native__this is wrapped with DoNotTransfer because the
		/// reference belongs to the JNI caller, and reading CanvasHeight then runs the managed
		/// property, including any override in a subclass.
		/// </summary>
		static double n_GetCanvasHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CanvasHeight;
		}

		/// <summary>
		/// Same shape as CanvasHeight, for Java getCanvasWidth: a cached ID, two dispatch paths,
		/// and a handler plus callback for calls arriving from Java.
		/// </summary>
		static Delegate cb_getCanvasWidth;
		public unsafe virtual double CanvasWidth {
			[global::Android.Runtime.Register ("getCanvasWidth", "()D", "GetGetCanvasWidthHandler")]
			get {
				if (id_getCanvasWidth == IntPtr.Zero)
					id_getCanvasWidth = JNIEnv.GetMethodID (class_ref, "getCanvasWidth", "()D");
				if (GetType () == ThresholdType)
					return JNIEnv.CallDoubleMethod (Handle, id_getCanvasWidth);
				else
					return JNIEnv.CallNonvirtualDoubleMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCanvasWidth", "()D"));
			}
		}

		static Delegate GetGetCanvasWidthHandler ()
		{
			if (cb_getCanvasWidth == null)
				cb_getCanvasWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetCanvasWidth);
			return cb_getCanvasWidth;
		}

		/// <summary>
		/// Forwards a Java call to CanvasWidth on the managed peer without taking ownership of
		/// native__this.
		/// </summary>
		static double n_GetCanvasWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CanvasWidth;
		}

		/// <summary>
		/// Returns the Java getClientBackgroundColor result as a raw int (signature ()I), with the
		/// same caching and dispatch as CanvasHeight.
		/// </summary>
		static Delegate cb_getClientBackgroundColor;
		public unsafe virtual int ClientBackgroundColor {
			[global::Android.Runtime.Register ("getClientBackgroundColor", "()I", "GetGetClientBackgroundColorHandler")]
			get {
				if (id_getClientBackgroundColor == IntPtr.Zero)
					id_getClientBackgroundColor = JNIEnv.GetMethodID (class_ref, "getClientBackgroundColor", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getClientBackgroundColor);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getClientBackgroundColor", "()I"));
			}
		}

		static Delegate GetGetClientBackgroundColorHandler ()
		{
			if (cb_getClientBackgroundColor == null)
				cb_getClientBackgroundColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetClientBackgroundColor);
			return cb_getClientBackgroundColor;
		}

		static int n_GetClientBackgroundColor (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ClientBackgroundColor;
		}

		/// <summary>
		/// For ColorPostProcessMode the callback pieces come before the property, and the property
		/// has both a getter and a setter, each with its own cached delegate, handler and native
		/// callback.
		/// </summary>
		static Delegate cb_getColorPostProcessMode;
#pragma warning disable 0169
		static Delegate GetGetColorPostProcessModeHandler ()
		{
			if (cb_getColorPostProcessMode == null)
				cb_getColorPostProcessMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetColorPostProcessMode);
			return cb_getColorPostProcessMode;
		}

		static int n_GetColorPostProcessMode (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ColorPostProcessMode;
		}
#pragma warning restore 0169

		static Delegate cb_setColorPostProcessMode_I;
#pragma warning disable 0169
		static Delegate GetSetColorPostProcessMode_IHandler ()
		{
			if (cb_setColorPostProcessMode_I == null)
				cb_setColorPostProcessMode_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetColorPostProcessMode_I);
			return cb_setColorPostProcessMode_I;
		}

		/// <summary>
		/// Setter callback: Java passes the new value as p0, which is assigned through the managed
		/// property so a subclass's setter override runs.
		/// </summary>
		static void n_SetColorPostProcessMode_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ColorPostProcessMode = p0;
		}
#pragma warning restore 0169

		public virtual unsafe int ColorPostProcessMode {
			[Register ("getColorPostProcessMode", "()I", "GetGetColorPostProcessModeHandler")]
			get {
				if (id_getColorPostProcessMode == IntPtr.Zero)
					id_getColorPostProcessMode = JNIEnv.GetMethodID (class_ref, "getColorPostProcessMode", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getColorPostProcessMode);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getColorPostProcessMode", "()I"));
			}
			// Maps the setter to Java setColorPostProcessMode, signature (I)V: one int argument,
			// no return value.
			[Register ("setColorPostProcessMode", "(I)V", "GetSetColorPostProcessMode_IHandler")]
			set {
				if (id_setColorPostProcessMode_I == IntPtr.Zero)
					id_setColorPostProcessMode_I = JNIEnv.GetMethodID (class_ref, "setColorPostProcessMode", "(I)V");
				// The single argument is packed into a JValue array on the stack; it lives only
				// for this call, so there is nothing to allocate on the heap or release
				// afterwards.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Same choice as in the getters: a virtual call for an exact PDFViewCtrl, a
				// nonvirtual call against ThresholdClass for a subclass, with the argument array
				// passed either way.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle,  id_setColorPostProcessMode_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setColorPostProcessMode", "(I)V"), __args);
			}
		}

		/// <summary>
		/// CurCanvasId is a read-only int from Java getCurCanvasId, wired the same way as
		/// ClientBackgroundColor.
		/// </summary>
		static Delegate cb_getCurCanvasId;
		public unsafe virtual int CurCanvasId {
			[global::Android.Runtime.Register ("getCurCanvasId", "()I", "GetGetCurCanvasIdHandler")]
			get {
				if (id_getCurCanvasId == IntPtr.Zero)
					id_getCurCanvasId = JNIEnv.GetMethodID (class_ref, "getCurCanvasId", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getCurCanvasId);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCurCanvasId", "()I"));
			}
		}

		static Delegate GetGetCurCanvasIdHandler ()
		{
			if (cb_getCurCanvasId == null)
				cb_getCurCanvasId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCurCanvasId);
			return cb_getCurCanvasId;
		}

		static int n_GetCurCanvasId (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CurCanvasId;
		}

		/// <summary>
		/// CurrentPage is a read-only int from Java getCurrentPage; the value is passed through
		/// unchanged, with no range check on the managed side.
		/// </summary>
		static Delegate cb_getCurrentPage;
		public unsafe virtual int CurrentPage {
			[global::Android.Runtime.Register ("getCurrentPage", "()I", "GetGetCurrentPageHandler")]
			get {
				if (id_getCurrentPage == IntPtr.Zero)
					id_getCurrentPage = JNIEnv.GetMethodID (class_ref, "getCurrentPage", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getCurrentPage);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCurrentPage", "()I"));
			}
		}

		static Delegate GetGetCurrentPageHandler ()
		{
			if (cb_getCurrentPage == null)
				cb_getCurrentPage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCurrentPage);
			return cb_getCurrentPage;
		}

		static int n_GetCurrentPage (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CurrentPage;
		}

		/// <summary>
		/// DirectionalLockEnabled follows the ColorPostProcessMode layout but with boolean values,
		/// which use the JNI type letter Z in their signatures.
		/// </summary>
		static Delegate cb_getDirectionalLockEnabled;
#pragma warning disable 0169
		static Delegate GetGetDirectionalLockEnabledHandler ()
		{
			if (cb_getDirectionalLockEnabled == null)
				cb_getDirectionalLockEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetDirectionalLockEnabled);
			return cb_getDirectionalLockEnabled;
		}

		static bool n_GetDirectionalLockEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DirectionalLockEnabled;
		}
#pragma warning restore 0169

		static Delegate cb_setDirectionalLockEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetDirectionalLockEnabled_ZHandler ()
		{
			if (cb_setDirectionalLockEnabled_Z == null)
				cb_setDirectionalLockEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetDirectionalLockEnabled_Z);
			return cb_setDirectionalLockEnabled_Z;
		}

		static void n_SetDirectionalLockEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DirectionalLockEnabled = p0;
		}
#pragma warning restore 0169

		public virtual unsafe bool DirectionalLockEnabled {
			[Register ("getDirectionalLockEnabled", "()Z", "GetGetDirectionalLockEnabledHandler")]
			get {
				if (id_getDirectionalLockEnabled == IntPtr.Zero)
					id_getDirectionalLockEnabled = JNIEnv.GetMethodID (class_ref, "getDirectionalLockEnabled", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_getDirectionalLockEnabled);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDirectionalLockEnabled", "()Z"));
			}
			[Register ("setDirectionalLockEnabled", "(Z)V", "GetSetDirectionalLockEnabled_ZHandler")]
			set {
				if (id_setDirectionalLockEnabled_Z == IntPtr.Zero)
					id_setDirectionalLockEnabled_Z = JNIEnv.GetMethodID (class_ref, "setDirectionalLockEnabled", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				// The bool is stored in the JValue as a JNI boolean to match the (Z)V signature of
				// setDirectionalLockEnabled.
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle,  id_setDirectionalLockEnabled_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDirectionalLockEnabled", "(Z)V"), __args);
			}
		}

		/// <summary>
		/// Doc is the one object-valued property here, so its callbacks and accessors convert
		/// between JNI references and managed PDFDoc wrappers instead of passing primitive values
		/// through.
		/// </summary>
		static Delegate cb_getDoc;
#pragma warning disable 0169
		static Delegate GetGetDocHandler ()
		{
			if (cb_getDoc == null)
				cb_getDoc = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDoc);
			return cb_getDoc;
		}

		static IntPtr n_GetDoc (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java expects a JNI reference as the return value, so the managed PDFDoc is turned
			// into a new local reference handed to the caller.
			return JNIEnv.ToLocalJniHandle (__this.Doc);
		}
#pragma warning restore 0169

		static Delegate cb_setDoc_Lcom_pdftron_pdf_PDFDoc_;
#pragma warning disable 0169
		static Delegate GetSetDoc_Lcom_pdftron_pdf_PDFDoc_Handler ()
		{
			if (cb_setDoc_Lcom_pdftron_pdf_PDFDoc_ == null)
				cb_setDoc_Lcom_pdftron_pdf_PDFDoc_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDoc_Lcom_pdftron_pdf_PDFDoc_);
			return cb_setDoc_Lcom_pdftron_pdf_PDFDoc_;
		}

		static void n_SetDoc_Lcom_pdftron_pdf_PDFDoc_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming document reference also belongs to the JNI caller, so it is wrapped
			// with DoNotTransfer and then assigned through the managed setter.
			global::ixratra.PDF.PDFDoc p0 = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFDoc> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Doc = p0;
		}
#pragma warning restore 0169

		public virtual unsafe global::ixratra.PDF.PDFDoc Doc {
			[Register ("getDoc", "()Lcom/pdftron/pdf/PDFDoc;", "GetGetDocHandler")]
			get {
				if (id_getDoc == IntPtr.Zero)
					id_getDoc = JNIEnv.GetMethodID (class_ref, "getDoc", "()Lcom/pdftron/pdf/PDFDoc;");
				// The call returns a new local reference; TransferLocalRef lets the PDFDoc wrapper
				// take it over, so nothing here has to release it.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFDoc> (JNIEnv.CallObjectMethod (Handle, id_getDoc), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFDoc> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDoc", "()Lcom/pdftron/pdf/PDFDoc;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setDoc", "(Lcom/pdftron/pdf/PDFDoc;)V", "GetSetDoc_Lcom_pdftron_pdf_PDFDoc_Handler")]
			set {
				if (id_setDoc_Lcom_pdftron_pdf_PDFDoc_ == IntPtr.Zero)
					id_setDoc_Lcom_pdftron_pdf_PDFDoc_ = JNIEnv.GetMethodID (class_ref, "setDoc", "(Lcom/pdftron/pdf/PDFDoc;)V");
				JValue* __args = stackalloc JValue [1];
				// The argument slot carries the document's JNI reference, matching the single
				// object parameter of Java setDoc.
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle,  id_setDoc_Lcom_pdftron_pdf_PDFDoc_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDoc", "(Lcom/pdftron/pdf/PDFDoc;)V"), __args);
			}
		}

		/// <summary>
		/// HScrollPos is a read-write int mapped to Java getHScrollPos and setHScrollPos, laid out
		/// like ColorPostProcessMode.
		/// </summary>
		static Delegate cb_getHScrollPos;
#pragma warning disable 0169
		static Delegate GetGetHScrollPosHandler ()
		{
			if (cb_getHScrollPos == null)
				cb_getHScrollPos = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetHScrollPos);
			return cb_getHScrollPos;
		}

		static int n_GetHScrollPos (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HScrollPos;
		}
#pragma warning restore 0169

		static Delegate cb_setHScrollPos_I;
#pragma warning disable 0169
		static Delegate GetSetHScrollPos_IHandler ()
		{
			if (cb_setHScrollPos_I == null)
				cb_setHScrollPos_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetHScrollPos_I);
			return cb_setHScrollPos_I;
		}

		static void n_SetHScrollPos_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.HScrollPos = p0;
		}
#pragma warning restore 0169

		public virtual unsafe int HScrollPos {
			[Register ("getHScrollPos", "()I", "GetGetHScrollPosHandler")]
			get {
				if (id_getHScrollPos == IntPtr.Zero)
					id_getHScrollPos = JNIEnv.GetMethodID (class_ref, "getHScrollPos", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getHScrollPos);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHScrollPos", "()I"));
			}
			[Register ("setHScrollPos", "(I)V", "GetSetHScrollPos_IHandler")]
			set {
				if (id_setHScrollPos_I == IntPtr.Zero)
					id_setHScrollPos_I = JNIEnv.GetMethodID (class_ref, "setHScrollPos", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle,  id_setHScrollPos_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setHScrollPos", "(I)V"), __args);
			}
		}

		/// <summary>
		/// HasSelection is a read-only boolean from Java hasSelection, using the getter dispatch
		/// described for CanvasHeight.
		/// </summary>
		static Delegate cb_hasSelection;
		public unsafe virtual bool HasSelection {
			[global::Android.Runtime.Register ("hasSelection", "()Z", "GetHasSelectionHandler")]
			get {
				if (id_hasSelection == IntPtr.Zero)
					id_hasSelection = JNIEnv.GetMethodID (class_ref, "hasSelection", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_hasSelection);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasSelection", "()Z"));
			}
		}

		static Delegate GetHasSelectionHandler ()
		{
			if (cb_hasSelection == null)
				cb_hasSelection = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasSelection);
			return cb_hasSelection;
		}

		static bool n_HasSelection (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasSelection;
		}

		/// <summary>
		/// IsFinishedRendering is a read-only boolean from Java isFinishedRendering; each read asks
		/// Java again, since only the method ID is cached on the managed side.
		/// </summary>
		static Delegate cb_isFinishedRendering;
		public unsafe virtual bool IsFinishedRendering {
			[global::Android.Runtime.Register ("isFinishedRendering", "()Z", "GetIsFinishedRenderingHandler")]
			get {
				if (id_isFinishedRendering == IntPtr.Zero)
					id_isFinishedRendering = JNIEnv.GetMethodID (class_ref, "isFinishedRendering", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isFinishedRendering);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isFinishedRendering", "()Z"));
			}
		}

		static Delegate GetIsFinishedRenderingHandler ()
		{
			if (cb_isFinishedRendering == null)
				cb_isFinishedRendering = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsFinishedRendering);
			return cb_isFinishedRendering;
		}

		static bool n_IsFinishedRendering (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsFinishedRendering;
		}

		/// <summary>
		/// Callback pieces for Java isSlidingWhileZoomed; n_IsSlidingWhileZoomed resolves the peer
		/// and forwards to its managed IsSlidingWhileZoomed property.
		/// </summary>
		static Delegate cb_isSlidingWhileZoomed;
#pragma warning disable 0169
		static Delegate GetIsSlidingWhileZoomedHandler ()
		{
			if (cb_isSlidingWhileZoomed == null)
				cb_isSlidingWhileZoomed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSlidingWhileZoomed);
			return cb_isSlidingWhileZoomed;
		}

		static bool n_IsSlidingWhileZoomed (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsSlidingWhileZoomed;
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/constructor[@name='PDFViewCtrl' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe PDFViewCtrl (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1, int p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call starts with no Java object, so a nonzero Handle here means a Java peer
			// is already attached and no second Java object may be created.
			if (Handle != IntPtr.Zero)
				return;

			// __id is the JNI constructor signature, used on the subclass path where the
			// constructor is found by signature on the subclass's own Java type.
			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;I)V";
			// Arguments are marshalled once into a stack array: the Context and IAttributeSet go
			// in as JNI references and p2 as an int.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// A managed subclass needs an instance of its own Java counterpart class rather than
			// plain PDFViewCtrl, so creation goes by GetType().
			if (GetType () != typeof (PDFViewCtrl)) {
				// Creation is split in two: StartCreateInstance allocates the Java object,
				// SetHandle attaches it to this managed object with ownership of the local
				// reference, and only then does FinishCreateInstance run the Java constructor, so
				// calls made back into managed code during construction find this peer.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), __id, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, __id, __args);
				return;
			}

			// Exact PDFViewCtrl: the ID of the three-argument constructor is resolved once and
			// cached.
			if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V"); 
			// Same two-step creation as the subclass path, against class_ref and the cached
			// constructor ID.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I, __args);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/constructor[@name='PDFViewCtrl' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe PDFViewCtrl (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Two-argument form: the same flow as the three-argument constructor, without the int
			// argument and with its own cached constructor ID.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			if (GetType () != typeof (PDFViewCtrl)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), __id, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, __id, __args);
				return;
			}

			// Cached ID of the two-argument constructor, resolved on first use by an exact
			// PDFViewCtrl.
			if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;)V"); 
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, __args);
		}

	}
}
