/*
 * Exposes a Java horizontal list view class, its scroll and recycler listener interfaces and its
 * nested WindowRunnnable class to C# through JNI. Each Java class name is resolved to a class
 * reference once and cached, and method and field ids are looked up on first use and kept in
 * static fields. Calls from C# go into Java through JNIEnv, choosing a virtual or nonvirtual call
 * by comparing the runtime type with ThresholdType, and calls from Java come back through static
 * n_ callbacks that find the managed object for a handle. Invoker classes wrap Java objects that
 * implement a listener, and the Implementor turns Java recycler callbacks into a managed
 * EventHandler.
 */
using System;
using Android.Runtime;

namespace IT.Norlarix.Sandroid.Library.Widget {

	// Metadata.xml XPath class reference: path="/api/package[@name='it.norlarix.sandroid.library.widget']/class[@name='AbsHListView']"
	[global::Android.Runtime.Register ("it/norlarix/sandroid/library/widget/AbsHListView", DoNotGenerateAcw=true)]
	public abstract partial class AbsHListView : global::Android.Widget.AdapterView, global::Android.Views.ViewTreeObserver.IOnGlobalLayoutListener, global::Android.Views.ViewTreeObserver.IOnTouchModeChangeListener {

		internal static IntPtr java_class_handle;
		/// <summary>
		/// JNIEnv.FindClass resolves the Java class on the first read and stores its reference in
		/// java_class_handle; later reads return the stored handle, so every method and field
		/// lookup in this class shares one class reference.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("it/norlarix/sandroid/library/widget/AbsHListView", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type this wrapper stands for; OnGlobalLayout compares GetType() with
		/// ThresholdType to tell a plain wrapper from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AbsHListView); }
		}

		/// <summary>
		/// Wraps an existing Java instance, where transfer says whether this wrapper takes over the
		/// given JNI reference; since the class is abstract, such wrappers are always of a concrete
		/// subclass.
		/// </summary>
		protected AbsHListView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Method ids and callback delegates of the members in the other parts of this class, cached on first use.
		static Delegate cb_clearChoices;
		static Delegate cb_fillGap_Z;
		static Delegate cb_getFooterViewsCount;
		static Delegate cb_getHeaderViewsCount;
		static Delegate cb_getHorizontalScrollFactor;
		static Delegate cb_getListPaddingBottom;
		static Delegate cb_getListPaddingLeft;
		static Delegate cb_getListPaddingRight;
		static Delegate cb_getListPaddingTop;
		static Delegate cb_getSelectedView;
		static Delegate cb_getSelector;
		static Delegate cb_getTranscriptMode;
		static Delegate cb_isScrollingCacheEnabled;
		static Delegate cb_isSmoothScrollbarEnabled;
		static Delegate cb_isStackFromRight;
		static Delegate cb_onGlobalLayout;
		static Delegate cb_setScrollingCacheEnabled_Z;
		static Delegate cb_setSelector_I;
		static Delegate cb_setSelector_Landroid_graphics_drawable_Drawable_;
		static Delegate cb_setSmoothScrollbarEnabled_Z;
		static Delegate cb_setStackFromRight_Z;
		static Delegate cb_setTranscriptMode_I;
		static Delegate cb_setVelocityScale_F;
		static Delegate cb_setVisibleRangeHint_II;
		static Delegate cb_shouldShowSelector;
		static Delegate cb_showContextMenu_FFI;
		static Delegate cb_smoothScrollByOffset_I;
		static Delegate cb_smoothScrollBy_II;
		static Delegate cb_smoothScrollBy_IIZ;
		static Delegate cb_smoothScrollToPositionFromLeft_II;
		static Delegate cb_smoothScrollToPositionFromLeft_III;
		static Delegate cb_smoothScrollToPosition_I;
		static Delegate cb_smoothScrollToPosition_II;
		static Delegate cb_updateScrollIndicators;
		static Delegate cb_verifyDrawable_Landroid_graphics_drawable_Drawable_;

