/*
 * Exposes the Java horizontal list view's choice mode, header and footer counts, padding,
 * scrolling and selector settings, and clear-choices action to C# through JNI, in both directions.
 * Each managed getter, setter or method looks up its Java method ID once by name and JNI
 * signature, stores it in a static id_ field, and invokes it on Handle. Calls made on a managed
 * subclass go nonvirtually to ThresholdClass instead. For Java-to-managed calls, each Register
 * attribute names a static connector that builds and caches a delegate to an n_ callback. That
 * callback finds the managed peer of the Java object and forwards to the virtual C# member, so a
 * C# override answers calls that start in Java.
 */
using System;
using Android.Runtime;

namespace IT.Norlarix.Sandroid.Library.Widget {
	public abstract partial class AbsHListView : global::Android.Widget.AdapterView, global::Android.Views.ViewTreeObserver.IOnGlobalLayoutListener, global::Android.Views.ViewTreeObserver.IOnTouchModeChangeListener {

		/// <summary>
		///  <para>Returns the current choice mode </para>
		/// </summary>
		/// <returns>
		///  <para>one of <see cref="F:IT.Norlarix.Sandroid.Library.Widget.AbsHListView.ChoiceModeNone" />, <see cref="F:IT.Norlarix.Sandroid.Library.Widget.AbsHListView.ChoiceModeSingle" /> or <see cref="F:IT.Norlarix.Sandroid.Library.Widget.AbsHListView.ChoiceModeMultiple" /> </para>
		/// </returns>
		public virtual int ChoiceMode {
			// Register binds this getter to the Java method getChoiceMode with JNI signature
			// "()I", meaning no arguments and an int result. It also names the connector that
			// supplies the callback used when Java invokes the method on a managed subclass.
			[Register ("getChoiceMode", "()I", "GetGetChoiceModeHandler")]
			get {
				// The method ID is resolved once against class_ref and kept in id_getChoiceMode.
				// IntPtr.Zero means it has not been looked up yet, so later reads skip the JNI
				// lookup. If the name or signature string did not match the Java method exactly,
				// this lookup would fail on first use.
				if (id_getChoiceMode == IntPtr.Zero)
					id_getChoiceMode = JNIEnv.GetMethodID (class_ref, "getChoiceMode", "()I");
				// When the runtime type is exactly ThresholdType, a normal virtual JNI call is
				// right. For a managed subclass, the call goes nonvirtually to ThresholdClass so
				// the Java implementation runs. Otherwise Java would dispatch back into the
				// managed override, and an override calling base would loop. On this branch the
				// method ID is looked up on every call, not cached.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getChoiceMode);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getChoiceMode", "()I"));
			}
			// Signature "(I)V" takes one int and returns nothing. The managed setter adds no range
			// check: whatever int is assigned, for example 2, is wrapped in a JValue and handed to
			// Java unchanged.
			[Register ("setChoiceMode", "(I)V", "GetSetChoiceMode_IHandler")]
			set {
				if (id_setChoiceMode_I == IntPtr.Zero)
					id_setChoiceMode_I = JNIEnv.GetMethodID (class_ref, "setChoiceMode", "(I)V");
				// The same dispatch split as the getter applies. A subclass assigning ChoiceMode
				// reaches the Java setter directly rather than its own override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setChoiceMode_I, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setChoiceMode", "(I)V"), new JValue (value));
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector named by the Register attribute on FooterViewsCount. The runtime calls it to
		/// obtain the delegate that Java's getFooterViewsCount is routed to for managed subclasses.
		/// </summary>
		static Delegate GetGetFooterViewsCountHandler ()
		{
			// The delegate is built only on the first request and then reused. Keeping it in a
			// static field holds a reference for the process lifetime, so it is not collected
			// while native code may still call it.
			if (cb_getFooterViewsCount == null)
				cb_getFooterViewsCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetFooterViewsCount);
			return cb_getFooterViewsCount;
		}

		/// <summary>
		/// The callback receives the JNI environment pointer and a reference to the Java object the
		/// method was invoked on. The int result is returned as is, because a JNI int and a C# int
		/// have the same size.
		/// </summary>
		static int n_GetFooterViewsCount (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer tells GetObject that the Java reference belongs to the calling JNI
			// frame and must not be released here. The call yields the managed peer already paired
			// with that Java object.
			global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView __this = global::Java.Lang.Object.GetObject<global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reading the virtual property means a subclass override of FooterViewsCount supplies
			// the value Java receives. Without an override, the getter below calls back into Java
			// nonvirtually.
			return __this.FooterViewsCount;
		}
#pragma warning restore 0169

		/// <summary>
		///  <para>Returns the number of footer views in the list. Footer views are special views   at the bottom of the list that should not be recycled during a layout. </para>
		/// </summary>
		/// <returns>
		///  <para>the number of footer views </para>
		/// </returns>
		/// <java-name>
		///  getFooterViewsCount
		/// </java-name>
		protected virtual int FooterViewsCount {
			// The property is protected, so only subclasses see it from C#. Java still reaches it
			// through the connector named here.
			[Register ("getFooterViewsCount", "()I", "GetGetFooterViewsCountHandler")]
			get {
				if (id_getFooterViewsCount == IntPtr.Zero)
					id_getFooterViewsCount = JNIEnv.GetMethodID (class_ref, "getFooterViewsCount", "()I");
				// Example: with a subclass of AbsHListView, GetType() differs from ThresholdType.
				// The count then comes from CallNonvirtualIntMethod on ThresholdClass, with a
				// method ID fetched afresh for that call.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getFooterViewsCount);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFooterViewsCount", "()I"));
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Same lazy connector pattern as the footer count, with its own cache field. Each Java
		/// method gets its own delegate because the callbacks differ.
		/// </summary>
		static Delegate GetGetHeaderViewsCountHandler ()
		{
			if (cb_getHeaderViewsCount == null)
				cb_getHeaderViewsCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetHeaderViewsCount);
			return cb_getHeaderViewsCount;
		}

		static int n_GetHeaderViewsCount (IntPtr jnienv, IntPtr native__this)
		{
			// The object is resolved from the raw handle on every call. Nothing about the Java
			// object is cached between calls.
			global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView __this = global::Java.Lang.Object.GetObject<global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// HeaderViewsCount is protected, yet this static callback can read it because it is a
			// member of the same class.
			return __this.HeaderViewsCount;
		}
#pragma warning restore 0169

		/// <summary>
		///  <para>Returns the number of header views in the list. Header views are special views   at the top of the list that should not be recycled during a layout. </para>
		/// </summary>
		/// <returns>
		///  <para>the number of header views </para>
		/// </returns>
		/// <java-name>
		///  getHeaderViewsCount
		/// </java-name>
		protected virtual int HeaderViewsCount {
			[Register ("getHeaderViewsCount", "()I", "GetGetHeaderViewsCountHandler")]
			get {
				// The header count has its own cached ID. Changing the Java method name requires
				// changing both this string and the one on the nonvirtual branch.
				if (id_getHeaderViewsCount == IntPtr.Zero)
					id_getHeaderViewsCount = JNIEnv.GetMethodID (class_ref, "getHeaderViewsCount", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getHeaderViewsCount);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHeaderViewsCount", "()I"));
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The delegate type returns float, matching the "()F" signature on HorizontalScrollFactor.
		/// A mismatch between this Func type and the Java signature would break the callback.
		/// </summary>
		static Delegate GetGetHorizontalScrollFactorHandler ()
		{
			if (cb_getHorizontalScrollFactor == null)
				cb_getHorizontalScrollFactor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetHorizontalScrollFactor);
			return cb_getHorizontalScrollFactor;
		}

		static float n_GetHorizontalScrollFactor (IntPtr jnienv, IntPtr native__this)
		{
			global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView __this = global::Java.Lang.Object.GetObject<global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The float passes straight back to Java with no conversion.
			return __this.HorizontalScrollFactor;
		}
#pragma warning restore 0169

		/// <summary>
		///  <para>Returns the horizontal scroll factor. </para>
		/// </summary>
		/// <java-name>
		///  getHorizontalScrollFactor
		/// </java-name>
		protected virtual float HorizontalScrollFactor {
			// "()F" declares a float result with no arguments.
			[Register ("getHorizontalScrollFactor", "()F", "GetGetHorizontalScrollFactorHandler")]
			get {
				if (id_getHorizontalScrollFactor == IntPtr.Zero)
					id_getHorizontalScrollFactor = JNIEnv.GetMethodID (class_ref, "getHorizontalScrollFactor", "()F");
				// The float variants of the JNI call must be used here because the Java method
				// returns a float. An int call would not read the result correctly.
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getHorizontalScrollFactor);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHorizontalScrollFactor", "()F"));
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The four list padding getters below follow one pattern, each with its own connector,
		/// callback, cache field and method ID.
		/// </summary>
		static Delegate GetGetListPaddingBottomHandler ()
		{
			if (cb_getListPaddingBottom == null)
				cb_getListPaddingBottom = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetListPaddingBottom);
			return cb_getListPaddingBottom;
		}

		static int n_GetListPaddingBottom (IntPtr jnienv, IntPtr native__this)
		{
			global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView __this = global::Java.Lang.Object.GetObject<global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A subclass may override ListPaddingBottom, and Java code that asks for the bottom
			// padding then receives the override's value.
			return __this.ListPaddingBottom;
		}
#pragma warning restore 0169

		/// <summary>
		///  <para>Returns the bottom padding of the list. The bottom padding is the bottom   padding of the list plus the padding of the topmost selected view. </para>
		/// </summary>
		/// <returns>
		///  <para>the bottom padding of the list </para>
		/// </returns>
		/// <java-name>
		///  getListPaddingBottom
		/// </java-name>
		public virtual int ListPaddingBottom {
			// Unlike the header and footer counts, the padding getters are public, so any caller
			// can read them. Each read still crosses into Java.
			[Register ("getListPaddingBottom", "()I", "GetGetListPaddingBottomHandler")]
			get {
				if (id_getListPaddingBottom == IntPtr.Zero)
					id_getListPaddingBottom = JNIEnv.GetMethodID (class_ref, "getListPaddingBottom", "()I");
				// Each read makes a JNI call. A loop that reads the padding many times pays that
				// cost each time unless the value is kept locally.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getListPaddingBottom);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getListPaddingBottom", "()I"));
			}
		}

#pragma warning disable 0169
		static Delegate GetGetListPaddingLeftHandler ()
		{
			if (cb_getListPaddingLeft == null)
				cb_getListPaddingLeft = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetListPaddingLeft);
			return cb_getListPaddingLeft;
		}

		static int n_GetListPaddingLeft (IntPtr jnienv, IntPtr native__this)
		{
			global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView __this = global::Java.Lang.Object.GetObject<global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ListPaddingLeft;
		}
#pragma warning restore 0169

		/// <summary>
		///  <para>@return the left padding of the list </para>
		/// </summary>
		/// <java-name>
		///  getListPaddingLeft
		/// </java-name>
		public virtual int ListPaddingLeft {
			// There is no setter. Assigning ListPaddingLeft is not possible from C#, and the
			// attribute registers only the getter.
			[Register ("getListPaddingLeft", "()I", "GetGetListPaddingLeftHandler")]
			get {
				if (id_getListPaddingLeft == IntPtr.Zero)
					id_getListPaddingLeft = JNIEnv.GetMethodID (class_ref, "getListPaddingLeft", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getListPaddingLeft);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getListPaddingLeft", "()I"));
			}
		}

#pragma warning disable 0169
		static Delegate GetGetListPaddingRightHandler ()
		{
			if (cb_getListPaddingRight == null)
				cb_getListPaddingRight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetListPaddingRight);
			return cb_getListPaddingRight;
		}

		/// <summary>
		/// This callback and the other padding callbacks differ only in which property they forward
		/// to.
		/// </summary>
		static int n_GetListPaddingRight (IntPtr jnienv, IntPtr native__this)
		{
			global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView __this = global::Java.Lang.Object.GetObject<global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ListPaddingRight;
		}
#pragma warning restore 0169

		/// <summary>
		///  <para>Returns the right padding of the list. The right padding is the right   padding of the list plus the padding of the rightmost selected view. </para>
		/// </summary>
		/// <returns>
		///  <para>the right padding of the list </para>
		/// </returns>
		/// <java-name>
		///  getListPaddingRight
		/// </java-name>
		public virtual int ListPaddingRight {
			[Register ("getListPaddingRight", "()I", "GetGetListPaddingRightHandler")]
			get {
				if (id_getListPaddingRight == IntPtr.Zero)
					id_getListPaddingRight = JNIEnv.GetMethodID (class_ref, "getListPaddingRight", "()I");
				// As with the other padding getters, the subclass case reaches the Java
				// implementation directly, so an override in C# is not consulted by managed
				// callers going through base.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getListPaddingRight);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getListPaddingRight", "()I"));
			}
		}

#pragma warning disable 0169
		static Delegate GetGetListPaddingTopHandler ()
		{
			if (cb_getListPaddingTop == null)
				cb_getListPaddingTop = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetListPaddingTop);
			return cb_getListPaddingTop;
		}

