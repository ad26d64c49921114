/*
 * Exposes a Java PDF view control's properties to C# and lets Java call back into C# overrides of
 * them. Each getter or setter looks up its Java method ID once, stores it in a field, and then
 * calls the Java method. The call is virtual when the object's runtime type is exactly the bound
 * type, and nonvirtual on the Java base class when a C# subclass is involved. Each Get...Handler
 * method lazily wraps a static n_ callback in a delegate and keeps it; the Register attribute
 * names that handler. Java calls reach C# overrides through the callback, which recovers the
 * managed instance from its handle and reads or writes the C# property.
 */
using System;
using System.Text;
using Android.Runtime;

namespace ixratra.PDF
{
	public partial class PDFViewCtrl : global::Android.Views.ViewGroup {
		/// <summary>
		/// Read-only flag, fetched from Java on every read; nothing is cached on the C# side except
		/// the method ID.
		/// </summary>
		public virtual bool IsSlidingWhileZoomed {
			// The JNI signature "()Z" means no arguments and a Java boolean result, which maps to
			// the C# bool return.
			[Register ("isSlidingWhileZoomed", "()Z", "GetIsSlidingWhileZoomedHandler")]
			get {
				// The method ID is resolved against class_ref on first use only; later reads skip
				// the lookup because the field is no longer IntPtr.Zero.
				if (id_isSlidingWhileZoomed == IntPtr.Zero)
					id_isSlidingWhileZoomed = Android.Runtime.JNIEnv.GetMethodID (class_ref, "isSlidingWhileZoomed", "()Z");
				// For a plain PDFViewCtrl, GetType() equals ThresholdType and CallBooleanMethod
				// dispatches virtually. For a C# subclass, the nonvirtual call runs the Java base
				// implementation, so base.IsSlidingWhileZoomed from an override does not loop back
				// into managed code. That branch looks up the method ID on every call instead of
				// using the cached field.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JNIEnv.CallBooleanMethod  (Handle, id_isSlidingWhileZoomed);
				else
					return global::Android.Runtime.JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "isSlidingWhileZoomed", "()Z"));
			}
		}

		/// <summary>
		/// Returns the delegate that Java invokes for isUndoRedoEnabled when a C# subclass
		/// overrides IsUndoRedoEnabled.
		/// </summary>
		static Delegate GetIsUndoRedoEnabledHandler ()
		{
			// The delegate is built once and kept in cb_isUndoRedoEnabled, so repeated
			// registrations reuse the same wrapper.
			if (cb_isUndoRedoEnabled == null)
				cb_isUndoRedoEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsUndoRedoEnabled);
			return cb_isUndoRedoEnabled;
		}

		/// <summary>
		/// Entry point from Java: jnienv is the JNI environment and native__this is the Java
		/// object's reference.
		/// </summary>
		static bool n_IsUndoRedoEnabled (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves ownership of native__this with the Java caller, so the wrapper
			// does not release that reference.
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reading the virtual property runs the most-derived C# override. The bool goes back
			// to Java as the method's boolean result.
			return __this.IsUndoRedoEnabled;
		}

		public virtual bool IsUndoRedoEnabled {
			[Register ("isUndoRedoEnabled", "()Z", "GetIsUndoRedoEnabledHandler")]
			get {
				// Same cache-then-dispatch steps as IsSlidingWhileZoomed, resolved against the
				// Java isUndoRedoEnabled method.
				if (id_isUndoRedoEnabled == IntPtr.Zero)
					id_isUndoRedoEnabled = Android.Runtime.JNIEnv.GetMethodID (class_ref, "isUndoRedoEnabled", "()Z");
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JNIEnv.CallBooleanMethod  (Handle, id_isUndoRedoEnabled);
				else
					return global::Android.Runtime.JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "isUndoRedoEnabled", "()Z"));
			}
		}

		/// <summary>
		/// Getter handler for MaintainZoomEnabled; it is registered under the Java name
		/// isMaintainZoomEnabled, not getMaintainZoomEnabled.
		/// </summary>
		static Delegate GetIsMaintainZoomEnabledHandler ()
		{
			if (cb_isMaintainZoomEnabled == null)
				cb_isMaintainZoomEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsMaintainZoomEnabled);
			return cb_isMaintainZoomEnabled;
		}

		/// <summary>
		/// Java-side reads of isMaintainZoomEnabled land here and are answered by the C# property,
		/// override included.
		/// </summary>
		static bool n_IsMaintainZoomEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaintainZoomEnabled;
		}

		/// <summary>
		/// The "_Z" suffix mirrors the setter's single boolean parameter in its "(Z)V" signature.
		/// </summary>
		static Delegate GetSetMaintainZoomEnabled_ZHandler ()
		{
			if (cb_setMaintainZoomEnabled_Z == null)
				cb_setMaintainZoomEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetMaintainZoomEnabled_Z);
			return cb_setMaintainZoomEnabled_Z;
		}

		/// <summary>
		/// p0 is the boolean Java passed to setMaintainZoomEnabled.
		/// </summary>
		static void n_SetMaintainZoomEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Assigning through the property routes a Java call into a C# override of the setter.
			__this.MaintainZoomEnabled = p0;
		}

		/// <summary>
		/// Read-write flag: the getter maps to isMaintainZoomEnabled and the setter to
		/// setMaintainZoomEnabled, each with its own cached method ID.
		/// </summary>
		public virtual bool MaintainZoomEnabled {
			[Register ("isMaintainZoomEnabled", "()Z", "GetIsMaintainZoomEnabledHandler")]
			get {
				if (id_isMaintainZoomEnabled == IntPtr.Zero)
					id_isMaintainZoomEnabled = Android.Runtime.JNIEnv.GetMethodID (class_ref, "isMaintainZoomEnabled", "()Z");
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JNIEnv.CallBooleanMethod  (Handle, id_isMaintainZoomEnabled);
				else
					return global::Android.Runtime.JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "isMaintainZoomEnabled", "()Z"));
			}
			// "(Z)V" is one boolean argument with a void result; the setter's Register points at
			// GetSetMaintainZoomEnabled_ZHandler.
			[Register ("setMaintainZoomEnabled", "(Z)V", "GetSetMaintainZoomEnabled_ZHandler")]
			set {
				// The setter keeps its own ID field, separate from the getter's, because the two
				// are distinct Java methods.
				if (id_setMaintainZoomEnabled_Z == IntPtr.Zero)
					id_setMaintainZoomEnabled_Z = Android.Runtime.JNIEnv.GetMethodID (class_ref, "setMaintainZoomEnabled", "(Z)V");
				// new JValue(value) packs the bool as the single JNI argument. The
				// virtual/nonvirtual choice follows the same rule as the getters.
				if (GetType () == ThresholdType)
					global::Android.Runtime.JNIEnv.CallVoidMethod  (Handle, id_setMaintainZoomEnabled_Z, new JValue (value));
				else
					global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "setMaintainZoomEnabled", "(Z)V"), new JValue (value));
			}
		}

		/// <summary>
		/// Handler for the string-returning getNextRedoInfo; its delegate type returns IntPtr
		/// because Java strings cross as references.
		/// </summary>
		static Delegate GetGetNextRedoInfoHandler ()
		{
			if (cb_getNextRedoInfo == null)
				cb_getNextRedoInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNextRedoInfo);
			return cb_getNextRedoInfo;
		}

		/// <summary>
		/// Returns a Java string reference built from the managed property value.
		/// </summary>
		static IntPtr n_GetNextRedoInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JNIEnv.NewString creates a new Java string from the C# string, which Java receives
			// as the method's result.
			return JNIEnv.NewString (__this.NextRedoInfo);
		}

		/// <summary>
		/// Text for the next redo step as reported by Java; a new managed string is produced on
		/// every read.
		/// </summary>
		public virtual string NextRedoInfo {
			[Register ("getNextRedoInfo", "()Ljava/lang/String;", "GetGetNextRedoInfoHandler")]
			get {
				if (id_getNextRedoInfo == IntPtr.Zero)
					id_getNextRedoInfo = Android.Runtime.JNIEnv.GetMethodID (class_ref, "getNextRedoInfo", "()Ljava/lang/String;");
				// TransferLocalRef hands the returned local reference to JNIEnv.GetString, which
				// converts it to a C# string and releases it, so no Java reference is left behind
				// per read.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_getNextRedoInfo), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getNextRedoInfo", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handler for getNextUndoInfo, set up the same way as the redo handler.
		/// </summary>
		static Delegate GetGetNextUndoInfoHandler ()
		{
			if (cb_getNextUndoInfo == null)
				cb_getNextUndoInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNextUndoInfo);
			return cb_getNextUndoInfo;
		}

		static IntPtr n_GetNextUndoInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed NextUndoInfo string is copied into a new Java string for the caller.
			return JNIEnv.NewString (__this.NextUndoInfo);
		}

		public virtual string NextUndoInfo {
			[Register ("getNextUndoInfo", "()Ljava/lang/String;", "GetGetNextUndoInfoHandler")]
			get {
				if (id_getNextUndoInfo == IntPtr.Zero)
					id_getNextUndoInfo = Android.Runtime.JNIEnv.GetMethodID (class_ref, "getNextUndoInfo", "()Ljava/lang/String;");
				// The result goes through JNIEnv.GetString with TransferLocalRef, matching
				// NextRedoInfo.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_getNextUndoInfo), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getNextUndoInfo", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handler for the int-returning getPageBox; the delegate signature ends in int to match
		/// "()I".
		/// </summary>
		static Delegate GetGetPageBoxHandler ()
		{
			if (cb_getPageBox == null)
				cb_getPageBox = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPageBox);
			return cb_getPageBox;
		}

		/// <summary>
		/// Java reads of getPageBox are answered by the C# PageBox property.
		/// </summary>
		static int n_GetPageBox (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PageBox;
		}

		/// <summary>
		/// Handler for setPageBox; "_I" mirrors the single int parameter.
		/// </summary>
		static Delegate GetSetPageBox_IHandler ()
		{
			if (cb_setPageBox_I == null)
				cb_setPageBox_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetPageBox_I);
			return cb_setPageBox_I;
		}

		/// <summary>
		/// p0 is the int Java passed; the value is not range-checked here before reaching the
		/// property.
		/// </summary>
		static void n_SetPageBox_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual setter, so a C# override sees the value first.
			__this.PageBox = p0;
		}

		/// <summary>
		/// PageBox is a plain int on both sides; C# does not validate it, and any value, for
		/// example 5 or -1, reaches Java unchanged.
		/// </summary>
		public virtual int PageBox {
			[Register ("getPageBox", "()I", "GetGetPageBoxHandler")]
			get {
				if (id_getPageBox == IntPtr.Zero)
					id_getPageBox = Android.Runtime.JNIEnv.GetMethodID (class_ref, "getPageBox", "()I");
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JNIEnv.CallIntMethod  (Handle, id_getPageBox);
				else
					return global::Android.Runtime.JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getPageBox", "()I"));
			}
			// "(I)V" is one int argument with no result.
			[Register ("setPageBox", "(I)V", "GetSetPageBox_IHandler")]
			set {
				if (id_setPageBox_I == IntPtr.Zero)
					id_setPageBox_I = Android.Runtime.JNIEnv.GetMethodID (class_ref, "setPageBox", "(I)V");
				// JValue(value) carries the int. A subclass instance takes the nonvirtual branch
				// so a base.PageBox = x call inside an override does not recurse.
				if (GetType () == ThresholdType)
					global::Android.Runtime.JNIEnv.CallVoidMethod  (Handle, id_setPageBox_I, new JValue (value));
				else
					global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "setPageBox", "(I)V"), new JValue (value));
			}
		}

		/// <summary>
		/// Handler for read-only getPageCount; there is no matching set handler.
		/// </summary>
		static Delegate GetGetPageCountHandler ()
		{
			if (cb_getPageCount == null)
				cb_getPageCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPageCount);
			return cb_getPageCount;
		}

		static int n_GetPageCount (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PageCount;
		}

		/// <summary>
		/// PageCount has only a getter, so C# code cannot assign it.
		/// </summary>
		public virtual int PageCount {
			[Register ("getPageCount", "()I", "GetGetPageCountHandler")]
			get {
				if (id_getPageCount == IntPtr.Zero)
					id_getPageCount = Android.Runtime.JNIEnv.GetMethodID (class_ref, "getPageCount", "()I");
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JNIEnv.CallIntMethod  (Handle, id_getPageCount);
				else
					return global::Android.Runtime.JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getPageCount", "()I"));
			}
		}

		/// <summary>
		/// Handler for getPagePresentationMode.
		/// </summary>
		static Delegate GetGetPagePresentationModeHandler ()
		{
			if (cb_getPagePresentationMode == null)
				cb_getPagePresentationMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPagePresentationMode);
			return cb_getPagePresentationMode;
		}

		static int n_GetPagePresentationMode (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PagePresentationMode;
		}

		/// <summary>
		/// Handler for setPagePresentationMode, paired with the getter handler above.
		/// </summary>
		static Delegate GetSetPagePresentationMode_IHandler ()
		{
			if (cb_setPagePresentationMode_I == null)
				cb_setPagePresentationMode_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetPagePresentationMode_I);
			return cb_setPagePresentationMode_I;
		}

		/// <summary>
		/// Forwards Java's int to the C# PagePresentationMode setter.
		/// </summary>
		static void n_SetPagePresentationMode_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PagePresentationMode = p0;
		}

		/// <summary>
		/// Read-write int property mapped to getPagePresentationMode and setPagePresentationMode.
		/// </summary>
		public virtual int PagePresentationMode {
			[Register ("getPagePresentationMode", "()I", "GetGetPagePresentationModeHandler")]
			get {
				if (id_getPagePresentationMode == IntPtr.Zero)
					id_getPagePresentationMode = Android.Runtime.JNIEnv.GetMethodID (class_ref, "getPagePresentationMode", "()I");
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JNIEnv.CallIntMethod  (Handle, id_getPagePresentationMode);
				else
					return global::Android.Runtime.JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getPagePresentationMode", "()I"));
			}
			// The setter follows the same cache-then-dispatch steps as PageBox.
			[Register ("setPagePresentationMode", "(I)V", "GetSetPagePresentationMode_IHandler")]
			set {
				if (id_setPagePresentationMode_I == IntPtr.Zero)
					id_setPagePresentationMode_I = Android.Runtime.JNIEnv.GetMethodID (class_ref, "setPagePresentationMode", "(I)V");
				if (GetType () == ThresholdType)
					global::Android.Runtime.JNIEnv.CallVoidMethod  (Handle, id_setPagePresentationMode_I, new JValue (value));
				else
					global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "setPagePresentationMode", "(I)V"), new JValue (value));
			}
		}

		/// <summary>
		/// Handler for getPageRefViewMode.
		/// </summary>
		static Delegate GetGetPageRefViewModeHandler ()
		{
			if (cb_getPageRefViewMode == null)
				cb_getPageRefViewMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPageRefViewMode);
			return cb_getPageRefViewMode;
		}

		static int n_GetPageRefViewMode (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PageRefViewMode;
		}

		static Delegate GetSetPageRefViewMode_IHandler ()
		{
			if (cb_setPageRefViewMode_I == null)
				cb_setPageRefViewMode_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetPageRefViewMode_I);
			return cb_setPageRefViewMode_I;
		}

		/// <summary>
		/// Java calls to setPageRefViewMode enter here and assign the C# property.
		/// </summary>
		static void n_SetPageRefViewMode_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PageRefViewMode = p0;
		}

		/// <summary>
		/// Read-write int property; getter and setter each cache their own method ID.
		/// </summary>
		public virtual int PageRefViewMode {
			[Register ("getPageRefViewMode", "()I", "GetGetPageRefViewModeHandler")]
			get {
				if (id_getPageRefViewMode == IntPtr.Zero)
					id_getPageRefViewMode = Android.Runtime.JNIEnv.GetMethodID (class_ref, "getPageRefViewMode", "()I");
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JNIEnv.CallIntMethod  (Handle, id_getPageRefViewMode);
				else
					return global::Android.Runtime.JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getPageRefViewMode", "()I"));
			}
			// "(I)V": one int in, nothing returned.
			[Register ("setPageRefViewMode", "(I)V", "GetSetPageRefViewMode_IHandler")]
			set {
				if (id_setPageRefViewMode_I == IntPtr.Zero)
					id_setPageRefViewMode_I = Android.Runtime.JNIEnv.GetMethodID (class_ref, "setPageRefViewMode", "(I)V");
				if (GetType () == ThresholdType)
					global::Android.Runtime.JNIEnv.CallVoidMethod  (Handle, id_setPageRefViewMode_I, new JValue (value));
				else
					global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "setPageRefViewMode", "(I)V"), new JValue (value));
			}
		}

		/// <summary>
		/// Handler for read-only getPageRotation.
		/// </summary>
		static Delegate GetGetPageRotationHandler ()
		{
			if (cb_getPageRotation == null)
				cb_getPageRotation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPageRotation);
			return cb_getPageRotation;
		}

		static int n_GetPageRotation (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PageRotation;
		}

		/// <summary>
		/// PageRotation has only a getter; it returns Java's int as is.
		/// </summary>
		public virtual int PageRotation {
			[Register ("getPageRotation", "()I", "GetGetPageRotationHandler")]
			get {
				if (id_getPageRotation == IntPtr.Zero)
					id_getPageRotation = Android.Runtime.JNIEnv.GetMethodID (class_ref, "getPageRotation", "()I");
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JNIEnv.CallIntMethod  (Handle, id_getPageRotation);
				else
					return global::Android.Runtime.JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getPageRotation", "()I"));
			}
		}

		/// <summary>
		/// Handler for getPageSlidingCanvasTransform, whose result is an object reference, hence
		/// the IntPtr return type.
		/// </summary>
		static Delegate GetGetPageSlidingCanvasTransformHandler ()
		{
			if (cb_getPageSlidingCanvasTransform == null)
				cb_getPageSlidingCanvasTransform = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPageSlidingCanvasTransform);
			return cb_getPageSlidingCanvasTransform;
		}

		/// <summary>
		/// Converts the managed Matrix back to a JNI reference for the Java caller.
		/// </summary>
		static IntPtr n_GetPageSlidingCanvasTransform (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JNIEnv.ToLocalJniHandle turns the managed Matrix wrapper into a local JNI reference
			// to the same Java object.
			return JNIEnv.ToLocalJniHandle (__this.PageSlidingCanvasTransform);
		}

		/// <summary>
		/// Returns an Android.Graphics.Matrix wrapper around the Java object that
		/// getPageSlidingCanvasTransform returns.
		/// </summary>
		public virtual global::Android.Graphics.Matrix PageSlidingCanvasTransform {
			[Register ("getPageSlidingCanvasTransform", "()Landroid/graphics/Matrix;", "GetGetPageSlidingCanvasTransformHandler")]
			get {
				if (id_getPageSlidingCanvasTransform == IntPtr.Zero)
					id_getPageSlidingCanvasTransform = Android.Runtime.JNIEnv.GetMethodID (class_ref, "getPageSlidingCanvasTransform", "()Landroid/graphics/Matrix;");
				// GetObject with TransferLocalRef wraps the returned local reference in a Matrix
				// and takes ownership of that reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject <global::Android.Graphics.Matrix> (Android.Runtime.JNIEnv.CallObjectMethod  (Handle, id_getPageSlidingCanvasTransform), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject <global::Android.Graphics.Matrix> (Android.Runtime.JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getPageSlidingCanvasTransform", "()Landroid/graphics/Matrix;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handler for getPageViewMode.
		/// </summary>
		static Delegate GetGetPageViewModeHandler ()
		{
			if (cb_getPageViewMode == null)
				cb_getPageViewMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPageViewMode);
			return cb_getPageViewMode;
		}

		static int n_GetPageViewMode (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PageViewMode;
		}

		/// <summary>
		/// Handler for setPageViewMode.
		/// </summary>
		static Delegate GetSetPageViewMode_IHandler ()
		{
			if (cb_setPageViewMode_I == null)
				cb_setPageViewMode_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetPageViewMode_I);
			return cb_setPageViewMode_I;
		}

		static void n_SetPageViewMode_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PageViewMode = p0;
		}

		/// <summary>
		/// Read-write int view mode. Like the other int modes, it passes values straight through to
		/// Java.
		/// </summary>
		public virtual int PageViewMode {
			[Register ("getPageViewMode", "()I", "GetGetPageViewModeHandler")]
			get {
				if (id_getPageViewMode == IntPtr.Zero)
					id_getPageViewMode = Android.Runtime.JNIEnv.GetMethodID (class_ref, "getPageViewMode", "()I");
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JNIEnv.CallIntMethod  (Handle, id_getPageViewMode);
				else
					return global::Android.Runtime.JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getPageViewMode", "()I"));
			}
			// The setter has its own Register entry, so Java can route setPageViewMode to a C#
			// override.
			[Register ("setPageViewMode", "(I)V", "GetSetPageViewMode_IHandler")]
			set {
				if (id_setPageViewMode_I == IntPtr.Zero)
					id_setPageViewMode_I = Android.Runtime.JNIEnv.GetMethodID (class_ref, "setPageViewMode", "(I)V");
				if (GetType () == ThresholdType)
					global::Android.Runtime.JNIEnv.CallVoidMethod  (Handle, id_setPageViewMode_I, new JValue (value));
				else
					global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "setPageViewMode", "(I)V"), new JValue (value));
			}
		}

		/// <summary>
		/// Handler for getPreferredViewMode.
		/// </summary>
		static Delegate GetGetPreferredViewModeHandler ()
		{
			if (cb_getPreferredViewMode == null)
				cb_getPreferredViewMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPreferredViewMode);
			return cb_getPreferredViewMode;
		}

		static int n_GetPreferredViewMode (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PreferredViewMode;
		}

		/// <summary>
		/// Handler for setPreferredViewMode, built once and cached in cb_setPreferredViewMode_I.
		/// </summary>
		static Delegate GetSetPreferredViewMode_IHandler ()
		{
			if (cb_setPreferredViewMode_I == null)
				cb_setPreferredViewMode_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetPreferredViewMode_I);
			return cb_setPreferredViewMode_I;
		}

		static void n_SetPreferredViewMode_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PreferredViewMode = p0;
		}

		/// <summary>
		/// Read-write int property mapped to getPreferredViewMode and setPreferredViewMode.
		/// </summary>
		public virtual int PreferredViewMode {
			[Register ("getPreferredViewMode", "()I", "GetGetPreferredViewModeHandler")]
			get {
				if (id_getPreferredViewMode == IntPtr.Zero)
					id_getPreferredViewMode = Android.Runtime.JNIEnv.GetMethodID (class_ref, "getPreferredViewMode", "()I");
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JNIEnv.CallIntMethod  (Handle, id_getPreferredViewMode);
				else
					return global::Android.Runtime.JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getPreferredViewMode", "()I"));
			}
			// "(I)V" setter registration pointing at GetSetPreferredViewMode_IHandler.
			[Register ("setPreferredViewMode", "(I)V", "GetSetPreferredViewMode_IHandler")]
			set {
				if (id_setPreferredViewMode_I == IntPtr.Zero)
					id_setPreferredViewMode_I = Android.Runtime.JNIEnv.GetMethodID (class_ref, "setPreferredViewMode", "(I)V");
				// Virtual call for the exact bound type, nonvirtual call on ThresholdClass for
				// subclasses, with the int wrapped in JValue.
				if (GetType () == ThresholdType)
					global::Android.Runtime.JNIEnv.CallVoidMethod  (Handle, id_setPreferredViewMode_I, new JValue (value));
				else
					global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "setPreferredViewMode", "(I)V"), new JValue (value));
			}
		}

		/// <summary>
		/// Handler for getProgressiveRendering, a boolean getter, so the delegate returns bool.
		/// </summary>
		static Delegate GetGetProgressiveRenderingHandler ()
		{
			if (cb_getProgressiveRendering == null)
				cb_getProgressiveRendering = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetProgressiveRendering);
			return cb_getProgressiveRendering;
		}

		/// <summary>
		/// Java reads of getProgressiveRendering are answered by the C# ProgressiveRendering
		/// property.
		/// </summary>
		static bool n_GetProgressiveRendering (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ProgressiveRendering;
		}

		/// <summary>
		/// Lazily builds and caches the delegate for setProgressiveRendering; the "_Z" suffix marks
		/// its single boolean parameter.
		/// </summary>
		static Delegate GetSetProgressiveRendering_ZHandler ()
		{
			if (cb_setProgressiveRendering_Z == null)
				cb_setProgressiveRendering_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetProgressiveRendering_Z);
			return cb_setProgressiveRendering_Z;
		}
	}
}
