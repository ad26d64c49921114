/*
 * Lets managed code and Java call each other through JNI for a PDF view control's
 * universal-document listeners and its document-manager class. Invoker classes wrap a Java object
 * that implements a listener interface. Each one checks the object's type, keeps a global
 * reference to its runtime class, and forwards every managed call to the Java method through a
 * method ID that is looked up once and cached. The static n_ methods work the other way: Java
 * reaches them through cached delegates, and they find the managed peer from the raw handle and
 * call its managed method. The implementor turns conversion callbacks into EventHandler calls with
 * small EventArgs holders, while UniversalDocManager and its PageEvent type bind Java methods and
 * a constructor.
 */
using System;
using System.Text;
using Android.Runtime;
using Android.Views;
using Java.Nio;

namespace ixratra.PDF {
	public partial class PDFViewCtrl : global::Android.Views.ViewGroup {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/interface[@name='UniversalDocumentConversionListener']"
		[Register ("com/pdftron/pdf/PDFViewCtrl$UniversalDocumentConversionListener", DoNotGenerateAcw=true)]
		internal partial class IUniversalDocumentConversionListenerInvoker : global::Java.Lang.Object, global::ixratra.PDF.PDFViewCtrl.IUniversalDocumentConversionListener {

			/// <summary>
			/// Found once, when the type is first initialised, and used only by Validate to test
			/// incoming handles; it is never released because it lives as long as the type.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/pdftron/pdf/PDFViewCtrl$UniversalDocumentConversionListener");
			/// <summary>
			/// Global reference to the wrapped object's actual runtime class, which may be a
			/// subclass of the interface's class. Method IDs are resolved against it, and Dispose
			/// releases it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Reports the per-instance runtime class, not the interface class, so the runtime
			/// works with the concrete Java type of this object.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IUniversalDocumentConversionListenerInvoker); }
			}

			/// <summary>
			/// Returns the managed wrapper for the handle, reusing one that already exists for the
			/// same Java object; transfer says whether the caller's reference is handed over.
			/// </summary>
			public static global::ixratra.PDF.PDFViewCtrl.IUniversalDocumentConversionListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl.IUniversalDocumentConversionListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor stores the handle, so a handle of the wrong Java
			/// type fails with InvalidCastException before any wrapper state exists.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.pdftron.pdf.PDFViewCtrl.UniversalDocumentConversionListener"));
				return handle;
			}