		static int n_GetListPaddingTop (IntPtr jnienv, IntPtr native__this)
		{
			global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView __this = global::Java.Lang.Object.GetObject<global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ListPaddingTop;
		}
#pragma warning restore 0169

		/// <summary>
		///  <para>Returns the top padding of the list. The top padding is the top   padding of the list plus the padding of the topmost selected view. </para>
		/// </summary>
		/// <returns>
		///  <para>the top padding of the list </para>
		/// </returns>
		/// <java-name>
		///  getListPaddingTop
		/// </java-name>
		public virtual int ListPaddingTop {
			[Register ("getListPaddingTop", "()I", "GetGetListPaddingTopHandler")]
			get {
				// Cached separately in id_getListPaddingTop. Clearing this field back to
				// IntPtr.Zero would only force a fresh lookup on the next read.
				if (id_getListPaddingTop == IntPtr.Zero)
					id_getListPaddingTop = JNIEnv.GetMethodID (class_ref, "getListPaddingTop", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getListPaddingTop);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getListPaddingTop", "()I"));
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the getter half of ScrollingCacheEnabled. The setter half has its own
		/// connector and cache field below.
		/// </summary>
		static Delegate GetIsScrollingCacheEnabledHandler ()
		{
			if (cb_isScrollingCacheEnabled == null)
				cb_isScrollingCacheEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsScrollingCacheEnabled);
			return cb_isScrollingCacheEnabled;
		}

		/// <summary>
		/// The bool result is returned to Java as its boolean type through the delegate's
		/// signature.
		/// </summary>
		static bool n_IsScrollingCacheEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView __this = global::Java.Lang.Object.GetObject<global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ScrollingCacheEnabled;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// The name ends in _Z because the Java setter takes one boolean, matching the "(Z)V"
		/// signature.
		/// </summary>
		static Delegate GetSetScrollingCacheEnabled_ZHandler ()
		{
			if (cb_setScrollingCacheEnabled_Z == null)
				cb_setScrollingCacheEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetScrollingCacheEnabled_Z);
			return cb_setScrollingCacheEnabled_Z;
		}

