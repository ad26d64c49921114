/*
 * Lets C# code and Java code call each other for the nested types of a Java view-control class.
 * Invoker classes wrap a Java listener object. Each one resolves the object's runtime class once,
 * looks up method IDs on first use, and forwards calls on the C# interface to Java through JNI.
 * Their static n_ methods and Get...Handler delegates handle the other direction, turning a Java
 * callback into a call on the managed interface. Implementor classes are Java-visible objects that
 * hold EventHandler fields and raise them with a fixed sender. Selection exposes Java getters as
 * C# members, making a virtual or a nonvirtual JNI call depending on the runtime type.
 */
using System;
using Android.Runtime;

namespace ixratra.PDF {
	public partial class PDFViewCtrl : global::Android.Views.ViewGroup {
		[global::Android.Runtime.Register ("com/pdftron/pdf/PDFViewCtrl$PrivateDownloader", DoNotGenerateAcw=true)]
		protected internal partial class PrivateDownloader : global::Java.Lang.Object {

			/// <summary>
			/// The base constructor gets IntPtr.Zero, so no Java object exists yet. If Handle is
			/// already set when the body runs, a peer was attached during base construction and
			/// nothing more is created.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
			protected PrivateDownloader () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				try {
					// A managed subclass has its own registered Java type. Creating the instance
					// from GetType() builds that subclass's Java object, so Java calls on it can
					// reach the subclass's overrides instead of the plain base class.
					if (GetType () != typeof (PrivateDownloader)) {
						SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
						global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}

					// The constructor ID is looked up once and reused by every later construction
					// of the exact base type.
					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					// TransferLocalRef hands the new local reference to the wrapper, and
					// FinishCreateInstance then runs the Java constructor on the allocated object.
					SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}

			[global::Android.Runtime.RegisterAttribute ("partDownloadRequested", "(JJ)V", "")]
			protected static unsafe void PartDownloadRequested (long p0, long p1)
			{
				if (id_partDownloadRequested_JJ == IntPtr.Zero)
					id_partDownloadRequested_JJ = JNIEnv.GetStaticMethodID (class_ref, "partDownloadRequested", "(JJ)V");
				// The stack buffer only has to outlive the call below, because the arguments are
				// read during that call.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallStaticVoidMethod (class_ref, id_partDownloadRequested_JJ, __args);
			}

		}

		/// <summary>
		/// Has only the handle-taking constructor, so an instance is created to wrap a Java object
		/// that already exists.
		/// </summary>
		[global::Android.Runtime.Register ("com/pdftron/pdf/PDFViewCtrl$RenderCallback", DoNotGenerateAcw=true)]
		public class RenderCallback : global::Java.Lang.Object {
			protected RenderCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		/// <summary>
		/// Wraps a Java object that implements the rendering listener, so it can be used through
		/// the C# interface.
		/// </summary>
		[global::Android.Runtime.Register ("com/pdftron/pdf/PDFViewCtrl$RenderingListener", DoNotGenerateAcw=true)]
		internal class IRenderingListenerInvoker : global::Java.Lang.Object, IRenderingListener {
			/// <summary>
			/// Global reference to the wrapped object's actual class, owned by this instance and
			/// released in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Static, so the wrapper delegate is built once and shared by every instance.
			/// </summary>
			static Delegate cb_onRenderingFinished;

			/// <summary>
			/// Stored per instance because the ID is resolved against that instance's own
			/// class_ref.
			/// </summary>
			IntPtr id_onRenderingFinished;

			static Delegate cb_onRenderingStarted;

			IntPtr id_onRenderingStarted;

			/// <summary>
			/// Reports the wrapped object's class as the threshold, so method resolution happens
			/// against the runtime class and not only the interface.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IRenderingListenerInvoker); }
			}