			/// <summary>
			/// Releases the global class reference at most once: zeroing it after the delete makes
			/// a second Dispose skip the delete. Only then does it let the base class release the
			/// object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate runs inside the base-constructor call, so an invalid handle never reaches
			/// the base class.
			/// </summary>
			public IUniversalDocumentConversionListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that is valid only in the current JNI
				// frame. It is promoted to a global reference so the method calls made later can
				// use it, then the local one is freed to avoid filling the local reference table.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// One shared delegate for all instances; it stays null until Java first needs the
			/// callback.
			/// </summary>
			static Delegate cb_onConversionEvent_II;
#pragma warning disable 0169
			/// <summary>
			/// Creates the callback delegate on first request and returns the same one afterwards.
			/// JNINativeWrapper.CreateDelegate wraps it so a managed exception raised inside is
			/// handled by the runtime instead of crossing the JNI boundary unhandled.
			/// </summary>
			static Delegate GetOnConversionEvent_IIHandler ()
			{
				if (cb_onConversionEvent_II == null)
					cb_onConversionEvent_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_OnConversionEvent_II);
				return cb_onConversionEvent_II;
			}

			/// <summary>
			/// Entry point Java calls. The handle is only borrowed for this call, hence
			/// DoNotTransfer; the found peer then receives the two ints unchanged.
			/// </summary>
			static void n_OnConversionEvent_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
			{
				global::ixratra.PDF.PDFViewCtrl.IUniversalDocumentConversionListener __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl.IUniversalDocumentConversionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnConversionEvent (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached per instance because the ID belongs to this object's own class_ref; zero
			/// means it has not been looked up yet.
			/// </summary>
			IntPtr id_onConversionEvent_II;
			public unsafe void OnConversionEvent (int p0, int p1)
			{
				// The descriptor "(II)V" is a method taking two ints and returning void. It must
				// match the Java declaration exactly, or the lookup fails.
				if (id_onConversionEvent_II == IntPtr.Zero)
					id_onConversionEvent_II = JNIEnv.GetMethodID (class_ref, "onConversionEvent", "(II)V");
				// The arguments go in a stack buffer in declaration order, which is what the JNI
				// call reads; the buffer lasts only for this call.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod (Handle, id_onConversionEvent_II, __args);
			}
		}

		public partial class UniversalDocumentConversionEventArgs : global::System.EventArgs {

			/// <summary>
			/// Holds the two ints from a conversion callback, in the order Java passed them;
			/// neither can change after construction.
			/// </summary>
			public UniversalDocumentConversionEventArgs (int p0, int p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}

			int p0;
			public int P0 {
				get { return p0; }
			}

			int p1;
			public int P1 {
				get { return p1; }
			}
		}

		[Register ("mono/com/pdftron/pdf/PDFViewCtrl_UniversalDocumentConversionListenerImplementor")]
		internal sealed partial class IUniversalDocumentConversionListenerImplementor : global::Java.Lang.Object, global::ixratra.PDF.PDFViewCtrl.IUniversalDocumentConversionListener {

			/// <summary>
			/// Passed on unchanged as the sender argument of every Handler call.
			/// </summary>
			object sender;

			/// <summary>
			/// StartCreateInstance builds the Java peer with its no-argument constructor.
			/// TransferLocalRef gives the returned local reference to this object.
			/// </summary>
			public IUniversalDocumentConversionListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/pdftron/pdf/PDFViewCtrl_UniversalDocumentConversionListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				// Completes Java construction after the managed object is tied to the handle, so a
				// callback made during Java construction can find this peer.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				// sender is stored only after the Java peer exists; a callback arriving before
				// this line would see it as null.
				this.sender = sender;
			}

			/// <summary>
			/// A public field, not an event, so subscribers are added and removed by combining
			/// delegates on it. When it is null, callbacks are dropped silently.
			/// </summary>
			public global::System.EventHandler<global::ixratra.PDF.PDFViewCtrl.UniversalDocumentConversionEventArgs> Handler;

			public void OnConversionEvent (int p0, int p1)
			{
				// Reading the field into a local once means a concurrent unsubscribe between the
				// null check and the call cannot cause a null dereference.
				var __h = Handler;
				if (__h != null)
					__h (sender, new global::ixratra.PDF.PDFViewCtrl.UniversalDocumentConversionEventArgs (p0, p1));
			}

			/// <summary>
			/// True once every handler has been removed, so the caller can tell that this listener
			/// no longer has anyone to notify. value must not be null.
			/// </summary>
			internal static bool __IsEmpty (global::ixratra.PDF.PDFViewCtrl.IUniversalDocumentConversionListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/interface[@name='UniversalDocumentProgressIndicatorListener']"
		[Register ("com/pdftron/pdf/PDFViewCtrl$UniversalDocumentProgressIndicatorListener", DoNotGenerateAcw=true)]
		internal partial class IUniversalDocumentProgressIndicatorListenerInvoker : global::Java.Lang.Object, global::ixratra.PDF.PDFViewCtrl.IUniversalDocumentProgressIndicatorListener {

			/// <summary>
			/// Used only by Validate, just as in the conversion listener invoker; this listener
			/// interface has six callbacks instead of one.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/pdftron/pdf/PDFViewCtrl$UniversalDocumentProgressIndicatorListener");
			/// <summary>
			/// Global reference to the wrapped object's concrete class; it is created in the
			/// constructor and released in Dispose.
			/// </summary>
			IntPtr class_ref;

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IUniversalDocumentProgressIndicatorListenerInvoker); }
			}

			public static global::ixratra.PDF.PDFViewCtrl.IUniversalDocumentProgressIndicatorListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl.IUniversalDocumentProgressIndicatorListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.pdftron.pdf.PDFViewCtrl.UniversalDocumentProgressIndicatorListener"));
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
			/// Same order as the conversion invoker: check the type, store the handle, then keep
			/// the class globally and free the local reference.
			/// </summary>
			public IUniversalDocumentProgressIndicatorListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// As with every callback field below, it is filled lazily and shared by all instances
			/// of this invoker.
			/// </summary>
			static Delegate cb_onAddProgressIndicator;