		/// <summary>
		/// Example: Java calling setScrollingCacheEnabled(false) on a managed subclass arrives here
		/// with p0 false. It then runs the managed setter, or its override.
		/// </summary>
		static void n_SetScrollingCacheEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView __this = global::Java.Lang.Object.GetObject<global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ScrollingCacheEnabled = p0;
		}
#pragma warning restore 0169

		/// <summary>
		///  <para>Enables or disables the scrolling cache. The scrolling cache is   automatically enabled if smooth scrolling is enabled upon creation. Smooth   scrolling can be enabled either through XML attributes or constructor   parameters.</para><para>Enabling the scrolling cache has a side effect: The first time items are scrolled   around, they will appear slower since the cache has to be generated.</para><para>It is recommended to leave the scrolling cache enabled if your list view displays   opaque items. Failure to do so can lead to unexpected results when the list is scrolled. </para>
		/// </summary>
		/// <java-name>
		///  setScrollingCacheEnabled
		/// </java-name>
		public virtual bool ScrollingCacheEnabled {
			[Register ("isScrollingCacheEnabled", "()Z", "GetIsScrollingCacheEnabledHandler")]
			get {
				if (id_isScrollingCacheEnabled == IntPtr.Zero)
					id_isScrollingCacheEnabled = JNIEnv.GetMethodID (class_ref, "isScrollingCacheEnabled", "()Z");
				// "()Z" declares a boolean result, so the Boolean call variants are used on both
				// branches.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isScrollingCacheEnabled);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isScrollingCacheEnabled", "()Z"));
			}
			// The bool value is wrapped in a JValue and passed as the single boolean argument.
			[Register ("setScrollingCacheEnabled", "(Z)V", "GetSetScrollingCacheEnabled_ZHandler")]
			set {
				if (id_setScrollingCacheEnabled_Z == IntPtr.Zero)
					id_setScrollingCacheEnabled_Z = JNIEnv.GetMethodID (class_ref, "setScrollingCacheEnabled", "(Z)V");
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setScrollingCacheEnabled_Z, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setScrollingCacheEnabled", "(Z)V"), new JValue (value));
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the overridden SelectedView getter, so Java's getSelectedView reaches a
		/// managed override for subclasses.
		/// </summary>
		static Delegate GetGetSelectedViewHandler ()
		{
			if (cb_getSelectedView == null)
				cb_getSelectedView = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSelectedView);
			return cb_getSelectedView;
		}

		/// <summary>
		/// The callback returns an IntPtr because the result is a Java object reference, not a
		/// primitive.
		/// </summary>
		static IntPtr n_GetSelectedView (IntPtr jnienv, IntPtr native__this)
		{
			global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView __this = global::Java.Lang.Object.GetObject<global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed View into a new local JNI reference that Java
			// receives as the return value. The managed object keeps its own reference.
			return JNIEnv.ToLocalJniHandle (__this.SelectedView);
		}
#pragma warning restore 0169

		/// <summary>
		///  <para>@return The currently selected view. </para>
		/// </summary>
		/// <returns>
		///  <para>@return The currently selected view.   </para>
		/// </returns>
		/// <java-name>
		///  getSelectedView
		/// </java-name>
		public override global::Android.Views.View SelectedView {
			// This member overrides AdapterView's SelectedView rather than declaring a new virtual
			// one. Managed code typed as AdapterView reaches this getter.
			[Register ("getSelectedView", "()Landroid/view/View;", "GetGetSelectedViewHandler")]
			get {
				if (id_getSelectedView == IntPtr.Zero)
					id_getSelectedView = JNIEnv.GetMethodID (class_ref, "getSelectedView", "()Landroid/view/View;");
				// CallObjectMethod returns a local reference. TransferLocalRef lets GetObject take
				// ownership of it and release it, returning the managed wrapper for that View.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod  (Handle, id_getSelectedView), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSelectedView", "()Landroid/view/View;")), JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		static Delegate GetGetSelectorHandler ()
		{
			if (cb_getSelector == null)
				cb_getSelector = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSelector);
			return cb_getSelector;
		}

		/// <summary>
		/// Like n_GetSelectedView, the callback converts the managed Drawable back into a local JNI
		/// reference for Java.
		/// </summary>
		static IntPtr n_GetSelector (IntPtr jnienv, IntPtr native__this)
		{
			global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView __this = global::Java.Lang.Object.GetObject<global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Selector);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// The connector name encodes the parameter type android/graphics/drawable/Drawable, with
		/// underscores in place of slashes and separators.
		/// </summary>
		static Delegate GetSetSelector_Landroid_graphics_drawable_Drawable_Handler ()
		{
			if (cb_setSelector_Landroid_graphics_drawable_Drawable_ == null)
				cb_setSelector_Landroid_graphics_drawable_Drawable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSelector_Landroid_graphics_drawable_Drawable_);
			return cb_setSelector_Landroid_graphics_drawable_Drawable_;
		}

		static void n_SetSelector_Landroid_graphics_drawable_Drawable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView __this = global::Java.Lang.Object.GetObject<global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Drawable argument's reference also belongs to the JNI frame, so DoNotTransfer is
			// used for it as well as for the list itself.
			global::Android.Graphics.Drawables.Drawable p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Assigning through the property runs the managed setter, or an override, which then
			// calls the Java setSelector.
			__this.Selector = p0;
		}
#pragma warning restore 0169

