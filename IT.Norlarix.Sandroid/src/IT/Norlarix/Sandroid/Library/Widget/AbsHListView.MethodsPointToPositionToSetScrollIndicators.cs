/*
 * Binds a group of Java methods of AbsHListView to C#, from pointToPosition through
 * setScrollIndicators, plus the callback side of setSelectionInt. Each Java method gets up to
 * three members: a virtual wrapper that calls into Java through JNI, a static n_ method that Java
 * calls back into, and a Get...Handler connector that builds and caches the delegate for that n_
 * method. Outbound calls cache a method ID in a static field on first use. They then pick a
 * virtual or a nonvirtual JNI call, depending on whether the runtime type is exactly
 * ThresholdType. Inbound calls turn raw handles back into managed objects and forward them to the
 * virtual wrapper, so a C# override runs, and a base call from that override reaches the Java
 * implementation.
 */
using System;
using Android.Runtime;
using Android.App;
using Android.Widget;
using Android.Graphics;
using Android.OS;
using Android.Views;
using IT.Norlarix.Sandroid.Library.Util.V11;
using Java.Lang;
using System.Collections.Generic;
using System.Collections;


namespace IT.Norlarix.Sandroid.Library.Widget
{

    public abstract partial class AbsHListView : global::Android.Widget.AdapterView, global::Android.Views.ViewTreeObserver.IOnGlobalLayoutListener, global::Android.Views.ViewTreeObserver.IOnTouchModeChangeListener
    {
        /// <summary>
        /// The attribute ties this member to the Java method by name and JNI descriptor: "(II)I"
        /// means two int parameters and an int result. The third argument names the connector the
        /// runtime looks up when a managed subclass overrides the method. The int that comes back
        /// is returned as is, with no mapping or range check on this side.
        /// </summary>
        [Register("pointToPosition", "(II)I", "GetPointToPosition_IIHandler")]
        public virtual unsafe int PointToPosition(int p0, int p1)
        {
            // IntPtr.Zero marks a method ID that has not been looked up yet. The first call
            // resolves it against class_ref and stores it in the static field, and later calls
            // reuse it without another lookup.
            if (id_pointToPosition_II == IntPtr.Zero)
                id_pointToPosition_II = JNIEnv.GetMethodID(class_ref, "pointToPosition", "(II)I");
            // If the exact runtime type is ThresholdType, an ordinary virtual JNI call is made, so
            // Java-side overrides still dispatch. For a managed subclass, a virtual call would go
            // through the Java override back into this C# method and recurse. The else branch
            // therefore makes a nonvirtual call that runs ThresholdClass's own implementation,
            // looking up that method ID on every call.
            if (((object)this).GetType () == ThresholdType)
                return JNIEnv.CallIntMethod(((global::Java.Lang.Object)this).Handle, id_pointToPosition_II, new JValue (p0), new JValue (p1));
            else
                return JNIEnv.CallNonvirtualIntMethod(((global::Java.Lang.Object)this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "pointToPosition", "(II)I"), new JValue(p0), new JValue (p1));
        }

