/*
 * Wraps methods of a Java list-view class behind AbsHListView so managed code can call them
 * through JNI, and so Java can call back into managed overrides. For most methods, a managed
 * wrapper looks up the Java method ID once and keeps it in a static id_ field. A static cb_ field
 * holds a delegate, which the runtime fetches through the handler named in the Register attribute.
 * The matching n_ method is the entry point Java uses: it turns the raw object handle back into
 * its managed peer and calls the virtual managed method, so a subclass override runs.
 */
using System;

using Android.Runtime;
using Android.Views;
using Android.OS;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views.Animations;
using Android.Widget;
using Android.Util;

namespace IT.Norlarix.Sandroid.Library.Widget
{
	/// <summary>
	/// <para>Common code for horizontal Virtual ListViews</para>
	/// </summary>
	/// <remarks>
	/// <para>Common code for horizontal Virtual ListViews</para>
	/// </remarks>
	public abstract partial class AbsHListView : global::Android.Widget.AdapterView, global::Android.Views.ViewTreeObserver.IOnGlobalLayoutListener, global::Android.Views.ViewTreeObserver.IOnTouchModeChangeListener {
#pragma warning disable 0169
		/// <summary>
		/// Builds the JNI-callable delegate for FillGap on first request and keeps it in
		/// cb_fillGap_Z, so later requests reuse the same instance rather than wrapping n_FillGap_Z
		/// again.
		/// </summary>
		static Delegate GetFillGap_ZHandler ()
		{
			if (cb_fillGap_Z == null)
				cb_fillGap_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_FillGap_Z);
			return cb_fillGap_Z;
		}

		/// <summary>
		/// Java calls this when the FillGap override is reached; the bool arrives as a plain JNI
		/// boolean and is passed through unchanged.
		/// </summary>
		static void n_FillGap_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			// DoNotTransfer is used because the handle belongs to the JNI caller for the length of
			// the call; the managed peer must not release it.
			AbsHListView __this = global::Java.Lang.Object.GetObject<AbsHListView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FillGap (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the findClosestMotionCol callback; it stays null until the runtime
		/// first asks for the handler.
		/// </summary>
		static Delegate cb_findClosestMotionCol_I;
#pragma warning disable 0169
		/// <summary>
		/// Wraps n_FindClosestMotionCol_I once, so every Java-to-managed call for this method goes
		/// through one shared delegate.
		/// </summary>
		static Delegate GetFindClosestMotionCol_IHandler ()
		{
			if (cb_findClosestMotionCol_I == null)
				cb_findClosestMotionCol_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_FindClosestMotionCol_I);
			return cb_findClosestMotionCol_I;
		}

