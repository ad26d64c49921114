/*
 * Wraps two nested Java classes of a PDF view control and turns four of its Java listener
 * callbacks into .NET events. Each wrapper finds its Java class and method IDs on first use and
 * caches them in static fields. The static n_ methods and their Get...Handler builders let Java
 * call back into a managed subclass that overrides a member. Each listener implementor creates its
 * own Java object on construction; when Java calls it, it copies the arguments into an event args
 * object and invokes its Handler with the stored sender.
 */
using System;
using Android.Runtime;

namespace ixratra.PDF {
	/// <summary>
	/// Nested types of the binding that the other parts use and none declares: the LinkInfo that
	/// GetLinkAt returns, the HTTPRequestOptions that OpenUrlAsync takes, and the event args and
	/// implementors behind the DocumentDownload, DocumentLoad, ErrorReport and PageChange events of
	/// PDFViewCtrl.ListenerEvents.cs.
	/// </summary>
	public partial class PDFViewCtrl : global::Android.Views.ViewGroup {

		/// <summary>
		/// Register binds this class to the existing Java nested class; DoNotGenerateAcw means no
		/// Java wrapper class is produced for it, so it only wraps Java instances the Java side
		/// creates.
		/// </summary>
		[global::Android.Runtime.Register ("com/pdftron/pdf/PDFViewCtrl$LinkInfo", DoNotGenerateAcw=true)]
		public class LinkInfo : global::Java.Lang.Object {
			internal static IntPtr java_class_handle;
			/// <summary>
			/// JNIEnv.FindClass fills java_class_handle on the first read and returns that cached
			/// reference on later reads.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/pdftron/pdf/PDFViewCtrl$LinkInfo", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (LinkInfo); }
			}

			/// <summary>
			/// Used by the runtime to wrap a Java object it already has; transfer says whether this
			/// wrapper takes ownership of the reference.
			/// </summary>
			protected LinkInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// cb_getRect caches the delegate Java calls for Rect; id_getRect caches the JNI method
			/// ID of getRect.
			/// </summary>
			static Delegate cb_getRect;
			static IntPtr id_getRect;

			/// <summary>
			/// Java calls this when a managed subclass overrides Rect. DoNotTransfer leaves the
			/// reference with Java, and the result goes back as a new local reference.
			/// </summary>
			static IntPtr n_GetRect (IntPtr jnienv, IntPtr native__this)
			{
				global::ixratra.PDF.PDFViewCtrl.LinkInfo __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl.LinkInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Rect);
			}

