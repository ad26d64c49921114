/*
 * Exposes a Java print class to C# through JNI. Each wrapper looks up its Java method ID on first
 * use and caches it in a static field. It then packs the arguments into a stack-allocated JValue
 * array and makes the matching static or instance call. Managed strings become Java local
 * references before the call and are deleted in a finally block afterwards. The nested callback
 * interface and its invoker carry print notifications both ways: C# calls on a wrapped Java
 * callback go to Java, and Java calls on a managed implementation come back through static n_
 * handlers.
 */
using System;
using Android.Runtime;
using Java.Lang;
using Android.Content;
using Android.Graphics;

namespace ixratra.PDF
{
    /// <summary>
    /// DoNotGenerateAcw binds this type to an existing Java class, so no Java wrapper class is
    /// generated for it.
    /// </summary>
    [Register("com/pdftron/pdf/Print", DoNotGenerateAcw = true)]
    public class Print : Java.Lang.Object
    {
        /// <summary>
        /// The three content values are distinct powers of two, so they can be ORed without
        /// overlap; document plus annotation gives 1 | 2 = 3, and all three give 7.
        /// </summary>
        [Register("PRINT_CONTENT_ANNOTATION_BIT")]
        public const int PrintContentAnnotationBit = 2;

        [Register("PRINT_CONTENT_DOCUMENT_BIT")]
        public const int PrintContentDocumentBit = 1;

        [Register("PRINT_CONTENT_SUMMARY_BIT")]
        public const int PrintContentSummaryBit = 4;

        /// <summary>
        /// Holds the resolved Java class reference; it stays zero until class_ref is first read,
        /// and FindClass fills it through the ref parameter.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Each method ID field stays zero until its member first runs; that member then looks it
        /// up once and reuses it on every later call.
        /// </summary>
        static IntPtr id_ctor;
        static IntPtr id_addPrintListener_Lcom_pdftron_pdf_Print_PrintCallback_;
        static IntPtr id_clearPrintListeners;
        static IntPtr id_exportAnnotations_Lcom_pdftron_pdf_PDFDoc_Z;
        static IntPtr id_removePrintListener_Lcom_pdftron_pdf_Print_PrintCallback_;
        static IntPtr id_startPrintJob_Landroid_content_Context_Ljava_lang_String_Lcom_pdftron_pdf_PDFDoc_Ljava_lang_Integer_Ljava_lang_Boolean_;
        static IntPtr id_startPrintJob_Landroid_content_Context_Ljava_lang_String_Lcom_pdftron_pdf_PDFDoc_Ljava_lang_String_Ljava_lang_Integer_Ljava_lang_Boolean_;

        /// <summary>
        /// Every read goes through FindClass with the cached field, so only the first read actually
        /// resolves the class by name.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass("com/pdftron/pdf/Print", ref java_class_handle); }
        }

        /// <summary>
        /// Tells the Java.Lang.Object base which Java class and managed type this binding stops at
        /// when resolving calls for managed subclasses.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override System.Type ThresholdType
        {
            get { return typeof(Print); }
        }

