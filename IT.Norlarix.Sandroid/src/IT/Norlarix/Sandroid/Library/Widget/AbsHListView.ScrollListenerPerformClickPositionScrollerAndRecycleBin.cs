/*
 * Connects Java listener, runnable and helper classes nested in AbsHListView to managed code
 * through JNI, in both directions. Each wrapper finds its Java class once, looks up each method ID
 * on first use, caches it in a static field, and forwards the call to the Java object behind
 * Handle. For calls from Java, each registered method has a handler getter that builds and caches
 * a delegate for a static n_ callback. That callback recovers the managed wrapper from the native
 * pointer and calls the virtual member. Scroll callbacks reach managed subscribers through
 * IOnScrollListenerImplementor, which packs the arguments into event-args objects and raises them
 * with a stored sender.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace IT.Norlarix.Sandroid.Library.Widget {
	public abstract partial class AbsHListView : global::Android.Widget.AdapterView, global::Android.Views.ViewTreeObserver.IOnGlobalLayoutListener, global::Android.Views.ViewTreeObserver.IOnTouchModeChangeListener {
		internal partial class IOnScrollListenerInvoker : global::Java.Lang.Object, IOnScrollListener {

			/// <summary>
			/// Static initialiser, so the Java interface lookup runs once, when the invoker type is
			/// first initialised, rather than on every call.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("it/norlarix/sandroid/library/widget/AbsHListView$OnScrollListener");

			//Metadata.xml XPath method reference: path="/api/package[@name='it.norlarix.sandroid.library.widget']/interface[@name='AbsHListView.OnScrollListener']/method[@name='onScroll' and count(parameter)=4 and parameter[1][@type='it.norlarix.sandroid.library.widget.AbsHListView'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
			public void OnScroll (global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView p0, int p1, int p2, int p3)
			{
				// IntPtr.Zero marks an ID not yet looked up, so GetMethodID runs only on the first
				// OnScroll and later calls reuse the cached ID. The signature describes one
				// AbsHListView reference followed by three ints, returning void.
				if (id_onScroll_Lit_norlarix_sandroid_library_widget_AbsHListView_III == IntPtr.Zero)
					id_onScroll_Lit_norlarix_sandroid_library_widget_AbsHListView_III = JNIEnv.GetMethodID (class_ref, "onScroll", "(Lit/norlarix/sandroid/library/widget/AbsHListView;III)V");
				// The JValue arguments must follow the order and types in the signature above. p0
				// is passed as an object reference and p1 to p3 as Java ints.
				JNIEnv.CallVoidMethod (Handle, id_onScroll_Lit_norlarix_sandroid_library_widget_AbsHListView_III, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3));
			}
#pragma warning disable 0169
			/// <summary>
			/// Builds the wrapping delegate at most once and keeps it in a static field. Every Java
			/// call to onScroll therefore goes through the same delegate instance, which the static
			/// reference also keeps reachable.
			/// </summary>
			static Delegate GetOnScroll_Lit_norlarix_sandroid_library_widget_AbsHListView_IIIHandler ()
			{
				// A null field means the delegate has not been built yet. After the first call
				// this check always falls through to the return.
				if (cb_onScroll_Lit_norlarix_sandroid_library_widget_AbsHListView_III == null)
					cb_onScroll_Lit_norlarix_sandroid_library_widget_AbsHListView_III = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, int>) n_OnScroll_Lit_norlarix_sandroid_library_widget_AbsHListView_III);
				return cb_onScroll_Lit_norlarix_sandroid_library_widget_AbsHListView_III;
			}

			/// <summary>
			/// Entry point for Java calling onScroll: jnienv is the JNI environment and
			/// native__this the Java receiver. DoNotTransfer leaves both references owned by the
			/// caller, so the wrappers created here do not release them.
			/// </summary>
			static void n_OnScroll_Lit_norlarix_sandroid_library_widget_AbsHListView_III (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3)
			{
				// Looks up the managed object bound to the Java receiver as the listener
				// interface, so the call reaches whichever managed implementation is attached to
				// that Java object.
				global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView.IOnScrollListener __this = global::Java.Lang.Object.GetObject<global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView.IOnScrollListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView p0 = global::Java.Lang.Object.GetObject<global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView> (native_p0, JniHandleOwnership.DoNotTransfer);
				// The three ints arrive as plain values and are forwarded unchanged in the same
				// order.
				__this.OnScroll (p0, p1, p2, p3);
			}
#pragma warning restore 0169

			//Metadata.xml XPath method reference: path="/api/package[@name='it.norlarix.sandroid.library.widget']/interface[@name='AbsHListView.OnScrollListener']/method[@name='onScrollStateChanged' and count(parameter)=2 and parameter[1][@type='it.norlarix.sandroid.library.widget.AbsHListView'] and parameter[2][@type='int']]"
			public void OnScrollStateChanged (global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView p0, int p1)
			{
				// Same lazy lookup as OnScroll, with a signature of one AbsHListView reference and
				// one int.
				if (id_onScrollStateChanged_Lit_norlarix_sandroid_library_widget_AbsHListView_I == IntPtr.Zero)
					id_onScrollStateChanged_Lit_norlarix_sandroid_library_widget_AbsHListView_I = JNIEnv.GetMethodID (class_ref, "onScrollStateChanged", "(Lit/norlarix/sandroid/library/widget/AbsHListView;I)V");
				// Only two arguments are sent here, matching the two-parameter signature cached
				// above.
				JNIEnv.CallVoidMethod (Handle, id_onScrollStateChanged_Lit_norlarix_sandroid_library_widget_AbsHListView_I, new JValue (p0), new JValue (p1));
			}
#pragma warning disable 0169
			/// <summary>
			/// Caches one delegate for n_OnScrollStateChanged, built on first request, as the
			/// onScroll getter does.
			/// </summary>
			static Delegate GetOnScrollStateChanged_Lit_norlarix_sandroid_library_widget_AbsHListView_IHandler ()
			{
				if (cb_onScrollStateChanged_Lit_norlarix_sandroid_library_widget_AbsHListView_I == null)
					cb_onScrollStateChanged_Lit_norlarix_sandroid_library_widget_AbsHListView_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnScrollStateChanged_Lit_norlarix_sandroid_library_widget_AbsHListView_I);
				return cb_onScrollStateChanged_Lit_norlarix_sandroid_library_widget_AbsHListView_I;
			}

			/// <summary>
			/// Java-to-managed path for onScrollStateChanged. Both incoming references stay owned
			/// by the caller because of DoNotTransfer.
			/// </summary>
			static void n_OnScrollStateChanged_Lit_norlarix_sandroid_library_widget_AbsHListView_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
			{
				global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView.IOnScrollListener __this = global::Java.Lang.Object.GetObject<global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView.IOnScrollListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView p0 = global::Java.Lang.Object.GetObject<global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Forwards to the managed listener with the argument order unchanged.
				__this.OnScrollStateChanged (p0, p1);
			}
#pragma warning restore 0169
		}
		
		/// <summary>
		/// Immutable carrier for the four onScroll arguments. The fields are set only in the
		/// constructor, and each property only reads its field.
		/// </summary>
		public class ScrollEventArgs : global::System.EventArgs
		{
			private global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView p0;
			public global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView P0 {
				get { return p0; }
			}
			private int p1;
			public int P1 {
				get { return p1; }
			}
			private int p2;
			public int P2 {
				get { return p2; }
			}
			private int p3;
			public int P3 {
				get { return p3; }
			}
			
			/// <summary>
			/// Stores p0 to p3 in the same positions, so P0..P3 match OnScroll's p0..p3 exactly.
			/// For example, OnScroll(list, 3, 5, 20) yields P1 = 3, P2 = 5 and P3 = 20.
			/// </summary>
			public ScrollEventArgs (global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView p0, int p1, int p2, int p3)
			{
				this.p0 = p0;
				this.p1 = p1;
				this.p2 = p2;
				this.p3 = p3;
			}
		}
		
		/// <summary>
		/// Immutable carrier for the two onScrollStateChanged arguments, readable through P0 and P1
		/// only.
		/// </summary>
		public class ScrollStateChangedEventArgs : global::System.EventArgs
		{
			private global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView p0;
			public global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView P0 {
				get { return p0; }
			}
			private int p1;
			public int P1 {
				get { return p1; }
			}
			
			/// <summary>
			/// Copies both arguments without checks, so a null p0 is kept and returned as null by
			/// P0.
			/// </summary>
			public ScrollStateChangedEventArgs (global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView p0, int p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}
		}


		/// <summary>
		/// The Register name ties this type to a Java class, so Java code holding that peer invokes
		/// the OnScroll and OnScrollStateChanged methods below.
		/// </summary>
		[global::Android.Runtime.Register ("mono/it/norlarix/sandroid/library/widget/AbsHListView_OnScrollListenerImplementor")]
		internal sealed class IOnScrollListenerImplementor : global::Java.Lang.Object, IOnScrollListener {
			
			/// <summary>
			/// StartCreateInstance returns a local reference to a new Java peer. TransferLocalRef
			/// hands that reference to this Java.Lang.Object, and the start call must come before
			/// FinishCreateInstance.
			/// </summary>
			public IOnScrollListenerImplementor (global::System.Object sender) : base ((global::System.IntPtr) global::Android.Runtime.JNIEnv.StartCreateInstance (@"mono/it/norlarix/sandroid/library/widget/AbsHListView_OnScrollListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
			{
				// Runs the Java no-argument constructor on the peer just created, using the same
				// "()V" signature as the start call.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				// Assigned after the peer exists. Every event raised afterwards passes this object
				// as its sender, so a handler sees the sender passed here, not this implementor.
				this.sender = sender;
			}

			/// <summary>
			/// Set once in the constructor and passed unchanged to both handlers.
			/// </summary>
			private object sender;
			
			public void OnScroll (global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView p0, int p1, int p2, int p3)
			{
				// Copies the delegate to a local first, so a handler removed between the null
				// check and the call cannot cause a null invocation.
				var __h = OnScrollHandler;
				// With no subscriber the callback allocates no ScrollEventArgs and does nothing.
				if (__h != null)
					__h (sender, new global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView.ScrollEventArgs (p0, p1, p2, p3));
			}
			
			public void OnScrollStateChanged (global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView p0, int p1)
			{
				// Same local-copy pattern as OnScroll, for the state-change handler.
				var __h = OnScrollStateChangedHandler;
				// A new ScrollStateChangedEventArgs is built on every call that has a subscriber,
				// never reused.
				if (__h != null)
					__h (sender, new global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView.ScrollStateChangedEventArgs (p0, p1));
			}
			
			/// <summary>
			/// Public multicast fields that callers combine with += and -=. Each field can be null
			/// independently, and the callbacks check them separately.
			/// </summary>
			public global::System.EventHandler<global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView.ScrollEventArgs> OnScrollHandler;
			public global::System.EventHandler<global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView.ScrollStateChangedEventArgs> OnScrollStateChangedHandler;
			
			/// <summary>
			/// Returns true only when both handler fields are null. Such an implementor would raise
			/// nothing on either callback.
			/// </summary>
			internal static bool __IsEmpty (global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView.IOnScrollListenerImplementor value)
			{
				return value.OnScrollHandler == null && value.OnScrollStateChangedHandler == null;
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='it.norlarix.sandroid.library.widget']/class[@name='AbsHListView.PerformClick']"
		[global::Android.Runtime.Register ("it/norlarix/sandroid/library/widget/AbsHListView$PerformClick", DoNotGenerateAcw=true)]
		public class PerformClick : global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView.WindowRunnnable, global::Java.Lang.IRunnable {
			/// <summary>
			/// Declared with new to hide a member of the same name in WindowRunnnable, so
			/// PerformClick caches its own Java class handle apart from the base type's.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					// The ref overload fills java_class_handle on first access and returns the
					// stored handle afterwards.
					return JNIEnv.FindClass ("it/norlarix/sandroid/library/widget/AbsHListView$PerformClick", ref java_class_handle);
				}
			}
			/// <summary>
			/// ThresholdClass and ThresholdType together tell Run which Java class and managed type
			/// count as this binding's own.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}
			protected override global::System.Type ThresholdType {
				get { return typeof (PerformClick); }
			}
			
			/// <summary>
			/// Wraps an existing Java object. The transfer value decides whether this wrapper takes
			/// ownership of javaReference.
			/// </summary>
			protected PerformClick (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			
#pragma warning disable 0169
			//Metadata.xml XPath method reference: path="/api/package[@name='it.norlarix.sandroid.library.widget']/class[@name='AbsHListView.PerformClick']/method[@name='run' and count(parameter)=0]"
			[Register ("run", "()V", "GetRunHandler")]
			public virtual void Run ()
			{
				// Caches the run method ID on first call. It is used only on the exact-type path
				// below.
				if (id_run == IntPtr.Zero)
					id_run = JNIEnv.GetMethodID (class_ref, "run", "()V");
				// The exact-type check picks the dispatch. For a managed subclass that overrides
				// Run and calls base.Run, GetType() differs from PerformClick, so the non-virtual
				// branch runs PerformClick's Java run directly instead of dispatching virtually
				// back into the override. The non-virtual branch looks up the method ID again on
				// each call.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod ((IntPtr) Handle, id_run);
				else
					JNIEnv.CallNonvirtualVoidMethod ((IntPtr) Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "run", "()V"));
			}
			/// <summary>
			/// The static delegate and method ID are shared by every PerformClick instance.
			/// </summary>
			static Delegate cb_run;
			static IntPtr id_run;
			/// <summary>
			/// Builds the delegate for n_Run once, and reuses it for every later request.
			/// </summary>
			static Delegate GetRunHandler ()
			{
				if (cb_run == null)
					cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
				return cb_run;
			}

			/// <summary>
			/// Java-to-managed entry for run. It finds the wrapper bound to the Java receiver
			/// without taking ownership, then calls the virtual Run, so a managed override receives
			/// the call.
			/// </summary>
			static void n_Run (IntPtr jnienv, IntPtr native__this)
			{
				global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView.PerformClick __this = global::Java.Lang.Object.GetObject<global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView.PerformClick> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Run ();
			}
#pragma warning restore 0169
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='it.norlarix.sandroid.library.widget']/class[@name='AbsHListView.PositionScroller']"
		[global::Android.Runtime.Register ("it/norlarix/sandroid/library/widget/AbsHListView$PositionScroller", DoNotGenerateAcw=true)]
		public class PositionScroller : global::Java.Lang.Object, global::Java.Lang.IRunnable {
			/// <summary>
			/// Hides an inherited member of the same name, giving PositionScroller its own cached
			/// Java class handle.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					// Resolves the class on first access and returns the cached handle afterwards.
					return JNIEnv.FindClass ("it/norlarix/sandroid/library/widget/AbsHListView$PositionScroller", ref java_class_handle);
				}
			}
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}
			protected override global::System.Type ThresholdType {
				get { return typeof (PositionScroller); }
			}
			
			/// <summary>
			/// Wraps an existing Java PositionScroller, with ownership of the reference decided by
			/// transfer.
			/// </summary>
			protected PositionScroller (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			
#pragma warning disable 0169
			//Metadata.xml XPath method reference: path="/api/package[@name='it.norlarix.sandroid.library.widget']/class[@name='AbsHListView.PositionScroller']/method[@name='run' and count(parameter)=0]"
			[Register ("run", "()V", "GetRunHandler")]
			public virtual void Run ()
			{
				// Caches the run ID on first use, independently of PerformClick's field of the
				// same name.
				if (id_run == IntPtr.Zero)
					id_run = JNIEnv.GetMethodID (class_ref, "run", "()V");
				// Exact type PositionScroller uses a normal virtual call. A managed subclass gets
				// a non-virtual call to this class's Java run, which avoids re-entering its own
				// override.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod ((IntPtr) Handle, id_run);
				else
					JNIEnv.CallNonvirtualVoidMethod ((IntPtr) Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "run", "()V"));
			}
			static Delegate cb_run;
			static IntPtr id_run;
			/// <summary>
			/// Lazily creates the n_Run delegate, held statically for all instances.
			/// </summary>
			static Delegate GetRunHandler ()
			{
				if (cb_run == null)
					cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
				return cb_run;
			}

			/// <summary>
			/// Called from Java. It maps the receiver back to its managed PositionScroller and
			/// invokes the virtual Run.
			/// </summary>
			static void n_Run (IntPtr jnienv, IntPtr native__this)
			{
				global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView.PositionScroller __this = global::Java.Lang.Object.GetObject<global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView.PositionScroller> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Run ();
			}
#pragma warning restore 0169
			
#pragma warning disable 0169
			//Metadata.xml XPath method reference: path="/api/package[@name='it.norlarix.sandroid.library.widget']/class[@name='AbsHListView.PositionScroller']/method[@name='stop' and count(parameter)=0]"
			[Register ("stop", "()V", "GetStopHandler")]
			public virtual void Stop ()
			{
				// Stop follows the same caching and dispatch rules as Run, for a no-argument void
				// stop method.
				if (id_stop == IntPtr.Zero)
					id_stop = JNIEnv.GetMethodID (class_ref, "stop", "()V");
				// The non-virtual branch serves managed subclasses and fetches the ID from
				// ThresholdClass on every call.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod ((IntPtr) Handle, id_stop);
				else
					JNIEnv.CallNonvirtualVoidMethod ((IntPtr) Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stop", "()V"));
			}
			static Delegate cb_stop;
			static IntPtr id_stop;
			/// <summary>
			/// Builds the n_Stop delegate on first request and returns the same instance
			/// thereafter.
			/// </summary>
			static Delegate GetStopHandler ()
			{
				if (cb_stop == null)
					cb_stop = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Stop);
				return cb_stop;
			}

			/// <summary>
			/// Java-to-managed entry for stop. References remain owned by the Java caller.
			/// </summary>
			static void n_Stop (IntPtr jnienv, IntPtr native__this)
			{
				global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView.PositionScroller __this = global::Java.Lang.Object.GetObject<global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView.PositionScroller> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Stop ();
			}
#pragma warning restore 0169
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='it.norlarix.sandroid.library.widget']/class[@name='AbsHListView.RecycleBin']"
		[global::Android.Runtime.Register ("it/norlarix/sandroid/library/widget/AbsHListView$RecycleBin", DoNotGenerateAcw=true)]
		public partial class RecycleBin : global::Java.Lang.Object {
			/// <summary>
			/// No new modifier here, because RecycleBin derives directly from Java.Lang.Object.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("it/norlarix/sandroid/library/widget/AbsHListView$RecycleBin", ref java_class_handle);
				}
			}
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}
			protected override global::System.Type ThresholdType {
				get { return typeof (RecycleBin); }
			}
			
			/// <summary>
			/// Wraps an existing Java RecycleBin, with ownership set by transfer.
			/// </summary>
			protected RecycleBin (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			
			/// <summary>
			/// Caches the constructor ID for the exact-type path, filled on first construction.
			/// </summary>
			static IntPtr id_ctor_Lit_norlarix_sandroid_library_widget_AbsHListView_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='it.norlarix.sandroid.library.widget']/class[@name='AbsHListView.RecycleBin']/constructor[@name='AbsHListView.RecycleBin' and count(parameter)=1 and parameter[1][@type='it.norlarix.sandroid.library.widget.AbsHListView']]"
			[Register (".ctor", "(Lit/norlarix/sandroid/library/widget/AbsHListView;)V", "")]
			public RecycleBin (global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView __self) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The base constructor is given IntPtr.Zero. If Handle is non-zero here, the
				// instance is already bound to a Java object, and the constructor returns without
				// creating another.
				if (Handle != IntPtr.Zero)
					return;
				
				// A managed subclass must create a Java object of its own JNI type rather than the
				// plain RecycleBin class.
				if (GetType () != typeof (RecycleBin)) {
					// The signature is built from the JNI name of the runtime type's declaring
					// type. A declaring type named
					// it/norlarix/sandroid/library/widget/AbsHListView gives
					// "(Lit/norlarix/sandroid/library/widget/AbsHListView;)V". __self is passed as
					// the single constructor argument.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", new JValue (__self)),
							JniHandleOwnership.TransferLocalRef);
					// Must use the same signature and argument as the start call, to complete
					// construction of the object just created.
					JNIEnv.FinishCreateInstance (Handle, "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", new JValue (__self));
					return;
				}

				// Exact RecycleBin: looks up the one-argument constructor on the bound class once
				// and caches it.
				if (id_ctor_Lit_norlarix_sandroid_library_widget_AbsHListView_ == IntPtr.Zero)
					id_ctor_Lit_norlarix_sandroid_library_widget_AbsHListView_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lit/norlarix/sandroid/library/widget/AbsHListView;)V");
				// TransferLocalRef gives this wrapper the local reference returned for the new
				// Java object.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lit_norlarix_sandroid_library_widget_AbsHListView_, new JValue (__self)),
						JniHandleOwnership.TransferLocalRef);
				// Finishes construction with the same class, constructor ID and __self argument as
				// the start call.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lit_norlarix_sandroid_library_widget_AbsHListView_, new JValue (__self));
			}

#pragma warning disable 0169
			//Metadata.xml XPath method reference: path="/api/package[@name='it.norlarix.sandroid.library.widget']/class[@name='AbsHListView.RecycleBin']/method[@name='addScrapView' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='int']]"
			[Register ("addScrapView", "(Landroid/view/View;I)V", "GetAddScrapView_Landroid_view_View_IHandler")]
			public virtual void AddScrapView (global::Android.Views.View p0, int p1)
			{
				// Caches the ID for a method taking a View and an int and returning void.
				if (id_addScrapView_Landroid_view_View_I == IntPtr.Zero)
					id_addScrapView_Landroid_view_View_I = JNIEnv.GetMethodID (class_ref, "addScrapView", "(Landroid/view/View;I)V");
				// p0 and p1 go in signature order. Subclasses use the non-virtual branch to reach
				// RecycleBin's own Java implementation.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_addScrapView_Landroid_view_View_I, new JValue (p0), new JValue (p1));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addScrapView", "(Landroid/view/View;I)V"), new JValue (p0), new JValue (p1));
			}
			static Delegate cb_addScrapView_Landroid_view_View_I;
			static IntPtr id_addScrapView_Landroid_view_View_I;
			/// <summary>
			/// Creates the n_AddScrapView delegate once and keeps it statically for all instances.
			/// </summary>
			static Delegate GetAddScrapView_Landroid_view_View_IHandler ()
			{
				if (cb_addScrapView_Landroid_view_View_I == null)
					cb_addScrapView_Landroid_view_View_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_AddScrapView_Landroid_view_View_I);
				return cb_addScrapView_Landroid_view_View_I;
			}

			/// <summary>
			/// Java-to-managed entry. Both the receiver and the View argument are wrapped without
			/// taking ownership of their references.
			/// </summary>
			static void n_AddScrapView_Landroid_view_View_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
			{
				global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView.RecycleBin __this = global::Java.Lang.Object.GetObject<global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView.RecycleBin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.AddScrapView (p0, p1);
			}
#pragma warning restore 0169

#pragma warning disable 0169
			//Metadata.xml XPath method reference: path="/api/package[@name='it.norlarix.sandroid.library.widget']/class[@name='AbsHListView.RecycleBin']/method[@name='clear' and count(parameter)=0]"
			[Register ("clear", "()V", "GetClearHandler")]
			public virtual void Clear ()
			{
				// Caches the ID for the no-argument clear method on first use.
				if (id_clear == IntPtr.Zero)
					id_clear = JNIEnv.GetMethodID (class_ref, "clear", "()V");
				// Same exact-type versus subclass dispatch as the other virtual members.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_clear);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clear", "()V"));
			}
			static Delegate cb_clear;
			static IntPtr id_clear;
			static Delegate GetClearHandler ()
			{
				if (cb_clear == null)
					cb_clear = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Clear);
				return cb_clear;
			}

			/// <summary>
			/// Maps the Java receiver to its managed RecycleBin and calls the virtual Clear.
			/// </summary>
			static void n_Clear (IntPtr jnienv, IntPtr native__this)
			{
				global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView.RecycleBin __this = global::Java.Lang.Object.GetObject<global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView.RecycleBin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Clear ();
			}
#pragma warning restore 0169

#pragma warning disable 0169
			//Metadata.xml XPath method reference: path="/api/package[@name='it.norlarix.sandroid.library.widget']/class[@name='AbsHListView.RecycleBin']/method[@name='fillActiveViews' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
			[Register ("fillActiveViews", "(II)V", "GetFillActiveViews_IIHandler")]
			public virtual void FillActiveViews (int p0, int p1)
			{
				// Caches the ID for a method taking two ints. p0 and p1 are passed in that order.
				if (id_fillActiveViews_II == IntPtr.Zero)
					id_fillActiveViews_II = JNIEnv.GetMethodID (class_ref, "fillActiveViews", "(II)V");
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_fillActiveViews_II, new JValue (p0), new JValue (p1));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fillActiveViews", "(II)V"), new JValue (p0), new JValue (p1));
			}
			static Delegate cb_fillActiveViews_II;
			static IntPtr id_fillActiveViews_II;
			static Delegate GetFillActiveViews_IIHandler ()
			{
				if (cb_fillActiveViews_II == null)
					cb_fillActiveViews_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_FillActiveViews_II);
				return cb_fillActiveViews_II;
			}

			/// <summary>
			/// The two ints arrive unchanged from Java and are forwarded in the same order.
			/// </summary>
			static void n_FillActiveViews_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
			{
				global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView.RecycleBin __this = global::Java.Lang.Object.GetObject<global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView.RecycleBin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.FillActiveViews (p0, p1);
			}
#pragma warning restore 0169

#pragma warning disable 0169
			//Metadata.xml XPath method reference: path="/api/package[@name='it.norlarix.sandroid.library.widget']/class[@name='AbsHListView.RecycleBin']/method[@name='getActiveView' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("getActiveView", "(I)Landroid/view/View;", "GetGetActiveView_IHandler")]
			public virtual global::Android.Views.View GetActiveView (int p0)
			{
				// Caches the ID for a method taking an int and returning a View reference.
				if (id_getActiveView_I == IntPtr.Zero)
					id_getActiveView_I = JNIEnv.GetMethodID (class_ref, "getActiveView", "(I)Landroid/view/View;");
				// The returned local reference is wrapped with TransferLocalRef, so the managed
				// View wrapper takes ownership of it.
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod (Handle, id_getActiveView_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getActiveView", "(I)Landroid/view/View;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			}
			static Delegate cb_getActiveView_I;
			static IntPtr id_getActiveView_I;
			static Delegate GetGetActiveView_IHandler ()
			{
				// The delegate type is a Func because this callback returns a JNI handle to Java.
				if (cb_getActiveView_I == null)
					cb_getActiveView_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetActiveView_I);
				return cb_getActiveView_I;
			}

			/// <summary>
			/// Runs the managed GetActiveView and converts its View result back into a local JNI
			/// reference for the Java caller.
			/// </summary>
			static IntPtr n_GetActiveView_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView.RecycleBin __this = global::Java.Lang.Object.GetObject<global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView.RecycleBin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.GetActiveView (p0));
			}
#pragma warning restore 0169

#pragma warning disable 0169
			//Metadata.xml XPath method reference: path="/api/package[@name='it.norlarix.sandroid.library.widget']/class[@name='AbsHListView.RecycleBin']/method[@name='markChildrenDirty' and count(parameter)=0]"
			[Register ("markChildrenDirty", "()V", "GetMarkChildrenDirtyHandler")]
			public virtual void MarkChildrenDirty ()
			{
				// Caches the ID for the no-argument markChildrenDirty method.
				if (id_markChildrenDirty == IntPtr.Zero)
					id_markChildrenDirty = JNIEnv.GetMethodID (class_ref, "markChildrenDirty", "()V");
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_markChildrenDirty);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "markChildrenDirty", "()V"));
			}
			static Delegate cb_markChildrenDirty;
			static IntPtr id_markChildrenDirty;
			static Delegate GetMarkChildrenDirtyHandler ()
			{
				if (cb_markChildrenDirty == null)
					cb_markChildrenDirty = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_MarkChildrenDirty);
				return cb_markChildrenDirty;
			}

			/// <summary>
			/// Java-to-managed entry that invokes the virtual MarkChildrenDirty on the bound
			/// wrapper.
			/// </summary>
			static void n_MarkChildrenDirty (IntPtr jnienv, IntPtr native__this)
			{
				global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView.RecycleBin __this = global::Java.Lang.Object.GetObject<global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView.RecycleBin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.MarkChildrenDirty ();
			}
#pragma warning restore 0169

#pragma warning disable 0169
			//Metadata.xml XPath method reference: path="/api/package[@name='it.norlarix.sandroid.library.widget']/class[@name='AbsHListView.RecycleBin']/method[@name='removeSkippedScrap' and count(parameter)=0]"
			[Register ("removeSkippedScrap", "()V", "GetRemoveSkippedScrapHandler")]
			public virtual void RemoveSkippedScrap ()
			{
				// Caches the ID for the no-argument removeSkippedScrap method.
				if (id_removeSkippedScrap == IntPtr.Zero)
					id_removeSkippedScrap = JNIEnv.GetMethodID (class_ref, "removeSkippedScrap", "()V");
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_removeSkippedScrap);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeSkippedScrap", "()V"));
			}
			static Delegate cb_removeSkippedScrap;
			static IntPtr id_removeSkippedScrap;
			static Delegate GetRemoveSkippedScrapHandler ()
			{
				if (cb_removeSkippedScrap == null)
					cb_removeSkippedScrap = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RemoveSkippedScrap);
				return cb_removeSkippedScrap;
			}

			/// <summary>
			/// Maps the Java receiver to its wrapper and calls the virtual RemoveSkippedScrap.
			/// </summary>
			static void n_RemoveSkippedScrap (IntPtr jnienv, IntPtr native__this)
			{
				global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView.RecycleBin __this = global::Java.Lang.Object.GetObject<global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView.RecycleBin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.RemoveSkippedScrap ();
			}
#pragma warning restore 0169

#pragma warning disable 0169
			//Metadata.xml XPath method reference: path="/api/package[@name='it.norlarix.sandroid.library.widget']/class[@name='AbsHListView.RecycleBin']/method[@name='scrapActiveViews' and count(parameter)=0]"
			[Register ("scrapActiveViews", "()V", "GetScrapActiveViewsHandler")]
			public virtual void ScrapActiveViews ()
			{
				// Caches the ID for the no-argument scrapActiveViews method.
				if (id_scrapActiveViews == IntPtr.Zero)
					id_scrapActiveViews = JNIEnv.GetMethodID (class_ref, "scrapActiveViews", "()V");
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_scrapActiveViews);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "scrapActiveViews", "()V"));
			}
			static Delegate cb_scrapActiveViews;
			static IntPtr id_scrapActiveViews;
			static Delegate GetScrapActiveViewsHandler ()
			{
				if (cb_scrapActiveViews == null)
					cb_scrapActiveViews = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ScrapActiveViews);
				return cb_scrapActiveViews;
			}

			/// <summary>
			/// Java-to-managed entry for scrapActiveViews, forwarding to the virtual member.
			/// </summary>
			static void n_ScrapActiveViews (IntPtr jnienv, IntPtr native__this)
			{
				global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView.RecycleBin __this = global::Java.Lang.Object.GetObject<global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView.RecycleBin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.ScrapActiveViews ();
			}
#pragma warning restore 0169

#pragma warning disable 0169
			//Metadata.xml XPath method reference: path="/api/package[@name='it.norlarix.sandroid.library.widget']/class[@name='AbsHListView.RecycleBin']/method[@name='setViewTypeCount' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setViewTypeCount", "(I)V", "GetSetViewTypeCount_IHandler")]
			public virtual void SetViewTypeCount (int p0)
			{
				// Caches the ID for a void method taking one int, which is passed through
				// unchanged.
				if (id_setViewTypeCount_I == IntPtr.Zero)
					id_setViewTypeCount_I = JNIEnv.GetMethodID (class_ref, "setViewTypeCount", "(I)V");
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setViewTypeCount_I, new JValue (p0));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setViewTypeCount", "(I)V"), new JValue (p0));
			}
			static Delegate cb_setViewTypeCount_I;
			static IntPtr id_setViewTypeCount_I;
			static Delegate GetSetViewTypeCount_IHandler ()
			{
				if (cb_setViewTypeCount_I == null)
					cb_setViewTypeCount_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetViewTypeCount_I);
				return cb_setViewTypeCount_I;
			}

			/// <summary>
			/// Java-to-managed entry, forwarding the int argument to the virtual SetViewTypeCount.
			/// </summary>
			static void n_SetViewTypeCount_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView.RecycleBin __this = global::Java.Lang.Object.GetObject<global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView.RecycleBin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetViewTypeCount (p0);
			}
#pragma warning restore 0169

			static Delegate cb_shouldRecycleViewType_I;
			static IntPtr id_shouldRecycleViewType_I;
		}
	}
}
#pragma warning restore 0169