#pragma warning disable 0169
			static Delegate GetOnAddProgressIndicatorHandler ()
			{
				if (cb_onAddProgressIndicator == null)
					cb_onAddProgressIndicator = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnAddProgressIndicator);
				return cb_onAddProgressIndicator;
			}

			/// <summary>
			/// The Java side passes no arguments, so the delegate type is only the JNI environment
			/// and the object handle.
			/// </summary>
			static void n_OnAddProgressIndicator (IntPtr jnienv, IntPtr native__this)
			{
				global::ixratra.PDF.PDFViewCtrl.IUniversalDocumentProgressIndicatorListener __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl.IUniversalDocumentProgressIndicatorListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnAddProgressIndicator ();
			}
#pragma warning restore 0169

			IntPtr id_onAddProgressIndicator;
			/// <summary>
			/// "()V" means no parameters and a void return; no argument buffer is needed, so the
			/// plain CallVoidMethod overload is used.
			/// </summary>
			public void OnAddProgressIndicator ()
			{
				if (id_onAddProgressIndicator == IntPtr.Zero)
					id_onAddProgressIndicator = JNIEnv.GetMethodID (class_ref, "onAddProgressIndicator", "()V");
				JNIEnv.CallVoidMethod (Handle, id_onAddProgressIndicator);
			}

			static Delegate cb_onPositionProgressIndicatorPage_Lcom_pdftron_pdf_Rect_;
#pragma warning disable 0169
			static Delegate GetOnPositionProgressIndicatorPage_Lcom_pdftron_pdf_Rect_Handler ()
			{
				if (cb_onPositionProgressIndicatorPage_Lcom_pdftron_pdf_Rect_ == null)
					cb_onPositionProgressIndicatorPage_Lcom_pdftron_pdf_Rect_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPositionProgressIndicatorPage_Lcom_pdftron_pdf_Rect_);
				return cb_onPositionProgressIndicatorPage_Lcom_pdftron_pdf_Rect_;
			}

			/// <summary>
			/// The extra IntPtr is the Java Rect handle; it is wrapped without taking ownership,
			/// because Java still owns that reference.
			/// </summary>
			static void n_OnPositionProgressIndicatorPage_Lcom_pdftron_pdf_Rect_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::ixratra.PDF.PDFViewCtrl.IUniversalDocumentProgressIndicatorListener __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl.IUniversalDocumentProgressIndicatorListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// GetObject reuses or creates a managed Rect for the handle, so the managed
				// listener receives a typed object and not a raw pointer.
				global::ixratra.PDF.Rect p0 = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Rect> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnPositionProgressIndicatorPage (p0);
			}