        /// <summary>
        /// Used by the runtime to wrap an existing Java reference; transfer decides whether this
        /// wrapper takes ownership of that reference.
        /// </summary>
        protected Print(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public Print() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle may already be set at this point, and in that case no second Java instance
            // is created.
            if (Handle != IntPtr.Zero)
                return;

            // For a managed subclass, the Java instance is created from the subclass's own type so
            // the Java object matches the managed type; only the exact type uses the cached <init>
            // ID below.
            if (GetType() != typeof(Print))
            {
                SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V", new JValue[0]), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "()V", new JValue[0]);
                return;
            }

            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
            // StartCreateInstance allocates the Java object and FinishCreateInstance runs its
            // constructor; TransferLocalRef hands the returned local reference to this wrapper.
            SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor, new JValue[0]), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor, new JValue[0]);
        }

        /// <summary>
        /// The listener crosses JNI as the Java handle of its IJavaObject, so a managed
        /// implementation must already have a Java peer.
        /// </summary>
        [Register("addPrintListener", "(Lcom/pdftron/pdf/Print$PrintCallback;)V", "")]
        public static unsafe void AddPrintListener(Print.IPrintCallback p0)
        {
            if (id_addPrintListener_Lcom_pdftron_pdf_Print_PrintCallback_ == IntPtr.Zero)
                id_addPrintListener_Lcom_pdftron_pdf_Print_PrintCallback_ = JNIEnv.GetStaticMethodID(class_ref, "addPrintListener", "(Lcom/pdftron/pdf/Print$PrintCallback;)V");
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(p0);
            JNIEnv.CallStaticVoidMethod(class_ref, id_addPrintListener_Lcom_pdftron_pdf_Print_PrintCallback_, args);
        }

        [Register("clearPrintListeners", "()V", "")]
        public static void ClearPrintListeners()
        {
            if (id_clearPrintListeners == IntPtr.Zero)
                id_clearPrintListeners = JNIEnv.GetStaticMethodID(class_ref, "clearPrintListeners", "()V");
            JNIEnv.CallStaticVoidMethod(class_ref, id_clearPrintListeners);
        }

        /// <summary>
        /// Takes a document and a flag, passed as a Java boolean, and returns a document produced
        /// on the Java side.
        /// </summary>
        [Register("exportAnnotations", "(Lcom/pdftron/pdf/PDFDoc;Z)Lcom/pdftron/pdf/PDFDoc;", "")]
        public static unsafe PDFDoc ExportAnnotations(PDFDoc p0, bool p1)
        {
            if (id_exportAnnotations_Lcom_pdftron_pdf_PDFDoc_Z == IntPtr.Zero)
                id_exportAnnotations_Lcom_pdftron_pdf_PDFDoc_Z = JNIEnv.GetStaticMethodID(class_ref, "exportAnnotations", "(Lcom/pdftron/pdf/PDFDoc;Z)Lcom/pdftron/pdf/PDFDoc;");
            JValue* args = stackalloc JValue[2];
            args[0] = new JValue(p0);
            args[1] = new JValue(p1);
            // The returned local reference is wrapped with TransferLocalRef, so the wrapper takes
            // ownership of it and the reference is not deleted here.
            PDFDoc result = Java.Lang.Object.GetObject<PDFDoc>(JNIEnv.CallStaticObjectMethod(class_ref, id_exportAnnotations_Lcom_pdftron_pdf_PDFDoc_Z, args), JniHandleOwnership.TransferLocalRef);
            return result;
        }

        /// <summary>
        /// Mirrors AddPrintListener. The same listener handle must be passed for the Java side to
        /// match it.
        /// </summary>
        [Register("removePrintListener", "(Lcom/pdftron/pdf/Print$PrintCallback;)V", "")]
        public static unsafe void RemovePrintListener(Print.IPrintCallback p0)
        {
            if (id_removePrintListener_Lcom_pdftron_pdf_Print_PrintCallback_ == IntPtr.Zero)
                id_removePrintListener_Lcom_pdftron_pdf_Print_PrintCallback_ = JNIEnv.GetStaticMethodID(class_ref, "removePrintListener", "(Lcom/pdftron/pdf/Print$PrintCallback;)V");
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(p0);
            JNIEnv.CallStaticVoidMethod(class_ref, id_removePrintListener_Lcom_pdftron_pdf_Print_PrintCallback_, args);
        }

        /// <summary>
        /// The last two parameters are boxed Java Integer and Boolean objects rather than
        /// primitives, matching the Java signature's object types.
        /// </summary>
        [Register("startPrintJob", "(Landroid/content/Context;Ljava/lang/String;Lcom/pdftron/pdf/PDFDoc;Ljava/lang/Integer;Ljava/lang/Boolean;)V", "")]
        public static unsafe void StartPrintJob(Context p0, string p1, PDFDoc p2, Java.Lang.Integer p3, Java.Lang.Boolean p4)
        {
            if (id_startPrintJob_Landroid_content_Context_Ljava_lang_String_Lcom_pdftron_pdf_PDFDoc_Ljava_lang_Integer_Ljava_lang_Boolean_ == IntPtr.Zero)
                id_startPrintJob_Landroid_content_Context_Ljava_lang_String_Lcom_pdftron_pdf_PDFDoc_Ljava_lang_Integer_Ljava_lang_Boolean_ = JNIEnv.GetStaticMethodID(class_ref, "startPrintJob", "(Landroid/content/Context;Ljava/lang/String;Lcom/pdftron/pdf/PDFDoc;Ljava/lang/Integer;Ljava/lang/Boolean;)V");
            // The string becomes a JNI local reference that this method owns. The other arguments
            // are wrapped objects that belong to their callers.
            IntPtr native_p1 = JNIEnv.NewString(p1);
            try
            {
                JValue* args = stackalloc JValue[5];
                args[0] = new JValue(p0);
                args[1] = new JValue(native_p1);
                args[2] = new JValue(p2);
                args[3] = new JValue(p3);
                args[4] = new JValue(p4);
                JNIEnv.CallStaticVoidMethod(class_ref, id_startPrintJob_Landroid_content_Context_Ljava_lang_String_Lcom_pdftron_pdf_PDFDoc_Ljava_lang_Integer_Ljava_lang_Boolean_, args);
            }
            finally
            {
                // Runs even when the Java call throws, so the local string reference is released
                // on every path.
                JNIEnv.DeleteLocalRef(native_p1);
            }
        }

        /// <summary>
        /// Same as the other overload, with one more string in fourth position; both strings are
        /// converted before the call.
        /// </summary>
        [Register("startPrintJob", "(Landroid/content/Context;Ljava/lang/String;Lcom/pdftron/pdf/PDFDoc;Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/Boolean;)V", "")]
        public static unsafe void StartPrintJob(Context p0, string p1, PDFDoc p2, string p3, Java.Lang.Integer p4, Java.Lang.Boolean p5)
        {
            if (id_startPrintJob_Landroid_content_Context_Ljava_lang_String_Lcom_pdftron_pdf_PDFDoc_Ljava_lang_String_Ljava_lang_Integer_Ljava_lang_Boolean_ == IntPtr.Zero)
                id_startPrintJob_Landroid_content_Context_Ljava_lang_String_Lcom_pdftron_pdf_PDFDoc_Ljava_lang_String_Ljava_lang_Integer_Ljava_lang_Boolean_ = JNIEnv.GetStaticMethodID(class_ref, "startPrintJob", "(Landroid/content/Context;Ljava/lang/String;Lcom/pdftron/pdf/PDFDoc;Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/Boolean;)V");
            IntPtr native_p1 = JNIEnv.NewString(p1);
            IntPtr native_p3 = JNIEnv.NewString(p3);
            try
            {
                JValue* args = stackalloc JValue[6];
                args[0] = new JValue(p0);
                args[1] = new JValue(native_p1);
                args[2] = new JValue(p2);
                args[3] = new JValue(native_p3);
                args[4] = new JValue(p4);
                args[5] = new JValue(p5);
                JNIEnv.CallStaticVoidMethod(class_ref, id_startPrintJob_Landroid_content_Context_Ljava_lang_String_Lcom_pdftron_pdf_PDFDoc_Ljava_lang_String_Ljava_lang_Integer_Ljava_lang_Boolean_, args);
            }
            finally
            {
                // Both string references created above are deleted here whether or not the call
                // succeeded.
                JNIEnv.DeleteLocalRef(native_p1);
                JNIEnv.DeleteLocalRef(native_p3);
            }
        }

        /// <summary>
        /// Follows the same caching and construction pattern as the outer class, against its own
        /// nested Java class.
        /// </summary>
        [Register("com/pdftron/pdf/Print$Compat", DoNotGenerateAcw = true)]
        public class Compat : Java.Lang.Object
        {
            internal static IntPtr java_class_handle;
            static IntPtr id_ctor;
            static IntPtr id_Format_JJJJ;

            internal static IntPtr class_ref
            {
                get { return JNIEnv.FindClass("com/pdftron/pdf/Print$Compat", ref java_class_handle); }
            }

            protected override IntPtr ThresholdClass
            {
                get { return class_ref; }
            }

            protected override System.Type ThresholdType
            {
                get { return typeof(Print.Compat); }
            }

            protected Compat(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Same construction path as the outer constructor, with the subclass check against
            /// Compat.
            /// </summary>
            [Register(".ctor", "()V", "")]
            public Compat() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero)
                    return;

                if (GetType() != typeof(Print.Compat))
                {
                    SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V", new JValue[0]), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(Handle, "()V", new JValue[0]);
                    return;
                }

                if (id_ctor == IntPtr.Zero)
                    id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
                SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor, new JValue[0]), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor, new JValue[0]);
            }

            /// <summary>
            /// The four values are passed unchanged as Java long arguments, matching the (JJJJ)V
            /// signature.
            /// </summary>
            [Register("Format", "(JJJJ)V", "")]
            public static unsafe void Format(long p0, long p1, long p2, long p3)
            {
                if (id_Format_JJJJ == IntPtr.Zero)
                    id_Format_JJJJ = JNIEnv.GetStaticMethodID(class_ref, "Format", "(JJJJ)V");
                JValue* args = stackalloc JValue[4];
                args[0] = new JValue(p0);
                args[1] = new JValue(p1);
                args[2] = new JValue(p2);
                args[3] = new JValue(p3);
                JNIEnv.CallStaticVoidMethod(class_ref, id_Format_JJJJ, args);
            }
        }

        /// <summary>
        /// Wraps a Java object that implements the callback interface when no managed
        /// implementation exists for it. It also hosts the static handlers Java uses to reach
        /// managed implementations.
        /// </summary>
        [Register("com/pdftron/pdf/Print$PrintCallback", DoNotGenerateAcw = true)]
        internal class IPrintCallbackInvoker : Java.Lang.Object, Print.IPrintCallback
        {
            /// <summary>
            /// Resolved once when the type initializes; Validate uses it to check handles against
            /// the interface.
            /// </summary>
            static IntPtr java_class_ref = JNIEnv.FindClass("com/pdftron/pdf/Print$PrintCallback");

            /// <summary>
            /// A global reference to the wrapped object's runtime class, held per instance so
            /// method IDs come from that concrete class; Dispose releases it.
            /// </summary>
            IntPtr class_ref;

            /// <summary>
            /// The handler delegates are static and built once, while the method IDs are per
            /// instance because each wrapped object may have a different class.
            /// </summary>
            static System.Delegate cb_onPrintCancelled;
            IntPtr id_onPrintCancelled;
            static System.Delegate cb_onPrintCompleted_II;
            IntPtr id_onPrintCompleted_II;
            static System.Delegate cb_onPrintFailed;
            IntPtr id_onPrintFailed;

            protected override IntPtr ThresholdClass
            {
                get { return class_ref; }
            }

            protected override System.Type ThresholdType
            {
                get { return typeof(Print.IPrintCallbackInvoker); }
            }

            /// <summary>
            /// Goes through the runtime's object lookup, which returns an existing managed peer or
            /// builds a wrapper for the handle.
            /// </summary>
            public static Print.IPrintCallback GetObject(IntPtr handle, JniHandleOwnership transfer)
            {
                return Java.Lang.Object.GetObject<Print.IPrintCallback>(handle, transfer);
            }

            /// <summary>
            /// Runs in the constructor chain before the base class stores the handle, so a wrapper
            /// is never built around an object of the wrong type.
            /// </summary>
            static IntPtr Validate(IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                    throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance(handle), "com.pdftron.pdf.Print.PrintCallback"));
                return handle;
            }

            /// <summary>
            /// Zeroing after deletion keeps a second Dispose from deleting the same global
            /// reference twice; the base call then handles the object reference.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                if (class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef(class_ref);
                class_ref = IntPtr.Zero;
                base.Dispose(disposing);
            }

            public IPrintCallbackInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
            {
                // GetObjectClass returns a local reference that only lasts for the current JNI
                // frame. It is promoted to a global reference so it can be kept, and the local one
                // is then deleted.
                IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
                class_ref = JNIEnv.NewGlobalRef(local_ref);
                JNIEnv.DeleteLocalRef(local_ref);
            }

            /// <summary>
            /// The interface's Register attributes name this method by string; it returns the
            /// wrapped delegate that the runtime binds to the Java callback method.
            /// </summary>
            static System.Delegate GetOnPrintCancelledHandler()
            {
                if (cb_onPrintCancelled == null)
                    cb_onPrintCancelled = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_OnPrintCancelled));
                return cb_onPrintCancelled;
            }

            /// <summary>
            /// Java-to-managed path: DoNotTransfer leaves the incoming reference owned by the JNI
            /// call, and the managed object found for it receives the notification.
            /// </summary>
            static void n_OnPrintCancelled(IntPtr jnienv, IntPtr native__this)
            {
                Print.IPrintCallback __this = Java.Lang.Object.GetObject<Print.IPrintCallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.OnPrintCancelled();
            }

            /// <summary>
            /// Managed-to-Java path: resolves the method on this instance's class once, then calls
            /// it on the wrapped Java object.
            /// </summary>
            public void OnPrintCancelled()
            {
                if (id_onPrintCancelled == IntPtr.Zero)
                    id_onPrintCancelled = JNIEnv.GetMethodID(class_ref, "onPrintCancelled", "()V");
                JNIEnv.CallVoidMethod(Handle, id_onPrintCancelled);
            }

            static System.Delegate GetOnPrintCompleted_IIHandler()
            {
                if (cb_onPrintCompleted_II == null)
                    cb_onPrintCompleted_II = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int, int>(n_OnPrintCompleted_II));
                return cb_onPrintCompleted_II;
            }

            /// <summary>
            /// Forwards both integers unchanged to the managed implementation, in the order Java
            /// supplied them.
            /// </summary>
            static void n_OnPrintCompleted_II(IntPtr jnienv, IntPtr native__this, int p0, int p1)
            {
                Print.IPrintCallback __this = Java.Lang.Object.GetObject<Print.IPrintCallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.OnPrintCompleted(p0, p1);
            }

            /// <summary>
            /// Passes the two integers as Java int arguments, matching the (II)V signature.
            /// </summary>
            public unsafe void OnPrintCompleted(int p0, int p1)
            {
                if (id_onPrintCompleted_II == IntPtr.Zero)
                    id_onPrintCompleted_II = JNIEnv.GetMethodID(class_ref, "onPrintCompleted", "(II)V");
                JValue* args = stackalloc JValue[2];
                args[0] = new JValue(p0);
                args[1] = new JValue(p1);
                JNIEnv.CallVoidMethod(Handle, id_onPrintCompleted_II, args);
            }

            static System.Delegate GetOnPrintFailedHandler()
            {
                if (cb_onPrintFailed == null)
                    cb_onPrintFailed = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_OnPrintFailed));
                return cb_onPrintFailed;
            }

            /// <summary>
            /// Same routing as the cancelled handler, for the failure notification.
            /// </summary>
            static void n_OnPrintFailed(IntPtr jnienv, IntPtr native__this)
            {
                Print.IPrintCallback __this = Java.Lang.Object.GetObject<Print.IPrintCallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.OnPrintFailed();
            }

            public void OnPrintFailed()
            {
                if (id_onPrintFailed == IntPtr.Zero)
                    id_onPrintFailed = JNIEnv.GetMethodID(class_ref, "onPrintFailed", "()V");
                JNIEnv.CallVoidMethod(Handle, id_onPrintFailed);
            }
        }

        /// <summary>
        /// The third Register argument names the invoker type, which the runtime uses to wrap Java
        /// callbacks that have no managed peer.
        /// </summary>
        [Register("com/pdftron/pdf/Print$PrintCallback", "", "ixratra.PDF.Print/IPrintCallbackInvoker")]
        public interface IPrintCallback : IJavaObject, IDisposable
        {
            /// <summary>
            /// Each connector string pairs a handler factory with the invoker type in which that
            /// factory lives.
            /// </summary>
            [Register("onPrintCancelled", "()V", "GetOnPrintCancelledHandler:ixratra.PDF.Print/IPrintCallbackInvoker, PDFNetAndroid")]
            void OnPrintCancelled();

            [Register("onPrintCompleted", "(II)V", "GetOnPrintCompleted_IIHandler:ixratra.PDF.Print/IPrintCallbackInvoker, PDFNetAndroid")]
            void OnPrintCompleted(int p0, int p1);

            [Register("onPrintFailed", "()V", "GetOnPrintFailedHandler:ixratra.PDF.Print/IPrintCallbackInvoker, PDFNetAndroid")]
            void OnPrintFailed();
        }
    }
}
