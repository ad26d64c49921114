/*
 * Exposes a set of settings and read-only values of a Java view control, plus one command that
 * cancels thumbnail requests, as C# properties and methods on the managed PDFViewCtrl wrapper.
 * Each managed accessor looks up its Java method ID once, caches it in a field, and calls through
 * JNI on the object's Handle. It makes a virtual or a nonvirtual call depending on whether the
 * runtime type is a managed subclass. In the other direction, each Register attribute names a
 * static handler that builds and caches a delegate. Java uses that delegate to reach an n_ method,
 * which recovers the managed wrapper from the raw JNI pointer and reads or writes the same public
 * virtual member, so a subclass override is what Java reaches.
 */
using System;
using Android.Runtime;

namespace ixratra.PDF
{
    public partial class PDFViewCtrl : global::Android.Views.ViewGroup {

#pragma warning disable 0169
        /// <summary>
        /// Entry point for Java calling setProgressiveRendering on an object backed by a managed
        /// subclass. JNI supplies the environment pointer, the receiver reference and the raw
        /// boolean.
        /// </summary>
        static void n_SetProgressiveRendering_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            // DoNotTransfer leaves the receiver reference owned by the Java caller, so the lookup
            // finds or creates the managed peer without taking over or releasing that reference.
            global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Assigning the virtual property runs any managed override. If the override calls
            // base, the base setter makes a nonvirtual call into Java, so the round trip ends
            // there instead of looping.
            __this.ProgressiveRendering = p0;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/method[@name='getProgressiveRendering' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/method[@name='setProgressiveRendering' and count(parameter)=1 and parameter[1][@type='boolean']]"
        public virtual unsafe bool ProgressiveRendering {
            // Ties the Java name and JNI signature ()Z (no arguments, returns boolean) to
            // GetGetProgressiveRenderingHandler, the connector the runtime uses when a managed
            // subclass overrides this getter.
            [Register ("getProgressiveRendering", "()Z", "GetGetProgressiveRenderingHandler")]
            get {
                // The method ID is resolved only while the cached field is still zero. The first
                // call pays for GetMethodID and every later call reuses the stored ID.
                if (id_getProgressiveRendering == IntPtr.Zero)
                    id_getProgressiveRendering = JNIEnv.GetMethodID (class_ref, "getProgressiveRendering", "()Z");
                // When the object is exactly the bound type, an ordinary virtual JNI call is
                // enough. For a managed subclass, the Java side overrides this method to call back
                // into C#, so a virtual call from here would reenter the managed override without
                // end. The nonvirtual call on ThresholdClass runs the Java implementation directly
                // instead. That branch resolves its method ID on each call rather than caching it.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallBooleanMethod  (Handle, id_getProgressiveRendering);
                else
                    return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getProgressiveRendering", "()Z"));
            }
            // (Z)V means one boolean argument and no return value.
            [Register ("setProgressiveRendering", "(Z)V", "GetSetProgressiveRendering_ZHandler")]
            set {
                if (id_setProgressiveRendering_Z == IntPtr.Zero)
                    id_setProgressiveRendering_Z = JNIEnv.GetMethodID (class_ref, "setProgressiveRendering", "(Z)V");
                // The single argument goes into a one-element JValue array on the stack. The
                // pointer is only valid until this setter returns, which covers the JNI call that
                // reads it.
                JValue* __args = stackalloc JValue [1];
                // JValue wraps the C# bool so JNI receives it as a Java boolean in the first
                // argument slot.
                __args [0] = new JValue (value);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setProgressiveRendering_Z, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setProgressiveRendering", "(Z)V"), __args);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/method[@name='getRightToLeftLanguage' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/method[@name='setRightToLeftLanguage' and count(parameter)=1 and parameter[1][@type='boolean']]"
        public virtual unsafe bool RightToLeftLanguage {
            // Same shape as ProgressiveRendering. The getter and setter map to
            // getRightToLeftLanguage and setRightToLeftLanguage with signatures ()Z and (Z)V.
            [Register ("getRightToLeftLanguage", "()Z", "GetGetRightToLeftLanguageHandler")]
            get {
                if (id_getRightToLeftLanguage == IntPtr.Zero)
                    id_getRightToLeftLanguage = JNIEnv.GetMethodID (class_ref, "getRightToLeftLanguage", "()Z");
                // ThresholdType is the bound type itself, so any other runtime type means a
                // managed subclass, and the call must bypass Java's virtual dispatch.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallBooleanMethod  (Handle, id_getRightToLeftLanguage);
                else
                    return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRightToLeftLanguage", "()Z"));
            }
            [Register ("setRightToLeftLanguage", "(Z)V", "GetSetRightToLeftLanguage_ZHandler")]
            set {
                if (id_setRightToLeftLanguage_Z == IntPtr.Zero)
                    id_setRightToLeftLanguage_Z = JNIEnv.GetMethodID (class_ref, "setRightToLeftLanguage", "(Z)V");
                JValue* __args = stackalloc JValue [1];
                // The boolean is packed the same way as in the other setters; the array is reused
                // only for this single call.
                __args [0] = new JValue (value);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setRightToLeftLanguage_Z, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRightToLeftLanguage", "(Z)V"), __args);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Returns the delegate the runtime binds to the Java getRightToLeftLanguage callback. The
        /// delegate is built once on first request and kept in cb_getRightToLeftLanguage, so
        /// repeated requests get the same instance and the static field keeps it reachable.
        /// </summary>
        static Delegate GetGetRightToLeftLanguageHandler ()
        {
            // The Func type parameters match the native shape: JNI environment pointer, receiver
            // reference, and the boolean result.
            if (cb_getRightToLeftLanguage == null)
                cb_getRightToLeftLanguage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetRightToLeftLanguage);
            return cb_getRightToLeftLanguage;
        }

        /// <summary>
        /// Called from Java with raw pointers. It converts the receiver to its managed peer and
        /// returns the property value, which JNI hands back as a Java boolean.
        /// </summary>
        static bool n_GetRightToLeftLanguage (IntPtr jnienv, IntPtr native__this)
        {
            global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.RightToLeftLanguage;
        }
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// The delegate is an Action rather than a Func because the Java setter returns void. Its
        /// third parameter carries the new boolean.
        /// </summary>
        static Delegate GetSetRightToLeftLanguage_ZHandler ()
        {
            if (cb_setRightToLeftLanguage_Z == null)
                cb_setRightToLeftLanguage_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetRightToLeftLanguage_Z);
            return cb_setRightToLeftLanguage_Z;
        }

        static void n_SetRightToLeftLanguage_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Writing through the property means a managed override of the setter, if one exists,
            // receives the value.
            __this.RightToLeftLanguage = p0;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/method[@name='getSelectionBeginPage' and count(parameter)=0]"
        public virtual unsafe int SelectionBeginPage {
            [Register ("getSelectionBeginPage", "()I", "GetGetSelectionBeginPageHandler")]
            get {
                if (id_getSelectionBeginPage == IntPtr.Zero)
                    id_getSelectionBeginPage = JNIEnv.GetMethodID (class_ref, "getSelectionBeginPage", "()I");
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod  (Handle, id_getSelectionBeginPage);
                else
                    return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSelectionBeginPage", "()I"));
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for Java calls to getSelectionBeginPage on a managed subclass. It creates the
        /// delegate lazily and caches it.
        /// </summary>
        static Delegate GetGetSelectionBeginPageHandler ()
        {
            if (cb_getSelectionBeginPage == null)
                cb_getSelectionBeginPage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSelectionBeginPage);
            return cb_getSelectionBeginPage;
        }

        /// <summary>
        /// Returns the managed property value. For a subclass that does not override it, the base
        /// getter makes a nonvirtual call back to Java's own implementation.
        /// </summary>
        static int n_GetSelectionBeginPage (IntPtr jnienv, IntPtr native__this)
        {
            global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.SelectionBeginPage;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/method[@name='getSelectionEndPage' and count(parameter)=0]"
        public virtual unsafe int SelectionEndPage {
            // Paired with SelectionBeginPage. Each property makes its own JNI call, and nothing
            // here reads the two together.
            [Register ("getSelectionEndPage", "()I", "GetGetSelectionEndPageHandler")]
            get {
                if (id_getSelectionEndPage == IntPtr.Zero)
                    id_getSelectionEndPage = JNIEnv.GetMethodID (class_ref, "getSelectionEndPage", "()I");
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod  (Handle, id_getSelectionEndPage);
                else
                    return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSelectionEndPage", "()I"));
            }
        }

#pragma warning disable 0169
        static Delegate GetGetSelectionEndPageHandler ()
        {
            if (cb_getSelectionEndPage == null)
                cb_getSelectionEndPage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSelectionEndPage);
            return cb_getSelectionEndPage;
        }

        /// <summary>
        /// Reads the property on the managed peer, and the int result is passed back to Java
        /// unchanged.
        /// </summary>
        static int n_GetSelectionEndPage (IntPtr jnienv, IntPtr native__this)
        {
            global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.SelectionEndPage;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/method[@name='getSlidingScrollY' and count(parameter)=0]"
        public virtual unsafe int SlidingScrollY {
            // Read-only int from getSlidingScrollY. Unlike VScrollPos, no setter is bound for it
            // here.
            [Register ("getSlidingScrollY", "()I", "GetGetSlidingScrollYHandler")]
            get {
                if (id_getSlidingScrollY == IntPtr.Zero)
                    id_getSlidingScrollY = JNIEnv.GetMethodID (class_ref, "getSlidingScrollY", "()I");
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod  (Handle, id_getSlidingScrollY);
                else
                    return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSlidingScrollY", "()I"));
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Builds the delegate on first request and stores it in cb_getSlidingScrollY for later
        /// requests.
        /// </summary>
        static Delegate GetGetSlidingScrollYHandler ()
        {
            if (cb_getSlidingScrollY == null)
                cb_getSlidingScrollY = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSlidingScrollY);
            return cb_getSlidingScrollY;
        }

        /// <summary>
        /// The receiver reference stays owned by Java; only the int result flows back.
        /// </summary>
        static int n_GetSlidingScrollY (IntPtr jnienv, IntPtr native__this)
        {
            global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.SlidingScrollY;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/method[@name='getToolManager' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/method[@name='setToolManager' and count(parameter)=1 and parameter[1][@type='com.pdftron.pdf.PDFViewCtrl.ToolManager']]"
        public virtual unsafe global::ixratra.PDF.PDFViewCtrl.IToolManager ToolManager {
            // The return signature names the nested Java type PDFViewCtrl$ToolManager as an object
            // reference. The result therefore arrives as a JNI handle rather than a primitive.
            [Register ("getToolManager", "()Lcom/pdftron/pdf/PDFViewCtrl$ToolManager;", "GetGetToolManagerHandler")]
            get {
                if (id_getToolManager == IntPtr.Zero)
                    id_getToolManager = JNIEnv.GetMethodID (class_ref, "getToolManager", "()Lcom/pdftron/pdf/PDFViewCtrl$ToolManager;");
                // TransferLocalRef hands the returned local reference to the wrapper lookup, which
                // takes ownership of it and releases it. Repeated reads therefore do not
                // accumulate local references. The result is typed through the IToolManager
                // interface.
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl.IToolManager> (JNIEnv.CallObjectMethod  (Handle, id_getToolManager), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl.IToolManager> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getToolManager", "()Lcom/pdftron/pdf/PDFViewCtrl$ToolManager;")), JniHandleOwnership.TransferLocalRef);
            }
            // The setter signature takes the same nested ToolManager type and returns void.
            [Register ("setToolManager", "(Lcom/pdftron/pdf/PDFViewCtrl$ToolManager;)V", "GetSetToolManager_Lcom_pdftron_pdf_PDFViewCtrl_ToolManager_Handler")]
            set {
                if (id_setToolManager_Lcom_pdftron_pdf_PDFViewCtrl_ToolManager_ == IntPtr.Zero)
                    id_setToolManager_Lcom_pdftron_pdf_PDFViewCtrl_ToolManager_ = JNIEnv.GetMethodID (class_ref, "setToolManager", "(Lcom/pdftron/pdf/PDFViewCtrl$ToolManager;)V");
                JValue* __args = stackalloc JValue [1];
                // The JValue built from the managed IToolManager carries that object's JNI handle
                // as the single reference argument.
                __args [0] = new JValue (value);
                // The same subclass check applies to the reference setter as to the primitive
                // ones.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setToolManager_Lcom_pdftron_pdf_PDFViewCtrl_ToolManager_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setToolManager", "(Lcom/pdftron/pdf/PDFViewCtrl$ToolManager;)V"), __args);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// The delegate returns IntPtr because the Java getter returns an object reference rather
        /// than a primitive.
        /// </summary>
        static Delegate GetGetToolManagerHandler ()
        {
            if (cb_getToolManager == null)
                cb_getToolManager = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetToolManager);
            return cb_getToolManager;
        }

        static IntPtr n_GetToolManager (IntPtr jnienv, IntPtr native__this)
        {
            global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle creates a new local reference for the managed ToolManager, so Java
            // receives a handle it owns as the call's return value.
            return JNIEnv.ToLocalJniHandle (__this.ToolManager);
        }
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// Three IntPtr parameters: the environment, the receiver, and the ToolManager argument
        /// reference.
        /// </summary>
        static Delegate GetSetToolManager_Lcom_pdftron_pdf_PDFViewCtrl_ToolManager_Handler ()
        {
            if (cb_setToolManager_Lcom_pdftron_pdf_PDFViewCtrl_ToolManager_ == null)
                cb_setToolManager_Lcom_pdftron_pdf_PDFViewCtrl_ToolManager_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetToolManager_Lcom_pdftron_pdf_PDFViewCtrl_ToolManager_);
            return cb_setToolManager_Lcom_pdftron_pdf_PDFViewCtrl_ToolManager_;
        }

        static void n_SetToolManager_Lcom_pdftron_pdf_PDFViewCtrl_ToolManager_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The argument reference also belongs to the Java caller, so it is wrapped with
            // DoNotTransfer and comes back typed as IToolManager.
            global::ixratra.PDF.PDFViewCtrl.IToolManager p0 = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl.IToolManager> (native_p0, JniHandleOwnership.DoNotTransfer);
            // Assigning through the virtual property lets a managed override see the new tool
            // manager before any base call forwards it to Java.
            __this.ToolManager = p0;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/method[@name='getVScrollPos' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/method[@name='setVScrollPos' and count(parameter)=1 and parameter[1][@type='int']]"
        public virtual unsafe int VScrollPos {
            // Readable and writable int. The setter passes the new value as a Java int through the
            // (I)V signature.
            [Register ("getVScrollPos", "()I", "GetGetVScrollPosHandler")]
            get {
                if (id_getVScrollPos == IntPtr.Zero)
                    id_getVScrollPos = JNIEnv.GetMethodID (class_ref, "getVScrollPos", "()I");
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod  (Handle, id_getVScrollPos);
                else
                    return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVScrollPos", "()I"));
            }
            [Register ("setVScrollPos", "(I)V", "GetSetVScrollPos_IHandler")]
            set {
                if (id_setVScrollPos_I == IntPtr.Zero)
                    id_setVScrollPos_I = JNIEnv.GetMethodID (class_ref, "setVScrollPos", "(I)V");
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (value);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setVScrollPos_I, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setVScrollPos", "(I)V"), __args);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Caches the getter delegate in cb_getVScrollPos; it is created only while that field is
        /// null.
        /// </summary>
        static Delegate GetGetVScrollPosHandler ()
        {
            if (cb_getVScrollPos == null)
                cb_getVScrollPos = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetVScrollPos);
            return cb_getVScrollPos;
        }

        static int n_GetVScrollPos (IntPtr jnienv, IntPtr native__this)
        {
            global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.VScrollPos;
        }
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// The setter connector uses Action&lt;IntPtr, IntPtr, int&gt;, where the last parameter is
        /// the new scroll value from Java.
        /// </summary>
        static Delegate GetSetVScrollPos_IHandler ()
        {
            if (cb_setVScrollPos_I == null)
                cb_setVScrollPos_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetVScrollPos_I);
            return cb_setVScrollPos_I;
        }

        static void n_SetVScrollPos_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The value from Java passes straight into the property with no range check here.
            __this.VScrollPos = p0;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/method[@name='getViewCanvasHeight' and count(parameter)=0]"
        public virtual unsafe int ViewCanvasHeight {
            // Read-only int with no setter. Like ViewCanvasWidth below, each read is a separate
            // JNI call.
            [Register ("getViewCanvasHeight", "()I", "GetGetViewCanvasHeightHandler")]
            get {
                if (id_getViewCanvasHeight == IntPtr.Zero)
                    id_getViewCanvasHeight = JNIEnv.GetMethodID (class_ref, "getViewCanvasHeight", "()I");
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod  (Handle, id_getViewCanvasHeight);
                else
                    return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getViewCanvasHeight", "()I"));
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Lazily creates and caches the delegate for Java calls to getViewCanvasHeight.
        /// </summary>
        static Delegate GetGetViewCanvasHeightHandler ()
        {
            if (cb_getViewCanvasHeight == null)
                cb_getViewCanvasHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetViewCanvasHeight);
            return cb_getViewCanvasHeight;
        }

        static int n_GetViewCanvasHeight (IntPtr jnienv, IntPtr native__this)
        {
            global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.ViewCanvasHeight;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/method[@name='getViewCanvasWidth' and count(parameter)=0]"
        public virtual unsafe int ViewCanvasWidth {
            [Register ("getViewCanvasWidth", "()I", "GetGetViewCanvasWidthHandler")]
            get {
                if (id_getViewCanvasWidth == IntPtr.Zero)
                    id_getViewCanvasWidth = JNIEnv.GetMethodID (class_ref, "getViewCanvasWidth", "()I");
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod  (Handle, id_getViewCanvasWidth);
                else
                    return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getViewCanvasWidth", "()I"));
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Same caching pattern; the delegate lives in cb_getViewCanvasWidth after its first
        /// creation.
        /// </summary>
        static Delegate GetGetViewCanvasWidthHandler ()
        {
            if (cb_getViewCanvasWidth == null)
                cb_getViewCanvasWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetViewCanvasWidth);
            return cb_getViewCanvasWidth;
        }

        static int n_GetViewCanvasWidth (IntPtr jnienv, IntPtr native__this)
        {
            global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.ViewCanvasWidth;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/method[@name='getZoom' and count(parameter)=0]"
        public virtual unsafe double Zoom {
            // ()D returns a Java double, read with CallDoubleMethod. Only the getter is bound, so
            // this property cannot set the zoom.
            [Register ("getZoom", "()D", "GetGetZoomHandler")]
            get {
                if (id_getZoom == IntPtr.Zero)
                    id_getZoom = JNIEnv.GetMethodID (class_ref, "getZoom", "()D");
                if (GetType () == ThresholdType)
                    return JNIEnv.CallDoubleMethod  (Handle, id_getZoom);
                else
                    return JNIEnv.CallNonvirtualDoubleMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getZoom", "()D"));
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Func with a double result matches the D in the signature, so the value crosses JNI as a
        /// double.
        /// </summary>
        static Delegate GetGetZoomHandler ()
        {
            if (cb_getZoom == null)
                cb_getZoom = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetZoom);
            return cb_getZoom;
        }

        static double n_GetZoom (IntPtr jnienv, IntPtr native__this)
        {
            global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Zoom;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/method[@name='getZoomEnabled' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/method[@name='setZoomEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
        public virtual unsafe bool ZoomEnabled {
            // Boolean switch with both accessors bound, through getZoomEnabled and setZoomEnabled.
            [Register ("getZoomEnabled", "()Z", "GetGetZoomEnabledHandler")]
            get {
                if (id_getZoomEnabled == IntPtr.Zero)
                    id_getZoomEnabled = JNIEnv.GetMethodID (class_ref, "getZoomEnabled", "()Z");
                if (GetType () == ThresholdType)
                    return JNIEnv.CallBooleanMethod  (Handle, id_getZoomEnabled);
                else
                    return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getZoomEnabled", "()Z"));
            }
            [Register ("setZoomEnabled", "(Z)V", "GetSetZoomEnabled_ZHandler")]
            set {
                if (id_setZoomEnabled_Z == IntPtr.Zero)
                    id_setZoomEnabled_Z = JNIEnv.GetMethodID (class_ref, "setZoomEnabled", "(Z)V");
                // One stack-allocated argument slot holds the boolean for the duration of the
                // call.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (value);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setZoomEnabled_Z, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setZoomEnabled", "(Z)V"), __args);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// The getter connector is created once and reused on each later request.
        /// </summary>
        static Delegate GetGetZoomEnabledHandler ()
        {
            if (cb_getZoomEnabled == null)
                cb_getZoomEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetZoomEnabled);
            return cb_getZoomEnabled;
        }

        static bool n_GetZoomEnabled (IntPtr jnienv, IntPtr native__this)
        {
            global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.ZoomEnabled;
        }
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// The setter connector is an Action because setZoomEnabled returns void.
        /// </summary>
        static Delegate GetSetZoomEnabled_ZHandler ()
        {
            if (cb_setZoomEnabled_Z == null)
                cb_setZoomEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetZoomEnabled_Z);
            return cb_setZoomEnabled_Z;
        }

        static void n_SetZoomEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The value Java passed is written through the virtual property, so an override runs
            // first.
            __this.ZoomEnabled = p0;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/method[@name='isZoomingInAddingAnnotationEnabled' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/method[@name='setZoomingInAddingAnnotationEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
        public virtual unsafe bool ZoomingInAddingAnnotationEnabled {
            // Java names this getter with an is prefix rather than get, so both the registered
            // name and the connector method use isZoomingInAddingAnnotationEnabled.
            [Register ("isZoomingInAddingAnnotationEnabled", "()Z", "GetIsZoomingInAddingAnnotationEnabledHandler")]
            get {
                if (id_isZoomingInAddingAnnotationEnabled == IntPtr.Zero)
                    id_isZoomingInAddingAnnotationEnabled = JNIEnv.GetMethodID (class_ref, "isZoomingInAddingAnnotationEnabled", "()Z");
                if (GetType () == ThresholdType)
                    return JNIEnv.CallBooleanMethod  (Handle, id_isZoomingInAddingAnnotationEnabled);
                else
                    return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isZoomingInAddingAnnotationEnabled", "()Z"));
            }
            [Register ("setZoomingInAddingAnnotationEnabled", "(Z)V", "GetSetZoomingInAddingAnnotationEnabled_ZHandler")]
            set {
                // The setter keeps the get/set naming even though the getter uses is, so its
                // method ID lives in a separately named field.
                if (id_setZoomingInAddingAnnotationEnabled_Z == IntPtr.Zero)
                    id_setZoomingInAddingAnnotationEnabled_Z = JNIEnv.GetMethodID (class_ref, "setZoomingInAddingAnnotationEnabled", "(Z)V");
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (value);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setZoomingInAddingAnnotationEnabled_Z, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setZoomingInAddingAnnotationEnabled", "(Z)V"), __args);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Builds the delegate for the is-prefixed getter on first use and caches it.
        /// </summary>
        static Delegate GetIsZoomingInAddingAnnotationEnabledHandler ()
        {
            if (cb_isZoomingInAddingAnnotationEnabled == null)
                cb_isZoomingInAddingAnnotationEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsZoomingInAddingAnnotationEnabled);
            return cb_isZoomingInAddingAnnotationEnabled;
        }

        static bool n_IsZoomingInAddingAnnotationEnabled (IntPtr jnienv, IntPtr native__this)
        {
            global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.ZoomingInAddingAnnotationEnabled;
        }
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// Setter connector with a boolean third parameter, created lazily like the others.
        /// </summary>
        static Delegate GetSetZoomingInAddingAnnotationEnabled_ZHandler ()
        {
            if (cb_setZoomingInAddingAnnotationEnabled_Z == null)
                cb_setZoomingInAddingAnnotationEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetZoomingInAddingAnnotationEnabled_Z);
            return cb_setZoomingInAddingAnnotationEnabled_Z;
        }

        static void n_SetZoomingInAddingAnnotationEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ZoomingInAddingAnnotationEnabled = p0;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/method[@name='cancelAllThumbRequests' and count(parameter)=0]"
        [Register ("cancelAllThumbRequests", "()V", "GetCancelAllThumbRequestsHandler")]
        public virtual unsafe void CancelAllThumbRequests ()
        {
            // A plain method rather than a property. It takes no arguments, so no JValue array is
            // built, and the void call passes only the receiver and the method ID.
            if (id_cancelAllThumbRequests == IntPtr.Zero)
                id_cancelAllThumbRequests = JNIEnv.GetMethodID (class_ref, "cancelAllThumbRequests", "()V");
            // Same subclass check as the properties. A managed override that calls base ends up in
            // the nonvirtual Java call, so it does not reenter itself.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_cancelAllThumbRequests);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cancelAllThumbRequests", "()V"));
        }

#pragma warning disable 0169
        /// <summary>
        /// The delegate is an Action&lt;IntPtr, IntPtr&gt; because the Java method takes no
        /// arguments and returns void.
        /// </summary>
        static Delegate GetCancelAllThumbRequestsHandler ()
        {
            if (cb_cancelAllThumbRequests == null)
                cb_cancelAllThumbRequests = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CancelAllThumbRequests);
            return cb_cancelAllThumbRequests;
        }

        static void n_CancelAllThumbRequests (IntPtr jnienv, IntPtr native__this)
        {
            global::ixratra.PDF.PDFViewCtrl __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Calls the virtual method on the managed peer, so an overriding subclass handles the
            // cancel request from Java.
            __this.CancelAllThumbRequests ();
        }
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// Builds and caches the delegate for the cancelFindText callback the same way. Its
        /// n_CancelFindText target takes only the environment and receiver pointers, matching
        /// Action&lt;IntPtr, IntPtr&gt;.
        /// </summary>
        static Delegate GetCancelFindTextHandler ()
        {
            if (cb_cancelFindText == null)
                cb_cancelFindText = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CancelFindText);
            return cb_cancelFindText;
        }
#pragma warning restore 0169
    }
}