		/// <summary>
		/// Entry point from Java: it looks up the managed peer and dispatches virtually. The int
		/// result goes back to Java as is, so an override's return value is what the Java caller
		/// sees.
		/// </summary>
		static int n_FindClosestMotionCol_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			AbsHListView __this = global::Java.Lang.Object.GetObject<AbsHListView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FindClosestMotionCol (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached JNI method ID for findClosestMotionCol with signature (I)I; IntPtr.Zero means it
		/// has not been looked up yet.
		/// </summary>
		static IntPtr id_findClosestMotionCol_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='it.norlarix.sandroid.library.widget']/class[@name='AbsHListView']/method[@name='findClosestMotionCol' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("findClosestMotionCol", "(I)I", "GetFindClosestMotionCol_IHandler")]
		protected virtual unsafe int FindClosestMotionCol (int p0)
		{
			// Looks the ID up lazily against class_ref. Only the direct-call branch below uses
			// this cached value.
			if (id_findClosestMotionCol_I == IntPtr.Zero)
				id_findClosestMotionCol_I = JNIEnv.GetMethodID (class_ref, "findClosestMotionCol", "(I)I");
			// If the object's exact type is the bound type, an ordinary virtual Java call is made.
			// For a managed subclass, a nonvirtual call runs the Java base implementation, because
			// a virtual call would land back in the managed override and recurse. That branch
			// looks up the ID on ThresholdClass on every call.
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod (Handle, id_findClosestMotionCol_I, new JValue (p0));
			else
				return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "findClosestMotionCol", "(I)I"), new JValue (p0));
		}

		/// <summary>
		/// Delegate cache for the findMotionCol callback, filled on first use by the handler below.
		/// </summary>
		static Delegate cb_findMotionCol_I;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate around n_FindMotionCol_I only when cb_findMotionCol_I is still
		/// null.
		/// </summary>
		static Delegate GetFindMotionCol_IHandler ()
		{
			if (cb_findMotionCol_I == null)
				cb_findMotionCol_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_FindMotionCol_I);
			return cb_findMotionCol_I;
		}

		/// <summary>
		/// Passes Java's int argument to the virtual FindMotionCol and returns its int result to
		/// the Java caller unchanged.
		/// </summary>
		static int n_FindMotionCol_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			AbsHListView __this = global::Java.Lang.Object.GetObject<AbsHListView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FindMotionCol (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the getCheckedItemIds callback, null until first requested.
		/// </summary>
		static Delegate cb_getCheckedItemIds;
#pragma warning disable 0169
		/// <summary>
		/// Lazily wraps n_GetCheckedItemIds; the Func shape (env, this) returning IntPtr matches a
		/// JNI method that returns an object handle.
		/// </summary>
		static Delegate GetGetCheckedItemIdsHandler ()
		{
			if (cb_getCheckedItemIds == null)
				cb_getCheckedItemIds = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCheckedItemIds);
			return cb_getCheckedItemIds;
		}

		/// <summary>
		/// The managed result is a long[], but Java expects a handle to a Java long array.
		/// </summary>
		static IntPtr n_GetCheckedItemIds (IntPtr jnienv, IntPtr native__this)
		{
			AbsHListView __this = global::Java.Lang.Object.GetObject<AbsHListView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JNIEnv.NewArray builds a Java long[] from the managed array and returns its handle,
			// which is what the Java caller receives.
			return JNIEnv.NewArray (__this.GetCheckedItemIds ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for getCheckedItemIds with signature ()[J, meaning no arguments and a
		/// long array result.
		/// </summary>
		static IntPtr id_getCheckedItemIds;
		// Metadata.xml XPath method reference: path="/api/package[@name='it.norlarix.sandroid.library.widget']/class[@name='AbsHListView']/method[@name='getCheckedItemIds' and count(parameter)=0]"
		[Register ("getCheckedItemIds", "()[J", "GetGetCheckedItemIdsHandler")]
		public virtual unsafe long[] GetCheckedItemIds ()
		{
			// The ID is resolved once against class_ref and reused by later direct calls.
			if (id_getCheckedItemIds == IntPtr.Zero)
				id_getCheckedItemIds = JNIEnv.GetMethodID (class_ref, "getCheckedItemIds", "()[J");
			// Either branch returns a Java array handle. GetArray with TransferLocalRef turns it
			// into a managed long[] and takes over the local reference, so it is released rather
			// than leaked.
			if (GetType () == ThresholdType)
				return (long[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getCheckedItemIds), JniHandleOwnership.TransferLocalRef, typeof (long));
			else
				return (long[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCheckedItemIds", "()[J")), JniHandleOwnership.TransferLocalRef, typeof (long));
		}

		/// <summary>
		/// Cached static method ID for getDistance, which takes two Rect objects and an int and
		/// returns an int.
		/// </summary>
		static IntPtr id_getDistance_Landroid_graphics_Rect_Landroid_graphics_Rect_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='it.norlarix.sandroid.library.widget']/class[@name='AbsHListView']/method[@name='getDistance' and count(parameter)=3 and parameter[1][@type='android.graphics.Rect'] and parameter[2][@type='android.graphics.Rect'] and parameter[3][@type='int']]"
		[Register ("getDistance", "(Landroid/graphics/Rect;Landroid/graphics/Rect;I)I", "")]
		public static unsafe int GetDistance (global::Android.Graphics.Rect p0, global::Android.Graphics.Rect p1, int p2)
		{
			// A static method is looked up with GetStaticMethodID, not GetMethodID. Its Register
			// attribute gives no connector, so Java has no managed override to call back into.
			if (id_getDistance_Landroid_graphics_Rect_Landroid_graphics_Rect_I == IntPtr.Zero)
				id_getDistance_Landroid_graphics_Rect_Landroid_graphics_Rect_I = JNIEnv.GetStaticMethodID (class_ref, "getDistance", "(Landroid/graphics/Rect;Landroid/graphics/Rect;I)I");
			// No instance and no ThresholdType test is needed, because static calls do not
			// dispatch virtually. The two Rects and the int are passed as JValues in the same
			// order as the Java signature.
			int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_getDistance_Landroid_graphics_Rect_Landroid_graphics_Rect_I, new JValue (p0), new JValue (p1), new JValue (p2));
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the hideSelector callback, null until the handler first runs.
		/// </summary>
		static Delegate cb_hideSelector;
#pragma warning disable 0169
		/// <summary>
		/// Creates the Action wrapper around n_HideSelector once; Action fits because hideSelector
		/// returns void.
		/// </summary>
		static Delegate GetHideSelectorHandler ()
		{
			if (cb_hideSelector == null)
				cb_hideSelector = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_HideSelector);
			return cb_hideSelector;
		}

		/// <summary>
		/// Java reaches this when a managed subclass overrides HideSelector; it resolves the peer
		/// and makes the virtual call.
		/// </summary>
		static void n_HideSelector (IntPtr jnienv, IntPtr native__this)
		{
			AbsHListView __this = global::Java.Lang.Object.GetObject<AbsHListView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.HideSelector ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for hideSelector, signature ()V.
		/// </summary>
		static IntPtr id_hideSelector;
		// Metadata.xml XPath method reference: path="/api/package[@name='it.norlarix.sandroid.library.widget']/class[@name='AbsHListView']/method[@name='hideSelector' and count(parameter)=0]"
		[Register ("hideSelector", "()V", "GetHideSelectorHandler")]
		protected virtual unsafe void HideSelector ()
		{
			if (id_hideSelector == IntPtr.Zero)
				id_hideSelector = JNIEnv.GetMethodID (class_ref, "hideSelector", "()V");
			// Exact bound type: a virtual Java call. Subclass: a nonvirtual call on
			// ThresholdClass, so an override that calls the base method does not recurse into
			// itself.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_hideSelector);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hideSelector", "()V"));
		}

		/// <summary>
		/// Delegate cache for the invalidateParentIfNeeded callback.
		/// </summary>
		static Delegate cb_invalidateParentIfNeeded;
#pragma warning disable 0169
		/// <summary>
		/// Wraps n_InvalidateParentIfNeeded the first time the runtime asks for it.
		/// </summary>
		static Delegate GetInvalidateParentIfNeededHandler ()
		{
			if (cb_invalidateParentIfNeeded == null)
				cb_invalidateParentIfNeeded = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_InvalidateParentIfNeeded);
			return cb_invalidateParentIfNeeded;
		}

		/// <summary>
		/// Resolves the managed peer from Java's handle without taking ownership, then calls the
		/// virtual method.
		/// </summary>
		static void n_InvalidateParentIfNeeded (IntPtr jnienv, IntPtr native__this)
		{
			AbsHListView __this = global::Java.Lang.Object.GetObject<AbsHListView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.InvalidateParentIfNeeded ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for invalidateParentIfNeeded, resolved on the first direct call.
		/// </summary>
		static IntPtr id_invalidateParentIfNeeded;
		// Metadata.xml XPath method reference: path="/api/package[@name='it.norlarix.sandroid.library.widget']/class[@name='AbsHListView']/method[@name='invalidateParentIfNeeded' and count(parameter)=0]"
		[Register ("invalidateParentIfNeeded", "()V", "GetInvalidateParentIfNeededHandler")]
		protected virtual unsafe void InvalidateParentIfNeeded ()
		{
			if (id_invalidateParentIfNeeded == IntPtr.Zero)
				id_invalidateParentIfNeeded = JNIEnv.GetMethodID (class_ref, "invalidateParentIfNeeded", "()V");
			// Same dispatch choice as the other wrappers: virtual for the bound type itself,
			// nonvirtual through ThresholdClass for managed subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_invalidateParentIfNeeded);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "invalidateParentIfNeeded", "()V"));
		}

		/// <summary>
		/// Delegate cache for the invalidateViews callback.
		/// </summary>
		static Delegate cb_invalidateViews;
#pragma warning disable 0169
		static Delegate GetInvalidateViewsHandler ()
		{
			if (cb_invalidateViews == null)
				cb_invalidateViews = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_InvalidateViews);
			return cb_invalidateViews;
		}

		/// <summary>
		/// Forwards Java's call to the virtual InvalidateViews so a managed override takes effect.
		/// </summary>
		static void n_InvalidateViews (IntPtr jnienv, IntPtr native__this)
		{
			AbsHListView __this = global::Java.Lang.Object.GetObject<AbsHListView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.InvalidateViews ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for invalidateViews; this wrapper is public, unlike several protected
		/// ones here.
		/// </summary>
		static IntPtr id_invalidateViews;
		// Metadata.xml XPath method reference: path="/api/package[@name='it.norlarix.sandroid.library.widget']/class[@name='AbsHListView']/method[@name='invalidateViews' and count(parameter)=0]"
		[Register ("invalidateViews", "()V", "GetInvalidateViewsHandler")]
		public virtual unsafe void InvalidateViews ()
		{
			if (id_invalidateViews == IntPtr.Zero)
				id_invalidateViews = JNIEnv.GetMethodID (class_ref, "invalidateViews", "()V");
			// The nonvirtual branch reaches the Java implementation directly, which is what a base
			// call from an override needs.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_invalidateViews);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "invalidateViews", "()V"));
		}

		/// <summary>
		/// Delegate cache for the invokeOnItemScrollListener callback.
		/// </summary>
		static Delegate cb_invokeOnItemScrollListener;
#pragma warning disable 0169
		static Delegate GetInvokeOnItemScrollListenerHandler ()
		{
			if (cb_invokeOnItemScrollListener == null)
				cb_invokeOnItemScrollListener = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_InvokeOnItemScrollListener);
			return cb_invokeOnItemScrollListener;
		}

		/// <summary>
		/// Java entry point; it resolves the peer and calls the managed InvokeOnItemScrollListener.
		/// </summary>
		static void n_InvokeOnItemScrollListener (IntPtr jnienv, IntPtr native__this)
		{
			AbsHListView __this = global::Java.Lang.Object.GetObject<AbsHListView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.InvokeOnItemScrollListener ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for invokeOnItemScrollListener with signature ()V.
		/// </summary>
		static IntPtr id_invokeOnItemScrollListener;
		// Metadata.xml XPath method reference: path="/api/package[@name='it.norlarix.sandroid.library.widget']/class[@name='AbsHListView']/method[@name='invokeOnItemScrollListener' and count(parameter)=0]"
		[Register ("invokeOnItemScrollListener", "()V", "GetInvokeOnItemScrollListenerHandler")]
		protected virtual unsafe void InvokeOnItemScrollListener ()
		{
			// Resolved lazily; until then the field holds IntPtr.Zero.
			if (id_invokeOnItemScrollListener == IntPtr.Zero)
				id_invokeOnItemScrollListener = JNIEnv.GetMethodID (class_ref, "invokeOnItemScrollListener", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_invokeOnItemScrollListener);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "invokeOnItemScrollListener", "()V"));
		}

		/// <summary>
		/// Delegate cache for the isItemChecked callback, whose Func returns bool to match the Java
		/// boolean result.
		/// </summary>
		static Delegate cb_isItemChecked_I;
#pragma warning disable 0169
		static Delegate GetIsItemChecked_IHandler ()
		{
			if (cb_isItemChecked_I == null)
				cb_isItemChecked_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_IsItemChecked_I);
			return cb_isItemChecked_I;
		}

		/// <summary>
		/// Passes the int argument through and returns the override's bool straight to Java.
		/// </summary>
		static bool n_IsItemChecked_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			AbsHListView __this = global::Java.Lang.Object.GetObject<AbsHListView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsItemChecked (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for isItemChecked, signature (I)Z.
		/// </summary>
		static IntPtr id_isItemChecked_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='it.norlarix.sandroid.library.widget']/class[@name='AbsHListView']/method[@name='isItemChecked' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("isItemChecked", "(I)Z", "GetIsItemChecked_IHandler")]
		public virtual unsafe bool IsItemChecked (int p0)
		{
			if (id_isItemChecked_I == IntPtr.Zero)
				id_isItemChecked_I = JNIEnv.GetMethodID (class_ref, "isItemChecked", "(I)Z");
			// Uses the boolean call variants so the JNI result is read as a bool.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_isItemChecked_I, new JValue (p0));
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isItemChecked", "(I)Z"), new JValue (p0));
		}

		/// <summary>
		/// Delegate cache for the keyPressed callback.
		/// </summary>
		static Delegate cb_keyPressed;
#pragma warning disable 0169
		static Delegate GetKeyPressedHandler ()
		{
			if (cb_keyPressed == null)
				cb_keyPressed = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_KeyPressed);
			return cb_keyPressed;
		}

		/// <summary>
		/// Resolves the managed peer and calls KeyPressed virtually.
		/// </summary>
		static void n_KeyPressed (IntPtr jnienv, IntPtr native__this)
		{
			AbsHListView __this = global::Java.Lang.Object.GetObject<AbsHListView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.KeyPressed ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for keyPressed, signature ()V.
		/// </summary>
		static IntPtr id_keyPressed;
		// Metadata.xml XPath method reference: path="/api/package[@name='it.norlarix.sandroid.library.widget']/class[@name='AbsHListView']/method[@name='keyPressed' and count(parameter)=0]"
		[Register ("keyPressed", "()V", "GetKeyPressedHandler")]
		protected virtual unsafe void KeyPressed ()
		{
			if (id_keyPressed == IntPtr.Zero)
				id_keyPressed = JNIEnv.GetMethodID (class_ref, "keyPressed", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_keyPressed);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "keyPressed", "()V"));
		}

		/// <summary>
		/// Delegate cache for the layoutChildren callback.
		/// </summary>
		static Delegate cb_layoutChildren;