#pragma warning restore 0169

			IntPtr id_onPositionProgressIndicatorPage_Lcom_pdftron_pdf_Rect_;
			/// <summary>
			/// The descriptor names the Java Rect class in full, as in "(Lcom/pdftron/pdf/Rect;)V";
			/// the JValue holds the Rect's Java handle.
			/// </summary>
			public unsafe void OnPositionProgressIndicatorPage (global::ixratra.PDF.Rect p0)
			{
				if (id_onPositionProgressIndicatorPage_Lcom_pdftron_pdf_Rect_ == IntPtr.Zero)
					id_onPositionProgressIndicatorPage_Lcom_pdftron_pdf_Rect_ = JNIEnv.GetMethodID (class_ref, "onPositionProgressIndicatorPage", "(Lcom/pdftron/pdf/Rect;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_onPositionProgressIndicatorPage_Lcom_pdftron_pdf_Rect_, __args);
			}

			static Delegate cb_onProgressIndicatorPageVisibilityChanged_Z;
#pragma warning disable 0169
			static Delegate GetOnProgressIndicatorPageVisibilityChanged_ZHandler ()
			{
				if (cb_onProgressIndicatorPageVisibilityChanged_Z == null)
					cb_onProgressIndicatorPageVisibilityChanged_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnProgressIndicatorPageVisibilityChanged_Z);
				return cb_onProgressIndicatorPageVisibilityChanged_Z;
			}

			/// <summary>
			/// JNI passes the Java boolean ("Z" in the descriptor) directly as a bool parameter, so
			/// it needs no conversion.
			/// </summary>
			static void n_OnProgressIndicatorPageVisibilityChanged_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::ixratra.PDF.PDFViewCtrl.IUniversalDocumentProgressIndicatorListener __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl.IUniversalDocumentProgressIndicatorListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnProgressIndicatorPageVisibilityChanged (p0);
			}
#pragma warning restore 0169

			IntPtr id_onProgressIndicatorPageVisibilityChanged_Z;
			/// <summary>
			/// One-element buffer for the single boolean, marshalled as a JValue before the void
			/// call.
			/// </summary>
			public unsafe void OnProgressIndicatorPageVisibilityChanged (bool p0)
			{
				if (id_onProgressIndicatorPageVisibilityChanged_Z == IntPtr.Zero)
					id_onProgressIndicatorPageVisibilityChanged_Z = JNIEnv.GetMethodID (class_ref, "onProgressIndicatorPageVisibilityChanged", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_onProgressIndicatorPageVisibilityChanged_Z, __args);
			}

			static Delegate cb_onRemoveContentPendingIndicator;
#pragma warning disable 0169
			static Delegate GetOnRemoveContentPendingIndicatorHandler ()
			{
				if (cb_onRemoveContentPendingIndicator == null)
					cb_onRemoveContentPendingIndicator = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnRemoveContentPendingIndicator);
				return cb_onRemoveContentPendingIndicator;
			}

			static void n_OnRemoveContentPendingIndicator (IntPtr jnienv, IntPtr native__this)
			{
				global::ixratra.PDF.PDFViewCtrl.IUniversalDocumentProgressIndicatorListener __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl.IUniversalDocumentProgressIndicatorListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnRemoveContentPendingIndicator ();
			}
#pragma warning restore 0169

			IntPtr id_onRemoveContentPendingIndicator;
			/// <summary>
			/// This and the remaining callbacks take no arguments and follow the same pattern: look
			/// up the ID lazily, then make a void call on the wrapped handle.
			/// </summary>
			public void OnRemoveContentPendingIndicator ()
			{
				if (id_onRemoveContentPendingIndicator == IntPtr.Zero)
					id_onRemoveContentPendingIndicator = JNIEnv.GetMethodID (class_ref, "onRemoveContentPendingIndicator", "()V");
				JNIEnv.CallVoidMethod (Handle, id_onRemoveContentPendingIndicator);
			}

			static Delegate cb_onRemoveProgressIndicator;
#pragma warning disable 0169
			static Delegate GetOnRemoveProgressIndicatorHandler ()
			{
				if (cb_onRemoveProgressIndicator == null)
					cb_onRemoveProgressIndicator = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnRemoveProgressIndicator);
				return cb_onRemoveProgressIndicator;
			}

			static void n_OnRemoveProgressIndicator (IntPtr jnienv, IntPtr native__this)
			{
				global::ixratra.PDF.PDFViewCtrl.IUniversalDocumentProgressIndicatorListener __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl.IUniversalDocumentProgressIndicatorListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnRemoveProgressIndicator ();
			}
#pragma warning restore 0169

			IntPtr id_onRemoveProgressIndicator;
			public void OnRemoveProgressIndicator ()
			{
				if (id_onRemoveProgressIndicator == IntPtr.Zero)
					id_onRemoveProgressIndicator = JNIEnv.GetMethodID (class_ref, "onRemoveProgressIndicator", "()V");
				JNIEnv.CallVoidMethod (Handle, id_onRemoveProgressIndicator);
			}

			static Delegate cb_onShowContentPendingIndicator;