		static IntPtr id_clearChoices;
		static IntPtr id_getChoiceMode;
		static IntPtr id_getFooterViewsCount;
		static IntPtr id_getHeaderViewsCount;
		static IntPtr id_getHorizontalScrollFactor;
		static IntPtr id_getListPaddingBottom;
		static IntPtr id_getListPaddingLeft;
		static IntPtr id_getListPaddingRight;
		static IntPtr id_getListPaddingTop;
		static IntPtr id_getSelectedView;
		static IntPtr id_getSelector;
		static IntPtr id_getTranscriptMode;
		static IntPtr id_isScrollingCacheEnabled;
		static IntPtr id_isSmoothScrollbarEnabled;
		static IntPtr id_isStackFromRight;
		static IntPtr id_pointToPosition_II;
		static IntPtr id_positionSelector_ILandroid_view_View_;
		static IntPtr id_reclaimViews_Ljava_util_List_;
		static IntPtr id_reconcileSelectedPosition;
		static IntPtr id_resetList;
		static IntPtr id_resurrectSelectionIfNeeded;
		static IntPtr id_setAdapter_Landroid_widget_ListAdapter_;
		static IntPtr id_setChoiceMode_I;
		static IntPtr id_setDrawSelectorOnTop_Z;
		static IntPtr id_setFriction_F;
		static IntPtr id_setItemChecked_IZ;
		static IntPtr id_setMultiChoiceModeListener_Lit_norlarix_sandroid_library_util_v11_MultiChoiceModeListener_;
		static IntPtr id_setOnScrollListener_Lit_norlarix_sandroid_library_widget_AbsHListView_OnScrollListener_;
		static IntPtr id_setOverScrollEffectPadding_II;
		static IntPtr id_setRecyclerListener_Lit_norlarix_sandroid_library_widget_AbsHListView_RecyclerListener_;
		static IntPtr id_setScrollIndicators_Landroid_view_View_Landroid_view_View_;
		static IntPtr id_setScrollingCacheEnabled_Z;
		static IntPtr id_setSelector_I;
		static IntPtr id_setSelector_Landroid_graphics_drawable_Drawable_;
		static IntPtr id_setSmoothScrollbarEnabled_Z;
		static IntPtr id_setStackFromRight_Z;
		static IntPtr id_setTranscriptMode_I;
		static IntPtr id_setVelocityScale_F;
		static IntPtr id_setVisibleRangeHint_II;
		static IntPtr id_shouldShowSelector;
		static IntPtr id_showContextMenu_FFI;
		static IntPtr id_smoothScrollByOffset_I;
		static IntPtr id_smoothScrollBy_II;
		static IntPtr id_smoothScrollBy_IIZ;
		static IntPtr id_smoothScrollToPositionFromLeft_II;
		static IntPtr id_smoothScrollToPositionFromLeft_III;
		static IntPtr id_smoothScrollToPosition_I;
		static IntPtr id_smoothScrollToPosition_II;
		static IntPtr id_updateScrollIndicators;
		static IntPtr id_verifyDrawable_Landroid_graphics_drawable_Drawable_;

		/// <summary>
		/// Held as WeakReference, so these fields alone do not keep the listener objects alive.
		/// </summary>
		WeakReference weak_implementor_SetOnScrollListener;
		WeakReference weak_implementor_SetRecyclerListener;

