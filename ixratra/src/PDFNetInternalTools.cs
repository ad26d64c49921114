/*
 * Exposes a Java class's static logging, diagnostic and handler-registration methods to C# through
 * JNI, plus int constants that copy Java static fields. All members share class_ref, which
 * resolves the Java class once and caches it. Each wrapper method or property looks up its Java
 * method ID on first use, stores it in a static field, and reuses it on later calls. String
 * arguments become JNI local references before the call and are deleted in a finally block. String
 * results are converted with ownership of the returned reference handed over, so that reference is
 * released as well.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace ixratra {
	namespace PDF {
		/// <summary>
		/// The Register attribute binds this type to the Java class at the same path.
		/// DoNotGenerateAcw means no Java wrapper class is produced for it, so the existing Java
		/// class is used as is.
		/// </summary>
		[global::Android.Runtime.Register ("com/pdftron/pdf/PDFNetInternalTools", DoNotGenerateAcw=true)]
		public class PDFNetInternalTools : global::Java.Lang.Object {
			/// <summary>
			/// Holds the cached Java class reference. It starts as IntPtr.Zero and is filled by the
			/// first read of class_ref.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					// FindClass with a ref argument looks the class up only while the cached
					// handle is zero and returns the stored handle afterwards, so every member
					// below shares one lookup.
					return JNIEnv.FindClass ("com/pdftron/pdf/PDFNetInternalTools", ref java_class_handle);
				}
			}

			/// <summary>
			/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
			/// managed type this binding stops at. The base uses them when choosing between virtual
			/// and non-virtual Java calls for subclasses.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (PDFNetInternalTools); }
			}

			/// <summary>
			/// The runtime uses this constructor to wrap a Java instance that already exists. The
			/// transfer argument says whether this wrapper takes over the given reference.
			/// </summary>
			protected PDFNetInternalTools (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Each constant copies the value of the Java static field named in its Register
			/// attribute. The values form overlapping sets: EDebug and EDisk are both 1, and ETrace
			/// and EDebugger are both 0. The number alone therefore does not say which set it came
			/// from, and the int parameters below accept any int without checking.
			/// </summary>
			[global::Android.Runtime.Register ("e_callback")]
			public const int ECallback = (int) 2;

			[global::Android.Runtime.Register ("e_console")]
			public const int EConsole = (int) 3;

			[global::Android.Runtime.Register ("e_debug")]
			public const int EDebug = (int) 1;

			[global::Android.Runtime.Register ("e_debugger")]
			public const int EDebugger = (int) 0;

			[global::Android.Runtime.Register ("e_disabled")]
			public const int EDisabled = (int) 6;

			[global::Android.Runtime.Register ("e_disk")]
			public const int EDisk = (int) 1;

			[global::Android.Runtime.Register ("e_error")]
			public const int EError = (int) 4;

			[global::Android.Runtime.Register ("e_fatal")]
			public const int EFatal = (int) 5;

			[global::Android.Runtime.Register ("e_info")]
			public const int EInfo = (int) 2;

			[global::Android.Runtime.Register ("e_trace")]
			public const int ETrace = (int) 0;

			[global::Android.Runtime.Register ("e_warning")]
			public const int EWarning = (int) 3;

			/// <summary>
			/// Caches the method ID for the getter below; zero means it has not been looked up yet.
			/// </summary>
			static IntPtr id_getDefaultConfigFile;
			public static unsafe string DefaultConfigFile {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFNetInternalTools']/method[@name='getDefaultConfigFile' and count(parameter)=0]"
				[Register ("getDefaultConfigFile", "()Ljava/lang/String;", "GetGetDefaultConfigFileHandler")]
				get {
					// The first read resolves the static method ID by name and JNI signature, and
					// later reads skip the lookup. If the name or signature does not match the
					// Java class, the lookup fails at first use rather than at build time.
					if (id_getDefaultConfigFile == IntPtr.Zero)
						id_getDefaultConfigFile = JNIEnv.GetStaticMethodID (class_ref, "getDefaultConfigFile", "()Ljava/lang/String;");
					// TransferLocalRef hands the returned Java string's local reference to
					// GetString, which converts it into a .NET string and releases the reference.
					// Repeated reads therefore do not pile up local references.
					return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getDefaultConfigFile), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr id_isLogSystemAvailable;
			public static bool IsLogSystemAvailable {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFNetInternalTools']/method[@name='isLogSystemAvailable' and count(parameter)=0]"
				[Register ("isLogSystemAvailable", "()Z", "GetIsLogSystemAvailableHandler")]
				get {
					// This uses the same lazy lookup as DefaultConfigFile. The "()Z" signature
					// makes the Java result a boolean, which CallStaticBooleanMethod returns
					// directly with no reference to release.
					if (id_isLogSystemAvailable == IntPtr.Zero)
						id_isLogSystemAvailable = JNIEnv.GetStaticMethodID (class_ref, "isLogSystemAvailable", "()Z");
					return JNIEnv.CallStaticBooleanMethod (class_ref, id_isLogSystemAvailable);
				}
			}

			static IntPtr id_getPDFViewTileSummary;
			public static unsafe string PDFViewTileSummary {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFNetInternalTools']/method[@name='getPDFViewTileSummary' and count(parameter)=0]"
				[Register ("getPDFViewTileSummary", "()Ljava/lang/String;", "GetGetPDFViewTileSummaryHandler")]
				get {
					if (id_getPDFViewTileSummary == IntPtr.Zero)
						id_getPDFViewTileSummary = JNIEnv.GetStaticMethodID (class_ref, "getPDFViewTileSummary", "()Ljava/lang/String;");
					// The result is converted and released the same way as in DefaultConfigFile.
					// Every read makes a fresh Java call; only the method ID is cached.
					return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getPDFViewTileSummary), JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFNetInternalTools']/method[@name='checkDocIntegrity' and count(parameter)=1 and parameter[1][@type='com.pdftron.pdf.PDFDoc']]"
			[Register ("checkDocIntegrity", "(Lcom/pdftron/pdf/PDFDoc;)Z", "")]
			public static unsafe bool CheckDocIntegrity (global::ixratra.PDF.PDFDoc p0)
			{
				// The ID field for this method is declared after the method. Field order does not
				// matter in C#, and the field stays zero until this first call.
				if (id_checkDocIntegrity_Lcom_pdftron_pdf_PDFDoc_ == IntPtr.Zero)
					id_checkDocIntegrity_Lcom_pdftron_pdf_PDFDoc_ = JNIEnv.GetStaticMethodID (class_ref, "checkDocIntegrity", "(Lcom/pdftron/pdf/PDFDoc;)Z");
				// stackalloc puts the one-slot JNI argument array in this call's stack frame,
				// which is why the method is unsafe. The array disappears when the method returns,
				// so it must never be kept.
				JValue* __args = stackalloc JValue [1];
				// A JValue built from a Java-bound wrapper carries that wrapper's Java handle, so
				// the Java method receives the object behind p0.
				__args [0] = new JValue (p0);
				bool __ret = JNIEnv.CallStaticBooleanMethod (class_ref, id_checkDocIntegrity_Lcom_pdftron_pdf_PDFDoc_, __args);
				return __ret;
			}

			static IntPtr id_checkDocIntegrity_Lcom_pdftron_pdf_PDFDoc_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFNetInternalTools']/method[@name='configureLogFromJsonString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("configureLogFromJsonString", "(Ljava/lang/String;)Z", "")]
			public static unsafe bool ConfigureLogFromJsonString (string p0)
			{
				if (id_configureLogFromJsonString_Ljava_lang_String_ == IntPtr.Zero)
					id_configureLogFromJsonString_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "configureLogFromJsonString", "(Ljava/lang/String;)Z");
				// NewString creates a Java string and a JNI local reference to it. The finally
				// block deletes that reference whether the call returns or Java throws, which
				// keeps the thread's local reference table from growing across repeated calls.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// The boolean comes straight from the Java method, and this wrapper adds no
					// meaning to true or false.
					bool __ret = JNIEnv.CallStaticBooleanMethod (class_ref, id_configureLogFromJsonString_Ljava_lang_String_, __args);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static IntPtr id_configureLogFromJsonString_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFNetInternalTools']/method[@name='disableLogBackend' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("disableLogBackend", "(I)V", "")]
			public static unsafe void DisableLogBackend (int p0)
			{
				// This uses the same lazy ID lookup as above. The int argument is passed through
				// unchanged, with no range check here.
				if (id_disableLogBackend_I == IntPtr.Zero)
					id_disableLogBackend_I = JNIEnv.GetStaticMethodID (class_ref, "disableLogBackend", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// This is a void call with a primitive argument, so there is neither a result to
				// convert nor a reference to release.
				JNIEnv.CallStaticVoidMethod (class_ref, id_disableLogBackend_I, __args);
			}

			static IntPtr id_disableLogBackend_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFNetInternalTools']/method[@name='enableLogBackend' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("enableLogBackend", "(I)Z", "")]
			public static unsafe bool EnableLogBackend (int p0)
			{
				if (id_enableLogBackend_I == IntPtr.Zero)
					id_enableLogBackend_I = JNIEnv.GetStaticMethodID (class_ref, "enableLogBackend", "(I)Z");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				bool __ret = JNIEnv.CallStaticBooleanMethod (class_ref, id_enableLogBackend_I, __args);
				return __ret;
			}

			static IntPtr id_enableLogBackend_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFNetInternalTools']/method[@name='logMessage' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int']]"
			[Register ("logMessage", "(ILjava/lang/String;Ljava/lang/String;I)V", "")]
			public static unsafe void LogMessage (int p0, string p1, string p2, int p3)
			{
				if (id_logMessage_ILjava_lang_String_Ljava_lang_String_I == IntPtr.Zero)
					id_logMessage_ILjava_lang_String_Ljava_lang_String_I = JNIEnv.GetStaticMethodID (class_ref, "logMessage", "(ILjava/lang/String;Ljava/lang/String;I)V");
				// Both strings are converted before the try block, and the finally block deletes
				// each of their local references after the call.
				IntPtr native_p1 = JNIEnv.NewString (p1);
				IntPtr native_p2 = JNIEnv.NewString (p2);
				try {
					// The slots must follow the JNI signature order (int, String, String, int).
					// JNI does not type-check the slots, so reordering them passes wrong values
					// without an error.
					JValue* __args = stackalloc JValue [4];
					__args [0] = new JValue (p0);
					__args [1] = new JValue (native_p1);
					__args [2] = new JValue (native_p2);
					__args [3] = new JValue (p3);
					JNIEnv.CallStaticVoidMethod (class_ref, id_logMessage_ILjava_lang_String_Ljava_lang_String_I, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p1);
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}

			static IntPtr id_logMessage_ILjava_lang_String_Ljava_lang_String_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFNetInternalTools']/method[@name='logStreamMessage' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='int']]"
			[Register ("logStreamMessage", "(ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;I)V", "")]
			public static unsafe void LogStreamMessage (int p0, string p1, string p2, string p3, int p4)
			{
				if (id_logStreamMessage_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_I == IntPtr.Zero)
					id_logStreamMessage_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_I = JNIEnv.GetStaticMethodID (class_ref, "logStreamMessage", "(ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;I)V");
				// Three string arguments create three local references, and the finally block
				// releases all of them in the order they were made.
				IntPtr native_p1 = JNIEnv.NewString (p1);
				IntPtr native_p2 = JNIEnv.NewString (p2);
				IntPtr native_p3 = JNIEnv.NewString (p3);
				try {
					// The five slots mirror the signature: one int, three Strings, then one int.
					JValue* __args = stackalloc JValue [5];
					__args [0] = new JValue (p0);
					__args [1] = new JValue (native_p1);
					__args [2] = new JValue (native_p2);
					__args [3] = new JValue (native_p3);
					__args [4] = new JValue (p4);
					JNIEnv.CallStaticVoidMethod (class_ref, id_logStreamMessage_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_I, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p1);
					JNIEnv.DeleteLocalRef (native_p2);
					JNIEnv.DeleteLocalRef (native_p3);
				}
			}

			static IntPtr id_logStreamMessage_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFNetInternalTools']/method[@name='runUniversalConversionTests' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("runUniversalConversionTests", "(Ljava/lang/String;)Ljava/lang/String;", "")]
			public static unsafe string RunUniversalConversionTests (string p0)
			{
				if (id_runUniversalConversionTests_Ljava_lang_String_ == IntPtr.Zero)
					id_runUniversalConversionTests_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "runUniversalConversionTests", "(Ljava/lang/String;)Ljava/lang/String;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// Two references are handled here. The argument's is deleted in the finally
					// block, and the result's is released by TransferLocalRef inside GetString.
					string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_runUniversalConversionTests_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static IntPtr id_runUniversalConversionTests_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFNetInternalTools']/method[@name='setAnalyticsHandler' and count(parameter)=1 and parameter[1][@type='com.pdftron.pdf.AnalyticsHandlerCallback']]"
			[Register ("setAnalyticsHandler", "(Lcom/pdftron/pdf/AnalyticsHandlerCallback;)V", "")]
			public static unsafe void SetAnalyticsHandler (global::ixratra.PDF.AnalyticsHandlerCallback p0)
			{
				if (id_setAnalyticsHandler_Lcom_pdftron_pdf_AnalyticsHandlerCallback_ == IntPtr.Zero)
					id_setAnalyticsHandler_Lcom_pdftron_pdf_AnalyticsHandlerCallback_ = JNIEnv.GetStaticMethodID (class_ref, "setAnalyticsHandler", "(Lcom/pdftron/pdf/AnalyticsHandlerCallback;)V");
				JValue* __args = stackalloc JValue [1];
				// The callback travels to Java as the wrapper's Java handle. This method keeps no
				// managed reference to the wrapper.
				__args [0] = new JValue (p0);
				JNIEnv.CallStaticVoidMethod (class_ref, id_setAnalyticsHandler_Lcom_pdftron_pdf_AnalyticsHandlerCallback_, __args);
			}

			static IntPtr id_setAnalyticsHandler_Lcom_pdftron_pdf_AnalyticsHandlerCallback_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFNetInternalTools']/method[@name='setAssertHandler' and count(parameter)=1 and parameter[1][@type='com.pdftron.pdf.AssertHandlerCallback']]"
			[Register ("setAssertHandler", "(Lcom/pdftron/pdf/AssertHandlerCallback;)V", "")]
			public static unsafe void SetAssertHandler (global::ixratra.PDF.AssertHandlerCallback p0)
			{
				if (id_setAssertHandler_Lcom_pdftron_pdf_AssertHandlerCallback_ == IntPtr.Zero)
					id_setAssertHandler_Lcom_pdftron_pdf_AssertHandlerCallback_ = JNIEnv.GetStaticMethodID (class_ref, "setAssertHandler", "(Lcom/pdftron/pdf/AssertHandlerCallback;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallStaticVoidMethod (class_ref, id_setAssertHandler_Lcom_pdftron_pdf_AssertHandlerCallback_, __args);
			}

			static IntPtr id_setAssertHandler_Lcom_pdftron_pdf_AssertHandlerCallback_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFNetInternalTools']/method[@name='setCutoffLogThreshold' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setCutoffLogThreshold", "(I)V", "")]
			public static unsafe void SetCutoffLogThreshold (int p0)
			{
				// The threshold is a raw int handed straight to Java, using the same lazy-ID
				// pattern as the other wrappers.
				if (id_setCutoffLogThreshold_I == IntPtr.Zero)
					id_setCutoffLogThreshold_I = JNIEnv.GetStaticMethodID (class_ref, "setCutoffLogThreshold", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallStaticVoidMethod (class_ref, id_setCutoffLogThreshold_I, __args);
			}

			static IntPtr id_setCutoffLogThreshold_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFNetInternalTools']/method[@name='setDefaultLogThreshold' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setDefaultLogThreshold", "(I)V", "")]
			public static unsafe void SetDefaultLogThreshold (int p0)
			{
				if (id_setDefaultLogThreshold_I == IntPtr.Zero)
					id_setDefaultLogThreshold_I = JNIEnv.GetStaticMethodID (class_ref, "setDefaultLogThreshold", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallStaticVoidMethod (class_ref, id_setDefaultLogThreshold_I, __args);
			}

			static IntPtr id_setDefaultLogThreshold_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFNetInternalTools']/method[@name='setLogFileName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setLogFileName", "(Ljava/lang/String;)Z", "")]
			public static unsafe bool SetLogFileName (string p0)
			{
				if (id_setLogFileName_Ljava_lang_String_ == IntPtr.Zero)
					id_setLogFileName_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "setLogFileName", "(Ljava/lang/String;)Z");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					bool __ret = JNIEnv.CallStaticBooleanMethod (class_ref, id_setLogFileName_Ljava_lang_String_, __args);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static IntPtr id_setLogFileName_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFNetInternalTools']/method[@name='setLogLocation' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
			[Register ("setLogLocation", "(Ljava/lang/String;Ljava/lang/String;)Z", "")]
			public static unsafe bool SetLogLocation (string p0, string p1)
			{
				if (id_setLogLocation_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
					id_setLogLocation_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "setLogLocation", "(Ljava/lang/String;Ljava/lang/String;)Z");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				IntPtr native_p1 = JNIEnv.NewString (p1);
				try {
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (native_p0);
					__args [1] = new JValue (native_p1);
					bool __ret = JNIEnv.CallStaticBooleanMethod (class_ref, id_setLogLocation_Ljava_lang_String_Ljava_lang_String_, __args);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}

			static IntPtr id_setLogLocation_Ljava_lang_String_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFNetInternalTools']/method[@name='setThresholdForLogStream' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
			[Register ("setThresholdForLogStream", "(Ljava/lang/String;I)V", "")]
			public static unsafe void SetThresholdForLogStream (string p0, int p1)
			{
				if (id_setThresholdForLogStream_Ljava_lang_String_I == IntPtr.Zero)
					id_setThresholdForLogStream_Ljava_lang_String_I = JNIEnv.GetStaticMethodID (class_ref, "setThresholdForLogStream", "(Ljava/lang/String;I)V");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// The string comes first and the int second, matching
					// "(Ljava/lang/String;I)V". Only the string slot owns a reference that has to
					// be deleted.
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (native_p0);
					__args [1] = new JValue (p1);
					JNIEnv.CallStaticVoidMethod (class_ref, id_setThresholdForLogStream_Ljava_lang_String_I, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static IntPtr id_setThresholdForLogStream_Ljava_lang_String_I;
		}
	}
}
#pragma warning restore 1591