		/// <summary>
		///  <para>@return the drawable used to display the selector </para>
		/// </summary>
		/// <java-name>
		///  getSelector
		/// </java-name>
		public virtual global::Android.Graphics.Drawables.Drawable Selector {
			[Register ("getSelector", "()Landroid/graphics/drawable/Drawable;", "GetGetSelectorHandler")]
			get {
				if (id_getSelector == IntPtr.Zero)
					id_getSelector = JNIEnv.GetMethodID (class_ref, "getSelector", "()Landroid/graphics/drawable/Drawable;");
				// The Drawable is resolved from the returned local reference with
				// TransferLocalRef, so that reference is not left open.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (JNIEnv.CallObjectMethod  (Handle, id_getSelector), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSelector", "()Landroid/graphics/drawable/Drawable;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setSelector", "(Landroid/graphics/drawable/Drawable;)V", "GetSetSelector_Landroid_graphics_drawable_Drawable_Handler")]
			set {
				if (id_setSelector_Landroid_graphics_drawable_Drawable_ == IntPtr.Zero)
					id_setSelector_Landroid_graphics_drawable_Drawable_ = JNIEnv.GetMethodID (class_ref, "setSelector", "(Landroid/graphics/drawable/Drawable;)V");
				// JValue wraps the Drawable's Java reference so it can be passed as the object
				// argument of setSelector.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setSelector_Landroid_graphics_drawable_Drawable_, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSelector", "(Landroid/graphics/drawable/Drawable;)V"), new JValue (value));
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// SmoothScrollbarEnabled follows the same boolean getter and setter pattern as
		/// ScrollingCacheEnabled, with separate cache fields.
		/// </summary>
		static Delegate GetIsSmoothScrollbarEnabledHandler ()
		{
			if (cb_isSmoothScrollbarEnabled == null)
				cb_isSmoothScrollbarEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSmoothScrollbarEnabled);
			return cb_isSmoothScrollbarEnabled;
		}

		static bool n_IsSmoothScrollbarEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView __this = global::Java.Lang.Object.GetObject<global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SmoothScrollbarEnabled;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetSmoothScrollbarEnabled_ZHandler ()
		{
			if (cb_setSmoothScrollbarEnabled_Z == null)
				cb_setSmoothScrollbarEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetSmoothScrollbarEnabled_Z);
			return cb_setSmoothScrollbarEnabled_Z;
		}

		static void n_SetSmoothScrollbarEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView __this = global::Java.Lang.Object.GetObject<global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The flag from Java is forwarded to the managed setter without change.
			__this.SmoothScrollbarEnabled = p0;
		}
#pragma warning restore 0169