#pragma warning disable 0169
			static Delegate GetOnShowContentPendingIndicatorHandler ()
			{
				if (cb_onShowContentPendingIndicator == null)
					cb_onShowContentPendingIndicator = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnShowContentPendingIndicator);
				return cb_onShowContentPendingIndicator;
			}

			static void n_OnShowContentPendingIndicator (IntPtr jnienv, IntPtr native__this)
			{
				global::ixratra.PDF.PDFViewCtrl.IUniversalDocumentProgressIndicatorListener __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl.IUniversalDocumentProgressIndicatorListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnShowContentPendingIndicator ();
			}
#pragma warning restore 0169

			IntPtr id_onShowContentPendingIndicator;
			public void OnShowContentPendingIndicator ()
			{
				if (id_onShowContentPendingIndicator == IntPtr.Zero)
					id_onShowContentPendingIndicator = JNIEnv.GetMethodID (class_ref, "onShowContentPendingIndicator", "()V");
				JNIEnv.CallVoidMethod (Handle, id_onShowContentPendingIndicator);
			}
		}

		public partial class PositionProgressIndicatorPageEventArgs : global::System.EventArgs {

			/// <summary>
			/// Carries the Rect from a position callback; the reference is stored as given, not
			/// copied.
			/// </summary>
			public PositionProgressIndicatorPageEventArgs (global::ixratra.PDF.Rect p0)
			{
				this.p0 = p0;
			}

			global::ixratra.PDF.Rect p0;
			public global::ixratra.PDF.Rect P0 {
				get { return p0; }
			}
		}

		public partial class ProgressIndicatorPageVisibilityChangedEventArgs : global::System.EventArgs {

			/// <summary>
			/// Carries the boolean from a visibility-change callback.
			/// </summary>
			public ProgressIndicatorPageVisibilityChangedEventArgs (bool p0)
			{
				this.p0 = p0;
			}

			bool p0;
			public bool P0 {
				get { return p0; }
			}
		}

		protected internal partial class UniversalDocManager : global::Java.Lang.Object {

			// Metadata.xml XPath class reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/class[@name='UniversalDocManager']/class[@name='PageEvent']"
			[Register ("com/pdftron/pdf/PDFViewCtrl$UniversalDocManager$PageEvent", DoNotGenerateAcw=true)]
			protected internal partial class PageEvent : global::Java.Lang.Object {
				/// <summary>
				/// Cache slot that FindClass fills on first use, so later reads of class_ref skip
				/// the class lookup.
				/// </summary>
				internal static IntPtr java_class_handle;
				/// <summary>
				/// Every read goes through FindClass with the cache reference, so the class is
				/// resolved once and reused by the constructor and all method lookups.
				/// </summary>
				internal static IntPtr class_ref {
					get {
						return JNIEnv.FindClass ("com/pdftron/pdf/PDFViewCtrl$UniversalDocManager$PageEvent", ref java_class_handle);
					}
				}

				/// <summary>
				/// Unlike the invokers, this returns the declared Java class and not the object's
				/// runtime class.
				/// </summary>
				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				protected override global::System.Type ThresholdType {
					get { return typeof (PageEvent); }
				}

				/// <summary>
				/// Used when the runtime wraps an existing Java PageEvent; no Java constructor
				/// runs.
				/// </summary>
				protected PageEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

				/// <summary>
				/// Static, because the constructor ID belongs to the single declared class and can
				/// be shared by every instance.
				/// </summary>
				static IntPtr id_ctor_JIILjava_lang_String_;
				// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/class[@name='UniversalDocManager']/class[@name='PageEvent']/constructor[@name='PDFViewCtrl.UniversalDocManager.PageEvent' and count(parameter)=4 and parameter[1][@type='long'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='java.lang.String']]"
				[Register (".ctor", "(JIILjava/lang/String;)V", "")]
				public unsafe PageEvent (long p0, int p1, int p2, string p3)
					: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// Skips construction if a handle is already set, so a subclass path that
					// created the Java object already does not create a second one.
					if (Handle != IntPtr.Zero)
						return;

					// The managed string becomes a Java local reference, and the finally block
					// below must free it.
					IntPtr native_p3 = JNIEnv.NewString (p3);
					try {
						JValue* __args = stackalloc JValue [4];
						__args [0] = new JValue (p0);
						__args [1] = new JValue (p1);
						__args [2] = new JValue (p2);
						__args [3] = new JValue (native_p3);
						// A managed subclass needs a Java object of its own registered Java type,
						// so construction goes through that type by name instead of the PageEvent
						// class. For example, new PageEvent(5, 1, 2, "x") skips this branch, while
						// a subclass instance takes it and returns early.
						if (GetType () != typeof (PageEvent)) {
							SetHandle (
									global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(JIILjava/lang/String;)V", __args),
									JniHandleOwnership.TransferLocalRef);
							global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "(JIILjava/lang/String;)V", __args);
							return;
						}

						// Plain PageEvent path: the constructor ID is looked up as "<init>" with
						// the long-int-int-String descriptor once, then reused.
						if (id_ctor_JIILjava_lang_String_ == IntPtr.Zero)
							id_ctor_JIILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(JIILjava/lang/String;)V");
						SetHandle (
								global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_JIILjava_lang_String_, __args),
								JniHandleOwnership.TransferLocalRef);
						global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_JIILjava_lang_String_, __args);
					} finally {
						// Runs on both the early return and the normal path, and also if
						// construction throws, so the Java string reference is never left in the
						// local table.
						JNIEnv.DeleteLocalRef (native_p3);
					}
				}

			}