		// Metadata.xml XPath method reference: path="/api/package[@name='it.norlarix.sandroid.library.widget']/class[@name='AbsHListView']/method[@name='fillGap' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("fillGap", "(Z)V", "GetFillGap_ZHandler")]
		protected abstract void FillGap (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='it.norlarix.sandroid.library.widget']/class[@name='AbsHListView']/method[@name='findMotionCol' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("findMotionCol", "(I)I", "GetFindMotionCol_IHandler")]
		protected abstract int FindMotionCol (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='it.norlarix.sandroid.library.widget']/class[@name='AbsHListView']/method[@name='setSelectionInt' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setSelectionInt", "(I)V", "GetSetSelectionInt_IHandler")]
		protected abstract void SetSelectionInt (int p0);

		// Metadata.xml XPath field reference: path="/api/package[@name='it.norlarix.sandroid.library.widget']/class[@name='AbsHListView']/field[@name='mAdapter']"
		[Register ("mAdapter")]
		protected global::Android.Widget.IListAdapter MAdapter {
			get {
				// The field id is fetched once with the Java type signature of ListAdapter and
				// then reused by both the getter and the setter.
				if (id_mAdapter_jfieldId == IntPtr.Zero)
					id_mAdapter_jfieldId = JNIEnv.GetFieldID (class_ref, "mAdapter", "Landroid/widget/ListAdapter;");
				// GetObjectField returns a new local reference; GetObject with TransferLocalRef
				// takes it over and releases it, giving back the managed wrapper, or null when the
				// Java field holds null.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_mAdapter_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.Widget.IListAdapter> (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (id_mAdapter_jfieldId == IntPtr.Zero)
					id_mAdapter_jfieldId = JNIEnv.GetFieldID (class_ref, "mAdapter", "Landroid/widget/ListAdapter;");
				// ToLocalJniHandle gives a local reference to the value's Java object; the finally
				// block deletes it even when SetField throws, so repeated sets do not pile up
				// local references.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, id_mAdapter_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		static IntPtr id_mAdapter_jfieldId;

		static IntPtr id_onGlobalLayout;
		// Metadata.xml XPath method reference: path="/api/package[@name='it.norlarix.sandroid.library.widget']/class[@name='AbsHListView']/method[@name='onGlobalLayout' and count(parameter)=0]"
		[Register ("onGlobalLayout", "()V", "GetOnGlobalLayoutHandler")]
		public virtual unsafe void OnGlobalLayout ()
		{
			// The method id is looked up against this class on the first call and cached for later
			// ones.
			if (id_onGlobalLayout == IntPtr.Zero)
				id_onGlobalLayout = JNIEnv.GetMethodID (class_ref, "onGlobalLayout", "()V");
			// When the object is exactly this wrapper type, a virtual call lets Java dispatch as
			// usual. For a managed subclass a virtual call could land back in its own override, so
			// the nonvirtual call against ThresholdClass runs the Java implementation instead;
			// that path fetches its method id on each call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onGlobalLayout);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onGlobalLayout", "()V"));
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='it.norlarix.sandroid.library.widget']/interface[@name='AbsHListView.OnScrollListener']"
		[global::Android.Runtime.Register ("it/norlarix/sandroid/library/widget/AbsHListView$OnScrollListener", "", "IT.Norlarix.Sandroid.Library.Widget.AbsHListView/IOnScrollListenerInvoker")]
		public partial interface IOnScrollListener : global::Android.Runtime.IJavaObject, global::System.IDisposable {

			// Metadata.xml XPath method reference: path="/api/package[@name='it.norlarix.sandroid.library.widget']/interface[@name='AbsHListView.OnScrollListener']/method[@name='onScroll' and count(parameter)=4 and parameter[1][@type='it.norlarix.sandroid.library.widget.AbsHListView'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
			[Register ("onScroll", "(Lit/norlarix/sandroid/library/widget/AbsHListView;III)V", "GetOnScroll_Lit_norlarix_sandroid_library_widget_AbsHListView_IIIHandler:IT.Norlarix.Sandroid.Library.Widget.AbsHListView/IOnScrollListenerInvoker, HorizontalVariableListViewBinding")]
			void OnScroll (global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView p0, int p1, int p2, int p3);

			// Metadata.xml XPath method reference: path="/api/package[@name='it.norlarix.sandroid.library.widget']/interface[@name='AbsHListView.OnScrollListener']/method[@name='onScrollStateChanged' and count(parameter)=2 and parameter[1][@type='it.norlarix.sandroid.library.widget.AbsHListView'] and parameter[2][@type='int']]"
			[Register ("onScrollStateChanged", "(Lit/norlarix/sandroid/library/widget/AbsHListView;I)V", "GetOnScrollStateChanged_Lit_norlarix_sandroid_library_widget_AbsHListView_IHandler:IT.Norlarix.Sandroid.Library.Widget.AbsHListView/IOnScrollListenerInvoker, HorizontalVariableListViewBinding")]
			void OnScrollStateChanged (global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView p0, int p1);
		}

		[global::Android.Runtime.Register ("it/norlarix/sandroid/library/widget/AbsHListView$OnScrollListener", DoNotGenerateAcw=true)]
		internal partial class IOnScrollListenerInvoker : global::Java.Lang.Object, IOnScrollListener {

			/// <summary>
			/// A global reference to the wrapped object's own Java class, which ThresholdClass
			/// returns; the constructor sets it and Dispose releases it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the managed object for a Java handle that implements the listener, creating
			/// a wrapper when none exists yet; transfer decides who owns the handle.
			/// </summary>
			public static IOnScrollListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnScrollListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor takes the handle, so a Java object that does not
			/// implement the listener interface is rejected with an InvalidCastException naming
			/// both types.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "it.norlarix.sandroid.library.widget.AbsHListView.OnScrollListener"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference once and zeroes the field, so a second Dispose
			/// does not delete it again.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// GetObjectClass gives a local reference; it is promoted to a global one so that it
			/// outlives this call, and the local one is deleted right away.
			/// </summary>
			public IOnScrollListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IOnScrollListenerInvoker); }
			}

			/// <summary>
			/// The method ids are per instance because they are looked up on the wrapped object's
			/// own class; the delegates are static because they only route into whichever object a
			/// handle names.
			/// </summary>
			static Delegate cb_onScroll_Lit_norlarix_sandroid_library_widget_AbsHListView_III;
			IntPtr id_onScroll_Lit_norlarix_sandroid_library_widget_AbsHListView_III;
			static Delegate cb_onScrollStateChanged_Lit_norlarix_sandroid_library_widget_AbsHListView_I;
			IntPtr id_onScrollStateChanged_Lit_norlarix_sandroid_library_widget_AbsHListView_I;
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='it.norlarix.sandroid.library.widget']/interface[@name='AbsHListView.RecyclerListener']"
		[global::Android.Runtime.Register ("it/norlarix/sandroid/library/widget/AbsHListView$RecyclerListener", "", "IT.Norlarix.Sandroid.Library.Widget.AbsHListView/IRecyclerListenerInvoker")]
		public partial interface IRecyclerListener : global::Android.Runtime.IJavaObject, global::System.IDisposable {