		/// <java-name>
		///  isSmoothScrollbarEnabled
		/// </java-name>
		public virtual bool SmoothScrollbarEnabled {
			[Register ("isSmoothScrollbarEnabled", "()Z", "GetIsSmoothScrollbarEnabledHandler")]
			get {
				if (id_isSmoothScrollbarEnabled == IntPtr.Zero)
					id_isSmoothScrollbarEnabled = JNIEnv.GetMethodID (class_ref, "isSmoothScrollbarEnabled", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isSmoothScrollbarEnabled);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isSmoothScrollbarEnabled", "()Z"));
			}
			[Register ("setSmoothScrollbarEnabled", "(Z)V", "GetSetSmoothScrollbarEnabled_ZHandler")]
			set {
				if (id_setSmoothScrollbarEnabled_Z == IntPtr.Zero)
					id_setSmoothScrollbarEnabled_Z = JNIEnv.GetMethodID (class_ref, "setSmoothScrollbarEnabled", "(Z)V");
				// The flag is passed to Java without change. No managed state is updated, so the
				// Java object holds the setting.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setSmoothScrollbarEnabled_Z, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSmoothScrollbarEnabled", "(Z)V"), new JValue (value));
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connectors for StackFromRight come as a pair, one for isStackFromRight and one for
		/// setStackFromRight. Each caches its own delegate.
		/// </summary>
		static Delegate GetIsStackFromRightHandler ()
		{
			if (cb_isStackFromRight == null)
				cb_isStackFromRight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsStackFromRight);
			return cb_isStackFromRight;
		}

		static bool n_IsStackFromRight (IntPtr jnienv, IntPtr native__this)
		{
			global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView __this = global::Java.Lang.Object.GetObject<global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.StackFromRight;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetStackFromRight_ZHandler ()
		{
			if (cb_setStackFromRight_Z == null)
				cb_setStackFromRight_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetStackFromRight_Z);
			return cb_setStackFromRight_Z;
		}

		static void n_SetStackFromRight_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView __this = global::Java.Lang.Object.GetObject<global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java's setStackFromRight on a managed subclass lands here and goes through the
			// managed setter, so an override can intercept it.
			__this.StackFromRight = p0;
		}
#pragma warning restore 0169