#pragma warning disable 0169
		static Delegate GetLayoutChildrenHandler ()
		{
			if (cb_layoutChildren == null)
				cb_layoutChildren = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_LayoutChildren);
			return cb_layoutChildren;
		}

		/// <summary>
		/// Java calls this when a subclass overrides LayoutChildren; the call is forwarded to the
		/// managed override.
		/// </summary>
		static void n_LayoutChildren (IntPtr jnienv, IntPtr native__this)
		{
			AbsHListView __this = global::Java.Lang.Object.GetObject<AbsHListView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LayoutChildren ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for layoutChildren, resolved once against class_ref.
		/// </summary>
		static IntPtr id_layoutChildren;
		// Metadata.xml XPath method reference: path="/api/package[@name='it.norlarix.sandroid.library.widget']/class[@name='AbsHListView']/method[@name='layoutChildren' and count(parameter)=0]"
		[Register ("layoutChildren", "()V", "GetLayoutChildrenHandler")]
		protected virtual unsafe void LayoutChildren ()
		{
			if (id_layoutChildren == IntPtr.Zero)
				id_layoutChildren = JNIEnv.GetMethodID (class_ref, "layoutChildren", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_layoutChildren);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "layoutChildren", "()V"));
		}

		/// <summary>
		/// Delegate cache for the obtainView callback; its Func takes an int and an array handle
		/// and returns a view handle.
		/// </summary>
		static Delegate cb_obtainView_IarrayZ;
