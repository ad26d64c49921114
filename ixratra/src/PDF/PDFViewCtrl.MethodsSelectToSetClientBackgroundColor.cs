/*
 * Exposes a group of Java view-control methods as managed virtual methods, and lets managed
 * subclasses override them when Java calls them. Each member works in two directions. A public
 * wrapper packs its arguments into JNI values and calls the Java method on this object's Handle. A
 * static Get...Handler connector, paired with its n_ callback, carries calls from Java back into
 * the managed method. Method IDs and callback delegates are resolved on first use and kept in
 * static fields, so later calls skip the lookup. Every wrapper makes a virtual JNI call when the
 * runtime type is exactly the bound type, and a non-virtual call when it is a managed subclass.
 */
using Android.Runtime;
using System;

namespace ixratra.PDF
{

	///com.pdftron.pdf.PDFViewCtrl
	public partial class PDFViewCtrl : global::Android.Views.ViewGroup
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/method[@name='select' and count(parameter)=4 and parameter[1][@type='double'] and parameter[2][@type='double'] and parameter[3][@type='double'] and parameter[4][@type='double']]"
		[Register ("select", "(DDDD)Z", "GetSelect_DDDDHandler")]
		public virtual unsafe bool Select (double p0, double p1, double p2, double p3)
		{
			// The method ID is looked up once and stored in the static field, with IntPtr.Zero
			// meaning not yet resolved. The signature "(DDDD)Z" reads as four doubles returning a
			// boolean. It must match the Java declaration exactly, or GetMethodID finds no method.
			if (id_select_DDDD == IntPtr.Zero)
				id_select_DDDD = JNIEnv.GetMethodID (class_ref, "select", "(DDDD)Z");
			// The argument block lives on the stack only for the length of this call. JNI reads it
			// during the call and nothing keeps the pointer afterwards, so it is never freed by
			// hand.
			JValue* __args = stackalloc JValue [4];
			// Slot order must follow the signature letters: slot 0 carries p0, slot 1 carries p1,
			// and so on, each wrapped as a JNI double.
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			// If the runtime type is exactly ThresholdType, a normal virtual Java call runs
			// whatever the Java object resolves to. For a managed subclass the call goes
			// non-virtually to ThresholdClass's own implementation. Otherwise an override that
			// calls base.Select would dispatch back into the Java subclass, then through n_Select
			// into the same override, and recurse. The non-virtual branch resolves its method ID
			// on every call rather than caching it.
			if (((object) this).GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_select_DDDD, __args);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "select", "(DDDD)Z"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// This is the connector named in the Register attribute of the six-argument Select. The
		/// runtime asks it for a delegate when it wires a managed override, so Java calls reach
		/// n_Select_DDIDDI. The delegate is built once and reused afterwards.
		/// </summary>
		static Delegate GetSelect_DDIDDIHandler ()
		{
			// The Func type lists the JNI environment pointer and the Java object handle, then the
			// six Java arguments, and ends with the bool result. JNINativeWrapper.CreateDelegate
			// wraps the callback so exceptions are handled at the JNI boundary.
			if (cb_select_DDIDDI == null)
				cb_select_DDIDDI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double, double, int, double, double, int, bool>) n_Select_DDIDDI);
			return cb_select_DDIDDI;
		}

		/// <summary>
		/// Java reaches this entry point for the six-argument overload. Its arguments arrive in
		/// signature order after the two JNI pointers.
		/// </summary>
		static bool n_Select_DDIDDI (IntPtr jnienv, IntPtr native__this, double p0, double p1, int p2, double p3, double p4, int p5)
		{
			// Finds or creates the managed peer for the Java object. DoNotTransfer leaves the JNI
			// reference with the caller, whose local references the VM releases when the native
			// call returns.
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// This is a virtual call, so a managed override of Select runs, and its bool goes back
			// to Java as the method's result.
			return __this.Select (p0, p1, p2, p3, p4, p5);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/method[@name='select' and count(parameter)=6 and parameter[1][@type='double'] and parameter[2][@type='double'] and parameter[3][@type='int'] and parameter[4][@type='double'] and parameter[5][@type='double'] and parameter[6][@type='int']]"
		[Register ("select", "(DDIDDI)Z", "GetSelect_DDIDDIHandler")]
		public virtual unsafe bool Select (double p0, double p1, int p2, double p3, double p4, int p5)
		{
			// "(DDIDDI)Z" reads as double, double, int, double, double, int, returning boolean. So
			// p2 and p5 travel as JNI ints, not doubles.
			if (id_select_DDIDDI == IntPtr.Zero)
				id_select_DDIDDI = JNIEnv.GetMethodID (class_ref, "select", "(DDIDDI)Z");
			// There is one slot per argument letter in the signature, six in all.
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (p5);
			// The same dispatch rule as the four-argument Select applies, with its own method name
			// and signature in the non-virtual branch.
			if (((object) this).GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_select_DDIDDI, __args);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "select", "(DDIDDI)Z"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// This is the connector for SelectAll. Its Action type holds only the two JNI pointers,
		/// because the Java method takes no arguments and returns void.
		/// </summary>
		static Delegate GetSelectAllHandler ()
		{
			if (cb_selectAll == null)
				cb_selectAll = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SelectAll);
			return cb_selectAll;
		}

		static void n_SelectAll (IntPtr jnienv, IntPtr native__this)
		{
			// Wraps the Java object as its managed peer without taking ownership of the reference.
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The call goes through the virtual SelectAll, so a subclass override runs instead of
			// the binding.
			__this.SelectAll ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/method[@name='selectAll' and count(parameter)=0]"
		[Register ("selectAll", "()V", "GetSelectAllHandler")]
		public virtual void SelectAll ()
		{
			// "()V" reads as no arguments and a void result.
			if (id_selectAll == IntPtr.Zero)
				id_selectAll = JNIEnv.GetMethodID (class_ref, "selectAll", "()V");
			// With no arguments, no JValue block is built, and the argument-free call overloads
			// are used in both branches.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_selectAll);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "selectAll", "()V"));
		}

#pragma warning disable 0169
		static Delegate GetSelectAndJumpWithHighlights_Lcom_pdftron_pdf_Highlights_Handler ()
		{
			// The third IntPtr is the raw JNI handle of the Highlights argument, not a managed
			// object, and the final bool is the Java return value.
			if (cb_selectAndJumpWithHighlights_Lcom_pdftron_pdf_Highlights_ == null)
				cb_selectAndJumpWithHighlights_Lcom_pdftron_pdf_Highlights_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_SelectAndJumpWithHighlights_Lcom_pdftron_pdf_Highlights_);
			return cb_selectAndJumpWithHighlights_Lcom_pdftron_pdf_Highlights_;
		}

		static bool n_SelectAndJumpWithHighlights_Lcom_pdftron_pdf_Highlights_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Gets this object's managed peer first, then the argument's peer on the next line.
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Object arguments arrive as JNI handles and must become managed wrappers before the
			// managed method can take them. This GetObject overload takes no environment pointer,
			// and DoNotTransfer again leaves the reference to the VM.
			global::ixratra.PDF.Highlights p0 = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Highlights> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The result is held in a local and returned. A managed override's value reaches Java
			// unchanged.
			bool __ret = __this.SelectAndJumpWithHighlights (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/method[@name='selectAndJumpWithHighlights' and count(parameter)=1 and parameter[1][@type='com.pdftron.pdf.Highlights']]"
		[Register ("selectAndJumpWithHighlights", "(Lcom/pdftron/pdf/Highlights;)Z", "GetSelectAndJumpWithHighlights_Lcom_pdftron_pdf_Highlights_Handler")]
		public virtual unsafe bool SelectAndJumpWithHighlights (global::ixratra.PDF.Highlights p0)
		{
			// In the signature, "Lcom/pdftron/pdf/Highlights;" names the Java class by its
			// slash-separated path closed by a semicolon, and the trailing Z is the boolean
			// result.
			if (id_selectAndJumpWithHighlights_Lcom_pdftron_pdf_Highlights_ == IntPtr.Zero)
				id_selectAndJumpWithHighlights_Lcom_pdftron_pdf_Highlights_ = JNIEnv.GetMethodID (class_ref, "selectAndJumpWithHighlights", "(Lcom/pdftron/pdf/Highlights;)Z");
			JValue* __args = stackalloc JValue [1];
			// The JValue built from the wrapper carries that object's JNI handle into the call.
			__args [0] = new JValue (p0);
			bool __ret;
			// The same virtual versus non-virtual choice applies, with the result stored in __ret
			// from whichever branch runs.
			if (((object) this).GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod (Handle, id_selectAndJumpWithHighlights_Lcom_pdftron_pdf_Highlights_, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "selectAndJumpWithHighlights", "(Lcom/pdftron/pdf/Highlights;)Z"), __args);
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// This is the connector for SelectByRect. It has the same four-double, boolean shape as
		/// the four-argument Select, but its own cached delegate field.
		/// </summary>
		static Delegate GetSelectByRect_DDDDHandler ()
		{
			if (cb_selectByRect_DDDD == null)
				cb_selectByRect_DDDD = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double, double, double, double, bool>) n_SelectByRect_DDDD);
			return cb_selectByRect_DDDD;
		}

		static bool n_SelectByRect_DDDD (IntPtr jnienv, IntPtr native__this, double p0, double p1, double p2, double p3)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the four doubles in order to the virtual SelectByRect.
			return __this.SelectByRect (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/method[@name='selectByRect' and count(parameter)=4 and parameter[1][@type='double'] and parameter[2][@type='double'] and parameter[3][@type='double'] and parameter[4][@type='double']]"
		[Register ("selectByRect", "(DDDD)Z", "GetSelectByRect_DDDDHandler")]
		public virtual unsafe bool SelectByRect (double p0, double p1, double p2, double p3)
		{
			// The signature is the same "(DDDD)Z" as Select, but it is resolved under a different
			// method name. The ID therefore lives in its own field and cannot be shared with
			// Select.
			if (id_selectByRect_DDDD == IntPtr.Zero)
				id_selectByRect_DDDD = JNIEnv.GetMethodID (class_ref, "selectByRect", "(DDDD)Z");
			// Four stack slots are used, one JNI double each, filled in parameter order.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			if (((object) this).GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_selectByRect_DDDD, __args);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "selectByRect", "(DDDD)Z"), __args);
		}

#pragma warning disable 0169
		static Delegate GetSelectByStructWithSmartSnapping_DDDDHandler ()
		{
			// The delegate for the snapping selection callback is created on first request only.
			if (cb_selectByStructWithSmartSnapping_DDDD == null)
				cb_selectByStructWithSmartSnapping_DDDD = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double, double, double, double, bool>) n_SelectByStructWithSmartSnapping_DDDD);
			return cb_selectByStructWithSmartSnapping_DDDD;
		}

		static bool n_SelectByStructWithSmartSnapping_DDDD (IntPtr jnienv, IntPtr native__this, double p0, double p1, double p2, double p3)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The double result of the managed method is not involved; only the bool from the
			// override or base implementation is returned to Java.
			return __this.SelectByStructWithSmartSnapping (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/method[@name='selectByStructWithSmartSnapping' and count(parameter)=4 and parameter[1][@type='double'] and parameter[2][@type='double'] and parameter[3][@type='double'] and parameter[4][@type='double']]"
		[Register ("selectByStructWithSmartSnapping", "(DDDD)Z", "GetSelectByStructWithSmartSnapping_DDDDHandler")]
		public virtual unsafe bool SelectByStructWithSmartSnapping (double p0, double p1, double p2, double p3)
		{
			// The ID is cached separately under "selectByStructWithSmartSnapping" with four
			// doubles.
			if (id_selectByStructWithSmartSnapping_DDDD == IntPtr.Zero)
				id_selectByStructWithSmartSnapping_DDDD = JNIEnv.GetMethodID (class_ref, "selectByStructWithSmartSnapping", "(DDDD)Z");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			// Follows the same dispatch rule, so a managed override calling base reaches the Java
			// base method directly.
			if (((object) this).GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_selectByStructWithSmartSnapping_DDDD, __args);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "selectByStructWithSmartSnapping", "(DDDD)Z"), __args);
		}