		/// <summary>
		///  <para>Indicates whether the children must be stacked from the right. </para>
		/// </summary>
		/// <returns>
		///  <para>True if the children must be stacked from the right, false otherwise.</para>
		/// </returns>
		/// <java-name>
		///  setStackFromRight
		/// </java-name>
		public virtual bool StackFromRight {
			[Register ("isStackFromRight", "()Z", "GetIsStackFromRightHandler")]
			get {
				if (id_isStackFromRight == IntPtr.Zero)
					id_isStackFromRight = JNIEnv.GetMethodID (class_ref, "isStackFromRight", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isStackFromRight);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isStackFromRight", "()Z"));
			}
			[Register ("setStackFromRight", "(Z)V", "GetSetStackFromRight_ZHandler")]
			set {
				if (id_setStackFromRight_Z == IntPtr.Zero)
					id_setStackFromRight_Z = JNIEnv.GetMethodID (class_ref, "setStackFromRight", "(Z)V");
				// The setter dispatches like the others: virtually for the exact bound type,
				// nonvirtually to ThresholdClass for subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setStackFromRight_Z, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setStackFromRight", "(Z)V"), new JValue (value));
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// TranscriptMode is an int property with both halves bound, like ChoiceMode, and its
		/// connectors are shown here.
		/// </summary>
		static Delegate GetGetTranscriptModeHandler ()
		{
			if (cb_getTranscriptMode == null)
				cb_getTranscriptMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTranscriptMode);
			return cb_getTranscriptMode;
		}

		static int n_GetTranscriptMode (IntPtr jnienv, IntPtr native__this)
		{
			global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView __this = global::Java.Lang.Object.GetObject<global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TranscriptMode;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetTranscriptMode_IHandler ()
		{
			if (cb_setTranscriptMode_I == null)
				cb_setTranscriptMode_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTranscriptMode_I);
			return cb_setTranscriptMode_I;
		}

		static void n_SetTranscriptMode_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView __this = global::Java.Lang.Object.GetObject<global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Any int from Java is assigned as is. Any check on allowed values happens in the Java
			// setter, not here.
			__this.TranscriptMode = p0;
		}
#pragma warning restore 0169