			/// <summary>
			/// Named in the Register attribute on Rect. The delegate is built on the first call and
			/// reused after that.
			/// </summary>
			static Delegate GetGetRectHandler ()
			{
				if (cb_getRect == null)
					cb_getRect = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRect);
				return cb_getRect;
			}

			/// <summary>
			/// The bounding box of the link annotation, as a new Java Rect each time it is read.
			/// </summary>
			public virtual unsafe global::ixratra.PDF.Rect Rect {
				[global::Android.Runtime.Register ("getRect", "()Lcom/pdftron/pdf/Rect;", "GetGetRectHandler")]
				get {
					if (id_getRect == IntPtr.Zero)
						id_getRect = JNIEnv.GetMethodID (class_ref, "getRect", "()Lcom/pdftron/pdf/Rect;");
					// Exactly LinkInfo calls getRect virtually. A managed subclass calls this
					// class's getRect non-virtually, so Java does not dispatch back into the
					// subclass override and recurse.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::ixratra.PDF.Rect> (JNIEnv.CallObjectMethod  (Handle, id_getRect), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::ixratra.PDF.Rect> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRect", "()Lcom/pdftron/pdf/Rect;")), JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate cb_getURL;
			static IntPtr id_getURL;

			static IntPtr n_GetURL (IntPtr jnienv, IntPtr native__this)
			{
				global::ixratra.PDF.PDFViewCtrl.LinkInfo __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl.LinkInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Converts the managed URL into a new Java string for the Java caller.
				return JNIEnv.NewString (__this.URL);
			}

			static Delegate GetGetURLHandler ()
			{
				if (cb_getURL == null)
					cb_getURL = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetURL);
				return cb_getURL;
			}

			public virtual unsafe string URL {
				[global::Android.Runtime.Register ("getURL", "()Ljava/lang/String;", "GetGetURLHandler")]
				get {
					if (id_getURL == IntPtr.Zero)
						id_getURL = JNIEnv.GetMethodID (class_ref, "getURL", "()Ljava/lang/String;");
					// Uses the same virtual or non-virtual choice as Rect, for the same reason.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getURL), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getURL", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
			}
		}

		[global::Android.Runtime.Register ("com/pdftron/pdf/PDFViewCtrl$HTTPRequestOptions", DoNotGenerateAcw=true)]
		public class HTTPRequestOptions : global::Java.Lang.Object {
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/pdftron/pdf/PDFViewCtrl$HTTPRequestOptions", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (HTTPRequestOptions); }
			}

			protected HTTPRequestOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_ctor;
			[Register (".ctor", "()V", "")]
			public HTTPRequestOptions () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// If a handle is already set, the Java instance exists and no second one is
				// created.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// A managed subclass is created from its own Java type, so Java calls reach
					// its overrides.
					if (GetType () != typeof (HTTPRequestOptions)) {
						SetHandle (
								global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
								JniHandleOwnership.TransferLocalRef);
						global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}

					// For HTTPRequestOptions itself, uses the Java class's no-argument
					// constructor, whose method ID is looked up once.
					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}

			static Delegate cb_addHeader_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on AddHeader. The delegate is built once and cached.
			/// </summary>
			static Delegate GetAddHeader_Ljava_lang_String_Ljava_lang_String_Handler ()
			{
				if (cb_addHeader_Ljava_lang_String_Ljava_lang_String_ == null)
					cb_addHeader_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddHeader_Ljava_lang_String_Ljava_lang_String_);
				return cb_addHeader_Ljava_lang_String_Ljava_lang_String_;
			}

			/// <summary>
			/// Java calls this when a managed subclass overrides AddHeader. Both Java strings are
			/// read without taking ownership, then passed to the managed method.
			/// </summary>
			static void n_AddHeader_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::ixratra.PDF.PDFViewCtrl.HTTPRequestOptions __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl.HTTPRequestOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.AddHeader (p0, p1);
			}