			public static IRenderingListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IRenderingListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor, so a handle whose object does not implement the
			/// Java interface throws InvalidCastException before it is wrapped.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
							JNIEnv.GetClassNameFromInstance (handle), "com.pdftron.pdf.PDFViewCtrl.RenderingListener"));
				return handle;
			}

			/// <summary>
			/// Zeroing class_ref after the delete means a second Dispose skips the delete, so the
			/// global reference is never freed twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IRenderingListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// A local reference is freed when the native frame returns, so it is promoted to a
				// global one for the wrapper's lifetime, and the local is released right away.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Builds the wrapper delegate on first request. Keeping it in a static field keeps it
			/// alive while the type is loaded.
			/// </summary>
			static Delegate GetOnRenderingFinishedHandler ()
			{
				if (cb_onRenderingFinished == null)
					cb_onRenderingFinished = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnRenderingFinished);
				return cb_onRenderingFinished;
			}

			/// <summary>
			/// Java-to-managed path: the managed peer for the Java object is found without taking
			/// ownership of the incoming reference, and then the interface method is called on it.
			/// </summary>
			static void n_OnRenderingFinished (IntPtr jnienv, IntPtr native__this)
			{
				IRenderingListener __this = global::Java.Lang.Object.GetObject<IRenderingListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnRenderingFinished ();
			}

			/// <summary>
			/// Managed-to-Java path: the method ID is resolved lazily on the first call, and then a
			/// virtual call is made on the wrapped object.
			/// </summary>
			public void OnRenderingFinished ()
			{
				if (id_onRenderingFinished == IntPtr.Zero)
					id_onRenderingFinished = JNIEnv.GetMethodID (class_ref, "onRenderingFinished", "()V");
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onRenderingFinished);
			}

			static Delegate GetOnRenderingStartedHandler ()
			{
				if (cb_onRenderingStarted == null)
					cb_onRenderingStarted = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnRenderingStarted);
				return cb_onRenderingStarted;
			}

			static void n_OnRenderingStarted (IntPtr jnienv, IntPtr native__this)
			{
				IRenderingListener __this = global::Java.Lang.Object.GetObject<IRenderingListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnRenderingStarted ();
			}

			public void OnRenderingStarted ()
			{
				if (id_onRenderingStarted == IntPtr.Zero)
					id_onRenderingStarted = JNIEnv.GetMethodID (class_ref, "onRenderingStarted", "()V");
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onRenderingStarted);
			}

			/// <summary>
			/// Resolved once during type initialization and used only by Validate for the
			/// instance-of check.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/pdftron/pdf/PDFViewCtrl$RenderingListener");
		}

		/// <summary>
		/// A Java-visible listener whose callbacks raise the C# handler fields below. It is
		/// registered under its own Java class name and created through that name.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/pdftron/pdf/PDFViewCtrl_RenderingListenerImplementor")]
		internal sealed class IRenderingListenerImplementor : global::Java.Lang.Object, IRenderingListener, global::Android.Runtime.IJavaObject {
			/// <summary>
			/// Passed as the sender argument of every raised event.
			/// </summary>
			object sender;

			public global::System.EventHandler OnRenderingFinishedHandler;
			public global::System.EventHandler OnRenderingStartedHandler;

			public IRenderingListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/pdftron/pdf/PDFViewCtrl_RenderingListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// Returns true only when both handler fields are null. A null value throws, because
			/// its fields are read directly.
			/// </summary>
			internal static bool __IsEmpty (IRenderingListenerImplementor value)
			{
				return value.OnRenderingFinishedHandler == null && value.OnRenderingStartedHandler == null;
			}

			public void OnRenderingFinished ()
			{
				// The handler is copied to a local before the null check, so a handler removed
				// between the check and the call cannot cause a null invocation.
				global::System.EventHandler __h = OnRenderingFinishedHandler;
				if (__h != null)
					__h (sender, new global::System.EventArgs ());
			}

			public void OnRenderingStarted ()
			{
				global::System.EventHandler __h = OnRenderingStartedHandler;
				if (__h != null)
					__h (sender, new global::System.EventArgs ());
			}
		}

		/// <summary>
		/// Wraps a Java selection object and exposes its HTML text, Unicode text, page number and
		/// quad coordinates.
		/// </summary>
		[global::Android.Runtime.Register ("com/pdftron/pdf/PDFViewCtrl$Selection", DoNotGenerateAcw=true)]
		public class Selection : global::Java.Lang.Object {
			/// <summary>
			/// Cached by the FindClass overload that takes a ref, so the class lookup happens on
			/// the first access to class_ref.
			/// </summary>
			internal static IntPtr java_class_handle;

			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/pdftron/pdf/PDFViewCtrl$Selection", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Selection); }
			}

			/// <summary>
			/// Used when Java hands an existing selection object to managed code.
			/// </summary>
			protected Selection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static Delegate cb_getAsHtml;
			static IntPtr id_getAsHtml;

			/// <summary>
			/// Java calls into a managed override: the managed string result is turned into a new
			/// Java string, and that reference is returned to the caller.
			/// </summary>
			static IntPtr n_GetAsHtml (IntPtr jnienv, IntPtr native__this)
			{
				global::ixratra.PDF.PDFViewCtrl.Selection __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl.Selection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.AsHtml);
			}

			static Delegate GetGetAsHtmlHandler ()
			{
				if (cb_getAsHtml == null)
					cb_getAsHtml = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAsHtml);
				return cb_getAsHtml;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl.Selection']/method[@name='getAsHtml' and count(parameter)=0]"
			public virtual unsafe string AsHtml {
				[global::Android.Runtime.Register ("getAsHtml", "()Ljava/lang/String;", "GetGetAsHtmlHandler")]
				get {
					if (id_getAsHtml == IntPtr.Zero)
						id_getAsHtml = JNIEnv.GetMethodID (class_ref, "getAsHtml", "()Ljava/lang/String;");
					// For the exact Selection type a virtual call is safe. For a managed subclass,
					// a virtual call could dispatch back into the managed override through
					// n_GetAsHtml and recurse, so a nonvirtual call on ThresholdClass runs the
					// Java implementation instead. That method ID is looked up on every call.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAsHtml), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAsHtml", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate cb_getAsUnicode;
			static IntPtr id_getAsUnicode;

			static IntPtr n_GetAsUnicode (IntPtr jnienv, IntPtr native__this)
			{
				global::ixratra.PDF.PDFViewCtrl.Selection __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl.Selection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.AsUnicode);
			}

			static Delegate GetGetAsUnicodeHandler ()
			{
				if (cb_getAsUnicode == null)
					cb_getAsUnicode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAsUnicode);
				return cb_getAsUnicode;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl.Selection']/method[@name='getAsUnicode' and count(parameter)=0]"
			public virtual unsafe string AsUnicode {
				[global::Android.Runtime.Register ("getAsUnicode", "()Ljava/lang/String;", "GetGetAsUnicodeHandler")]
				get {
					if (id_getAsUnicode == IntPtr.Zero)
						id_getAsUnicode = JNIEnv.GetMethodID (class_ref, "getAsUnicode", "()Ljava/lang/String;");
					// Same virtual or nonvirtual choice as AsHtml, keyed on whether the runtime
					// type is exactly Selection.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAsUnicode), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAsUnicode", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate cb_getPageNum;
			static IntPtr id_getPageNum;

			/// <summary>
			/// The int result goes back to Java as is, with no reference to create or release.
			/// </summary>
			static int n_GetPageNum (IntPtr jnienv, IntPtr native__this)
			{
				global::ixratra.PDF.PDFViewCtrl.Selection __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl.Selection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.PageNum;
			}

			static Delegate GetGetPageNumHandler ()
			{
				if (cb_getPageNum == null)
					cb_getPageNum = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPageNum);
				return cb_getPageNum;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl.Selection']/method[@name='getPageNum' and count(parameter)=0]"
			public virtual unsafe int PageNum {
				[global::Android.Runtime.Register ("getPageNum", "()I", "GetGetPageNumHandler")]
				get {
					if (id_getPageNum == IntPtr.Zero)
						id_getPageNum = JNIEnv.GetMethodID (class_ref, "getPageNum", "()I");
					// A primitive int comes back directly, so unlike the string getters there is
					// no local reference to transfer.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getPageNum);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPageNum", "()I"));
				}
			}

			static Delegate cb_getQuads;
			static IntPtr id_getQuads;

			static IntPtr n_GetQuads (IntPtr jnienv, IntPtr native__this)
			{
				global::ixratra.PDF.PDFViewCtrl.Selection __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl.Selection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The managed double array is turned into a new Java array, and its reference is
				// the return value.
				return JNIEnv.NewArray (__this.GetQuads ());
			}

			static Delegate GetGetQuadsHandler ()
			{
				if (cb_getQuads == null)
					cb_getQuads = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetQuads);
				return cb_getQuads;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl.Selection']/method[@name='getQuads' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getQuads", "()[D", "GetGetQuadsHandler")]
			public virtual unsafe double[] GetQuads ()
			{
				if (id_getQuads == IntPtr.Zero)
					id_getQuads = JNIEnv.GetMethodID (class_ref, "getQuads", "()[D");
				// GetArray reads the returned Java double array as a managed double array and
				// releases the local reference because of TransferLocalRef.
				if (GetType () == ThresholdType)
					return (double[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getQuads), JniHandleOwnership.TransferLocalRef, typeof (double));
				else
					return (double[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getQuads", "()[D")), JniHandleOwnership.TransferLocalRef, typeof (double));
			}

		}

		/// <summary>
		/// Wraps a Java text-search listener. Its start, progress and end callbacks follow the same
		/// lookup, cache and forward pattern as the rendering listener.
		/// </summary>
		[global::Android.Runtime.Register ("com/pdftron/pdf/PDFViewCtrl$TextSearchListener", DoNotGenerateAcw=true)]
		internal class ITextSearchListenerInvoker : global::Java.Lang.Object, ITextSearchListener {
			/// <summary>
			/// Global reference to the wrapped object's runtime class, created in the constructor
			/// and deleted in Dispose.
			/// </summary>
			IntPtr class_ref;

			static Delegate cb_onTextSearchEnd_I;

			IntPtr id_onTextSearchEnd_I;

			static Delegate cb_onTextSearchProgress_I;

			IntPtr id_onTextSearchProgress_I;

			static Delegate cb_onTextSearchStart;

			IntPtr id_onTextSearchStart;

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ITextSearchListenerInvoker); }
			}

			public static ITextSearchListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<ITextSearchListener> (handle, transfer);
			}

			/// <summary>
			/// Throws InvalidCastException before wrapping if the handle's object does not
			/// implement the Java text-search listener.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
							JNIEnv.GetClassNameFromInstance (handle), "com.pdftron.pdf.PDFViewCtrl.TextSearchListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Promotes the object's class to a global reference and frees the temporary local one
			/// straight away.
			/// </summary>
			public ITextSearchListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate GetOnTextSearchEnd_IHandler ()
			{
				if (cb_onTextSearchEnd_I == null)
					cb_onTextSearchEnd_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnTextSearchEnd_I);
				return cb_onTextSearchEnd_I;
			}

			/// <summary>
			/// The int argument arrives from Java and is passed to the managed listener unchanged.
			/// </summary>
			static void n_OnTextSearchEnd_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				ITextSearchListener __this = global::Java.Lang.Object.GetObject<ITextSearchListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnTextSearchEnd (p0);
			}

			public unsafe void OnTextSearchEnd (int p0)
			{
				if (id_onTextSearchEnd_I == IntPtr.Zero)
					id_onTextSearchEnd_I = JNIEnv.GetMethodID (class_ref, "onTextSearchEnd", "(I)V");
				// One slot for the single int parameter of the "(I)V" signature.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onTextSearchEnd_I, __args);
			}

			static Delegate GetOnTextSearchProgress_IHandler ()
			{
				if (cb_onTextSearchProgress_I == null)
					cb_onTextSearchProgress_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnTextSearchProgress_I);
				return cb_onTextSearchProgress_I;
			}

			static void n_OnTextSearchProgress_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				ITextSearchListener __this = global::Java.Lang.Object.GetObject<ITextSearchListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnTextSearchProgress (p0);
			}

			/// <summary>
			/// Same shape as OnTextSearchEnd but with its own cached method ID, so each callback
			/// resolves its Java method separately.
			/// </summary>
			public unsafe void OnTextSearchProgress (int p0)
			{
				if (id_onTextSearchProgress_I == IntPtr.Zero)
					id_onTextSearchProgress_I = JNIEnv.GetMethodID (class_ref, "onTextSearchProgress", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onTextSearchProgress_I, __args);
			}

			static Delegate GetOnTextSearchStartHandler ()
			{
				if (cb_onTextSearchStart == null)
					cb_onTextSearchStart = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnTextSearchStart);
				return cb_onTextSearchStart;
			}

			static void n_OnTextSearchStart (IntPtr jnienv, IntPtr native__this)
			{
				ITextSearchListener __this = global::Java.Lang.Object.GetObject<ITextSearchListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnTextSearchStart ();
			}

			/// <summary>
			/// Takes no arguments, so no JValue buffer is needed.
			/// </summary>
			public void OnTextSearchStart ()
			{
				if (id_onTextSearchStart == IntPtr.Zero)
					id_onTextSearchStart = JNIEnv.GetMethodID (class_ref, "onTextSearchStart", "()V");
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onTextSearchStart);
			}

			/// <summary>
			/// Used by Validate, and resolved once when the type is initialized.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/pdftron/pdf/PDFViewCtrl$TextSearchListener");
		}

		/// <summary>
		/// Carries the int from the end callback to C# handlers unchanged.
		/// </summary>
		public class TextSearchEndEventArgs : global::System.EventArgs {
			public TextSearchEndEventArgs (int p0)
			{
				this.p0 = p0;
			}
			int p0;
			public int P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Carries the int from the progress callback to C# handlers unchanged.
		/// </summary>
		public class TextSearchProgressEventArgs : global::System.EventArgs {
			public TextSearchProgressEventArgs (int p0)
			{
				this.p0 = p0;
			}
			int p0;
			public int P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Java-visible search listener that turns each of the three callbacks into a C# event
		/// raised with the stored sender.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/pdftron/pdf/PDFViewCtrl_TextSearchListenerImplementor")]
		internal sealed class ITextSearchListenerImplementor : global::Java.Lang.Object, ITextSearchListener {
			object sender;

			public global::System.EventHandler<TextSearchEndEventArgs> OnTextSearchEndHandler;
			public global::System.EventHandler<TextSearchProgressEventArgs> OnTextSearchProgressHandler;
			public global::System.EventHandler OnTextSearchStartHandler;

			public ITextSearchListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/pdftron/pdf/PDFViewCtrl_TextSearchListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// Returns true only when all three handler fields are null, and false if any one is
			/// still set.
			/// </summary>
			internal static bool __IsEmpty (ITextSearchListenerImplementor value)
			{
				return value.OnTextSearchEndHandler == null && value.OnTextSearchProgressHandler == null && value.OnTextSearchStartHandler == null;
			}

			/// <summary>
			/// Wraps the int in TextSearchEndEventArgs and raises the event only if a handler is
			/// present at the time of the read.
			/// </summary>
			public void OnTextSearchEnd (int p0)
			{
				global::System.EventHandler<TextSearchEndEventArgs> __h = OnTextSearchEndHandler;
				if (__h != null)
					__h (sender, new TextSearchEndEventArgs (p0));
			}

			public void OnTextSearchProgress (int p0)
			{
				global::System.EventHandler<TextSearchProgressEventArgs> __h = OnTextSearchProgressHandler;
				if (__h != null)
					__h (sender, new TextSearchProgressEventArgs (p0));
			}

			public void OnTextSearchStart ()
			{
				global::System.EventHandler __h = OnTextSearchStartHandler;
				if (__h != null)
					__h (sender, new global::System.EventArgs ());
			}
		}

		/// <summary>
		/// Wraps a Java thumbnail listener whose single callback takes an int, an int array and two
		/// more ints.
		/// </summary>
		[global::Android.Runtime.Register ("com/pdftron/pdf/PDFViewCtrl$ThumbAsyncListener", DoNotGenerateAcw=true)]
		internal class IThumbAsyncListenerInvoker : global::Java.Lang.Object, IThumbAsyncListener {
			IntPtr class_ref;

			static Delegate cb_onThumbReceived_IarrayIII;

			IntPtr id_onThumbReceived_IarrayIII;

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IThumbAsyncListenerInvoker); }
			}

			public static IThumbAsyncListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IThumbAsyncListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
							JNIEnv.GetClassNameFromInstance (handle), "com.pdftron.pdf.PDFViewCtrl.ThumbAsyncListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IThumbAsyncListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate GetOnThumbReceived_IarrayIIIHandler ()
			{
				if (cb_onThumbReceived_IarrayIII == null)
					cb_onThumbReceived_IarrayIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, int, int>) n_OnThumbReceived_IarrayIII);
				return cb_onThumbReceived_IarrayIII;
			}

			/// <summary>
			/// The Java array is read as a managed int[] without taking ownership, because the Java
			/// caller still holds that reference. After the handler runs, the managed contents are
			/// written back, so changes the handler makes to the array are seen by Java. A null
			/// Java array gives a null p1, and the write-back is skipped.
			/// </summary>
			static void n_OnThumbReceived_IarrayIII (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, int p2, int p3)
			{
				IThumbAsyncListener __this = global::Java.Lang.Object.GetObject<IThumbAsyncListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				int[] p1 = (int[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (int));
				__this.OnThumbReceived (p0, p1, p2, p3);
				if (p1 != null)
					JNIEnv.CopyArray (p1, native_p1);
			}

			/// <summary>
			/// Argument order matches the "(I[III)V" signature: int, array, int, int. The managed
			/// array is passed as a new Java array. Afterwards the Java-side contents are copied
			/// back into p1, so changes made by the Java listener reach the caller.
			/// </summary>
			public unsafe void OnThumbReceived (int p0, int[] p1, int p2, int p3)
			{
				if (id_onThumbReceived_IarrayIII == IntPtr.Zero)
					id_onThumbReceived_IarrayIII = JNIEnv.GetMethodID (class_ref, "onThumbReceived", "(I[III)V");
				IntPtr native_p1 = JNIEnv.NewArray (p1);
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onThumbReceived_IarrayIII, __args);
				// Copy-back and local reference cleanup only happen when p1 is not null.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}

			static IntPtr java_class_ref = JNIEnv.FindClass ("com/pdftron/pdf/PDFViewCtrl$ThumbAsyncListener");
		}

		/// <summary>
		/// Holds the four thumbnail callback values for C# handlers.
		/// </summary>
		public class ThumbAsyncEventArgs : global::System.EventArgs {
			public ThumbAsyncEventArgs (int p0, int[] p1, int p2, int p3)
			{
				this.p0 = p0;
				// Stores the caller's array reference as is, so writes through P1 change that same
				// array.
				this.p1 = p1;
				this.p2 = p2;
				this.p3 = p3;
			}
			int p0;
			public int P0 {
				get { return p0; }
			}

			int[] p1;
			public int[] P1 {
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
		}

		/// <summary>
		/// Java-visible thumbnail listener with one handler field, raised for each thumbnail
		/// callback.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/pdftron/pdf/PDFViewCtrl_ThumbAsyncListenerImplementor")]
		internal sealed class IThumbAsyncListenerImplementor : global::Java.Lang.Object, IThumbAsyncListener {
			object sender;

			public global::System.EventHandler<ThumbAsyncEventArgs> Handler;

			public IThumbAsyncListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/pdftron/pdf/PDFViewCtrl_ThumbAsyncListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// Empty means the single Handler field is null.
			/// </summary>
			internal static bool __IsEmpty (IThumbAsyncListenerImplementor value)
			{
				return value.Handler == null;
			}

			/// <summary>
			/// Raises Handler with new ThumbAsyncEventArgs built from the four arguments, reading
			/// the field once so a concurrent removal cannot cause a null call.
			/// </summary>
			public void OnThumbReceived (int p0, int[] p1, int p2, int p3)
			{
				global::System.EventHandler<ThumbAsyncEventArgs> __h = Handler;
				if (__h != null)
					__h (sender, new ThumbAsyncEventArgs (p0, p1, p2, p3));
			}
		}

	}
}