		/// <summary>
		///  <para>Gets or sets the transcript mode of the list.</para>
		/// </summary>
		/// <java-name>
		///  getTranscriptMode
		/// </java-name>
		public virtual int TranscriptMode {
			[Register ("getTranscriptMode", "()I", "GetGetTranscriptModeHandler")]
			get {
				if (id_getTranscriptMode == IntPtr.Zero)
					id_getTranscriptMode = JNIEnv.GetMethodID (class_ref, "getTranscriptMode", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getTranscriptMode);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTranscriptMode", "()I"));
			}
			// "(I)V" takes the mode as a single int argument. The value crosses unchanged in a
			// JValue.
			[Register ("setTranscriptMode", "(I)V", "GetSetTranscriptMode_IHandler")]
			set {
				if (id_setTranscriptMode_I == IntPtr.Zero)
					id_setTranscriptMode_I = JNIEnv.GetMethodID (class_ref, "setTranscriptMode", "(I)V");
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setTranscriptMode_I, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTranscriptMode", "(I)V"), new JValue (value));
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the one plain method bound here. Its delegate is an Action because
		/// clearChoices returns nothing.
		/// </summary>
		static Delegate GetClearChoicesHandler ()
		{
			if (cb_clearChoices == null)
				cb_clearChoices = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearChoices);
			return cb_clearChoices;
		}

		static void n_ClearChoices (IntPtr jnienv, IntPtr native__this)
		{
			global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView __this = global::Java.Lang.Object.GetObject<global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method, so a subclass override of ClearChoices runs when Java
			// calls clearChoices.
			__this.ClearChoices ();
		}
#pragma warning restore 0169

		/// <summary>
		///  <para>Clear any choices previously set</para>
		/// </summary>
		/// <java-name>
		///  clearChoices
		/// </java-name>
		[Register ("clearChoices", "()V", "GetClearChoicesHandler")]
		public virtual void ClearChoices ()
		{
			// The method ID is cached in id_clearChoices on first use, like the property
			// accessors.
			if (id_clearChoices == IntPtr.Zero)
				id_clearChoices = JNIEnv.GetMethodID (class_ref, "clearChoices", "()V");
			// A subclass override that calls base.ClearChoices takes the nonvirtual branch. That
			// reaches the Java clearChoices instead of looping back into the override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_clearChoices);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clearChoices", "()V"));
		}

	}
}