        /// <summary>
        /// Holds the delegate built by the connector below. Keeping it in a static field means it
        /// is created once and stays reachable for as long as Java may call through it.
        /// </summary>
        static Delegate cb_positionSelector_ILandroid_view_View_;
        /// <summary>
        /// Connector named in the Register attribute on PositionSelector. The cast to
        /// Action&lt;IntPtr, IntPtr, int, IntPtr&gt; must match the n_ method exactly: the JNI
        /// environment, the object handle, the int argument and the View handle.
        /// </summary>
        static Delegate GetPositionSelector_ILandroid_view_View_Handler ()
        {
            // Creation is lazy: the first request wraps the static n_ method with
            // JNINativeWrapper.CreateDelegate, and every later request gets the cached instance.
            if (cb_positionSelector_ILandroid_view_View_ == null)
                cb_positionSelector_ILandroid_view_View_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, IntPtr>) n_PositionSelector_ILandroid_view_View_);
            return cb_positionSelector_ILandroid_view_View_;
        }

        /// <summary>
        /// Java calls this when a managed subclass overrides positionSelector. It receives raw JNI
        /// handles, not managed objects, so both must be converted before any managed code can use
        /// them.
        /// </summary>
        static void n_PositionSelector_ILandroid_view_View_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
        {
            // DoNotTransfer leaves ownership of the incoming handle with the JNI call frame, so
            // the managed wrapper does not release a reference it never owned.
            global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView __this = global::Java.Lang.Object.GetObject<global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The View argument is converted under the same ownership rule as the object handle
            // above.
            global::Android.Views.View p1 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p1, JniHandleOwnership.DoNotTransfer);
            // Calling through the virtual member reaches a subclass override. If that override
            // calls base, the nonvirtual branch of the wrapper runs the Java code instead of
            // looping back here.
            __this.PositionSelector (p0, p1);
        }
        
        /// <summary>
        /// Descriptor "(ILandroid/view/View;)V" means an int and an android.view.View, with a void
        /// return. The parameter order here must follow it, because JValues are passed by position.
        /// </summary>
        [Register("positionSelector", "(ILandroid/view/View;)V", "GetPositionSelector_ILandroid_view_View_Handler")]
        protected virtual unsafe void PositionSelector(int p0, global::Android.Views.View p1)
        {
            // Uses the same lazy method-ID cache as PointToPosition, with a separate static field
            // for this method.
            if (id_positionSelector_ILandroid_view_View_ == IntPtr.Zero)
                id_positionSelector_ILandroid_view_View_ = JNIEnv.GetMethodID(class_ref, "positionSelector", "(ILandroid/view/View;)V");
            // The View is passed to Java as a JValue built from the managed wrapper. Both branches
            // pass p0 and p1 in the order the descriptor lists them.
            if (((object)this).GetType () == ThresholdType)
                JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_positionSelector_ILandroid_view_View_, new JValue (p0), new JValue (p1));
            else
                JNIEnv.CallNonvirtualVoidMethod(((global::Java.Lang.Object)this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "positionSelector", "(ILandroid/view/View;)V"), new JValue(p0), new JValue (p1));
        }

        /// <summary>
        /// Cached delegate for the reclaimViews callback, created on first request by the connector
        /// below.
        /// </summary>
        static Delegate cb_reclaimViews_Ljava_util_List_;
        /// <summary>
        /// The cast to Action&lt;IntPtr, IntPtr, IntPtr&gt; matches n_ReclaimViews: the
        /// environment, the object handle and one handle for the list.
        /// </summary>
        static Delegate GetReclaimViews_Ljava_util_List_Handler ()
        {
            if (cb_reclaimViews_Ljava_util_List_ == null)
                cb_reclaimViews_Ljava_util_List_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_ReclaimViews_Ljava_util_List_);
            return cb_reclaimViews_Ljava_util_List_;
        }

        /// <summary>
        /// Java calls this when a managed subclass overrides reclaimViews. The list arrives as a
        /// java.util.List handle and must be turned into a managed IList&lt;View&gt; before it is
        /// forwarded.
        /// </summary>
        static void n_ReclaimViews_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView __this = global::Java.Lang.Object.GetObject<global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // JavaList<View>.FromJniHandle gives the override an IList<View> over the Java list
            // handle. DoNotTransfer keeps ownership of that handle with the caller.
            global::System.Collections.Generic.IList<global::Android.Views.View> p0 = global::Android.Runtime.JavaList<global::Android.Views.View>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.ReclaimViews (p0);
        }
        
        /// <summary>
        /// Descriptor "(Ljava/util/List;)V" takes a raw java.util.List, so the managed
        /// IList&lt;View&gt; parameter needs an explicit conversion before the JNI call, unlike the
        /// simple arguments of the other wrappers.
        /// </summary>
        [Register("reclaimViews", "(Ljava/util/List;)V", "GetReclaimViews_Ljava_util_List_Handler")]
        public virtual unsafe void ReclaimViews(global::System.Collections.Generic.IList<global::Android.Views.View> p0)
        {
            if (id_reclaimViews_Ljava_util_List_ == IntPtr.Zero)
                id_reclaimViews_Ljava_util_List_ = JNIEnv.GetMethodID(class_ref, "reclaimViews", "(Ljava/util/List;)V");
            // ToLocalJniHandle produces a local JNI reference for p0 that Java receives as a
            // java.util.List. Both branches below pass that reference, not the managed list.
            IntPtr native_p0 = global::Android.Runtime.JavaList<global::Android.Views.View>.ToLocalJniHandle (p0);
            if (((object)this).GetType () == ThresholdType)
                JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_reclaimViews_Ljava_util_List_, new JValue (native_p0));
            else
                JNIEnv.CallNonvirtualVoidMethod(((global::Java.Lang.Object)this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "reclaimViews", "(Ljava/util/List;)V"), new JValue(native_p0));
            // Releases the local reference created above once either branch returns. Without this
            // line, each call would leave one more local reference behind.
            JNIEnv.DeleteLocalRef (native_p0);
        }

        /// <summary>
        /// Cached delegate for the reconcileSelectedPosition callback.
        /// </summary>
        static Delegate cb_reconcileSelectedPosition;
        /// <summary>
        /// Uses Func rather than Action because the Java method returns an int, which the n_ method
        /// must hand back.
        /// </summary>
        static Delegate GetReconcileSelectedPositionHandler ()
        {
            if (cb_reconcileSelectedPosition == null)
                cb_reconcileSelectedPosition = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>) n_ReconcileSelectedPosition);
            return cb_reconcileSelectedPosition;
        }

        /// <summary>
        /// Entry point for Java when a managed subclass overrides reconcileSelectedPosition. It
        /// takes only the environment and the object handle, because the Java method has no
        /// parameters.
        /// </summary>
        static int n_ReconcileSelectedPosition (IntPtr jnienv, IntPtr native__this)
        {
            global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView __this = global::Java.Lang.Object.GetObject<global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The int from the virtual member, which may be a C# override, goes back to Java
            // unchanged.
            return __this.ReconcileSelectedPosition ();
        }
        
        /// <summary>
        /// Descriptor "()I" means no parameters and an int result.
        /// </summary>
        [Register("reconcileSelectedPosition", "()I", "GetReconcileSelectedPositionHandler")]
        protected virtual unsafe int ReconcileSelectedPosition()
        {
            // Lazily caches the method ID, as in the wrappers above.
            if (id_reconcileSelectedPosition == IntPtr.Zero)
                id_reconcileSelectedPosition = JNIEnv.GetMethodID(class_ref, "reconcileSelectedPosition", "()I");
            // With no arguments, the JNI call passes only the handle and the method ID. The
            // virtual and nonvirtual choice follows the ThresholdType rule.
            if (((object)this).GetType () == ThresholdType)
                return JNIEnv.CallIntMethod(((global::Java.Lang.Object)this).Handle, id_reconcileSelectedPosition);
            else
                return JNIEnv.CallNonvirtualIntMethod(((global::Java.Lang.Object)this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "reconcileSelectedPosition", "()I"));
        }

        /// <summary>
        /// Cached delegate for the resetList callback.
        /// </summary>
        static Delegate cb_resetList;
        /// <summary>
        /// Action&lt;IntPtr, IntPtr&gt; carries only the environment and the object handle,
        /// matching a Java method with no parameters and no result.
        /// </summary>
        static Delegate GetResetListHandler ()
        {
            if (cb_resetList == null)
                cb_resetList = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>) n_ResetList);
            return cb_resetList;
        }

        /// <summary>
        /// Java reaches this only through an override in a managed subclass, and it forwards the
        /// call with no arguments.
        /// </summary>
        static void n_ResetList (IntPtr jnienv, IntPtr native__this)
        {
            global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView __this = global::Java.Lang.Object.GetObject<global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ResetList ();
        }
        
        /// <summary>
        /// Descriptor "()V": no parameters, void return.
        /// </summary>
        [Register("resetList", "()V", "GetResetListHandler")]
        protected virtual unsafe void ResetList()
        {
            // The static method ID is filled in on the first call and reused after that.
            if (id_resetList == IntPtr.Zero)
                id_resetList = JNIEnv.GetMethodID(class_ref, "resetList", "()V");
            // Picks a virtual or nonvirtual dispatch as the other wrappers do, so a base call from
            // a C# override reaches ThresholdClass's resetList.
            if (((object)this).GetType () == ThresholdType)
                JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_resetList);
            else
                JNIEnv.CallNonvirtualVoidMethod(((global::Java.Lang.Object)this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "resetList", "()V"));
        }

        /// <summary>
        /// Cached delegate for the resurrectSelectionIfNeeded callback.
        /// </summary>
        static Delegate cb_resurrectSelectionIfNeeded;
        /// <summary>
        /// Func&lt;IntPtr, IntPtr, bool&gt; returns the boolean that Java expects from the
        /// override.
        /// </summary>
        static Delegate GetResurrectSelectionIfNeededHandler ()
        {
            if (cb_resurrectSelectionIfNeeded == null)
                cb_resurrectSelectionIfNeeded = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>) n_ResurrectSelectionIfNeeded);
            return cb_resurrectSelectionIfNeeded;
        }

        /// <summary>
        /// Converts the object handle, calls the virtual member and passes its bool back to Java as
        /// the JNI boolean result.
        /// </summary>
        static bool n_ResurrectSelectionIfNeeded (IntPtr jnienv, IntPtr native__this)
        {
            global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView __this = global::Java.Lang.Object.GetObject<global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.ResurrectSelectionIfNeeded ();
        }
        
        /// <summary>
        /// Descriptor "()Z": no parameters, and Z stands for a Java boolean, which maps to C# bool.
        /// </summary>
        [Register("resurrectSelectionIfNeeded", "()Z", "GetResurrectSelectionIfNeededHandler")]
        protected virtual unsafe bool ResurrectSelectionIfNeeded()
        {
            // Looks up and caches the method ID against class_ref the first time it is needed.
            if (id_resurrectSelectionIfNeeded == IntPtr.Zero)
                id_resurrectSelectionIfNeeded = JNIEnv.GetMethodID(class_ref, "resurrectSelectionIfNeeded", "()Z");
            // CallBooleanMethod and CallNonvirtualBooleanMethod return the Java boolean as a C#
            // bool, so no further conversion is needed.
            if (((object)this).GetType () == ThresholdType)
                return JNIEnv.CallBooleanMethod(((global::Java.Lang.Object)this).Handle, id_resurrectSelectionIfNeeded);
            else
                return JNIEnv.CallNonvirtualBooleanMethod(((global::Java.Lang.Object)this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "resurrectSelectionIfNeeded", "()Z"));
        }

        /// <summary>
        /// Cached delegate for the setAdapter callback.
        /// </summary>
        static Delegate cb_setAdapter_Landroid_widget_ListAdapter_;
        /// <summary>
        /// The third IntPtr in the Action signature is the adapter's JNI handle.
        /// </summary>
        static Delegate GetSetAdapter_Landroid_widget_ListAdapter_Handler ()
        {
            if (cb_setAdapter_Landroid_widget_ListAdapter_ == null)
                cb_setAdapter_Landroid_widget_ListAdapter_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_SetAdapter_Landroid_widget_ListAdapter_);
            return cb_setAdapter_Landroid_widget_ListAdapter_;
        }

        /// <summary>
        /// Java calls this for a managed override of setAdapter. The adapter arrives as a handle
        /// and is wrapped as IListAdapter before forwarding.
        /// </summary>
        static void n_SetAdapter_Landroid_widget_ListAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView __this = global::Java.Lang.Object.GetObject<global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // GetObject<IListAdapter> gives the override an interface view of the Java adapter.
            // DoNotTransfer leaves the reference with the caller.
            global::Android.Widget.IListAdapter p0 = global::Java.Lang.Object.GetObject<global::Android.Widget.IListAdapter> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetAdapter (p0);
        }
        
        /// <summary>
        /// Descriptor "(Landroid/widget/ListAdapter;)V" takes an android.widget.ListAdapter and
        /// returns void. On the C# side that type is the IListAdapter interface.
        /// </summary>
        [Register("setAdapter", "(Landroid/widget/ListAdapter;)V", "GetSetAdapter_Landroid_widget_ListAdapter_Handler")]
        public virtual unsafe void SetAdapter(global::Android.Widget.IListAdapter p0)
        {
            // The method ID is resolved once against class_ref and cached in its own static field.
            if (id_setAdapter_Landroid_widget_ListAdapter_ == IntPtr.Zero)
                id_setAdapter_Landroid_widget_ListAdapter_ = JNIEnv.GetMethodID(class_ref, "setAdapter", "(Landroid/widget/ListAdapter;)V");
            // JValue(p0) passes the adapter's Java handle, so Java receives the same adapter
            // object the caller supplied.
            if (((object)this).GetType () == ThresholdType)
                JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_setAdapter_Landroid_widget_ListAdapter_, new JValue (p0));
            else
                JNIEnv.CallNonvirtualVoidMethod(((global::Java.Lang.Object)this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setAdapter", "(Landroid/widget/ListAdapter;)V"), new JValue(p0));
        }

        /// <summary>
        /// Cached delegate for the setDrawSelectorOnTop callback.
        /// </summary>
        static Delegate cb_setDrawSelectorOnTop_Z;
        /// <summary>
        /// The bool in the Action signature is the Java boolean argument, passed straight through.
        /// </summary>
        static Delegate GetSetDrawSelectorOnTop_ZHandler ()
        {
            if (cb_setDrawSelectorOnTop_Z == null)
                cb_setDrawSelectorOnTop_Z = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, bool>) n_SetDrawSelectorOnTop_Z);
            return cb_setDrawSelectorOnTop_Z;
        }

        /// <summary>
        /// Forwards the boolean from Java to the virtual member without conversion.
        /// </summary>
        static void n_SetDrawSelectorOnTop_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView __this = global::Java.Lang.Object.GetObject<global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetDrawSelectorOnTop (p0);
        }
        
        /// <summary>
        /// Descriptor "(Z)V": one boolean, void return.
        /// </summary>
        [Register("setDrawSelectorOnTop", "(Z)V", "GetSetDrawSelectorOnTop_ZHandler")]
        public virtual unsafe void SetDrawSelectorOnTop(bool p0)
        {
            // Caches the method ID on first use, like the other wrappers.
            if (id_setDrawSelectorOnTop_Z == IntPtr.Zero)
                id_setDrawSelectorOnTop_Z = JNIEnv.GetMethodID(class_ref, "setDrawSelectorOnTop", "(Z)V");
            // The bool is wrapped in a JValue for either dispatch path.
            if (((object)this).GetType () == ThresholdType)
                JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_setDrawSelectorOnTop_Z, new JValue (p0));
            else
                JNIEnv.CallNonvirtualVoidMethod(((global::Java.Lang.Object)this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setDrawSelectorOnTop", "(Z)V"), new JValue(p0));
        }

        /// <summary>
        /// Cached delegate for the setFriction callback.
        /// </summary>
        static Delegate cb_setFriction_F;
        /// <summary>
        /// The float in the Action signature matches the Java float parameter.
        /// </summary>
        static Delegate GetSetFriction_FHandler ()
        {
            if (cb_setFriction_F == null)
                cb_setFriction_F = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, float>) n_SetFriction_F);
            return cb_setFriction_F;
        }

        /// <summary>
        /// Java passes the float by value, so it is forwarded as is with no handle conversion.
        /// </summary>
        static void n_SetFriction_F (IntPtr jnienv, IntPtr native__this, float p0)
        {
            global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView __this = global::Java.Lang.Object.GetObject<global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetFriction (p0);
        }
        
        /// <summary>
        /// Descriptor "(F)V": one float, void return. This side applies no range check, and any
        /// limits are left to the Java method.
        /// </summary>
        [Register("setFriction", "(F)V", "GetSetFriction_FHandler")]
        public virtual unsafe void SetFriction(float p0)
        {
            // Looks up the method ID lazily and stores it for reuse.
            if (id_setFriction_F == IntPtr.Zero)
                id_setFriction_F = JNIEnv.GetMethodID(class_ref, "setFriction", "(F)V");
            // The float travels as a JValue on either the virtual or the nonvirtual path.
            if (((object)this).GetType () == ThresholdType)
                JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_setFriction_F, new JValue (p0));
            else
                JNIEnv.CallNonvirtualVoidMethod(((global::Java.Lang.Object)this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setFriction", "(F)V"), new JValue(p0));
        }

        /// <summary>
        /// Cached delegate for the setItemChecked callback.
        /// </summary>
        static Delegate cb_setItemChecked_IZ;
        /// <summary>
        /// Action&lt;IntPtr, IntPtr, int, bool&gt; follows the Java parameter order: the position
        /// int first, then the boolean.
        /// </summary>
        static Delegate GetSetItemChecked_IZHandler ()
        {
            if (cb_setItemChecked_IZ == null)
                cb_setItemChecked_IZ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, bool>) n_SetItemChecked_IZ);
            return cb_setItemChecked_IZ;
        }

        /// <summary>
        /// Forwards the int and the boolean in the order Java supplied them. Both are primitives,
        /// so no handle conversion is needed.
        /// </summary>
        static void n_SetItemChecked_IZ (IntPtr jnienv, IntPtr native__this, int p0, bool p1)
        {
            global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView __this = global::Java.Lang.Object.GetObject<global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetItemChecked (p0, p1);
        }
        
        /// <summary>
        /// Descriptor "(IZ)V" means an int then a boolean, with a void return. The JValues below
        /// must stay in that order.
        /// </summary>
        [Register("setItemChecked", "(IZ)V", "GetSetItemChecked_IZHandler")]
        public virtual unsafe void SetItemChecked(int p0, bool p1)
        {
            // Caches the method ID on the first call.
            if (id_setItemChecked_IZ == IntPtr.Zero)
                id_setItemChecked_IZ = JNIEnv.GetMethodID(class_ref, "setItemChecked", "(IZ)V");
            // Passes p0 and p1 as separate JValues, in the order the descriptor lists them.
            if (((object)this).GetType () == ThresholdType)
                JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_setItemChecked_IZ, new JValue (p0), new JValue (p1));
            else
                JNIEnv.CallNonvirtualVoidMethod(((global::Java.Lang.Object)this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setItemChecked", "(IZ)V"), new JValue(p0), new JValue (p1));
        }

        /// <summary>
        /// Cached delegate for the setMultiChoiceModeListener callback.
        /// </summary>
        static Delegate cb_setMultiChoiceModeListener_Lit_norlarix_sandroid_library_util_v11_MultiChoiceModeListener_;
        /// <summary>
        /// The connector name spells out the Java package path of the listener type, because it
        /// must match the name given in the Register attribute.
        /// </summary>
        static Delegate GetSetMultiChoiceModeListener_Lit_norlarix_sandroid_library_util_v11_MultiChoiceModeListener_Handler ()
        {
            if (cb_setMultiChoiceModeListener_Lit_norlarix_sandroid_library_util_v11_MultiChoiceModeListener_ == null)
                cb_setMultiChoiceModeListener_Lit_norlarix_sandroid_library_util_v11_MultiChoiceModeListener_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_SetMultiChoiceModeListener_Lit_norlarix_sandroid_library_util_v11_MultiChoiceModeListener_);
            return cb_setMultiChoiceModeListener_Lit_norlarix_sandroid_library_util_v11_MultiChoiceModeListener_;
        }

        /// <summary>
        /// Java calls this for a managed override. The listener arrives as a handle for the
        /// Util.V11 listener type.
        /// </summary>
        static void n_SetMultiChoiceModeListener_Lit_norlarix_sandroid_library_util_v11_MultiChoiceModeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView __this = global::Java.Lang.Object.GetObject<global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The handle is wrapped as IMultiChoiceModeListener with DoNotTransfer, so the
            // override receives a managed interface.
            global::IT.Norlarix.Sandroid.Library.Util.V11.IMultiChoiceModeListener p0 = global::Java.Lang.Object.GetObject<global::IT.Norlarix.Sandroid.Library.Util.V11.IMultiChoiceModeListener> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetMultiChoiceModeListener (p0);
        }
        
        /// <summary>
        /// In the descriptor, the listener type is written as its Java class path with slashes.
        /// That path must match the Java class exactly, or the method lookup fails.
        /// </summary>
        [Register("setMultiChoiceModeListener", "(Lit/norlarix/sandroid/library/util/v11/MultiChoiceModeListener;)V", "GetSetMultiChoiceModeListener_Lit_norlarix_sandroid_library_util_v11_MultiChoiceModeListener_Handler")]
        public virtual unsafe void SetMultiChoiceModeListener(global::IT.Norlarix.Sandroid.Library.Util.V11.IMultiChoiceModeListener p0)
        {
            // Resolves the method ID on first use and caches it in the static field.
            if (id_setMultiChoiceModeListener_Lit_norlarix_sandroid_library_util_v11_MultiChoiceModeListener_ == IntPtr.Zero)
                id_setMultiChoiceModeListener_Lit_norlarix_sandroid_library_util_v11_MultiChoiceModeListener_ = JNIEnv.GetMethodID(class_ref, "setMultiChoiceModeListener", "(Lit/norlarix/sandroid/library/util/v11/MultiChoiceModeListener;)V");
            // The listener's Java handle travels through JValue(p0) on either path.
            if (((object)this).GetType () == ThresholdType)
                JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_setMultiChoiceModeListener_Lit_norlarix_sandroid_library_util_v11_MultiChoiceModeListener_, new JValue (p0));
            else
                JNIEnv.CallNonvirtualVoidMethod(((global::Java.Lang.Object)this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setMultiChoiceModeListener", "(Lit/norlarix/sandroid/library/util/v11/MultiChoiceModeListener;)V"), new JValue(p0));
        }

        /// <summary>
        /// Cached delegate for the setOnScrollListener callback.
        /// </summary>
        static Delegate cb_setOnScrollListener_Lit_norlarix_sandroid_library_widget_AbsHListView_OnScrollListener_;
        /// <summary>
        /// Builds the delegate once, for the n_ method that takes a listener handle.
        /// </summary>
        static Delegate GetSetOnScrollListener_Lit_norlarix_sandroid_library_widget_AbsHListView_OnScrollListener_Handler ()
        {
            if (cb_setOnScrollListener_Lit_norlarix_sandroid_library_widget_AbsHListView_OnScrollListener_ == null)
                cb_setOnScrollListener_Lit_norlarix_sandroid_library_widget_AbsHListView_OnScrollListener_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_SetOnScrollListener_Lit_norlarix_sandroid_library_widget_AbsHListView_OnScrollListener_);
            return cb_setOnScrollListener_Lit_norlarix_sandroid_library_widget_AbsHListView_OnScrollListener_;
        }

        /// <summary>
        /// Java calls this for a managed override and passes the scroll listener as a handle.
        /// </summary>
        static void n_SetOnScrollListener_Lit_norlarix_sandroid_library_widget_AbsHListView_OnScrollListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView __this = global::Java.Lang.Object.GetObject<global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the handle as the nested C# interface AbsHListView.IOnScrollListener.
            global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView.IOnScrollListener p0 = global::Java.Lang.Object.GetObject<global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView.IOnScrollListener> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetOnScrollListener (p0);
        }
        
        /// <summary>
        /// In the descriptor, "$" marks OnScrollListener as a type nested inside the Java
        /// AbsHListView class. The C# side mirrors it as the nested IOnScrollListener interface.
        /// </summary>
        [Register("setOnScrollListener", "(Lit/norlarix/sandroid/library/widget/AbsHListView$OnScrollListener;)V", "GetSetOnScrollListener_Lit_norlarix_sandroid_library_widget_AbsHListView_OnScrollListener_Handler")]
        public virtual unsafe void SetOnScrollListener(global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView.IOnScrollListener p0)
        {
            // Caches the method ID against class_ref the first time this wrapper is called.
            if (id_setOnScrollListener_Lit_norlarix_sandroid_library_widget_AbsHListView_OnScrollListener_ == IntPtr.Zero)
                id_setOnScrollListener_Lit_norlarix_sandroid_library_widget_AbsHListView_OnScrollListener_ = JNIEnv.GetMethodID(class_ref, "setOnScrollListener", "(Lit/norlarix/sandroid/library/widget/AbsHListView$OnScrollListener;)V");
            // Forwards the listener's handle using the same ThresholdType dispatch rule.
            if (((object)this).GetType () == ThresholdType)
                JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_setOnScrollListener_Lit_norlarix_sandroid_library_widget_AbsHListView_OnScrollListener_, new JValue (p0));
            else
                JNIEnv.CallNonvirtualVoidMethod(((global::Java.Lang.Object)this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setOnScrollListener", "(Lit/norlarix/sandroid/library/widget/AbsHListView$OnScrollListener;)V"), new JValue(p0));
        }

        /// <summary>
        /// Cached delegate for the setOverScrollEffectPadding callback.
        /// </summary>
        static Delegate cb_setOverScrollEffectPadding_II;
        /// <summary>
        /// The two ints in the Action signature are the two padding arguments, in Java order.
        /// </summary>
        static Delegate GetSetOverScrollEffectPadding_IIHandler ()
        {
            if (cb_setOverScrollEffectPadding_II == null)
                cb_setOverScrollEffectPadding_II = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, int>) n_SetOverScrollEffectPadding_II);
            return cb_setOverScrollEffectPadding_II;
        }

        /// <summary>
        /// Forwards both ints unchanged. This side does no validation.
        /// </summary>
        static void n_SetOverScrollEffectPadding_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
        {
            global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView __this = global::Java.Lang.Object.GetObject<global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetOverScrollEffectPadding (p0, p1);
        }
        
        /// <summary>
        /// Descriptor "(II)V": two ints, void return.
        /// </summary>
        [Register("setOverScrollEffectPadding", "(II)V", "GetSetOverScrollEffectPadding_IIHandler")]
        public virtual unsafe void SetOverScrollEffectPadding(int p0, int p1)
        {
            // The method ID is looked up once and kept in its own static field.
            if (id_setOverScrollEffectPadding_II == IntPtr.Zero)
                id_setOverScrollEffectPadding_II = JNIEnv.GetMethodID(class_ref, "setOverScrollEffectPadding", "(II)V");
            // Passes p0 then p1, matching the descriptor order.
            if (((object)this).GetType () == ThresholdType)
                JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_setOverScrollEffectPadding_II, new JValue (p0), new JValue (p1));
            else
                JNIEnv.CallNonvirtualVoidMethod(((global::Java.Lang.Object)this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setOverScrollEffectPadding", "(II)V"), new JValue(p0), new JValue (p1));
        }

        /// <summary>
        /// Cached delegate for the setRecyclerListener callback.
        /// </summary>
        static Delegate cb_setRecyclerListener_Lit_norlarix_sandroid_library_widget_AbsHListView_RecyclerListener_;
        /// <summary>
        /// Creates the delegate for the n_ method on the first request and returns the cached one
        /// after that.
        /// </summary>
        static Delegate GetSetRecyclerListener_Lit_norlarix_sandroid_library_widget_AbsHListView_RecyclerListener_Handler ()
        {
            if (cb_setRecyclerListener_Lit_norlarix_sandroid_library_widget_AbsHListView_RecyclerListener_ == null)
                cb_setRecyclerListener_Lit_norlarix_sandroid_library_widget_AbsHListView_RecyclerListener_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_SetRecyclerListener_Lit_norlarix_sandroid_library_widget_AbsHListView_RecyclerListener_);
            return cb_setRecyclerListener_Lit_norlarix_sandroid_library_widget_AbsHListView_RecyclerListener_;
        }

        /// <summary>
        /// Java calls this for a managed override. The recycler listener arrives as a handle.
        /// </summary>
        static void n_SetRecyclerListener_Lit_norlarix_sandroid_library_widget_AbsHListView_RecyclerListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView __this = global::Java.Lang.Object.GetObject<global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the handle as the nested C# interface AbsHListView.IRecyclerListener, without
            // taking ownership.
            global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView.IRecyclerListener p0 = global::Java.Lang.Object.GetObject<global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView.IRecyclerListener> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetRecyclerListener (p0);
        }
        
        /// <summary>
        /// "$RecyclerListener" in the descriptor names the Java type nested in AbsHListView.
        /// </summary>
        [Register("setRecyclerListener", "(Lit/norlarix/sandroid/library/widget/AbsHListView$RecyclerListener;)V", "GetSetRecyclerListener_Lit_norlarix_sandroid_library_widget_AbsHListView_RecyclerListener_Handler")]
        public virtual unsafe void SetRecyclerListener(global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView.IRecyclerListener p0)
        {
            // Caches the method ID on first use.
            if (id_setRecyclerListener_Lit_norlarix_sandroid_library_widget_AbsHListView_RecyclerListener_ == IntPtr.Zero)
                id_setRecyclerListener_Lit_norlarix_sandroid_library_widget_AbsHListView_RecyclerListener_ = JNIEnv.GetMethodID(class_ref, "setRecyclerListener", "(Lit/norlarix/sandroid/library/widget/AbsHListView$RecyclerListener;)V");
            // Sends the listener's handle to Java on whichever dispatch path applies.
            if (((object)this).GetType () == ThresholdType)
                JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_setRecyclerListener_Lit_norlarix_sandroid_library_widget_AbsHListView_RecyclerListener_, new JValue (p0));
            else
                JNIEnv.CallNonvirtualVoidMethod(((global::Java.Lang.Object)this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setRecyclerListener", "(Lit/norlarix/sandroid/library/widget/AbsHListView$RecyclerListener;)V"), new JValue(p0));
        }

        /// <summary>
        /// Cached delegate for the setScrollIndicators callback.
        /// </summary>
        static Delegate cb_setScrollIndicators_Landroid_view_View_Landroid_view_View_;
        /// <summary>
        /// Two IntPtr parameters after the object handle carry the two View handles.
        /// </summary>
        static Delegate GetSetScrollIndicators_Landroid_view_View_Landroid_view_View_Handler ()
        {
            if (cb_setScrollIndicators_Landroid_view_View_Landroid_view_View_ == null)
                cb_setScrollIndicators_Landroid_view_View_Landroid_view_View_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetScrollIndicators_Landroid_view_View_Landroid_view_View_);
            return cb_setScrollIndicators_Landroid_view_View_Landroid_view_View_;
        }

        /// <summary>
        /// Java calls this for a managed override and passes two View handles. Each is converted
        /// separately.
        /// </summary>
        static void n_SetScrollIndicators_Landroid_view_View_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView __this = global::Java.Lang.Object.GetObject<global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Each View handle is wrapped with DoNotTransfer, so the references stay owned by the
            // JNI call.
            global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
            global::Android.Views.View p1 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p1, JniHandleOwnership.DoNotTransfer);
            // The two Views keep their Java order when forwarded.
            __this.SetScrollIndicators (p0, p1);
        }
        
        /// <summary>
        /// Descriptor "(Landroid/view/View;Landroid/view/View;)V": two Views, void return.
        /// </summary>
        [Register("setScrollIndicators", "(Landroid/view/View;Landroid/view/View;)V", "GetSetScrollIndicators_Landroid_view_View_Landroid_view_View_Handler")]
        public virtual unsafe void SetScrollIndicators(global::Android.Views.View p0, global::Android.Views.View p1)
        {
            // Resolves the method ID lazily and caches it in the static field.
            if (id_setScrollIndicators_Landroid_view_View_Landroid_view_View_ == IntPtr.Zero)
                id_setScrollIndicators_Landroid_view_View_Landroid_view_View_ = JNIEnv.GetMethodID(class_ref, "setScrollIndicators", "(Landroid/view/View;Landroid/view/View;)V");
            // Both Views go to Java as JValues, in descriptor order.
            if (((object)this).GetType () == ThresholdType)
                JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_setScrollIndicators_Landroid_view_View_Landroid_view_View_, new JValue (p0), new JValue (p1));
            else
                JNIEnv.CallNonvirtualVoidMethod(((global::Java.Lang.Object)this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setScrollIndicators", "(Landroid/view/View;Landroid/view/View;)V"), new JValue(p0), new JValue (p1));
        }

        /// <summary>
        /// Cached delegate for the setSelectionInt callback.
        /// </summary>
        static Delegate cb_setSelectionInt_I;
        /// <summary>
        /// The Action signature carries one int after the environment and object handles, matching
        /// a Java method that takes a single int.
        /// </summary>
        static Delegate GetSetSelectionInt_IHandler ()
        {
            if (cb_setSelectionInt_I == null)
                cb_setSelectionInt_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>) n_SetSelectionInt_I);
            return cb_setSelectionInt_I;
        }

        /// <summary>
        /// Java calls this when a managed subclass overrides setSelectionInt. It converts the
        /// object handle and forwards the int to the virtual SetSelectionInt member.
        /// </summary>
        static void n_SetSelectionInt_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView __this = global::Java.Lang.Object.GetObject<global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetSelectionInt (p0);
        }
        
    }
}