#pragma warning disable 0169
			/// <summary>
			/// Creates the delegate Java uses when a managed subclass overrides addPageEvent, then
			/// caches it. The name matches the third argument of AddPageEvent's Register attribute.
			/// </summary>
			static Delegate GetAddPageEvent_JIILjava_lang_String_Handler ()
			{
				if (cb_addPageEvent_JIILjava_lang_String_ == null)
					cb_addPageEvent_JIILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, int, int, IntPtr>) n_AddPageEvent_JIILjava_lang_String_);
				return cb_addPageEvent_JIILjava_lang_String_;
			}

			/// <summary>
			/// Java passes the string as a handle. GetString copies it into a managed string
			/// without taking ownership, and the call then goes through the virtual managed method,
			/// so an override receives it.
			/// </summary>
			static void n_AddPageEvent_JIILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, long p0, int p1, int p2, IntPtr native_p3)
			{
				global::ixratra.PDF.PDFViewCtrl.UniversalDocManager __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl.UniversalDocManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
				__this.AddPageEvent (p0, p1, p2, p3);
			}
#pragma warning restore 0169

#pragma warning disable 0169
			/// <summary>
			/// Same pattern for positionProgressIndicator: a lazily created, shared delegate that
			/// Java calls when this method is overridden.
			/// </summary>
			static Delegate GetPositionProgressIndicatorHandler ()
			{
				if (cb_positionProgressIndicator == null)
					cb_positionProgressIndicator = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_PositionProgressIndicator);
				return cb_positionProgressIndicator;
			}

			/// <summary>
			/// Dispatches to the virtual managed method, so an override in a managed subclass runs
			/// instead of the bound Java call.
			/// </summary>
			static void n_PositionProgressIndicator (IntPtr jnienv, IntPtr native__this)
			{
				global::ixratra.PDF.PDFViewCtrl.UniversalDocManager __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl.UniversalDocManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.PositionProgressIndicator ();
			}
#pragma warning restore 0169