			// Metadata.xml XPath method reference: path="/api/package[@name='it.norlarix.sandroid.library.widget']/interface[@name='AbsHListView.RecyclerListener']/method[@name='onMovedToScrapHeap' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
			[Register ("onMovedToScrapHeap", "(Landroid/view/View;)V", "GetOnMovedToScrapHeap_Landroid_view_View_Handler:IT.Norlarix.Sandroid.Library.Widget.AbsHListView/IRecyclerListenerInvoker, HorizontalVariableListViewBinding")]
			void OnMovedToScrapHeap (global::Android.Views.View p0);
		}

		[global::Android.Runtime.Register ("it/norlarix/sandroid/library/widget/AbsHListView$RecyclerListener", DoNotGenerateAcw=true)]
		internal partial class IRecyclerListenerInvoker : global::Java.Lang.Object, IRecyclerListener {

			/// <summary>
			/// Same handling as in IOnScrollListenerInvoker: the wrapped object's class, held as a
			/// global reference from the constructor until Dispose.
			/// </summary>
			IntPtr class_ref;

			public static IRecyclerListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IRecyclerListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "it.norlarix.sandroid.library.widget.AbsHListView.RecyclerListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IRecyclerListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Found once, when this type is first initialized; Validate checks every incoming
			/// handle against it.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("it/norlarix/sandroid/library/widget/AbsHListView$RecyclerListener");

			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IRecyclerListenerInvoker); }
			}

			static Delegate cb_onMovedToScrapHeap_Landroid_view_View_;
