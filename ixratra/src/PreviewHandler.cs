/*
 * Wraps a Java preview-handler class and its nested callback interface so C# can create the
 * handler with a callback, remove its listener, and exchange callback invocations with Java. The
 * constructor passes the callback to the Java constructor, with a separate path when a derived
 * managed type is created. RemoveListener works in both directions: managed calls go out to Java,
 * and Java calls reach managed overrides through n_RemoveListener. The nested invoker gives a
 * managed face to Java objects that implement the callback interface, while n_PreviewHandlerProc
 * routes Java calls into a managed implementation.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace ixratra {
	namespace PDF {
		[global::Android.Runtime.Register ("com/pdftron/pdf/PreviewHandler", DoNotGenerateAcw=true)]
		public class PreviewHandler : global::Java.Lang.Object {
			/// <summary>
			/// This class handle cache is shared by the constructor and RemoveListener through
			/// class_ref.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/pdftron/pdf/PreviewHandler", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (PreviewHandler); }
			}

			/// <summary>
			/// The runtime uses this constructor to wrap a Java object that already exists, such as
			/// the receiver passed into n_RemoveListener.
			/// </summary>
			protected PreviewHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Result codes are plain ints copied from Java static fields. Their values do not
			/// follow declaration order (Cancel 3, Failure 0, Success 1), so compare results
			/// against the named constants.
			/// </summary>
			[global::Android.Runtime.Register ("DOCUMENT_PREVIEW_RESULT_CANCEL")]
			public const int DocumentPreviewResultCancel = (int) 3;

			[global::Android.Runtime.Register ("DOCUMENT_PREVIEW_RESULT_FAILURE")]
			public const int DocumentPreviewResultFailure = (int) 0;

			[global::Android.Runtime.Register ("DOCUMENT_PREVIEW_RESULT_NOT_FOUNT")]
			public const int DocumentPreviewResultNotFount = (int) 6;

			[global::Android.Runtime.Register ("DOCUMENT_PREVIEW_RESULT_PACKAGE_ERROR")]
			public const int DocumentPreviewResultPackageError = (int) 4;

			[global::Android.Runtime.Register ("DOCUMENT_PREVIEW_RESULT_POSTPONED")]
			public const int DocumentPreviewResultPostponed = (int) 9;

			[global::Android.Runtime.Register ("DOCUMENT_PREVIEW_RESULT_PREVIOUS_CRASH")]
			public const int DocumentPreviewResultPreviousCrash = (int) 5;

			[global::Android.Runtime.Register ("DOCUMENT_PREVIEW_RESULT_SECURITY_ERROR")]
			public const int DocumentPreviewResultSecurityError = (int) 2;

			[global::Android.Runtime.Register ("DOCUMENT_PREVIEW_RESULT_SUCCESS")]
			public const int DocumentPreviewResultSuccess = (int) 1;

			static IntPtr id_ctor_Lcom_pdftron_pdf_PreviewHandler_PreviewHandlerCallback_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PreviewHandler']/constructor[@name='PreviewHandler' and count(parameter)=1 and parameter[1][@type='com.pdftron.pdf.PreviewHandler.PreviewHandlerCallback']]"
			[Register (".ctor", "(Lcom/pdftron/pdf/PreviewHandler$PreviewHandlerCallback;)V", "")]
			public unsafe PreviewHandler (global::ixratra.PDF.PreviewHandler.IPreviewHandlerCallback p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A handle that is already set means a Java instance exists for this object, so
				// creating another one is skipped.
				if (Handle != IntPtr.Zero)
					return;


				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// A derived managed type has its own Java class. The instance is therefore created
				// from that type by signature rather than from the base class's cached constructor
				// ID.
				if (GetType () != typeof (PreviewHandler)) {
					// Start allocates the object and registers its handle, and Finish runs the
					// Java constructor with the same arguments. Splitting the two steps lets the
					// managed peer be known before Java constructor code runs.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/pdftron/pdf/PreviewHandler$PreviewHandlerCallback;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/pdftron/pdf/PreviewHandler$PreviewHandlerCallback;)V", __args);
					return;
				}

				// For the exact type, the constructor ID is looked up once and then cached in the
				// static field.
				if (id_ctor_Lcom_pdftron_pdf_PreviewHandler_PreviewHandlerCallback_ == IntPtr.Zero)
					id_ctor_Lcom_pdftron_pdf_PreviewHandler_PreviewHandlerCallback_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/pdftron/pdf/PreviewHandler$PreviewHandlerCallback;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_pdftron_pdf_PreviewHandler_PreviewHandlerCallback_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_pdftron_pdf_PreviewHandler_PreviewHandlerCallback_, __args);
			}

			static Delegate cb_removeListener;
#pragma warning disable 0169
			static Delegate GetRemoveListenerHandler ()
			{
				if (cb_removeListener == null)
					cb_removeListener = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RemoveListener);
				return cb_removeListener;
			}

			static void n_RemoveListener (IntPtr jnienv, IntPtr native__this)
			{
				// DoNotTransfer is used because the receiver reference belongs to the JNI call, so
				// the wrapper must not release it.
				global::ixratra.PDF.PreviewHandler __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PreviewHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.RemoveListener ();
			}
#pragma warning restore 0169

			static IntPtr id_removeListener;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PreviewHandler']/method[@name='removeListener' and count(parameter)=0]"
			[Register ("removeListener", "()V", "GetRemoveListenerHandler")]
			public virtual unsafe void RemoveListener ()
			{
				if (id_removeListener == IntPtr.Zero)
					id_removeListener = JNIEnv.GetMethodID (class_ref, "removeListener", "()V");
				// An exact PreviewHandler calls Java virtually. A managed subclass instead calls
				// the Java method non-virtually on ThresholdClass, so an override that calls base
				// reaches the Java code rather than dispatching back into itself. That path looks
				// up the method ID on every call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_removeListener);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeListener", "()V"));
			}

			/// <summary>
			/// This invoker wraps a Java object that implements the callback interface but has no
			/// managed peer, and it forwards interface calls to Java.
			/// </summary>
			[global::Android.Runtime.Register ("com/pdftron/pdf/PreviewHandler$PreviewHandlerCallback", DoNotGenerateAcw=true)]
			internal class IPreviewHandlerCallbackInvoker : global::Java.Lang.Object, IPreviewHandlerCallback {

				/// <summary>
				/// The interface class is resolved once when the type initializes and is used only
				/// by Validate.
				/// </summary>
				static IntPtr java_class_ref = JNIEnv.FindClass ("com/pdftron/pdf/PreviewHandler$PreviewHandlerCallback");

				/// <summary>
				/// Holds a per-instance global reference to the wrapped object's actual class, so
				/// method IDs resolve against that class. Dispose releases it.
				/// </summary>
				IntPtr class_ref;

				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				protected override global::System.Type ThresholdType {
					get { return typeof (IPreviewHandlerCallbackInvoker); }
				}

				public static IPreviewHandlerCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
				{
					return global::Java.Lang.Object.GetObject<IPreviewHandlerCallback> (handle, transfer);
				}

				static IntPtr Validate (IntPtr handle)
				{
					// This check runs before the base constructor takes the handle, so an object
					// that does not implement the interface is rejected before any wrapper exists.
					if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
						throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
									JNIEnv.GetClassNameFromInstance (handle), "com.pdftron.pdf.PreviewHandler.PreviewHandlerCallback"));
					return handle;
				}

				protected override void Dispose (bool disposing)
				{
					// The global reference is deleted and the field set to zero, so a second
					// Dispose skips the deletion.
					if (this.class_ref != IntPtr.Zero)
						JNIEnv.DeleteGlobalRef (this.class_ref);
					this.class_ref = IntPtr.Zero;
					base.Dispose (disposing);
				}

				public IPreviewHandlerCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
				{
					// GetObjectClass returns a local reference, which is promoted to a global one
					// so it outlives this call; the local reference is then dropped.
					IntPtr local_ref  = JNIEnv.GetObjectClass (Handle);
					this.class_ref = JNIEnv.NewGlobalRef (local_ref);
					JNIEnv.DeleteLocalRef (local_ref);
				}

				static Delegate cb_PreviewHandlerProc_ILjava_lang_String_Ljava_lang_Object_;
#pragma warning disable 0169
				static Delegate GetPreviewHandlerProc_ILjava_lang_String_Ljava_lang_Object_Handler ()
				{
					if (cb_PreviewHandlerProc_ILjava_lang_String_Ljava_lang_Object_ == null)
						cb_PreviewHandlerProc_ILjava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_PreviewHandlerProc_ILjava_lang_String_Ljava_lang_Object_);
					return cb_PreviewHandlerProc_ILjava_lang_String_Ljava_lang_Object_;
				}

				/// <summary>
				/// Java calls into a managed implementation here. The receiver, string and object
				/// arrive as references owned by the call, so each is wrapped with DoNotTransfer.
				/// </summary>
				static void n_PreviewHandlerProc_ILjava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
				{
					global::ixratra.PDF.PreviewHandler.IPreviewHandlerCallback __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PreviewHandler.IPreviewHandlerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
					global::Java.Lang.Object p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p2, JniHandleOwnership.DoNotTransfer);
					__this.PreviewHandlerProc (p0, p1, p2);
				}
#pragma warning restore 0169

				/// <summary>
				/// Unlike the static IDs elsewhere, this is an instance field because the ID is
				/// looked up against this instance's class_ref.
				/// </summary>
				IntPtr id_PreviewHandlerProc_ILjava_lang_String_Ljava_lang_Object_;
				public unsafe void PreviewHandlerProc (int p0, string p1, global::Java.Lang.Object p2)
				{
					if (id_PreviewHandlerProc_ILjava_lang_String_Ljava_lang_Object_ == IntPtr.Zero)
						id_PreviewHandlerProc_ILjava_lang_String_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "PreviewHandlerProc", "(ILjava/lang/String;Ljava/lang/Object;)V");
					// The string gets a local reference that is deleted after the Java call. The
					// object argument passes its existing handle, and this method does not release
					// it.
					IntPtr native_p1 = JNIEnv.NewString (p1);
					JValue* __args = stackalloc JValue [3];
					__args [0] = new JValue (p0);
					__args [1] = new JValue (native_p1);
					__args [2] = new JValue (p2);
					JNIEnv.CallVoidMethod (Handle, id_PreviewHandlerProc_ILjava_lang_String_Ljava_lang_Object_, __args);
					JNIEnv.DeleteLocalRef (native_p1);
				}

			}

			/// <summary>
			/// The third Register argument names the invoker type used to wrap Java implementations
			/// of this interface.
			/// </summary>
			[global::Android.Runtime.Register ("com/pdftron/pdf/PreviewHandler$PreviewHandlerCallback", "", "ixratra.PDF.PreviewHandler/IPreviewHandlerCallbackInvoker")]
			public interface IPreviewHandlerCallback : global::Android.Runtime.IJavaObject, IDisposable {

				[global::Android.Runtime.Register ("PreviewHandlerProc", "(ILjava/lang/String;Ljava/lang/Object;)V", "GetPreviewHandlerProc_ILjava_lang_String_Ljava_lang_Object_Handler:ixratra.PDF.PreviewHandler/IPreviewHandlerCallbackInvoker, PDFNetAndroid")]
				void PreviewHandlerProc (int p0, string p1, global::Java.Lang.Object p2);

			}
		}
	}
}
#pragma warning restore 1591