#pragma warning disable 0169
			static Delegate GetRemoveProgressIndicatorIfNecessaryHandler ()
			{
				if (cb_removeProgressIndicatorIfNecessary == null)
					cb_removeProgressIndicatorIfNecessary = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RemoveProgressIndicatorIfNecessary);
				return cb_removeProgressIndicatorIfNecessary;
			}

			/// <summary>
			/// Forwards the Java call to the managed RemoveProgressIndicatorIfNecessary on the
			/// recovered peer.
			/// </summary>
			static void n_RemoveProgressIndicatorIfNecessary (IntPtr jnienv, IntPtr native__this)
			{
				global::ixratra.PDF.PDFViewCtrl.UniversalDocManager __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl.UniversalDocManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.RemoveProgressIndicatorIfNecessary ();
			}
#pragma warning restore 0169

#pragma warning disable 0169
			static Delegate GetResetHandler ()
			{
				if (cb_reset == null)
					cb_reset = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Reset);
				return cb_reset;
			}

			/// <summary>
			/// Forwards Java's reset call to the managed Reset, which a subclass may override.
			/// </summary>
			static void n_Reset (IntPtr jnienv, IntPtr native__this)
			{
				global::ixratra.PDF.PDFViewCtrl.UniversalDocManager __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl.UniversalDocManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Reset ();
			}
#pragma warning restore 0169

#pragma warning disable 0169
			static Delegate GetSetContentPendingVisibility_ZHandler ()
			{
				if (cb_setContentPendingVisibility_Z == null)
					cb_setContentPendingVisibility_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetContentPendingVisibility_Z);
				return cb_setContentPendingVisibility_Z;
			}

			/// <summary>
			/// The boolean arrives as a JNI parameter and is passed through unchanged.
			/// </summary>
			static void n_SetContentPendingVisibility_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::ixratra.PDF.PDFViewCtrl.UniversalDocManager __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl.UniversalDocManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetContentPendingVisibility (p0);
			}
#pragma warning restore 0169