#pragma warning disable 0169
			/// <summary>
			/// The runtime calls this handler, named in the Register attribute of
			/// OnMovedToScrapHeap, when it binds the Java method to managed code; the delegate is
			/// created once through JNINativeWrapper and reused afterwards.
			/// </summary>
			static Delegate GetOnMovedToScrapHeap_Landroid_view_View_Handler ()
			{
				if (cb_onMovedToScrapHeap_Landroid_view_View_ == null)
					cb_onMovedToScrapHeap_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnMovedToScrapHeap_Landroid_view_View_);
				return cb_onMovedToScrapHeap_Landroid_view_View_;
			}

			/// <summary>
			/// Entry point for calls from Java: both handles belong to the Java caller, hence
			/// DoNotTransfer, and the managed listener found for the first receives the view found
			/// for the second.
			/// </summary>
			static void n_OnMovedToScrapHeap_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				IRecyclerListener __this = global::Java.Lang.Object.GetObject<IRecyclerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnMovedToScrapHeap (p0);
			}
#pragma warning restore 0169

			IntPtr id_onMovedToScrapHeap_Landroid_view_View_;
			/// <summary>
			/// Calls the Java method on the wrapped object, caching its id on first use and passing
			/// the view as a JValue.
			/// </summary>
			public unsafe void OnMovedToScrapHeap (global::Android.Views.View p0)
			{
				if (id_onMovedToScrapHeap_Landroid_view_View_ == IntPtr.Zero)
					id_onMovedToScrapHeap_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "onMovedToScrapHeap", "(Landroid/view/View;)V");
				JNIEnv.CallVoidMethod (Handle, id_onMovedToScrapHeap_Landroid_view_View_, new JValue (p0));
			}
		}

		public partial class RecyclerEventArgs : global::System.EventArgs {

			/// <summary>
			/// Carries the view given to OnMovedToScrapHeap on to the managed event handler.
			/// </summary>
			public RecyclerEventArgs (global::Android.Views.View p0)
			{
				this.p0 = p0;
			}

			global::Android.Views.View p0;
			public global::Android.Views.View P0 {
				get { return p0; }
			}
		}

		[global::Android.Runtime.Register ("mono/it/norlarix/sandroid/library/widget/AbsHListView_RecyclerListenerImplementor")]
		internal sealed partial class IRecyclerListenerImplementor : global::Java.Lang.Object, IRecyclerListener {

			object sender;

			/// <summary>
			/// Creates the Java peer of the registered mono class through its no-argument
			/// constructor in two steps, then keeps sender, the object passed on with every handler
			/// call.
			/// </summary>
			public IRecyclerListenerImplementor (object sender)
				: base (
						global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/it/norlarix/sandroid/library/widget/AbsHListView_RecyclerListenerImplementor", "()V"),
						JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// The managed handlers that receive each recycler callback; null while none are
			/// attached, in which case callbacks reach no managed code.
			/// </summary>
			public EventHandler<RecyclerEventArgs> Handler;

			public void OnMovedToScrapHeap (global::Android.Views.View p0)
			{
				// Copied to a local first, so the null check and the call use the same delegate
				// even if Handler changes in between.
				var __h = Handler;
				if (__h != null)
					__h (sender, new RecyclerEventArgs (p0));
			}

			/// <summary>
			/// Reports whether Handler is null, that is, whether a recycler callback would reach
			/// any managed code at all.
			/// </summary>
			internal static bool __IsEmpty (IRecyclerListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='it.norlarix.sandroid.library.widget']/class[@name='AbsHListView.WindowRunnnable']"
		[global::Android.Runtime.Register ("it/norlarix/sandroid/library/widget/AbsHListView$WindowRunnnable", DoNotGenerateAcw=true)]
		public partial class WindowRunnnable : global::Java.Lang.Object {

			/// <summary>
			/// The same cached class lookup as in the outer class, here for the nested
			/// WindowRunnnable Java class.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("it/norlarix/sandroid/library/widget/AbsHListView$WindowRunnnable", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (WindowRunnnable); }
			}

			/// <summary>
			/// Only this wrapping constructor is declared, so each instance wraps an existing Java
			/// object handed over with its reference.
			/// </summary>
			protected WindowRunnnable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}