#pragma warning restore 0169

			static IntPtr id_addHeader_Ljava_lang_String_Ljava_lang_String_;
			/// <summary>
			/// Adds one request header (name p0, value p1) to the requests made for the document.
			/// </summary>
			[Register ("addHeader", "(Ljava/lang/String;Ljava/lang/String;)V", "GetAddHeader_Ljava_lang_String_Ljava_lang_String_Handler")]
			public virtual unsafe void AddHeader (string p0, string p1)
			{
				if (id_addHeader_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
					id_addHeader_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "addHeader", "(Ljava/lang/String;Ljava/lang/String;)V");
				// NewString creates two local references. The finally block deletes both even when
				// the Java call throws.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				IntPtr native_p1 = JNIEnv.NewString (p1);
				try {
					// The two arguments go to JNI as a JValue array on the stack, which is why the
					// method is unsafe.
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (native_p0);
					__args [1] = new JValue (native_p1);
					// Takes the virtual path only for exactly this type. A subclass calls
					// non-virtually so the Java call does not loop back into its override.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_addHeader_Ljava_lang_String_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addHeader", "(Ljava/lang/String;Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		/// <summary>
		/// Carries the five arguments of the download callback unchanged and in order as P0 to P4.
		/// </summary>
		public class DocumentDownloadEventArgs : global::System.EventArgs {
			public DocumentDownloadEventArgs (int p0, int p1, int p2, int p3, string p4)
			{
				this.p0 = p0;
				this.p1 = p1;
				this.p2 = p2;
				this.p3 = p3;
				this.p4 = p4;
			}
			int p0;
			public int P0 {
				get { return p0; }
			}

			int p1;
			public int P1 {
				get { return p1; }
			}

			int p2;
			public int P2 {
				get { return p2; }
			}

			int p3;
			public int P3 {
				get { return p3; }
			}

			string p4;
			public string P4 {
				get { return p4; }
			}
		}

		/// <summary>
		/// Register names the Java class of this implementor; its Java side forwards listener calls
		/// to this managed object.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/pdftron/pdf/PDFViewCtrl_DocumentDownloadListenerImplementor")]
		internal sealed class IDocumentDownloadListenerImplementor : global::Java.Lang.Object, IDocumentDownloadListener {
			/// <summary>
			/// Passed as the sender of every event this implementor raises.
			/// </summary>
			object sender;

			/// <summary>
			/// The delegate OnDownloadEvent invokes. It may be null, in which case callbacks are
			/// dropped.
			/// </summary>
			public global::System.EventHandler<DocumentDownloadEventArgs> Handler;

			/// <summary>
			/// The Java instance is created and finished before the sender is stored. A callback
			/// cannot arrive before the constructor returns, since Java has no reference to the
			/// listener yet.
			/// </summary>
			public IDocumentDownloadListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/pdftron/pdf/PDFViewCtrl_DocumentDownloadListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// True once no handler is left, so a caller can tell that this listener has nothing to
			/// notify.
			/// </summary>
			internal static bool __IsEmpty (IDocumentDownloadListenerImplementor value)
			{
				return value.Handler == null;
			}

			public void OnDownloadEvent (int p0, int p1, int p2, int p3, string p4)
			{
				// Reading Handler into a local once means that a handler removed between the null
				// check and the call cannot cause a null invocation.
				global::System.EventHandler<DocumentDownloadEventArgs> __h = Handler;
				if (__h != null)
					__h (sender, new DocumentDownloadEventArgs (p0, p1, p2, p3, p4));
			}
		}

		[global::Android.Runtime.Register ("mono/com/pdftron/pdf/PDFViewCtrl_DocumentLoadListenerImplementor")]
		internal sealed class IDocumentLoadListenerImplementor : global::Java.Lang.Object, IDocumentLoadListener {
			object sender;

			public global::System.EventHandler Handler;

			public IDocumentLoadListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/pdftron/pdf/PDFViewCtrl_DocumentLoadListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			internal static bool __IsEmpty (IDocumentLoadListenerImplementor value)
			{
				return value.Handler == null;
			}

			public void OnDocumentLoaded ()
			{
				// The load callback has no arguments, so each call raises the event with a new
				// empty EventArgs.
				global::System.EventHandler __h = Handler;
				if (__h != null)
					__h (sender, new global::System.EventArgs ());
			}
		}

		/// <summary>
		/// Carries the single string of the error callback as P0.
		/// </summary>
		public class ErrorReportEventArgs : global::System.EventArgs {
			public ErrorReportEventArgs (string p0)
			{
				this.p0 = p0;
			}
			string p0;
			public string P0 {
				get { return p0; }
			}
		}

		[global::Android.Runtime.Register ("mono/com/pdftron/pdf/PDFViewCtrl_ErrorReportListenerImplementor")]
		internal sealed class IErrorReportListenerImplementor : global::Java.Lang.Object, IErrorReportListener {
			object sender;

			public global::System.EventHandler<ErrorReportEventArgs> Handler;

			public IErrorReportListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/pdftron/pdf/PDFViewCtrl_ErrorReportListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			internal static bool __IsEmpty (IErrorReportListenerImplementor value)
			{
				return value.Handler == null;
			}

			public void OnErrorReportEvent (string p0)
			{
				// Copies the handler to a local before the null check, as in the download
				// implementor.
				global::System.EventHandler<ErrorReportEventArgs> __h = Handler;
				if (__h != null)
					__h (sender, new ErrorReportEventArgs (p0));
			}
		}

		/// <summary>
		/// Carries the three integer arguments of the page change callback unchanged, in order, as
		/// P0 to P2.
		/// </summary>
		public class PageChangeEventArgs : global::System.EventArgs {
			public PageChangeEventArgs (int p0, int p1, int p2)
			{
				this.p0 = p0;
				this.p1 = p1;
				this.p2 = p2;
			}
			int p0;
			public int P0 {
				get { return p0; }
			}

			int p1;
			public int P1 {
				get { return p1; }
			}

			int p2;
			public int P2 {
				get { return p2; }
			}
		}

		[global::Android.Runtime.Register ("mono/com/pdftron/pdf/PDFViewCtrl_PageChangeListenerImplementor")]
		internal sealed class IPageChangeListenerImplementor : global::Java.Lang.Object, IPageChangeListener {
			object sender;

			public global::System.EventHandler<PageChangeEventArgs> Handler;

			public IPageChangeListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/pdftron/pdf/PDFViewCtrl_PageChangeListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			internal static bool __IsEmpty (IPageChangeListenerImplementor value)
			{
				return value.Handler == null;
			}

			public void OnPageChange (int p0, int p1, int p2)
			{
				// Copies the handler to a local, and a new args object is built only when a
				// handler exists.
				global::System.EventHandler<PageChangeEventArgs> __h = Handler;
				if (__h != null)
					__h (sender, new PageChangeEventArgs (p0, p1, p2));
			}
		}

	}
}