#pragma warning disable 0169
			static Delegate GetUnloadEventQueueHandler ()
			{
				if (cb_unloadEventQueue == null)
					cb_unloadEventQueue = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UnloadEventQueue);
				return cb_unloadEventQueue;
			}

			/// <summary>
			/// Last of the Java-to-managed entry points; like the others, it borrows the handle and
			/// calls the virtual managed method.
			/// </summary>
			static void n_UnloadEventQueue (IntPtr jnienv, IntPtr native__this)
			{
				global::ixratra.PDF.PDFViewCtrl.UniversalDocManager __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFViewCtrl.UniversalDocManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.UnloadEventQueue ();
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/class[@name='UniversalDocManager']/method[@name='addAndPositionProgressIndicatorIfNecessary' and count(parameter)=0]"
			[Register ("addAndPositionProgressIndicatorIfNecessary", "()V", "GetAddAndPositionProgressIndicatorIfNecessaryHandler")]
			public virtual void AddAndPositionProgressIndicatorIfNecessary ()
			{
				// The ID is looked up against the declared class once and cached for the
				// virtual-call path only.
				if (id_addAndPositionProgressIndicatorIfNecessary == IntPtr.Zero)
					id_addAndPositionProgressIndicatorIfNecessary = JNIEnv.GetMethodID (class_ref, "addAndPositionProgressIndicatorIfNecessary", "()V");

				// If the runtime type equals ThresholdType, a normal virtual Java call is made. A
				// managed subclass instead makes a nonvirtual call to ThresholdClass's own
				// implementation, so base calls from an override do not dispatch back through Java
				// into the override and recurse. The nonvirtual path looks up its method ID on
				// every call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_addAndPositionProgressIndicatorIfNecessary);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addAndPositionProgressIndicatorIfNecessary", "()V"));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/class[@name='UniversalDocManager']/method[@name='addPageEvent' and count(parameter)=4 and parameter[1][@type='long'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='java.lang.String']]"
			[Register ("addPageEvent", "(JIILjava/lang/String;)V", "GetAddPageEvent_JIILjava_lang_String_Handler")]
			public virtual unsafe void AddPageEvent (long p0, int p1, int p2, string p3)
			{
				// The ID is cached once; the descriptor is long, int, int, String, returning void.
				if (id_addPageEvent_JIILjava_lang_String_ == IntPtr.Zero)
					id_addPageEvent_JIILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "addPageEvent", "(JIILjava/lang/String;)V");

				// The Java string is created before the try block, so the finally block frees
				// exactly the reference that was made.
				IntPtr native_p3 = JNIEnv.NewString (p3);
				try {
					JValue* __args = stackalloc JValue [4];
					__args [0] = new JValue (p0);
					__args [1] = new JValue (p1);
					__args [2] = new JValue (p2);
					__args [3] = new JValue (native_p3);
					// Same choice as above: virtual for an exact ThresholdType instance,
					// nonvirtual on ThresholdClass for a managed subclass calling into the base.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_addPageEvent_JIILjava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addPageEvent", "(JIILjava/lang/String;)V"), __args);
				} finally {
					// Frees the string's local reference whether the Java call returns normally or
					// throws.
					JNIEnv.DeleteLocalRef (native_p3);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/class[@name='UniversalDocManager']/method[@name='positionProgressIndicator' and count(parameter)=0]"
			[Register ("positionProgressIndicator", "()V", "GetPositionProgressIndicatorHandler")]
			public virtual void PositionProgressIndicator ()
			{
				// Same lookup-then-dispatch pattern for positionProgressIndicator, which takes no
				// arguments.
				if (id_positionProgressIndicator == IntPtr.Zero)
					id_positionProgressIndicator = JNIEnv.GetMethodID (class_ref, "positionProgressIndicator", "()V");

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_positionProgressIndicator);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "positionProgressIndicator", "()V"));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/class[@name='UniversalDocManager']/method[@name='removeProgressIndicatorIfNecessary' and count(parameter)=0]"
			[Register ("removeProgressIndicatorIfNecessary", "()V", "GetRemoveProgressIndicatorIfNecessaryHandler")]
			public virtual void RemoveProgressIndicatorIfNecessary ()
			{
				// Caches the ID for removeProgressIndicatorIfNecessary before choosing how to
				// dispatch.
				if (id_removeProgressIndicatorIfNecessary == IntPtr.Zero)
					id_removeProgressIndicatorIfNecessary = JNIEnv.GetMethodID (class_ref, "removeProgressIndicatorIfNecessary", "()V");

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_removeProgressIndicatorIfNecessary);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeProgressIndicatorIfNecessary", "()V"));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/class[@name='UniversalDocManager']/method[@name='reset' and count(parameter)=0]"
			[Register ("reset", "()V", "GetResetHandler")]
			public virtual void Reset ()
			{
				// reset uses the "()V" descriptor; the ID is looked up only on the first call.
				if (id_reset == IntPtr.Zero)
					id_reset = JNIEnv.GetMethodID (class_ref, "reset", "()V");

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_reset);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "reset", "()V"));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/class[@name='UniversalDocManager']/method[@name='setContentPendingVisibility' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setContentPendingVisibility", "(Z)V", "GetSetContentPendingVisibility_ZHandler")]
			public virtual unsafe void SetContentPendingVisibility (bool p0)
			{
				if (id_setContentPendingVisibility_Z == IntPtr.Zero)
					id_setContentPendingVisibility_Z = JNIEnv.GetMethodID (class_ref, "setContentPendingVisibility", "(Z)V");

				// The argument buffer is filled before the dispatch choice, because both the
				// virtual and the nonvirtual call read it.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setContentPendingVisibility_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setContentPendingVisibility", "(Z)V"), __args);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='PDFViewCtrl']/class[@name='UniversalDocManager']/method[@name='unloadEventQueue' and count(parameter)=0]"
			[Register ("unloadEventQueue", "()V", "GetUnloadEventQueueHandler")]
			public virtual void UnloadEventQueue ()
			{
				// Last bound method; it dispatches like the others so a managed subclass override
				// can safely call the base.
				if (id_unloadEventQueue == IntPtr.Zero)
					id_unloadEventQueue = JNIEnv.GetMethodID (class_ref, "unloadEventQueue", "()V");

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_unloadEventQueue);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "unloadEventQueue", "()V"));
			}

		}

	}
}