#pragma warning disable 0169
		static Delegate GetObtainView_IarrayZHandler ()
		{
			if (cb_obtainView_IarrayZ == null)
				cb_obtainView_IarrayZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_ObtainView_IarrayZ);
			return cb_obtainView_IarrayZ;
		}

		/// <summary>
		/// The boolean array is an in-out parameter, so changes the managed override makes must
		/// reach the Java array the caller holds.
		/// </summary>
		static IntPtr n_ObtainView_IarrayZ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			AbsHListView __this = global::Java.Lang.Object.GetObject<AbsHListView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java boolean[] as a managed bool[] without taking ownership; the handle
			// stays with the Java caller.
			bool[] p1 = (bool[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (bool));
			// The returned View is handed back as a new local JNI reference, which is what a Java
			// method returning an object expects.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ObtainView (p0, p1));
			// Writes the managed elements back into the Java array after the override runs. For
			// example, if the override sets p1[0] to true, element 0 of the caller's array becomes
			// true.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for obtainView, signature (I[Z)Landroid/view/View;.
		/// </summary>
		static IntPtr id_obtainView_IarrayZ;
		// Metadata.xml XPath method reference: path="/api/package[@name='it.norlarix.sandroid.library.widget']/class[@name='AbsHListView']/method[@name='obtainView' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='boolean[]']]"
		[Register ("obtainView", "(I[Z)Landroid/view/View;", "GetObtainView_IarrayZHandler")]
		protected virtual unsafe global::Android.Views.View ObtainView (int p0, bool[] p1)
		{
			if (id_obtainView_IarrayZ == IntPtr.Zero)
				id_obtainView_IarrayZ = JNIEnv.GetMethodID (class_ref, "obtainView", "(I[Z)Landroid/view/View;");
			// Makes a Java boolean[] from p1 so Java code has an array it can write flags into.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			global::Android.Views.View __ret;
			// Both branches wrap the returned view handle with TransferLocalRef, so the managed
			// View takes over the local reference.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod  (Handle, id_obtainView_IarrayZ, new JValue (p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "obtainView", "(I[Z)Landroid/view/View;"), new JValue (p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			// After the Java call, flags Java wrote are copied into the caller's p1. Only then is
			// the temporary Java array's local reference deleted; deleting it first would lose
			// those values.
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the offsetChildrenLeftAndRight callback.
		/// </summary>
		static Delegate cb_offsetChildrenLeftAndRight_I;
#pragma warning disable 0169
		static Delegate GetOffsetChildrenLeftAndRight_IHandler ()
		{
			if (cb_offsetChildrenLeftAndRight_I == null)
				cb_offsetChildrenLeftAndRight_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OffsetChildrenLeftAndRight_I);
			return cb_offsetChildrenLeftAndRight_I;
		}

		/// <summary>
		/// Forwards the int offset from Java to the virtual OffsetChildrenLeftAndRight.
		/// </summary>
		static void n_OffsetChildrenLeftAndRight_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			AbsHListView __this = global::Java.Lang.Object.GetObject<AbsHListView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OffsetChildrenLeftAndRight (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for offsetChildrenLeftAndRight, signature (I)V.
		/// </summary>
		static IntPtr id_offsetChildrenLeftAndRight_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='it.norlarix.sandroid.library.widget']/class[@name='AbsHListView']/method[@name='offsetChildrenLeftAndRight' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("offsetChildrenLeftAndRight", "(I)V", "GetOffsetChildrenLeftAndRight_IHandler")]
		public virtual unsafe void OffsetChildrenLeftAndRight (int p0)
		{
			if (id_offsetChildrenLeftAndRight_I == IntPtr.Zero)
				id_offsetChildrenLeftAndRight_I = JNIEnv.GetMethodID (class_ref, "offsetChildrenLeftAndRight", "(I)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_offsetChildrenLeftAndRight_I, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "offsetChildrenLeftAndRight", "(I)V"), new JValue (p0));
		}

		/// <summary>
		/// Delegate cache for the onRestoreInstanceState callback, which receives a Parcelable
		/// handle.
		/// </summary>
		static Delegate cb_onRestoreInstanceState_Landroid_os_Parcelable_;
#pragma warning disable 0169
		static Delegate GetOnRestoreInstanceState_Landroid_os_Parcelable_Handler ()
		{
			if (cb_onRestoreInstanceState_Landroid_os_Parcelable_ == null)
				cb_onRestoreInstanceState_Landroid_os_Parcelable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRestoreInstanceState_Landroid_os_Parcelable_);
			return cb_onRestoreInstanceState_Landroid_os_Parcelable_;
		}

		/// <summary>
		/// Wraps both the view and the Parcelable handle as managed objects, then calls the virtual
		/// restore method.
		/// </summary>
		static void n_OnRestoreInstanceState_Landroid_os_Parcelable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			AbsHListView __this = global::Java.Lang.Object.GetObject<AbsHListView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer again: the Parcelable reference belongs to the Java caller, so the
			// wrapper must not release it.
			global::Android.OS.IParcelable p0 = global::Java.Lang.Object.GetObject<global::Android.OS.IParcelable> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnRestoreInstanceState (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for onRestoreInstanceState taking android.os.Parcelable.
		/// </summary>
		static IntPtr id_onRestoreInstanceState_Landroid_os_Parcelable_;
		// Metadata.xml XPath method reference: path="/api/package[@name='it.norlarix.sandroid.library.widget']/class[@name='AbsHListView']/method[@name='onRestoreInstanceState' and count(parameter)=1 and parameter[1][@type='android.os.Parcelable']]"
		[Register ("onRestoreInstanceState", "(Landroid/os/Parcelable;)V", "GetOnRestoreInstanceState_Landroid_os_Parcelable_Handler")]
		public virtual unsafe void OnRestoreInstanceState (global::Android.OS.IParcelable p0)
		{
			if (id_onRestoreInstanceState_Landroid_os_Parcelable_ == IntPtr.Zero)
				id_onRestoreInstanceState_Landroid_os_Parcelable_ = JNIEnv.GetMethodID (class_ref, "onRestoreInstanceState", "(Landroid/os/Parcelable;)V");
			// The managed IParcelable is passed as a JValue, which carries its JNI handle into the
			// Java call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onRestoreInstanceState_Landroid_os_Parcelable_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onRestoreInstanceState", "(Landroid/os/Parcelable;)V"), new JValue (p0));
		}

		/// <summary>
		/// Delegate cache for the onSaveInstanceState callback.
		/// </summary>
		static Delegate cb_onSaveInstanceState;
#pragma warning disable 0169
		static Delegate GetOnSaveInstanceStateHandler ()
		{
			if (cb_onSaveInstanceState == null)
				cb_onSaveInstanceState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_OnSaveInstanceState);
			return cb_onSaveInstanceState;
		}

		/// <summary>
		/// The managed override returns an IParcelable; ToLocalJniHandle turns it into a local
		/// reference that Java receives as the saved state.
		/// </summary>
		static IntPtr n_OnSaveInstanceState (IntPtr jnienv, IntPtr native__this)
		{
			AbsHListView __this = global::Java.Lang.Object.GetObject<AbsHListView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OnSaveInstanceState ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for onSaveInstanceState with signature ()Landroid/os/Parcelable;.
		/// </summary>
		static IntPtr id_onSaveInstanceState;
		// Metadata.xml XPath method reference: path="/api/package[@name='it.norlarix.sandroid.library.widget']/class[@name='AbsHListView']/method[@name='onSaveInstanceState' and count(parameter)=0]"
		[Register ("onSaveInstanceState", "()Landroid/os/Parcelable;", "GetOnSaveInstanceStateHandler")]
		public virtual unsafe global::Android.OS.IParcelable OnSaveInstanceState ()
		{
			if (id_onSaveInstanceState == IntPtr.Zero)
				id_onSaveInstanceState = JNIEnv.GetMethodID (class_ref, "onSaveInstanceState", "()Landroid/os/Parcelable;");
			// The returned handle is wrapped as IParcelable with TransferLocalRef, so the managed
			// wrapper owns and releases that reference.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelable> (JNIEnv.CallObjectMethod  (Handle, id_onSaveInstanceState), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelable> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onSaveInstanceState", "()Landroid/os/Parcelable;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the onTouchModeChanged callback.
		/// </summary>
		static Delegate cb_onTouchModeChanged_Z;
#pragma warning disable 0169
		static Delegate GetOnTouchModeChanged_ZHandler ()
		{
			if (cb_onTouchModeChanged_Z == null)
				cb_onTouchModeChanged_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnTouchModeChanged_Z);
			return cb_onTouchModeChanged_Z;
		}

		/// <summary>
		/// Passes Java's boolean touch-mode flag to the virtual OnTouchModeChanged.
		/// </summary>
		static void n_OnTouchModeChanged_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			AbsHListView __this = global::Java.Lang.Object.GetObject<AbsHListView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnTouchModeChanged (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for onTouchModeChanged, signature (Z)V.
		/// </summary>
		static IntPtr id_onTouchModeChanged_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='it.norlarix.sandroid.library.widget']/class[@name='AbsHListView']/method[@name='onTouchModeChanged' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("onTouchModeChanged", "(Z)V", "GetOnTouchModeChanged_ZHandler")]
		public virtual unsafe void OnTouchModeChanged (bool p0)
		{
			if (id_onTouchModeChanged_Z == IntPtr.Zero)
				id_onTouchModeChanged_Z = JNIEnv.GetMethodID (class_ref, "onTouchModeChanged", "(Z)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onTouchModeChanged_Z, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onTouchModeChanged", "(Z)V"), new JValue (p0));
		}

		/// <summary>
		/// Delegate cache for the performButtonActionOnTouchDown callback, which takes a
		/// MotionEvent handle and returns bool.
		/// </summary>
		static Delegate cb_performButtonActionOnTouchDown_Landroid_view_MotionEvent_;
#pragma warning disable 0169
		static Delegate GetPerformButtonActionOnTouchDown_Landroid_view_MotionEvent_Handler ()
		{
			if (cb_performButtonActionOnTouchDown_Landroid_view_MotionEvent_ == null)
				cb_performButtonActionOnTouchDown_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_PerformButtonActionOnTouchDown_Landroid_view_MotionEvent_);
			return cb_performButtonActionOnTouchDown_Landroid_view_MotionEvent_;
		}

		/// <summary>
		/// Wraps the MotionEvent handle without owning it, calls the override and returns its bool
		/// to Java.
		/// </summary>
		static bool n_PerformButtonActionOnTouchDown_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			AbsHListView __this = global::Java.Lang.Object.GetObject<AbsHListView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.MotionEvent p0 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.PerformButtonActionOnTouchDown (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for performButtonActionOnTouchDown.
		/// </summary>
		static IntPtr id_performButtonActionOnTouchDown_Landroid_view_MotionEvent_;
		// Metadata.xml XPath method reference: path="/api/package[@name='it.norlarix.sandroid.library.widget']/class[@name='AbsHListView']/method[@name='performButtonActionOnTouchDown' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
		[Register ("performButtonActionOnTouchDown", "(Landroid/view/MotionEvent;)Z", "GetPerformButtonActionOnTouchDown_Landroid_view_MotionEvent_Handler")]
		protected virtual unsafe bool PerformButtonActionOnTouchDown (global::Android.Views.MotionEvent p0)
		{
			if (id_performButtonActionOnTouchDown_Landroid_view_MotionEvent_ == IntPtr.Zero)
				id_performButtonActionOnTouchDown_Landroid_view_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "performButtonActionOnTouchDown", "(Landroid/view/MotionEvent;)Z");
			bool __ret;
			// Stores the bool from whichever branch runs, so there is a single return point.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod (Handle, id_performButtonActionOnTouchDown_Landroid_view_MotionEvent_, new JValue (p0));
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "performButtonActionOnTouchDown", "(Landroid/view/MotionEvent;)Z"), new JValue (p0));
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the pointToColId callback; its Func returns long to match the Java
		/// long result.
		/// </summary>
		static Delegate cb_pointToColId_II;