#pragma warning disable 0169
		static Delegate GetSelectWithHighlights_Lcom_pdftron_pdf_Highlights_Handler ()
		{
			// The callback shape matches the other single-object, boolean-returning methods in
			// this class.
			if (cb_selectWithHighlights_Lcom_pdftron_pdf_Highlights_ == null)
				cb_selectWithHighlights_Lcom_pdftron_pdf_Highlights_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_SelectWithHighlights_Lcom_pdftron_pdf_Highlights_);
			return cb_selectWithHighlights_Lcom_pdftron_pdf_Highlights_;
		}

		static bool n_SelectWithHighlights_Lcom_pdftron_pdf_Highlights_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the incoming Highlights handle into its managed wrapper before the managed
			// call.
			global::ixratra.PDF.Highlights p0 = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Highlights> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.SelectWithHighlights (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/method[@name='selectWithHighlights' and count(parameter)=1 and parameter[1][@type='com.pdftron.pdf.Highlights']]"
		[Register ("selectWithHighlights", "(Lcom/pdftron/pdf/Highlights;)Z", "GetSelectWithHighlights_Lcom_pdftron_pdf_Highlights_Handler")]
		public virtual unsafe bool SelectWithHighlights (global::ixratra.PDF.Highlights p0)
		{
			// The signature differs from SelectAndJumpWithHighlights only by method name. Each
			// keeps its own cached ID.
			if (id_selectWithHighlights_Lcom_pdftron_pdf_Highlights_ == IntPtr.Zero)
				id_selectWithHighlights_Lcom_pdftron_pdf_Highlights_ = JNIEnv.GetMethodID (class_ref, "selectWithHighlights", "(Lcom/pdftron/pdf/Highlights;)Z");
			JValue* __args = stackalloc JValue [1];
			// The single object argument is passed as its JNI handle inside the JValue.
			__args [0] = new JValue (p0);
			bool __ret;
			// Uses the same dispatch rule, storing the boolean in __ret.
			if (((object) this).GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod (Handle, id_selectWithHighlights_Lcom_pdftron_pdf_Highlights_, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "selectWithHighlights", "(Lcom/pdftron/pdf/Highlights;)Z"), __args);
			return __ret;
		}

#pragma warning disable 0169
		static Delegate GetSelectWithSelection_Lcom_pdftron_pdf_PDFViewCtrl_Selection_Handler ()
		{
			// The delegate is built once for the Selection-taking overload.
			if (cb_selectWithSelection_Lcom_pdftron_pdf_PDFViewCtrl_Selection_ == null)
				cb_selectWithSelection_Lcom_pdftron_pdf_PDFViewCtrl_Selection_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_SelectWithSelection_Lcom_pdftron_pdf_PDFViewCtrl_Selection_);
			return cb_selectWithSelection_Lcom_pdftron_pdf_PDFViewCtrl_Selection_;
		}

		static bool n_SelectWithSelection_Lcom_pdftron_pdf_PDFViewCtrl_Selection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java nested class PDFViewCtrl$Selection maps to the managed nested type
			// PDFViewCtrl.Selection, so the peer is looked up under that type.
			global::ixratra.PDF.PDFViewCtrl.Selection p0 = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl.Selection> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.SelectWithSelection (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/method[@name='selectWithSelection' and count(parameter)=1 and parameter[1][@type='com.pdftron.pdf.PDFViewCtrl.Selection']]"
		[Register ("selectWithSelection", "(Lcom/pdftron/pdf/PDFViewCtrl$Selection;)Z", "GetSelectWithSelection_Lcom_pdftron_pdf_PDFViewCtrl_Selection_Handler")]
		public virtual unsafe bool SelectWithSelection (global::ixratra.PDF.PDFViewCtrl.Selection p0)
		{
			// JNI signatures join a nested class to its outer class with $. That is why
			// "PDFViewCtrl$Selection" is written here rather than a dot.
			if (id_selectWithSelection_Lcom_pdftron_pdf_PDFViewCtrl_Selection_ == IntPtr.Zero)
				id_selectWithSelection_Lcom_pdftron_pdf_PDFViewCtrl_Selection_ = JNIEnv.GetMethodID (class_ref, "selectWithSelection", "(Lcom/pdftron/pdf/PDFViewCtrl$Selection;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			bool __ret;
			// Uses the same dispatch rule, with the nested-class signature repeated in the
			// non-virtual lookup.
			if (((object) this).GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod (Handle, id_selectWithSelection_Lcom_pdftron_pdf_PDFViewCtrl_Selection_, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "selectWithSelection", "(Lcom/pdftron/pdf/PDFViewCtrl$Selection;)Z"), __args);
			return __ret;
		}

#pragma warning disable 0169
		static Delegate GetSetAntiAliasing_ZHandler ()
		{
			// Void Java methods map to an Action delegate, while value-returning ones like Select
			// use Func.
			if (cb_setAntiAliasing_Z == null)
				cb_setAntiAliasing_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetAntiAliasing_Z);
			return cb_setAntiAliasing_Z;
		}

		/// <summary>
		/// The Z-typed argument arrives already as a managed bool.
		/// </summary>
		static void n_SetAntiAliasing_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Passes the flag on to the virtual SetAntiAliasing.
			__this.SetAntiAliasing (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/method[@name='setAntiAliasing' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setAntiAliasing", "(Z)V", "GetSetAntiAliasing_ZHandler")]
		public virtual unsafe void SetAntiAliasing (bool p0)
		{
			// "(Z)V" reads as one boolean argument and no result.
			if (id_setAntiAliasing_Z == IntPtr.Zero)
				id_setAntiAliasing_Z = JNIEnv.GetMethodID (class_ref, "setAntiAliasing", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A void call, so both branches discard nothing and return nothing.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setAntiAliasing_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAntiAliasing", "(Z)V"), __args);
		}

#pragma warning disable 0169
		static Delegate GetSetBuiltInPageSlidingAnimationDuration_IHandler ()
		{
			// This connector serves the int setter for the sliding animation duration.
			if (cb_setBuiltInPageSlidingAnimationDuration_I == null)
				cb_setBuiltInPageSlidingAnimationDuration_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetBuiltInPageSlidingAnimationDuration_I);
			return cb_setBuiltInPageSlidingAnimationDuration_I;
		}

		static void n_SetBuiltInPageSlidingAnimationDuration_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The int is passed on unchanged, with no range check on the managed side.
			__this.SetBuiltInPageSlidingAnimationDuration (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/method[@name='setBuiltInPageSlidingAnimationDuration' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setBuiltInPageSlidingAnimationDuration", "(I)V", "GetSetBuiltInPageSlidingAnimationDuration_IHandler")]
		public virtual unsafe void SetBuiltInPageSlidingAnimationDuration (int p0)
		{
			// "(I)V" reads as one int and no result.
			if (id_setBuiltInPageSlidingAnimationDuration_I == IntPtr.Zero)
				id_setBuiltInPageSlidingAnimationDuration_I = JNIEnv.GetMethodID (class_ref, "setBuiltInPageSlidingAnimationDuration", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setBuiltInPageSlidingAnimationDuration_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBuiltInPageSlidingAnimationDuration", "(I)V"), __args);
		}

#pragma warning disable 0169
		static Delegate GetSetBuiltInPageSlidingEnabled_ZHandler ()
		{
			// This delegate is cached separately from the anti-aliasing one, even though both have
			// the same boolean shape.
			if (cb_setBuiltInPageSlidingEnabled_Z == null)
				cb_setBuiltInPageSlidingEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetBuiltInPageSlidingEnabled_Z);
			return cb_setBuiltInPageSlidingEnabled_Z;
		}

		static void n_SetBuiltInPageSlidingEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetBuiltInPageSlidingEnabled (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/method[@name='setBuiltInPageSlidingEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setBuiltInPageSlidingEnabled", "(Z)V", "GetSetBuiltInPageSlidingEnabled_ZHandler")]
		public virtual unsafe void SetBuiltInPageSlidingEnabled (bool p0)
		{
			// The signature is the same "(Z)V" as SetAntiAliasing, but the ID is per method name.
			if (id_setBuiltInPageSlidingEnabled_Z == IntPtr.Zero)
				id_setBuiltInPageSlidingEnabled_Z = JNIEnv.GetMethodID (class_ref, "setBuiltInPageSlidingEnabled", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setBuiltInPageSlidingEnabled_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBuiltInPageSlidingEnabled", "(Z)V"), __args);
		}

#pragma warning disable 0169
		static Delegate GetSetBuiltInPageSlidingThreshSpeed_IHandler ()
		{
			// This connector serves the int threshold-speed setter.
			if (cb_setBuiltInPageSlidingThreshSpeed_I == null)
				cb_setBuiltInPageSlidingThreshSpeed_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetBuiltInPageSlidingThreshSpeed_I);
			return cb_setBuiltInPageSlidingThreshSpeed_I;
		}

		static void n_SetBuiltInPageSlidingThreshSpeed_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetBuiltInPageSlidingThreshSpeed (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/method[@name='setBuiltInPageSlidingThreshSpeed' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setBuiltInPageSlidingThreshSpeed", "(I)V", "GetSetBuiltInPageSlidingThreshSpeed_IHandler")]
		public virtual unsafe void SetBuiltInPageSlidingThreshSpeed (int p0)
		{
			// Resolved with "(I)V" under its own method name.
			if (id_setBuiltInPageSlidingThreshSpeed_I == IntPtr.Zero)
				id_setBuiltInPageSlidingThreshSpeed_I = JNIEnv.GetMethodID (class_ref, "setBuiltInPageSlidingThreshSpeed", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setBuiltInPageSlidingThreshSpeed_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBuiltInPageSlidingThreshSpeed", "(I)V"), __args);
		}

#pragma warning disable 0169
		static Delegate GetSetBuiltInZoomAnimationDuration_IHandler ()
		{
			// This connector serves the zoom animation duration setter, another single-int void
			// method.
			if (cb_setBuiltInZoomAnimationDuration_I == null)
				cb_setBuiltInZoomAnimationDuration_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetBuiltInZoomAnimationDuration_I);
			return cb_setBuiltInZoomAnimationDuration_I;
		}

		static void n_SetBuiltInZoomAnimationDuration_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetBuiltInZoomAnimationDuration (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/method[@name='setBuiltInZoomAnimationDuration' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setBuiltInZoomAnimationDuration", "(I)V", "GetSetBuiltInZoomAnimationDuration_IHandler")]
		public virtual unsafe void SetBuiltInZoomAnimationDuration (int p0)
		{
			// Resolved with "(I)V"; the cached ID field is specific to this method.
			if (id_setBuiltInZoomAnimationDuration_I == IntPtr.Zero)
				id_setBuiltInZoomAnimationDuration_I = JNIEnv.GetMethodID (class_ref, "setBuiltInZoomAnimationDuration", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setBuiltInZoomAnimationDuration_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBuiltInZoomAnimationDuration", "(I)V"), __args);
		}

#pragma warning disable 0169
		static Delegate GetSetCaching_ZHandler ()
		{
			// This connector serves the boolean caching setter.
			if (cb_setCaching_Z == null)
				cb_setCaching_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetCaching_Z);
			return cb_setCaching_Z;
		}

		static void n_SetCaching_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetCaching (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/method[@name='setCaching' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setCaching", "(Z)V", "GetSetCaching_ZHandler")]
		public virtual unsafe void SetCaching (bool p0)
		{
			// "(Z)V" reads as one boolean and no result.
			if (id_setCaching_Z == IntPtr.Zero)
				id_setCaching_Z = JNIEnv.GetMethodID (class_ref, "setCaching", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setCaching_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCaching", "(Z)V"), __args);
		}

#pragma warning disable 0169
		static Delegate GetSetClientBackgroundColor_IIIZHandler ()
		{
			// The Action type lists the two JNI pointers, three ints and a bool, in the order of
			// "(IIIZ)V".
			if (cb_setClientBackgroundColor_IIIZ == null)
				cb_setClientBackgroundColor_IIIZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, bool>) n_SetClientBackgroundColor_IIIZ);
			return cb_setClientBackgroundColor_IIIZ;
		}

		static void n_SetClientBackgroundColor_IIIZ (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, bool p3)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards p0 through p3 unchanged and in order to the virtual
			// SetClientBackgroundColor.
			__this.SetClientBackgroundColor (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/method[@name='setClientBackgroundColor' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='boolean']]"
		[Register ("setClientBackgroundColor", "(IIIZ)V", "GetSetClientBackgroundColor_IIIZHandler")]
		public virtual unsafe void SetClientBackgroundColor (int p0, int p1, int p2, bool p3)
		{
			// "(IIIZ)V" reads as three ints followed by a boolean, with no result.
			if (id_setClientBackgroundColor_IIIZ == IntPtr.Zero)
				id_setClientBackgroundColor_IIIZ = JNIEnv.GetMethodID (class_ref, "setClientBackgroundColor", "(IIIZ)V");
			// Four slots are used: three JNI ints and one boolean, in parameter order.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			// Uses the same dispatch rule, so a managed override calling base reaches
			// ThresholdClass's implementation directly.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setClientBackgroundColor_IIIZ, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setClientBackgroundColor", "(IIIZ)V"), __args);
		}

#pragma warning disable 0169
		static Delegate GetSetColorPostProcessColors_IIHandler ()
		{
			// This connector takes two ints and returns nothing, matching the two-int Action type.
			if (cb_setColorPostProcessColors_II == null)
				cb_setColorPostProcessColors_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_SetColorPostProcessColors_II);
			return cb_setColorPostProcessColors_II;
		}

		static void n_SetColorPostProcessColors_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards both ints to the virtual SetColorPostProcessColors, so a managed override
			// runs when Java calls it.
			__this.SetColorPostProcessColors (p0, p1);
		}
#pragma warning restore 0169

	}
}