#pragma warning disable 0169
		static Delegate GetPointToColId_IIHandler ()
		{
			if (cb_pointToColId_II == null)
				cb_pointToColId_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, long>) n_PointToColId_II);
			return cb_pointToColId_II;
		}

		/// <summary>
		/// Forwards both int coordinates unchanged and returns the override's long to Java.
		/// </summary>
		static long n_PointToColId_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			AbsHListView __this = global::Java.Lang.Object.GetObject<AbsHListView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PointToColId (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for pointToColId, signature (II)J.
		/// </summary>
		static IntPtr id_pointToColId_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='it.norlarix.sandroid.library.widget']/class[@name='AbsHListView']/method[@name='pointToColId' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("pointToColId", "(II)J", "GetPointToColId_IIHandler")]
		public virtual unsafe long PointToColId (int p0, int p1)
		{
			if (id_pointToColId_II == IntPtr.Zero)
				id_pointToColId_II = JNIEnv.GetMethodID (class_ref, "pointToColId", "(II)J");
			// Uses the long call variants so the 64-bit JNI result is read whole.
			if (GetType () == ThresholdType)
				return JNIEnv.CallLongMethod (Handle, id_pointToColId_II, new JValue (p0), new JValue (p1));
			else
				return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "pointToColId", "(II)J"), new JValue (p0), new JValue (p1));
		}

		/// <summary>
		/// Delegate cache for the pointToPosition callback.
		/// </summary>
		static Delegate cb_pointToPosition_II;
#pragma warning disable 0169
		static Delegate GetPointToPosition_IIHandler ()
		{
			if (cb_pointToPosition_II == null)
				cb_pointToPosition_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int>) n_PointToPosition_II);
			return cb_pointToPosition_II;
		}

		/// <summary>
		/// Java entry point for pointToPosition: it resolves the peer, passes both ints and returns
		/// the int position from the managed method.
		/// </summary>
		static int n_PointToPosition_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			AbsHListView __this = global::Java.Lang.Object.GetObject<AbsHListView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PointToPosition (p0, p1);
		}
#pragma warning restore 0169
	}
}
