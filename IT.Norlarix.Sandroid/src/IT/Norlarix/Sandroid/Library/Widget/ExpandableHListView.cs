/*
 * Wraps a Java horizontal expandable list widget for managed code by forwarding each member
 * through JNI to the Java object behind Handle. Each instance member resolves its Java method ID
 * once into a static field. It then makes a virtual or nonvirtual JNI call, depending on whether
 * the runtime type is this class or a managed subclass. The Get…Handler methods and n_ callbacks
 * let Java reach managed overrides. Each listener interface has an Invoker that wraps a Java-side
 * listener and an Implementor that raises a managed event. The events register their Implementor
 * through the matching SetOn…Listener setter.
 */
using System;

using Android.Widget;
using Android.Util;
using Android.Views.Animations;
using Android.Graphics;
using Android.Views;
using Android.Graphics.Drawables;
using Android.Content;
using Android.Runtime;

using Java.Lang;

using Boolean = System.Boolean;
using Float = System.Single;
using Integer = System.Int32;
using Long = System.Int64;

namespace IT.Norlarix.Sandroid.Library.Widget
{
	[global::Android.Runtime.Register ("it/norlarix/sandroid/library/widget/ExpandableHListView", DoNotGenerateAcw=true)]
	public partial class ExpandableHListView : global::IT.Norlarix.Sandroid.Library.Widget.HListView
	{
		/// <summary>
		/// Holds the Java class reference that FindClass stores on first use, so later reads of
		/// class_ref reuse it instead of searching again.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Hides the base class's class_ref, so every static method ID in this class is resolved
		/// against this widget's own Java class and not against its parent's. The ref argument lets
		/// FindClass fill java_class_handle once and then return it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("it/norlarix/sandroid/library/widget/ExpandableHListView", ref java_class_handle);
			}
		}

		/// <summary>
		/// Gives the Java class that nonvirtual calls target when a managed subclass reaches one of
		/// the base members below. It must match class_ref, or those calls would run another
		/// class's implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each instance member compares GetType() against this value. Only an exact match allows
		/// an ordinary virtual JNI call.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ExpandableHListView); }
		}

		/// <summary>
		/// Used when a Java object already exists and only a managed wrapper is needed. The
		/// transfer argument says whether the wrapper takes over the given reference or leaves its
		/// release to the caller.
		/// </summary>
		protected ExpandableHListView (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Builds the Java object through one of three paths. It returns at once if a handle is
		/// already attached. A managed subclass is created by its own type. Otherwise the Java
		/// constructor with one Context argument runs on this widget's class.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe ExpandableHListView (global::Android.Content.Context p0) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java side created this object and is only attaching its
			// managed peer. Creating a second Java instance here would leave two Java objects for
			// one managed object.
			if (Handle != global::System.IntPtr.Zero)
				return;

			// For a managed subclass, StartCreateInstance is keyed by the managed type so that the
			// subclass's Java peer is allocated. Its Java overrides can then call back into
			// managed code. The signature string selects the Context-only constructor.
			if (GetType () != typeof (ExpandableHListView)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", new global::Android.Runtime.JValue (p0)),
						global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				// Creation is split so that SetHandle registers this managed peer before the Java
				// constructor runs. Any virtual call the Java constructor makes can then already
				// find its managed object.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", new global::Android.Runtime.JValue (p0));
				return;
			}

			// The constructor ID is resolved lazily and kept in a static field, because JNI method
			// IDs belong to the class and not to any instance. Zero means not yet resolved.
			if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, new global::Android.Runtime.JValue (p0)),
					global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the object allocated above. It passes the same Context,
			// wrapped in JValue, as the JNI argument.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, new JValue (p0));
		}

		/// <summary>
		/// Same three-way creation as the Context constructor. Here the Java constructor also takes
		/// the attribute set, so both arguments are wrapped as JValue in the same order as the
		/// signature.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe ExpandableHListView (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != global::System.IntPtr.Zero)
				return;

			// The subclass branch repeats the signature string for both calls. Changing one
			// without the other would allocate with one constructor and initialise with another.
			if (GetType () != typeof (ExpandableHListView)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Landroid/util/AttributeSet;)V", new global::Android.Runtime.JValue (p0), new global::Android.Runtime.JValue (p1)),
						global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Landroid/util/AttributeSet;)V", new global::Android.Runtime.JValue (p0), new global::Android.Runtime.JValue (p1));
				return;
			}

			// This ID has its own static field because JNI tells overloads apart only by
			// signature. The two-argument constructor cannot share the ID of the one-argument
			// form.
			if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, new global::Android.Runtime.JValue (p0), new global::Android.Runtime.JValue (p1)),
					global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, new JValue (p0), new JValue (p1));
		}

		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe ExpandableHListView (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1, int p2) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != global::System.IntPtr.Zero)
				return;

			if (GetType () != typeof (ExpandableHListView)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", new global::Android.Runtime.JValue (p0), new global::Android.Runtime.JValue (p1), new global::Android.Runtime.JValue (p2)),
						global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", new global::Android.Runtime.JValue (p0), new global::Android.Runtime.JValue (p1), new global::Android.Runtime.JValue (p2));
				return;
			}

			// Cached separately from the other two constructor IDs. Each overload keeps its own
			// lazily filled static field.
			if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I, new global::Android.Runtime.JValue (p0), new global::Android.Runtime.JValue (p1), new global::Android.Runtime.JValue (p2)),
					global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I, new JValue (p0), new JValue (p1), new JValue (p2));
		}

		/// <summary>
		/// Constructor method IDs are shared by every instance, since they are resolved once
		/// against class_ref.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_;
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I;
		/// <summary>
		/// Caches the delegate that Java calls for getExpandableListAdapter. Keeping it in a static
		/// field stops the garbage collector from reclaiming it while Java still holds the native
		/// entry point.
		/// </summary>
		static Delegate cb_getExpandableListAdapter;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on the getter. The runtime calls
		/// it when a managed subclass overrides ExpandableListAdapter and its native methods are
		/// bound. CreateDelegate wraps n_GetExpandableListAdapter so exceptions are handled at the
		/// JNI boundary.
		/// </summary>
		static Delegate GetGetExpandableListAdapterHandler ()
		{
			if (cb_getExpandableListAdapter == null)
				cb_getExpandableListAdapter = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExpandableListAdapter);
			return cb_getExpandableListAdapter;
		}

		/// <summary>
		/// Entry point when Java calls getExpandableListAdapter on a managed subclass. It looks up
		/// the managed peer with DoNotTransfer, because the reference belongs to the JNI call
		/// frame, and reads the virtual property so a subclass override supplies the value.
		/// </summary>
		static IntPtr n_GetExpandableListAdapter (IntPtr jnienv, IntPtr native__this)
		{
			global::IT.Norlarix.Sandroid.Library.Widget.ExpandableHListView __this = global::Java.Lang.Object.GetObject<global::IT.Norlarix.Sandroid.Library.Widget.ExpandableHListView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle makes a fresh local reference for the returned adapter. The Java
			// caller receives that reference as the method's result.
			return JNIEnv.ToLocalJniHandle (__this.ExpandableListAdapter);
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter for the Java adapter. The result comes back as a local reference and is wrapped
		/// with TransferLocalRef, so the managed wrapper owns that reference and releases it.
		/// </summary>
		public virtual unsafe global::Android.Widget.IExpandableListAdapter ExpandableListAdapter {
			[global::Android.Runtime.Register ("getExpandableListAdapter", "()Landroid/widget/ExpandableListAdapter;", "GetGetExpandableListAdapterHandler")]
			get {
				// The first call fills id_getExpandableListAdapter, and later calls skip the
				// lookup.
				if (id_getExpandableListAdapter == IntPtr.Zero)
					id_getExpandableListAdapter = JNIEnv.GetMethodID (class_ref, "getExpandableListAdapter", "()Landroid/widget/ExpandableListAdapter;");

				// Take a managed subclass Foo that overrides this property and calls base.
				// GetType() is Foo, not ThresholdType, so the nonvirtual branch runs this class's
				// Java implementation. A virtual call would reach Foo's Java override, which calls
				// back into Foo's managed code and loops without end.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Widget.IExpandableListAdapter> (JNIEnv.CallObjectMethod  (Handle, id_getExpandableListAdapter), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Widget.IExpandableListAdapter> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getExpandableListAdapter", "()Landroid/widget/ExpandableListAdapter;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Lazily filled method ID for the virtual branch. The nonvirtual branch looks its ID up
		/// against ThresholdClass on each call instead.
		/// </summary>
		static IntPtr id_getExpandableListAdapter;

		/// <summary>
		/// Delegate cache for getSelectedId, built on first request and kept for the life of the
		/// process.
		/// </summary>
		static Delegate cb_getSelectedId;
#pragma warning disable 0169
		/// <summary>
		/// Wraps n_GetSelectedId as a delegate returning Int64, which matches the J return type in
		/// the ()J signature.
		/// </summary>
		static Delegate GetGetSelectedIdHandler ()
		{
			if (cb_getSelectedId == null)
				cb_getSelectedId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, Int64>) n_GetSelectedId);
			return cb_getSelectedId;
		}

		/// <summary>
		/// Java calls this for a managed override of SelectedId. The virtual property returns the
		/// override's long straight back to Java.
		/// </summary>
		static long n_GetSelectedId (IntPtr jnienv, IntPtr native__this)
		{
			global::IT.Norlarix.Sandroid.Library.Widget.ExpandableHListView __this = global::Java.Lang.Object.GetObject<global::IT.Norlarix.Sandroid.Library.Widget.ExpandableHListView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SelectedId;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the Java long from getSelectedId. The threshold test picks a virtual or nonvirtual
		/// JNI call in the same way as ExpandableListAdapter.
		/// </summary>
		public virtual unsafe long SelectedId {
			[global::Android.Runtime.Register ("getSelectedId", "()J", "GetGetSelectedIdHandler")]
			get {
				if (id_getSelectedId == IntPtr.Zero)
					id_getSelectedId = JNIEnv.GetMethodID (class_ref, "getSelectedId", "()J");

				// CallLongMethod returns a Java long, which maps directly to C# long with no
				// conversion.
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod  (Handle, id_getSelectedId);
				else
					return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSelectedId", "()J"));
			}
		}

		static IntPtr id_getSelectedId;

		/// <summary>
		/// Delegate cache for getSelectedPosition, which also returns a Java long.
		/// </summary>
		static Delegate cb_getSelectedPosition;
#pragma warning disable 0169
		/// <summary>
		/// Also declared with an Int64 result, since the Java method's signature is ()J and not
		/// ()I.
		/// </summary>
		static Delegate GetGetSelectedPositionHandler ()
		{
			if (cb_getSelectedPosition == null)
				cb_getSelectedPosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, Int64>) n_GetSelectedPosition);
			return cb_getSelectedPosition;
		}

		/// <summary>
		/// Reads the managed, possibly overridden SelectedPosition and hands the long back to Java.
		/// </summary>
		static long n_GetSelectedPosition (IntPtr jnienv, IntPtr native__this)
		{
			global::IT.Norlarix.Sandroid.Library.Widget.ExpandableHListView __this = global::Java.Lang.Object.GetObject<global::IT.Norlarix.Sandroid.Library.Widget.ExpandableHListView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SelectedPosition;
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the position as a long, because the Java signature is ()J. Code that wants an
		/// int must narrow it.
		/// </summary>
		public virtual unsafe long SelectedPosition {
			[global::Android.Runtime.Register ("getSelectedPosition", "()J", "GetGetSelectedPositionHandler")]
			get {
				if (id_getSelectedPosition == IntPtr.Zero)
					id_getSelectedPosition = JNIEnv.GetMethodID (class_ref, "getSelectedPosition", "()J");

				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod  (Handle, id_getSelectedPosition);
				else
					return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSelectedPosition", "()J"));
			}
		}

		static IntPtr id_getSelectedPosition;

		/// <summary>
		/// Delegate cache for collapseGroup, with one int argument and a boolean result.
		/// </summary>
		static Delegate cb_collapseGroup_I;
#pragma warning disable 0169
		/// <summary>
		/// The delegate type lists the JNI environment, the Java this pointer, the int argument and
		/// the bool result, in the order the JNI call supplies them.
		/// </summary>
		static Delegate GetCollapseGroup_IHandler ()
		{
			if (cb_collapseGroup_I == null)
				cb_collapseGroup_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_CollapseGroup_I);
			return cb_collapseGroup_I;
		}

		/// <summary>
		/// Forwards Java's call to the managed CollapseGroup, so a subclass override decides the
		/// boolean that Java receives.
		/// </summary>
		static bool n_CollapseGroup_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::IT.Norlarix.Sandroid.Library.Widget.ExpandableHListView __this = global::Java.Lang.Object.GetObject<global::IT.Norlarix.Sandroid.Library.Widget.ExpandableHListView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CollapseGroup (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes p0 as a Java int and returns the Java boolean. The threshold test again decides
		/// between virtual and nonvirtual dispatch.
		/// </summary>
		[global::Android.Runtime.Register ("collapseGroup", "(I)Z", "GetCollapseGroup_IHandler")]
		public virtual unsafe bool CollapseGroup (int p0)
		{
			if (id_collapseGroup_I == IntPtr.Zero)
				id_collapseGroup_I = JNIEnv.GetMethodID (class_ref, "collapseGroup", "(I)Z");

			// The int is wrapped in a JValue so it is passed as a JNI jint argument.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_collapseGroup_I, new JValue (p0));
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "collapseGroup", "(I)Z"), new JValue (p0));
		}

		static IntPtr id_collapseGroup_I;

		/// <summary>
		/// Delegate cache for the single-argument expandGroup overload.
		/// </summary>
		static Delegate cb_expandGroup_I;
#pragma warning disable 0169
		static Delegate GetExpandGroup_IHandler ()
		{
			if (cb_expandGroup_I == null)
				cb_expandGroup_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_ExpandGroup_I);
			return cb_expandGroup_I;
		}

		/// <summary>
		/// Forwards Java's call with the int argument to the managed ExpandGroup(int), reaching any
		/// subclass override.
		/// </summary>
		static bool n_ExpandGroup_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::IT.Norlarix.Sandroid.Library.Widget.ExpandableHListView __this = global::Java.Lang.Object.GetObject<global::IT.Norlarix.Sandroid.Library.Widget.ExpandableHListView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ExpandGroup (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Single-argument form. Its ID field differs from the two-argument overload because the
		/// JNI signatures (I)Z and (IZ)Z name separate Java methods.
		/// </summary>
		[global::Android.Runtime.Register ("expandGroup", "(I)Z", "GetExpandGroup_IHandler")]
		public virtual unsafe bool ExpandGroup (int p0)
		{
			if (id_expandGroup_I == IntPtr.Zero)
				id_expandGroup_I = JNIEnv.GetMethodID (class_ref, "expandGroup", "(I)Z");

			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_expandGroup_I, new JValue (p0));
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "expandGroup", "(I)Z"), new JValue (p0));
		}

		static IntPtr id_expandGroup_I;

		/// <summary>
		/// Separate delegate cache for expandGroup(int, boolean). Sharing it with the
		/// single-argument form would bind the wrong native signature.
		/// </summary>
		static Delegate cb_expandGroup_IZ;
#pragma warning disable 0169
		static Delegate GetExpandGroup_IZHandler ()
		{
			if (cb_expandGroup_IZ == null)
				cb_expandGroup_IZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool, bool>) n_ExpandGroup_IZ);
			return cb_expandGroup_IZ;
		}

		/// <summary>
		/// Receives the int and the boolean from Java in signature order and passes both to the
		/// managed overload.
		/// </summary>
		static bool n_ExpandGroup_IZ (IntPtr jnienv, IntPtr native__this, int p0, bool p1)
		{
			global::IT.Norlarix.Sandroid.Library.Widget.ExpandableHListView __this = global::Java.Lang.Object.GetObject<global::IT.Norlarix.Sandroid.Library.Widget.ExpandableHListView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ExpandGroup (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Two-argument form. The bool p1 is wrapped as a JValue so it becomes a JNI jboolean after
		/// the int.
		/// </summary>
		[global::Android.Runtime.Register ("expandGroup", "(IZ)Z", "GetExpandGroup_IZHandler")]
		public virtual unsafe bool ExpandGroup (int p0, bool p1)
		{
			if (id_expandGroup_IZ == IntPtr.Zero)
				id_expandGroup_IZ = JNIEnv.GetMethodID (class_ref, "expandGroup", "(IZ)Z");

			// Both JValues must follow the order of the signature (IZ)Z. Swapping them would pass
			// the boolean where Java expects the int.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_expandGroup_IZ, new JValue (p0), new JValue (p1));
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "expandGroup", "(IZ)Z"), new JValue (p0), new JValue (p1));
		}

		static IntPtr id_expandGroup_IZ;

		/// <summary>
		/// Delegate cache for getExpandableListPosition, which maps an int argument to a long
		/// result.
		/// </summary>
		static Delegate cb_getExpandableListPosition_I;
#pragma warning disable 0169
		static Delegate GetGetExpandableListPosition_IHandler ()
		{
			if (cb_getExpandableListPosition_I == null)
				cb_getExpandableListPosition_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, Int64>) n_GetExpandableListPosition_I);
			return cb_getExpandableListPosition_I;
		}

		/// <summary>
		/// Hands the int from Java to the managed, possibly overridden, method and returns its
		/// long.
		/// </summary>
		static long n_GetExpandableListPosition_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::IT.Norlarix.Sandroid.Library.Widget.ExpandableHListView __this = global::Java.Lang.Object.GetObject<global::IT.Norlarix.Sandroid.Library.Widget.ExpandableHListView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetExpandableListPosition (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Takes an int and returns a Java long. The threshold test chooses between CallLongMethod
		/// and its nonvirtual form.
		/// </summary>
		[global::Android.Runtime.Register ("getExpandableListPosition", "(I)J", "GetGetExpandableListPosition_IHandler")]
		public virtual unsafe long GetExpandableListPosition (int p0)
		{
			if (id_getExpandableListPosition_I == IntPtr.Zero)
				id_getExpandableListPosition_I = JNIEnv.GetMethodID (class_ref, "getExpandableListPosition", "(I)J");

			if (GetType () == ThresholdType)
				return JNIEnv.CallLongMethod  (Handle, id_getExpandableListPosition_I, new JValue (p0));
			else
				return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getExpandableListPosition", "(I)J"), new JValue (p0));
		}

		static IntPtr id_getExpandableListPosition_I;

		/// <summary>
		/// Delegate cache for getFlatListPosition. Its argument and result types are the reverse of
		/// getExpandableListPosition.
		/// </summary>
		static Delegate cb_getFlatListPosition_J;
#pragma warning disable 0169
		static Delegate GetGetFlatListPosition_JHandler ()
		{
			if (cb_getFlatListPosition_J == null)
				cb_getFlatListPosition_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, Int64, int>) n_GetFlatListPosition_J);
			return cb_getFlatListPosition_J;
		}

		static int n_GetFlatListPosition_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::IT.Norlarix.Sandroid.Library.Widget.ExpandableHListView __this = global::Java.Lang.Object.GetObject<global::IT.Norlarix.Sandroid.Library.Widget.ExpandableHListView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetFlatListPosition (p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("getFlatListPosition", "(J)I", "GetGetFlatListPosition_JHandler")]
		public virtual unsafe int GetFlatListPosition (long p0)
		{
			if (id_getFlatListPosition_J == IntPtr.Zero)
				id_getFlatListPosition_J = JNIEnv.GetMethodID (class_ref, "getFlatListPosition", "(J)I");

			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod  (Handle, id_getFlatListPosition_J, new JValue (p0));
			else
				return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFlatListPosition", "(J)I"), new JValue (p0));
		}

		static IntPtr id_getFlatListPosition_J;

		// Metadata.xml XPath method reference: path="/api/package[@name='it.norlarix.sandroid.library.widget']/class[@name='ExpandableHListView']/method[@name='getPackedPositionChild' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("getPackedPositionChild", "(J)I", "")]
		public static unsafe int GetPackedPositionChild (long p0)
		{
			// Static Java methods need GetStaticMethodID and a static call on class_ref, with no
			// instance handle. There is no threshold branch, because static methods have no
			// virtual dispatch. The empty third Register argument means managed code cannot
			// override them.
			if (id_getPackedPositionChild_J == IntPtr.Zero)
				id_getPackedPositionChild_J = JNIEnv.GetStaticMethodID (class_ref, "getPackedPositionChild", "(J)I");

			// The long argument is wrapped in a JValue, and the Java int result is returned
			// unchanged.
			return JNIEnv.CallStaticIntMethod  (class_ref, id_getPackedPositionChild_J, new JValue (p0));
		}

		static IntPtr id_getPackedPositionChild_J;

		// Metadata.xml XPath method reference: path="/api/package[@name='it.norlarix.sandroid.library.widget']/class[@name='ExpandableHListView']/method[@name='getPackedPositionForChild' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("getPackedPositionForChild", "(II)J", "")]
		public static unsafe long GetPackedPositionForChild (int p0, int p1)
		{
			// Resolves the static two-int overload. Its signature (II)J differs from
			// getPackedPositionForGroup's (I)J, so each keeps its own ID.
			if (id_getPackedPositionForChild_II == IntPtr.Zero)
				id_getPackedPositionForChild_II = JNIEnv.GetStaticMethodID (class_ref, "getPackedPositionForChild", "(II)J");

			// Both ints are passed in signature order, and the Java long result comes back
			// unchanged.
			return JNIEnv.CallStaticLongMethod  (class_ref, id_getPackedPositionForChild_II, new JValue (p0), new JValue (p1));
		}

		static IntPtr id_getPackedPositionForChild_II;

		// Metadata.xml XPath method reference: path="/api/package[@name='it.norlarix.sandroid.library.widget']/class[@name='ExpandableHListView']/method[@name='getPackedPositionForGroup' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getPackedPositionForGroup", "(I)J", "")]
		public static unsafe long GetPackedPositionForGroup (int p0)
		{
			// Static lookup for the single-int packing method. The ID is resolved once and reused
			// by every call.
			if (id_getPackedPositionForGroup_I == IntPtr.Zero)
				id_getPackedPositionForGroup_I = JNIEnv.GetStaticMethodID (class_ref, "getPackedPositionForGroup", "(I)J");

			return JNIEnv.CallStaticLongMethod  (class_ref, id_getPackedPositionForGroup_I, new JValue (p0));
		}

		static IntPtr id_getPackedPositionForGroup_I;

		// Metadata.xml XPath method reference: path="/api/package[@name='it.norlarix.sandroid.library.widget']/class[@name='ExpandableHListView']/method[@name='getPackedPositionGroup' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("getPackedPositionGroup", "(J)I", "")]
		public static unsafe int GetPackedPositionGroup (long p0)
		{
			// Static long-to-int lookup, resolved against this widget's class_ref like the other
			// packed-position helpers.
			if (id_getPackedPositionGroup_J == IntPtr.Zero)
				id_getPackedPositionGroup_J = JNIEnv.GetStaticMethodID (class_ref, "getPackedPositionGroup", "(J)I");

			return JNIEnv.CallStaticIntMethod  (class_ref, id_getPackedPositionGroup_J, new JValue (p0));
		}

		static IntPtr id_getPackedPositionGroup_J;

		// Metadata.xml XPath method reference: path="/api/package[@name='it.norlarix.sandroid.library.widget']/class[@name='ExpandableHListView']/method[@name='getPackedPositionType' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("getPackedPositionType", "(J)I", "")]
		public static unsafe int GetPackedPositionType (long p0)
		{
			// Same static call pattern: a long goes in and a Java int comes out, with no instance
			// or threshold involved.
			if (id_getPackedPositionType_J == IntPtr.Zero)
				id_getPackedPositionType_J = JNIEnv.GetStaticMethodID (class_ref, "getPackedPositionType", "(J)I");

			return JNIEnv.CallStaticIntMethod  (class_ref, id_getPackedPositionType_J, new JValue (p0));
		}

		static IntPtr id_getPackedPositionType_J;

		/// <summary>
		/// Delegate cache for isGroupExpanded, with an int argument and a boolean result.
		/// </summary>
		static Delegate cb_isGroupExpanded_I;
#pragma warning disable 0169
		static Delegate GetIsGroupExpanded_IHandler ()
		{
			if (cb_isGroupExpanded_I == null)
				cb_isGroupExpanded_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_IsGroupExpanded_I);
			return cb_isGroupExpanded_I;
		}

		/// <summary>
		/// Lets a managed override of IsGroupExpanded answer calls made from the Java side.
		/// </summary>
		static bool n_IsGroupExpanded_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::IT.Norlarix.Sandroid.Library.Widget.ExpandableHListView __this = global::Java.Lang.Object.GetObject<global::IT.Norlarix.Sandroid.Library.Widget.ExpandableHListView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsGroupExpanded (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Asks the Java object whether the group with index p0 is expanded, with virtual or
		/// nonvirtual dispatch as above.
		/// </summary>
		[global::Android.Runtime.Register ("isGroupExpanded", "(I)Z", "GetIsGroupExpanded_IHandler")]
		public virtual unsafe bool IsGroupExpanded (int p0)
		{
			if (id_isGroupExpanded_I == IntPtr.Zero)
				id_isGroupExpanded_I = JNIEnv.GetMethodID (class_ref, "isGroupExpanded", "(I)Z");

			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_isGroupExpanded_I, new JValue (p0));
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isGroupExpanded", "(I)Z"), new JValue (p0));
		}

		static IntPtr id_isGroupExpanded_I;

		/// <summary>
		/// Delegate cache for setAdapter with the ExpandableListAdapter parameter type. The full
		/// type sits in the name because JNI overloads differ only by signature.
		/// </summary>
		static Delegate cb_setAdapter_Landroid_widget_ExpandableListAdapter_;
#pragma warning disable 0169
		static Delegate GetSetAdapter_Landroid_widget_ExpandableListAdapter_Handler ()
		{
			if (cb_setAdapter_Landroid_widget_ExpandableListAdapter_ == null)
				cb_setAdapter_Landroid_widget_ExpandableListAdapter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAdapter_Landroid_widget_ExpandableListAdapter_);
			return cb_setAdapter_Landroid_widget_ExpandableListAdapter_;
		}

		/// <summary>
		/// Wraps the incoming adapter reference with DoNotTransfer, because the local reference
		/// belongs to Java's call frame. It then calls the managed SetAdapter so an override
		/// receives a managed adapter object.
		/// </summary>
		static void n_SetAdapter_Landroid_widget_ExpandableListAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IT.Norlarix.Sandroid.Library.Widget.ExpandableHListView __this = global::Java.Lang.Object.GetObject<global::IT.Norlarix.Sandroid.Library.Widget.ExpandableHListView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Widget.IExpandableListAdapter p0 = global::Java.Lang.Object.GetObject<global::Android.Widget.IExpandableListAdapter> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetAdapter (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes the adapter's Java handle through a JValue. The Java method then receives the
		/// peer object behind the managed adapter.
		/// </summary>
		[global::Android.Runtime.Register ("setAdapter", "(Landroid/widget/ExpandableListAdapter;)V", "GetSetAdapter_Landroid_widget_ExpandableListAdapter_Handler")]
		public virtual unsafe void SetAdapter (global::Android.Widget.IExpandableListAdapter p0)
		{
			if (id_setAdapter_Landroid_widget_ExpandableListAdapter_ == IntPtr.Zero)
				id_setAdapter_Landroid_widget_ExpandableListAdapter_ = JNIEnv.GetMethodID (class_ref, "setAdapter", "(Landroid/widget/ExpandableListAdapter;)V");

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setAdapter_Landroid_widget_ExpandableListAdapter_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAdapter", "(Landroid/widget/ExpandableListAdapter;)V"), new JValue (p0));
		}

		static IntPtr id_setAdapter_Landroid_widget_ExpandableListAdapter_;

		/// <summary>
		/// Delegate cache for setChildDivider, whose one argument is an Android Drawable.
		/// </summary>
		static Delegate cb_setChildDivider_Landroid_graphics_drawable_Drawable_;
#pragma warning disable 0169
		static Delegate GetSetChildDivider_Landroid_graphics_drawable_Drawable_Handler ()
		{
			if (cb_setChildDivider_Landroid_graphics_drawable_Drawable_ == null)
				cb_setChildDivider_Landroid_graphics_drawable_Drawable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetChildDivider_Landroid_graphics_drawable_Drawable_);
			return cb_setChildDivider_Landroid_graphics_drawable_Drawable_;
		}

		/// <summary>
		/// Turns the Java Drawable reference into its managed wrapper without taking ownership,
		/// then calls the managed setter.
		/// </summary>
		static void n_SetChildDivider_Landroid_graphics_drawable_Drawable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IT.Norlarix.Sandroid.Library.Widget.ExpandableHListView __this = global::Java.Lang.Object.GetObject<global::IT.Norlarix.Sandroid.Library.Widget.ExpandableHListView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Drawables.Drawable p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetChildDivider (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes the drawable's Java handle to setChildDivider and follows the same threshold rule
		/// as the other instance members.
		/// </summary>
		[global::Android.Runtime.Register ("setChildDivider", "(Landroid/graphics/drawable/Drawable;)V", "GetSetChildDivider_Landroid_graphics_drawable_Drawable_Handler")]
		public virtual unsafe void SetChildDivider (global::Android.Graphics.Drawables.Drawable p0)
		{
			if (id_setChildDivider_Landroid_graphics_drawable_Drawable_ == IntPtr.Zero)
				id_setChildDivider_Landroid_graphics_drawable_Drawable_ = JNIEnv.GetMethodID (class_ref, "setChildDivider", "(Landroid/graphics/drawable/Drawable;)V");

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setChildDivider_Landroid_graphics_drawable_Drawable_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setChildDivider", "(Landroid/graphics/drawable/Drawable;)V"), new JValue (p0));
		}

		static IntPtr id_setChildDivider_Landroid_graphics_drawable_Drawable_;

		/// <summary>
		/// Delegate cache for setChildIndicator.
		/// </summary>
		static Delegate cb_setChildIndicator_Landroid_graphics_drawable_Drawable_;
#pragma warning disable 0169
		static Delegate GetSetChildIndicator_Landroid_graphics_drawable_Drawable_Handler ()
		{
			if (cb_setChildIndicator_Landroid_graphics_drawable_Drawable_ == null)
				cb_setChildIndicator_Landroid_graphics_drawable_Drawable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetChildIndicator_Landroid_graphics_drawable_Drawable_);
			return cb_setChildIndicator_Landroid_graphics_drawable_Drawable_;
		}

		/// <summary>
		/// Wraps the Drawable argument from Java and forwards it to the managed, possibly
		/// overridden, SetChildIndicator.
		/// </summary>
		static void n_SetChildIndicator_Landroid_graphics_drawable_Drawable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IT.Norlarix.Sandroid.Library.Widget.ExpandableHListView __this = global::Java.Lang.Object.GetObject<global::IT.Norlarix.Sandroid.Library.Widget.ExpandableHListView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Drawables.Drawable p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetChildIndicator (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends the drawable to the Java setChildIndicator method. The method ID is cached the
		/// first time.
		/// </summary>
		[global::Android.Runtime.Register ("setChildIndicator", "(Landroid/graphics/drawable/Drawable;)V", "GetSetChildIndicator_Landroid_graphics_drawable_Drawable_Handler")]
		public virtual unsafe void SetChildIndicator (global::Android.Graphics.Drawables.Drawable p0)
		{
			if (id_setChildIndicator_Landroid_graphics_drawable_Drawable_ == IntPtr.Zero)
				id_setChildIndicator_Landroid_graphics_drawable_Drawable_ = JNIEnv.GetMethodID (class_ref, "setChildIndicator", "(Landroid/graphics/drawable/Drawable;)V");

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setChildIndicator_Landroid_graphics_drawable_Drawable_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setChildIndicator", "(Landroid/graphics/drawable/Drawable;)V"), new JValue (p0));
		}

		static IntPtr id_setChildIndicator_Landroid_graphics_drawable_Drawable_;

		/// <summary>
		/// Delegate cache for setGroupIndicator.
		/// </summary>
		static Delegate cb_setGroupIndicator_Landroid_graphics_drawable_Drawable_;
#pragma warning disable 0169
		static Delegate GetSetGroupIndicator_Landroid_graphics_drawable_Drawable_Handler ()
		{
			if (cb_setGroupIndicator_Landroid_graphics_drawable_Drawable_ == null)
				cb_setGroupIndicator_Landroid_graphics_drawable_Drawable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetGroupIndicator_Landroid_graphics_drawable_Drawable_);
			return cb_setGroupIndicator_Landroid_graphics_drawable_Drawable_;
		}

		/// <summary>
		/// Forwards Java's call with the wrapped Drawable to the managed SetGroupIndicator.
		/// </summary>
		static void n_SetGroupIndicator_Landroid_graphics_drawable_Drawable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IT.Norlarix.Sandroid.Library.Widget.ExpandableHListView __this = global::Java.Lang.Object.GetObject<global::IT.Norlarix.Sandroid.Library.Widget.ExpandableHListView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Drawables.Drawable p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetGroupIndicator (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends the drawable to the Java setGroupIndicator method through a virtual or nonvirtual
		/// call.
		/// </summary>
		[global::Android.Runtime.Register ("setGroupIndicator", "(Landroid/graphics/drawable/Drawable;)V", "GetSetGroupIndicator_Landroid_graphics_drawable_Drawable_Handler")]
		public virtual unsafe void SetGroupIndicator (global::Android.Graphics.Drawables.Drawable p0)
		{
			if (id_setGroupIndicator_Landroid_graphics_drawable_Drawable_ == IntPtr.Zero)
				id_setGroupIndicator_Landroid_graphics_drawable_Drawable_ = JNIEnv.GetMethodID (class_ref, "setGroupIndicator", "(Landroid/graphics/drawable/Drawable;)V");

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setGroupIndicator_Landroid_graphics_drawable_Drawable_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setGroupIndicator", "(Landroid/graphics/drawable/Drawable;)V"), new JValue (p0));
		}

		static IntPtr id_setGroupIndicator_Landroid_graphics_drawable_Drawable_;

		/// <summary>
		/// Delegate cache for setOnChildClickListener, whose parameter is the nested
		/// OnChildClickListener Java interface.
		/// </summary>
		static Delegate cb_setOnChildClickListener_Lit_norlarix_sandroid_library_widget_ExpandableHListView_OnChildClickListener_;
#pragma warning disable 0169
		static Delegate GetSetOnChildClickListener_Lit_norlarix_sandroid_library_widget_ExpandableHListView_OnChildClickListener_Handler ()
		{
			if (cb_setOnChildClickListener_Lit_norlarix_sandroid_library_widget_ExpandableHListView_OnChildClickListener_ == null)
				cb_setOnChildClickListener_Lit_norlarix_sandroid_library_widget_ExpandableHListView_OnChildClickListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnChildClickListener_Lit_norlarix_sandroid_library_widget_ExpandableHListView_OnChildClickListener_);
			return cb_setOnChildClickListener_Lit_norlarix_sandroid_library_widget_ExpandableHListView_OnChildClickListener_;
		}

		/// <summary>
		/// Wraps the Java listener as IOnChildClickListener. If it was not created in managed code,
		/// the Invoker named in that interface's Register attribute supplies the wrapper.
		/// </summary>
		static void n_SetOnChildClickListener_Lit_norlarix_sandroid_library_widget_ExpandableHListView_OnChildClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IT.Norlarix.Sandroid.Library.Widget.ExpandableHListView __this = global::Java.Lang.Object.GetObject<global::IT.Norlarix.Sandroid.Library.Widget.ExpandableHListView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IT.Norlarix.Sandroid.Library.Widget.ExpandableHListView.IOnChildClickListener p0 = global::Java.Lang.Object.GetObject<global::IT.Norlarix.Sandroid.Library.Widget.ExpandableHListView.IOnChildClickListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnChildClickListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sets the single Java listener slot. The ChildClick event also calls this method, so
		/// direct calls and event subscriptions both act on the same slot.
		/// </summary>
		[global::Android.Runtime.Register ("setOnChildClickListener", "(Lit/norlarix/sandroid/library/widget/ExpandableHListView$OnChildClickListener;)V", "GetSetOnChildClickListener_Lit_norlarix_sandroid_library_widget_ExpandableHListView_OnChildClickListener_Handler")]
		public virtual unsafe void SetOnChildClickListener (global::IT.Norlarix.Sandroid.Library.Widget.ExpandableHListView.IOnChildClickListener p0)
		{
			if (id_setOnChildClickListener_Lit_norlarix_sandroid_library_widget_ExpandableHListView_OnChildClickListener_ == IntPtr.Zero)
				id_setOnChildClickListener_Lit_norlarix_sandroid_library_widget_ExpandableHListView_OnChildClickListener_ = JNIEnv.GetMethodID (class_ref, "setOnChildClickListener", "(Lit/norlarix/sandroid/library/widget/ExpandableHListView$OnChildClickListener;)V");

			// If p0 is an IOnChildClickListenerImplementor, its JValue carries that implementor's
			// Java peer handle, and Java calls back into its managed OnChildClick.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setOnChildClickListener_Lit_norlarix_sandroid_library_widget_ExpandableHListView_OnChildClickListener_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnChildClickListener", "(Lit/norlarix/sandroid/library/widget/ExpandableHListView$OnChildClickListener;)V"), new JValue (p0));
		}

		static IntPtr id_setOnChildClickListener_Lit_norlarix_sandroid_library_widget_ExpandableHListView_OnChildClickListener_;

		/// <summary>
		/// Delegate cache for setOnGroupClickListener.
		/// </summary>
		static Delegate cb_setOnGroupClickListener_Lit_norlarix_sandroid_library_widget_ExpandableHListView_OnGroupClickListener_;
#pragma warning disable 0169
		static Delegate GetSetOnGroupClickListener_Lit_norlarix_sandroid_library_widget_ExpandableHListView_OnGroupClickListener_Handler ()
		{
			if (cb_setOnGroupClickListener_Lit_norlarix_sandroid_library_widget_ExpandableHListView_OnGroupClickListener_ == null)
				cb_setOnGroupClickListener_Lit_norlarix_sandroid_library_widget_ExpandableHListView_OnGroupClickListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnGroupClickListener_Lit_norlarix_sandroid_library_widget_ExpandableHListView_OnGroupClickListener_);
			return cb_setOnGroupClickListener_Lit_norlarix_sandroid_library_widget_ExpandableHListView_OnGroupClickListener_;
		}

		/// <summary>
		/// Wraps the Java group-click listener and forwards it to the managed setter, so a subclass
		/// can intercept assignment.
		/// </summary>
		static void n_SetOnGroupClickListener_Lit_norlarix_sandroid_library_widget_ExpandableHListView_OnGroupClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IT.Norlarix.Sandroid.Library.Widget.ExpandableHListView __this = global::Java.Lang.Object.GetObject<global::IT.Norlarix.Sandroid.Library.Widget.ExpandableHListView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IT.Norlarix.Sandroid.Library.Widget.ExpandableHListView.IOnGroupClickListener p0 = global::Java.Lang.Object.GetObject<global::IT.Norlarix.Sandroid.Library.Widget.ExpandableHListView.IOnGroupClickListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnGroupClickListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sets the Java group-click listener. The GroupClick event uses this to attach or clear
		/// its implementor.
		/// </summary>
		[global::Android.Runtime.Register ("setOnGroupClickListener", "(Lit/norlarix/sandroid/library/widget/ExpandableHListView$OnGroupClickListener;)V", "GetSetOnGroupClickListener_Lit_norlarix_sandroid_library_widget_ExpandableHListView_OnGroupClickListener_Handler")]
		public virtual unsafe void SetOnGroupClickListener (global::IT.Norlarix.Sandroid.Library.Widget.ExpandableHListView.IOnGroupClickListener p0)
		{
			if (id_setOnGroupClickListener_Lit_norlarix_sandroid_library_widget_ExpandableHListView_OnGroupClickListener_ == IntPtr.Zero)
				id_setOnGroupClickListener_Lit_norlarix_sandroid_library_widget_ExpandableHListView_OnGroupClickListener_ = JNIEnv.GetMethodID (class_ref, "setOnGroupClickListener", "(Lit/norlarix/sandroid/library/widget/ExpandableHListView$OnGroupClickListener;)V");

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setOnGroupClickListener_Lit_norlarix_sandroid_library_widget_ExpandableHListView_OnGroupClickListener_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnGroupClickListener", "(Lit/norlarix/sandroid/library/widget/ExpandableHListView$OnGroupClickListener;)V"), new JValue (p0));
		}

		static IntPtr id_setOnGroupClickListener_Lit_norlarix_sandroid_library_widget_ExpandableHListView_OnGroupClickListener_;

		/// <summary>
		/// Delegate cache for setOnGroupCollapseListener.
		/// </summary>
		static Delegate cb_setOnGroupCollapseListener_Lit_norlarix_sandroid_library_widget_ExpandableHListView_OnGroupCollapseListener_;
#pragma warning disable 0169
		static Delegate GetSetOnGroupCollapseListener_Lit_norlarix_sandroid_library_widget_ExpandableHListView_OnGroupCollapseListener_Handler ()
		{
			if (cb_setOnGroupCollapseListener_Lit_norlarix_sandroid_library_widget_ExpandableHListView_OnGroupCollapseListener_ == null)
				cb_setOnGroupCollapseListener_Lit_norlarix_sandroid_library_widget_ExpandableHListView_OnGroupCollapseListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnGroupCollapseListener_Lit_norlarix_sandroid_library_widget_ExpandableHListView_OnGroupCollapseListener_);
			return cb_setOnGroupCollapseListener_Lit_norlarix_sandroid_library_widget_ExpandableHListView_OnGroupCollapseListener_;
		}

		/// <summary>
		/// Wraps the Java collapse listener without taking its reference and passes it to the
		/// managed setter.
		/// </summary>
		static void n_SetOnGroupCollapseListener_Lit_norlarix_sandroid_library_widget_ExpandableHListView_OnGroupCollapseListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IT.Norlarix.Sandroid.Library.Widget.ExpandableHListView __this = global::Java.Lang.Object.GetObject<global::IT.Norlarix.Sandroid.Library.Widget.ExpandableHListView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IT.Norlarix.Sandroid.Library.Widget.ExpandableHListView.IOnGroupCollapseListener p0 = global::Java.Lang.Object.GetObject<global::IT.Norlarix.Sandroid.Library.Widget.ExpandableHListView.IOnGroupCollapseListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnGroupCollapseListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sets the Java collapse listener. The GroupCollapse event calls this with its
		/// implementor, or with null once its last handler is removed.
		/// </summary>
		[global::Android.Runtime.Register ("setOnGroupCollapseListener", "(Lit/norlarix/sandroid/library/widget/ExpandableHListView$OnGroupCollapseListener;)V", "GetSetOnGroupCollapseListener_Lit_norlarix_sandroid_library_widget_ExpandableHListView_OnGroupCollapseListener_Handler")]
		public virtual unsafe void SetOnGroupCollapseListener (global::IT.Norlarix.Sandroid.Library.Widget.ExpandableHListView.IOnGroupCollapseListener p0)
		{
			if (id_setOnGroupCollapseListener_Lit_norlarix_sandroid_library_widget_ExpandableHListView_OnGroupCollapseListener_ == IntPtr.Zero)
				id_setOnGroupCollapseListener_Lit_norlarix_sandroid_library_widget_ExpandableHListView_OnGroupCollapseListener_ = JNIEnv.GetMethodID (class_ref, "setOnGroupCollapseListener", "(Lit/norlarix/sandroid/library/widget/ExpandableHListView$OnGroupCollapseListener;)V");

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setOnGroupCollapseListener_Lit_norlarix_sandroid_library_widget_ExpandableHListView_OnGroupCollapseListener_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnGroupCollapseListener", "(Lit/norlarix/sandroid/library/widget/ExpandableHListView$OnGroupCollapseListener;)V"), new JValue (p0));
		}

		static IntPtr id_setOnGroupCollapseListener_Lit_norlarix_sandroid_library_widget_ExpandableHListView_OnGroupCollapseListener_;

		/// <summary>
		/// Delegate cache for setOnGroupExpandListener.
		/// </summary>
		static Delegate cb_setOnGroupExpandListener_Lit_norlarix_sandroid_library_widget_ExpandableHListView_OnGroupExpandListener_;
#pragma warning disable 0169
		static Delegate GetSetOnGroupExpandListener_Lit_norlarix_sandroid_library_widget_ExpandableHListView_OnGroupExpandListener_Handler ()
		{
			if (cb_setOnGroupExpandListener_Lit_norlarix_sandroid_library_widget_ExpandableHListView_OnGroupExpandListener_ == null)
				cb_setOnGroupExpandListener_Lit_norlarix_sandroid_library_widget_ExpandableHListView_OnGroupExpandListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnGroupExpandListener_Lit_norlarix_sandroid_library_widget_ExpandableHListView_OnGroupExpandListener_);
			return cb_setOnGroupExpandListener_Lit_norlarix_sandroid_library_widget_ExpandableHListView_OnGroupExpandListener_;
		}

		/// <summary>
		/// Wraps the Java expand listener and forwards it to the managed, possibly overridden,
		/// setter.
		/// </summary>
		static void n_SetOnGroupExpandListener_Lit_norlarix_sandroid_library_widget_ExpandableHListView_OnGroupExpandListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IT.Norlarix.Sandroid.Library.Widget.ExpandableHListView __this = global::Java.Lang.Object.GetObject<global::IT.Norlarix.Sandroid.Library.Widget.ExpandableHListView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IT.Norlarix.Sandroid.Library.Widget.ExpandableHListView.IOnGroupExpandListener p0 = global::Java.Lang.Object.GetObject<global::IT.Norlarix.Sandroid.Library.Widget.ExpandableHListView.IOnGroupExpandListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnGroupExpandListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sets the Java expand listener. The GroupExpand event drives it in the same way the other
		/// events drive their setters.
		/// </summary>
		[global::Android.Runtime.Register ("setOnGroupExpandListener", "(Lit/norlarix/sandroid/library/widget/ExpandableHListView$OnGroupExpandListener;)V", "GetSetOnGroupExpandListener_Lit_norlarix_sandroid_library_widget_ExpandableHListView_OnGroupExpandListener_Handler")]
		public virtual unsafe void SetOnGroupExpandListener (global::IT.Norlarix.Sandroid.Library.Widget.ExpandableHListView.IOnGroupExpandListener p0)
		{
			if (id_setOnGroupExpandListener_Lit_norlarix_sandroid_library_widget_ExpandableHListView_OnGroupExpandListener_ == IntPtr.Zero)
				id_setOnGroupExpandListener_Lit_norlarix_sandroid_library_widget_ExpandableHListView_OnGroupExpandListener_ = JNIEnv.GetMethodID (class_ref, "setOnGroupExpandListener", "(Lit/norlarix/sandroid/library/widget/ExpandableHListView$OnGroupExpandListener;)V");

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setOnGroupExpandListener_Lit_norlarix_sandroid_library_widget_ExpandableHListView_OnGroupExpandListener_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnGroupExpandListener", "(Lit/norlarix/sandroid/library/widget/ExpandableHListView$OnGroupExpandListener;)V"), new JValue (p0));
		}

		static IntPtr id_setOnGroupExpandListener_Lit_norlarix_sandroid_library_widget_ExpandableHListView_OnGroupExpandListener_;

		/// <summary>
		/// Delegate cache for setSelectedChild, whose signature (IIZ)Z takes two ints and a boolean
		/// and returns a boolean.
		/// </summary>
		static Delegate cb_setSelectedChild_IIZ;
#pragma warning disable 0169
		static Delegate GetSetSelectedChild_IIZHandler ()
		{
			if (cb_setSelectedChild_IIZ == null)
				cb_setSelectedChild_IIZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, bool, bool>) n_SetSelectedChild_IIZ);
			return cb_setSelectedChild_IIZ;
		}

		/// <summary>
		/// Receives the three arguments from Java in signature order and returns the managed
		/// method's boolean.
		/// </summary>
		static bool n_SetSelectedChild_IIZ (IntPtr jnienv, IntPtr native__this, int p0, int p1, bool p2)
		{
			global::IT.Norlarix.Sandroid.Library.Widget.ExpandableHListView __this = global::Java.Lang.Object.GetObject<global::IT.Norlarix.Sandroid.Library.Widget.ExpandableHListView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetSelectedChild (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes the two ints and the boolean as JValues in the order of (IIZ)Z, then returns
		/// Java's boolean result.
		/// </summary>
		[global::Android.Runtime.Register ("setSelectedChild", "(IIZ)Z", "GetSetSelectedChild_IIZHandler")]
		public virtual unsafe bool SetSelectedChild (int p0, int p1, bool p2)
		{
			if (id_setSelectedChild_IIZ == IntPtr.Zero)
				id_setSelectedChild_IIZ = JNIEnv.GetMethodID (class_ref, "setSelectedChild", "(IIZ)Z");

			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_setSelectedChild_IIZ, new JValue (p0), new JValue (p1), new JValue (p2));
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSelectedChild", "(IIZ)Z"), new JValue (p0), new JValue (p1), new JValue (p2));
		}

		static IntPtr id_setSelectedChild_IIZ;

		/// <summary>
		/// Delegate cache for setSelectedGroup. It is an Action because the Java method returns
		/// void.
		/// </summary>
		static Delegate cb_setSelectedGroup_I;
#pragma warning disable 0169
		static Delegate GetSetSelectedGroup_IHandler ()
		{
			if (cb_setSelectedGroup_I == null)
				cb_setSelectedGroup_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSelectedGroup_I);
			return cb_setSelectedGroup_I;
		}

		/// <summary>
		/// Forwards Java's int argument to the managed SetSelectedGroup and returns nothing.
		/// </summary>
		static void n_SetSelectedGroup_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::IT.Norlarix.Sandroid.Library.Widget.ExpandableHListView __this = global::Java.Lang.Object.GetObject<global::IT.Norlarix.Sandroid.Library.Widget.ExpandableHListView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetSelectedGroup (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends the int to the Java setSelectedGroup through CallVoidMethod or its nonvirtual
		/// form.
		/// </summary>
		[global::Android.Runtime.Register ("setSelectedGroup", "(I)V", "GetSetSelectedGroup_IHandler")]
		public virtual unsafe void SetSelectedGroup (int p0)
		{
			if (id_setSelectedGroup_I == IntPtr.Zero)
				id_setSelectedGroup_I = JNIEnv.GetMethodID (class_ref, "setSelectedGroup", "(I)V");

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setSelectedGroup_I, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSelectedGroup", "(I)V"), new JValue (p0));
		}

		static IntPtr id_setSelectedGroup_I;
		/// <summary>
		/// Managed event over the single Java child-click listener. Subscribing creates or reuses
		/// one implementor, registers it through SetOnChildClickListener and adds the handler to
		/// that implementor's multicast Handler field.
		/// </summary>
		public event EventHandler<ChildClickEventArgs> ChildClick {
			add {
				// EventHelper reuses the implementor held in the weak reference while it is alive.
				// Otherwise it builds one through the factory and passes it to the setter before
				// the last lambda appends the handler.
				global::Java.Interop.EventHelper.AddEventHandler<ExpandableHListView.IOnChildClickListener, ExpandableHListView.IOnChildClickListenerImplementor>(
						ref weak_implementor_SetOnChildClickListener,
						__CreateIOnChildClickListenerImplementor,
						SetOnChildClickListener,
						__h => __h.Handler += value);
			}
			// Removal subtracts the handler. When __IsEmpty then reports no handlers left, the
			// Java listener is cleared with SetOnChildClickListener(null), so Java stops calling
			// an implementor with nothing to notify.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<ExpandableHListView.IOnChildClickListener, ExpandableHListView.IOnChildClickListenerImplementor>(
						ref weak_implementor_SetOnChildClickListener,
						ExpandableHListView.IOnChildClickListenerImplementor.__IsEmpty,
						__v => SetOnChildClickListener (null),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Refers to the current child-click implementor without keeping it alive from managed
		/// code. If it has been collected, the next subscription creates a new one.
		/// </summary>
		global::System.WeakReference weak_implementor_SetOnChildClickListener;

		/// <summary>
		/// Factory handed to EventHelper. It passes this view as sender, so every ChildClick
		/// handler receives the widget that raised it.
		/// </summary>
		global::IT.Norlarix.Sandroid.Library.Widget.ExpandableHListView.IOnChildClickListenerImplementor __CreateIOnChildClickListenerImplementor ()
		{
			return new global::IT.Norlarix.Sandroid.Library.Widget.ExpandableHListView.IOnChildClickListenerImplementor (this);
		}

		
		/// <summary>
		/// Group-click counterpart of ChildClick. It shares the same single listener slot that
		/// SetOnGroupClickListener writes.
		/// </summary>
		public event EventHandler<GroupClickEventArgs> GroupClick {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<ExpandableHListView.IOnGroupClickListener, ExpandableHListView.IOnGroupClickListenerImplementor>(
						ref weak_implementor_SetOnGroupClickListener,
						__CreateIOnGroupClickListenerImplementor,
						SetOnGroupClickListener,
						__h => __h.Handler += value);
			}
			// Clears the Java group-click listener once the last handler has been removed.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<ExpandableHListView.IOnGroupClickListener, ExpandableHListView.IOnGroupClickListenerImplementor>(
						ref weak_implementor_SetOnGroupClickListener,
						ExpandableHListView.IOnGroupClickListenerImplementor.__IsEmpty,
						__v => SetOnGroupClickListener (null),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Weak reference to the group-click implementor, read and replaced by EventHelper.
		/// </summary>
		global::System.WeakReference weak_implementor_SetOnGroupClickListener;

		/// <summary>
		/// Creates the group-click implementor with this view as its sender.
		/// </summary>
		global::IT.Norlarix.Sandroid.Library.Widget.ExpandableHListView.IOnGroupClickListenerImplementor __CreateIOnGroupClickListenerImplementor ()
		{
			return new global::IT.Norlarix.Sandroid.Library.Widget.ExpandableHListView.IOnGroupClickListenerImplementor (this);
		}

		
		/// <summary>
		/// Collapse notifications as a managed event, driven through SetOnGroupCollapseListener.
		/// </summary>
		public event EventHandler<GroupCollapseEventArgs> GroupCollapse {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<ExpandableHListView.IOnGroupCollapseListener, ExpandableHListView.IOnGroupCollapseListenerImplementor>(
						ref weak_implementor_SetOnGroupCollapseListener,
						__CreateIOnGroupCollapseListenerImplementor,
						SetOnGroupCollapseListener,
						__h => __h.Handler += value);
			}
			// Removes the handler and detaches the Java collapse listener when __IsEmpty is true.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<ExpandableHListView.IOnGroupCollapseListener, ExpandableHListView.IOnGroupCollapseListenerImplementor>(
						ref weak_implementor_SetOnGroupCollapseListener,
						ExpandableHListView.IOnGroupCollapseListenerImplementor.__IsEmpty,
						__v => SetOnGroupCollapseListener (null),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Weak reference to the collapse implementor, so the event does not keep it alive from
		/// managed code.
		/// </summary>
		global::System.WeakReference weak_implementor_SetOnGroupCollapseListener;

		/// <summary>
		/// Creates the collapse implementor with this view as sender.
		/// </summary>
		global::IT.Norlarix.Sandroid.Library.Widget.ExpandableHListView.IOnGroupCollapseListenerImplementor __CreateIOnGroupCollapseListenerImplementor ()
		{
			return new global::IT.Norlarix.Sandroid.Library.Widget.ExpandableHListView.IOnGroupCollapseListenerImplementor (this);
		}

		
		/// <summary>
		/// Expand notifications as a managed event, registered through SetOnGroupExpandListener.
		/// </summary>
		public event EventHandler<GroupExpandEventArgs> GroupExpand {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<ExpandableHListView.IOnGroupExpandListener, ExpandableHListView.IOnGroupExpandListenerImplementor>(
						ref weak_implementor_SetOnGroupExpandListener,
						__CreateIOnGroupExpandListenerImplementor,
						SetOnGroupExpandListener,
						__h => __h.Handler += value);
			}
			// Removing the last handler passes null to the Java setter, so no expand callbacks
			// arrive afterwards.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<ExpandableHListView.IOnGroupExpandListener, ExpandableHListView.IOnGroupExpandListenerImplementor>(
						ref weak_implementor_SetOnGroupExpandListener,
						ExpandableHListView.IOnGroupExpandListenerImplementor.__IsEmpty,
						__v => SetOnGroupExpandListener (null),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Weak reference to the expand implementor, kept in the same way as the other three.
		/// </summary>
		global::System.WeakReference weak_implementor_SetOnGroupExpandListener;

		/// <summary>
		/// Creates the expand implementor with this view as sender.
		/// </summary>
		global::IT.Norlarix.Sandroid.Library.Widget.ExpandableHListView.IOnGroupExpandListenerImplementor __CreateIOnGroupExpandListenerImplementor ()
		{
			return new global::IT.Norlarix.Sandroid.Library.Widget.ExpandableHListView.IOnGroupExpandListenerImplementor (this);
		}
	}

	public partial class ExpandableHListView : global::IT.Norlarix.Sandroid.Library.Widget.HListView
	{
		/// <summary>
		/// A compile-time constant registered against the Java field of the same name. Because it
		/// is a C# const, its value is copied into any assembly that uses it when that assembly is
		/// built.
		/// </summary>
		[global::Android.Runtime.Register ("CHILD_INDICATOR_INHERIT")]
		public const int ChildIndicatorInherit = -1;

		/// <summary>
		/// The three packed-position type constants are 1, 0 and 2 and are distinct, so a caller
		/// can compare an int against them with switch or ==.
		/// </summary>
		[global::Android.Runtime.Register ("PACKED_POSITION_TYPE_CHILD")]
		public const int PackedPositionTypeChild = 1;

		[global::Android.Runtime.Register ("PACKED_POSITION_TYPE_GROUP")]
		public const int PackedPositionTypeGroup = 0;

		[global::Android.Runtime.Register ("PACKED_POSITION_TYPE_NULL")]
		public const int PackedPositionTypeNull = 2;

		/// <summary>
		/// Declared as a long, unlike the int constants above. Like them, it is copied into callers
		/// at build time.
		/// </summary>
		[global::Android.Runtime.Register ("PACKED_POSITION_VALUE_NULL")]
		public const long PackedPositionValueNull = 4294967295L;

		// Metadata.xml XPath class reference: path="/api/package[@name='it.norlarix.sandroid.library.widget']/class[@name='ExpandableHListView.ExpandableListContextMenuInfo']"
		[global::Android.Runtime.Register ("it/norlarix/sandroid/library/widget/ExpandableHListView$ExpandableListContextMenuInfo", DoNotGenerateAcw=true)]
		public partial class ExpandableListContextMenuInfo : global::Java.Lang.Object, global::Android.Views.IContextMenuContextMenuInfo
		{
			/// <summary>
			/// Wraps an existing Java context-menu info object. The transfer argument decides
			/// whether the new wrapper owns the given reference.
			/// </summary>
			protected ExpandableListContextMenuInfo (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='it.norlarix.sandroid.library.widget']/class[@name='ExpandableHListView.ExpandableListContextMenuInfo']/constructor[@name='ExpandableHListView.ExpandableListContextMenuInfo' and count(parameter)=3 and parameter[1][@type='android.view.View'] and parameter[2][@type='long'] and parameter[3][@type='long']]"
			[global::Android.Runtime.Register (".ctor", "(Landroid/view/View;JJ)V", "")]
			public unsafe ExpandableListContextMenuInfo (global::Android.Views.View p0, long p1, long p2) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				// Returns early when a Java object is already attached, as in the widget's
				// constructors, so the Java peer is never created twice.
				if (Handle != global::System.IntPtr.Zero)
					return;

				// A managed subclass is allocated by its own type so its Java peer exists. This
				// class's Java constructor, taking a View and two longs, then initialises it.
				if (GetType () != typeof (ExpandableListContextMenuInfo)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/view/View;JJ)V", new global::Android.Runtime.JValue (p0), new global::Android.Runtime.JValue (p1), new global::Android.Runtime.JValue (p2)),
							global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/view/View;JJ)V", new global::Android.Runtime.JValue (p0), new global::Android.Runtime.JValue (p1), new global::Android.Runtime.JValue (p2));
					return;
				}

				// Resolved against the nested class's own class_ref. Inside this class, that name
				// hides the outer widget's property of the same name.
				if (id_ctor_Landroid_view_View_JJ == IntPtr.Zero)
					id_ctor_Landroid_view_View_JJ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/view/View;JJ)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_view_View_JJ, new global::Android.Runtime.JValue (p0), new global::Android.Runtime.JValue (p1), new global::Android.Runtime.JValue (p2)),
						global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				// Passes the view and both long values in the order of (Landroid/view/View;JJ)V.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_view_View_JJ, new JValue (p0), new JValue (p1), new JValue (p2));
			}

			/// <summary>
			/// Reads and writes the Java long field directly. The getter and setter share one
			/// lazily resolved field ID.
			/// </summary>
			[global::Android.Runtime.Register ("id")]
			public unsafe long Id {
				get {
					if (id_jfieldId == IntPtr.Zero)
						id_jfieldId = JNIEnv.GetFieldID (class_ref, "id", "J");
					// GetLongField reads the current Java value on each access. Nothing is cached
					// on the managed side, so changes made in Java are seen at once.
					return JNIEnv.GetLongField (Handle, id_jfieldId);
				}
				set {
					if (id_jfieldId == IntPtr.Zero)
						id_jfieldId = JNIEnv.GetFieldID (class_ref, "id", "J");
					// Writes the long straight into the Java field. The setter takes no other
					// action.
					JNIEnv.SetField (Handle, id_jfieldId, value);
				}
			}

			static IntPtr id_jfieldId;

			/// <summary>
			/// Direct access to the Java long field named packedPosition, in the same way as Id.
			/// </summary>
			[global::Android.Runtime.Register ("packedPosition")]
			public unsafe long PackedPosition {
				get {
					if (packedPosition_jfieldId == IntPtr.Zero)
						packedPosition_jfieldId = JNIEnv.GetFieldID (class_ref, "packedPosition", "J");
					// Fetches the field on each read, so the value always comes from the Java
					// object.
					return JNIEnv.GetLongField (Handle, packedPosition_jfieldId);
				}
				set {
					if (packedPosition_jfieldId == IntPtr.Zero)
						packedPosition_jfieldId = JNIEnv.GetFieldID (class_ref, "packedPosition", "J");
					JNIEnv.SetField (Handle, packedPosition_jfieldId, value);
				}
			}

			static IntPtr packedPosition_jfieldId;

			/// <summary>
			/// Direct access to the Java View field. The getter wraps the returned local reference,
			/// and the setter converts the managed view to a handle.
			/// </summary>
			[global::Android.Runtime.Register ("targetView")]
			public unsafe global::Android.Views.View TargetView {
				get {
					if (targetView_jfieldId == IntPtr.Zero)
						targetView_jfieldId = JNIEnv.GetFieldID (class_ref, "targetView", "Landroid/view/View;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, targetView_jfieldId);
					// TransferLocalRef lets the managed wrapper take over and release the local
					// reference from GetObjectField.
					return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (targetView_jfieldId == IntPtr.Zero)
						targetView_jfieldId = JNIEnv.GetFieldID (class_ref, "targetView", "Landroid/view/View;");
					// ToLocalJniHandle makes a local reference for the new view. SetField stores
					// it in the Java field, and the local reference is then no longer needed.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetField (Handle, targetView_jfieldId, native_value);
					// Deleting the local reference after SetField keeps local references from
					// piling up in a long JNI frame. The field's own reference to the view is
					// unaffected.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			static IntPtr targetView_jfieldId;
			/// <summary>
			/// Class handle cache for the context-menu info type, separate from the widget's handle
			/// of the same name.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// Resolves the nested Java class named with a dollar sign. All field IDs above use
			/// this class and not the widget's.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("it/norlarix/sandroid/library/widget/ExpandableHListView$ExpandableListContextMenuInfo", ref java_class_handle);
				}
			}

			/// <summary>
			/// Nonvirtual calls from subclasses target the context-menu info class itself.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ExpandableListContextMenuInfo); }
			}

			static IntPtr id_ctor_Landroid_view_View_JJ;
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='it.norlarix.sandroid.library.widget']/interface[@name='ExpandableHListView.OnChildClickListener']"
		[global::Android.Runtime.Register ("it/norlarix/sandroid/library/widget/ExpandableHListView$OnChildClickListener", "", "IT.Norlarix.Sandroid.Library.Widget.ExpandableHListView/IOnChildClickListenerInvoker")]
		public partial interface IOnChildClickListener : global::Android.Runtime.IJavaObject, global::System.IDisposable
		{

			/// <summary>
			/// The third Register argument names the connector method and the Invoker that binds
			/// onChildClick when a managed type implements this interface.
			/// </summary>
			[global::Android.Runtime.Register ("onChildClick", "(Lit/norlarix/sandroid/library/widget/ExpandableHListView;Landroid/view/View;IIJ)Z", "GetOnChildClick_Lit_norlarix_sandroid_library_widget_ExpandableHListView_Landroid_view_View_IIJHandler:IT.Norlarix.Sandroid.Library.Widget.ExpandableHListView/IOnChildClickListenerInvoker, HorizontalVariableListViewBinding")]
			bool OnChildClick (global::IT.Norlarix.Sandroid.Library.Widget.ExpandableHListView p0, global::Android.Views.View p1, int p2, int p3, long p4);

		}

		/// <summary>
		/// Wraps a Java object that implements OnChildClickListener, so managed code can call its
		/// onChildClick without knowing its concrete Java class.
		/// </summary>
		[global::Android.Runtime.Register ("it/norlarix/sandroid/library/widget/ExpandableHListView$OnChildClickListener", DoNotGenerateAcw=true)]
		internal class IOnChildClickListenerInvoker : global::Java.Lang.Object, IOnChildClickListener {

			/// <summary>
			/// Global reference to the wrapped object's own runtime class. Method IDs resolved from
			/// it match whatever class the listener really is.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Wraps a raw handle as the interface through the runtime's object lookup, using the
			/// given ownership mode.
			/// </summary>
			public static IOnChildClickListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnChildClickListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor because it is evaluated in the base() argument
			/// list. A handle that is not an instance of the listener interface raises
			/// InvalidCastException, and no wrapper is built around it.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "it.norlarix.sandroid.library.widget.ExpandableHListView.OnChildClickListener"));
				return handle;
			}

			/// <summary>
			/// Releases the global class reference once. Setting the field to zero means a second
			/// Dispose skips the deletion.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// GetObjectClass returns a local reference that would become invalid after the current
			/// JNI frame. It is promoted to a global reference for the wrapper's lifetime, and the
			/// local one is deleted.
			/// </summary>
			public IOnChildClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Resolved once, when the type is first initialised. Only Validate uses it, for the
			/// instance check.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("it/norlarix/sandroid/library/widget/ExpandableHListView$OnChildClickListener");

			/// <summary>
			/// Returns the wrapped object's actual class instead of a fixed class, because the
			/// listener can be any Java implementation.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IOnChildClickListenerInvoker); }
			}

			/// <summary>
			/// Delegate cache for onChildClick. The Register attribute on the interface points the
			/// runtime at the handler below.
			/// </summary>
			static Delegate cb_onChildClick_Lit_norlarix_sandroid_library_widget_ExpandableHListView_Landroid_view_View_IIJ;
#pragma warning disable 0169
			static Delegate GetOnChildClick_Lit_norlarix_sandroid_library_widget_ExpandableHListView_Landroid_view_View_IIJHandler ()
			{
				if (cb_onChildClick_Lit_norlarix_sandroid_library_widget_ExpandableHListView_Landroid_view_View_IIJ == null)
					cb_onChildClick_Lit_norlarix_sandroid_library_widget_ExpandableHListView_Landroid_view_View_IIJ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, int, Int64, bool>) n_OnChildClick_Lit_norlarix_sandroid_library_widget_ExpandableHListView_Landroid_view_View_IIJ);
				return cb_onChildClick_Lit_norlarix_sandroid_library_widget_ExpandableHListView_Landroid_view_View_IIJ;
			}

			/// <summary>
			/// Java calls this when it invokes onChildClick on a managed implementation. The
			/// listener, widget and view are wrapped without taking their references, and the
			/// managed result goes back to Java as the boolean.
			/// </summary>
			static bool n_OnChildClick_Lit_norlarix_sandroid_library_widget_ExpandableHListView_Landroid_view_View_IIJ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, int p3, long p4)
			{
				IOnChildClickListener __this = global::Java.Lang.Object.GetObject<IOnChildClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::IT.Norlarix.Sandroid.Library.Widget.ExpandableHListView p0 = global::Java.Lang.Object.GetObject<global::IT.Norlarix.Sandroid.Library.Widget.ExpandableHListView> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Android.Views.View p1 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p1, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.OnChildClick (p0, p1, p2, p3, p4);
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// An instance field, not static, because each Invoker resolves against its own
			/// object's class, and different listeners can have different classes.
			/// </summary>
			IntPtr id_onChildClick_Lit_norlarix_sandroid_library_widget_ExpandableHListView_Landroid_view_View_IIJ;
			/// <summary>
			/// Always makes a virtual call on the wrapped object. It passes the widget and view
			/// handles, the two ints and the long in signature order and returns Java's boolean.
			/// </summary>
			public unsafe bool OnChildClick (global::IT.Norlarix.Sandroid.Library.Widget.ExpandableHListView p0, global::Android.Views.View p1, int p2, int p3, long p4)
			{
				if (id_onChildClick_Lit_norlarix_sandroid_library_widget_ExpandableHListView_Landroid_view_View_IIJ == IntPtr.Zero)
					id_onChildClick_Lit_norlarix_sandroid_library_widget_ExpandableHListView_Landroid_view_View_IIJ = JNIEnv.GetMethodID (class_ref, "onChildClick", "(Lit/norlarix/sandroid/library/widget/ExpandableHListView;Landroid/view/View;IIJ)Z");
				bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_onChildClick_Lit_norlarix_sandroid_library_widget_ExpandableHListView_Landroid_view_View_IIJ, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4));
				return __ret;
			}

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='it.norlarix.sandroid.library.widget']/interface[@name='ExpandableHListView.OnGroupClickListener']"
		[global::Android.Runtime.Register ("it/norlarix/sandroid/library/widget/ExpandableHListView$OnGroupClickListener", "", "IT.Norlarix.Sandroid.Library.Widget.ExpandableHListView/IOnGroupClickListenerInvoker")]
		public partial interface IOnGroupClickListener : global::Android.Runtime.IJavaObject, global::System.IDisposable
		{

			/// <summary>
			/// Connector and Invoker for onGroupClick, which takes one int and one long in addition
			/// to the widget and view.
			/// </summary>
			[global::Android.Runtime.Register ("onGroupClick", "(Lit/norlarix/sandroid/library/widget/ExpandableHListView;Landroid/view/View;IJ)Z", "GetOnGroupClick_Lit_norlarix_sandroid_library_widget_ExpandableHListView_Landroid_view_View_IJHandler:IT.Norlarix.Sandroid.Library.Widget.ExpandableHListView/IOnGroupClickListenerInvoker, HorizontalVariableListViewBinding")]
			bool OnGroupClick (global::IT.Norlarix.Sandroid.Library.Widget.ExpandableHListView p0, global::Android.Views.View p1, int p2, long p3);

		}

		/// <summary>
		/// Wraps a Java OnGroupClickListener so managed code can call it. Its structure is the same
		/// as the child-click Invoker.
		/// </summary>
		[global::Android.Runtime.Register ("it/norlarix/sandroid/library/widget/ExpandableHListView$OnGroupClickListener", DoNotGenerateAcw=true)]
		internal class IOnGroupClickListenerInvoker : global::Java.Lang.Object, IOnGroupClickListener {

			IntPtr class_ref;

			public static IOnGroupClickListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnGroupClickListener> (handle, transfer);
			}

			/// <summary>
			/// Rejects handles that are not group-click listeners with InvalidCastException before
			/// any wrapper is built.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "it.norlarix.sandroid.library.widget.ExpandableHListView.OnGroupClickListener"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference and zeroes it, so repeated disposal is harmless.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Promotes the listener's runtime class to a global reference, which its method IDs
			/// are resolved against.
			/// </summary>
			public IOnGroupClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static IntPtr java_class_ref = JNIEnv.FindClass ("it/norlarix/sandroid/library/widget/ExpandableHListView$OnGroupClickListener");

			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IOnGroupClickListenerInvoker); }
			}

			static Delegate cb_onGroupClick_Lit_norlarix_sandroid_library_widget_ExpandableHListView_Landroid_view_View_IJ;
#pragma warning disable 0169
			static Delegate GetOnGroupClick_Lit_norlarix_sandroid_library_widget_ExpandableHListView_Landroid_view_View_IJHandler ()
			{
				if (cb_onGroupClick_Lit_norlarix_sandroid_library_widget_ExpandableHListView_Landroid_view_View_IJ == null)
					cb_onGroupClick_Lit_norlarix_sandroid_library_widget_ExpandableHListView_Landroid_view_View_IJ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, Int64, bool>) n_OnGroupClick_Lit_norlarix_sandroid_library_widget_ExpandableHListView_Landroid_view_View_IJ);
				return cb_onGroupClick_Lit_norlarix_sandroid_library_widget_ExpandableHListView_Landroid_view_View_IJ;
			}

			/// <summary>
			/// Bridges Java's onGroupClick on a managed implementation. The managed boolean result
			/// is returned to Java unchanged.
			/// </summary>
			static bool n_OnGroupClick_Lit_norlarix_sandroid_library_widget_ExpandableHListView_Landroid_view_View_IJ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, long p3)
			{
				IOnGroupClickListener __this = global::Java.Lang.Object.GetObject<IOnGroupClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::IT.Norlarix.Sandroid.Library.Widget.ExpandableHListView p0 = global::Java.Lang.Object.GetObject<global::IT.Norlarix.Sandroid.Library.Widget.ExpandableHListView> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Android.Views.View p1 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p1, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.OnGroupClick (p0, p1, p2, p3);
				return __ret;
			}
#pragma warning restore 0169

			IntPtr id_onGroupClick_Lit_norlarix_sandroid_library_widget_ExpandableHListView_Landroid_view_View_IJ;
			/// <summary>
			/// Calls the wrapped Java listener's onGroupClick and resolves the ID on first use
			/// against that listener's class.
			/// </summary>
			public unsafe bool OnGroupClick (global::IT.Norlarix.Sandroid.Library.Widget.ExpandableHListView p0, global::Android.Views.View p1, int p2, long p3)
			{
				if (id_onGroupClick_Lit_norlarix_sandroid_library_widget_ExpandableHListView_Landroid_view_View_IJ == IntPtr.Zero)
					id_onGroupClick_Lit_norlarix_sandroid_library_widget_ExpandableHListView_Landroid_view_View_IJ = JNIEnv.GetMethodID (class_ref, "onGroupClick", "(Lit/norlarix/sandroid/library/widget/ExpandableHListView;Landroid/view/View;IJ)Z");
				bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_onGroupClick_Lit_norlarix_sandroid_library_widget_ExpandableHListView_Landroid_view_View_IJ, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3));
				return __ret;
			}

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='it.norlarix.sandroid.library.widget']/interface[@name='ExpandableHListView.OnGroupCollapseListener']"
		[global::Android.Runtime.Register ("it/norlarix/sandroid/library/widget/ExpandableHListView$OnGroupCollapseListener", "", "IT.Norlarix.Sandroid.Library.Widget.ExpandableHListView/IOnGroupCollapseListenerInvoker")]
		public partial interface IOnGroupCollapseListener : global::Android.Runtime.IJavaObject, global::System.IDisposable
		{

			/// <summary>
			/// Connector for onGroupCollapse. It returns void, so there is no Handled result to
			/// pass back.
			/// </summary>
			[global::Android.Runtime.Register ("onGroupCollapse", "(I)V", "GetOnGroupCollapse_IHandler:IT.Norlarix.Sandroid.Library.Widget.ExpandableHListView/IOnGroupCollapseListenerInvoker, HorizontalVariableListViewBinding")]
			void OnGroupCollapse (int p0);

		}

		/// <summary>
		/// Wraps a Java OnGroupCollapseListener. Its lifecycle of validate, promote the class
		/// reference and delete it on Dispose matches the other Invokers.
		/// </summary>
		[global::Android.Runtime.Register ("it/norlarix/sandroid/library/widget/ExpandableHListView$OnGroupCollapseListener", DoNotGenerateAcw=true)]
		internal class IOnGroupCollapseListenerInvoker : global::Java.Lang.Object, IOnGroupCollapseListener {

			IntPtr class_ref;

			public static IOnGroupCollapseListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnGroupCollapseListener> (handle, transfer);
			}

			/// <summary>
			/// Type check for collapse listeners, run from the base() argument list.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "it.norlarix.sandroid.library.widget.ExpandableHListView.OnGroupCollapseListener"));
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
			/// Turns the listener's class into a global reference and releases the temporary local
			/// reference.
			/// </summary>
			public IOnGroupCollapseListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static IntPtr java_class_ref = JNIEnv.FindClass ("it/norlarix/sandroid/library/widget/ExpandableHListView$OnGroupCollapseListener");

			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IOnGroupCollapseListenerInvoker); }
			}

			static Delegate cb_onGroupCollapse_I;
#pragma warning disable 0169
			static Delegate GetOnGroupCollapse_IHandler ()
			{
				if (cb_onGroupCollapse_I == null)
					cb_onGroupCollapse_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnGroupCollapse_I);
				return cb_onGroupCollapse_I;
			}

			/// <summary>
			/// Passes Java's int argument to the managed OnGroupCollapse. Nothing is returned.
			/// </summary>
			static void n_OnGroupCollapse_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				IOnGroupCollapseListener __this = global::Java.Lang.Object.GetObject<IOnGroupCollapseListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnGroupCollapse (p0);
			}
#pragma warning restore 0169

			IntPtr id_onGroupCollapse_I;
			/// <summary>
			/// Forwards the int to the wrapped Java listener through CallVoidMethod.
			/// </summary>
			public unsafe void OnGroupCollapse (int p0)
			{
				if (id_onGroupCollapse_I == IntPtr.Zero)
					id_onGroupCollapse_I = JNIEnv.GetMethodID (class_ref, "onGroupCollapse", "(I)V");
				JNIEnv.CallVoidMethod (Handle, id_onGroupCollapse_I, new JValue (p0));
			}

		}

		/// <summary>
		/// Carries the five onChildClick arguments to managed handlers, in the order Java passed
		/// them. Handled is the only writable member, and its final value becomes the boolean Java
		/// receives.
		/// </summary>
		public class ChildClickEventArgs : global::System.EventArgs
		{
			public ChildClickEventArgs (bool handled, global::IT.Norlarix.Sandroid.Library.Widget.ExpandableHListView p0, global::Android.Views.View p1, int p2, int p3, long p4)
			{
				this.handled = handled;
				this.p0 = p0;
				this.p1 = p1;
				this.p2 = p2;
				this.p3 = p3;
				this.p4 = p4;
			}

			bool handled;
			/// <summary>
			/// Handlers may set this to false to report that the click was not consumed. The
			/// implementor returns whatever value is left after all handlers run.
			/// </summary>
			public bool Handled {
				get { return handled; }
				set { handled = value; }
			}

			global::IT.Norlarix.Sandroid.Library.Widget.ExpandableHListView p0;
			public global::IT.Norlarix.Sandroid.Library.Widget.ExpandableHListView P0 {
				get { return p0; }
			}

			global::Android.Views.View p1;
			public global::Android.Views.View P1 {
				get { return p1; }
			}

			/// <summary>
			/// P2 and P3 are the two int arguments of onChildClick in call order, and P4 is its
			/// long argument. All three are read-only.
			/// </summary>
			int p2;
			public int P2 {
				get { return p2; }
			}

			int p3;
			public int P3 {
				get { return p3; }
			}

			long p4;
			public long P4 {
				get { return p4; }
			}
		}

		/// <summary>
		/// Managed side of a Java peer class registered under this name. Java calls this object's
		/// OnChildClick, and it raises the ChildClick handlers.
		/// </summary>
		[global::Android.Runtime.Register ("mono/it/norlarix/sandroid/library/widget/ExpandableHListView_OnChildClickListenerImplementor")]
		internal sealed class IOnChildClickListenerImplementor : global::Java.Lang.Object, IOnChildClickListener {
			/// <summary>
			/// The object passed as sender to every handler. The widget's factory always supplies
			/// the widget itself.
			/// </summary>
			object sender;

			/// <summary>
			/// Allocates the Java peer by class name and runs its no-argument constructor. The two
			/// steps are split so the peer is registered before construction finishes.
			/// </summary>
			public IOnChildClickListenerImplementor (object sender)
				: base (
						global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/it/norlarix/sandroid/library/widget/ExpandableHListView_OnChildClickListenerImplementor", "()V"),
						JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}

			
			/// <summary>
			/// Multicast field that EventHelper appends to and removes from. It is null when no
			/// handlers remain.
			/// </summary>
			public EventHandler<ChildClickEventArgs> Handler;
			/// <summary>
			/// Example: two handlers are subscribed, the first sets Handled to false and the second
			/// leaves it alone. Both share one args object, so false is returned. With no handlers,
			/// false is returned without any args being created.
			/// </summary>
			public bool OnChildClick (global::IT.Norlarix.Sandroid.Library.Widget.ExpandableHListView p0, global::Android.Views.View p1, int p2, int p3, long p4)
			{
				// Copies the field first, so a handler removed between the null check and the call
				// cannot turn the invocation into a null call.
				var __h = Handler;
				if (__h == null)
					return false;

				// Handled starts as true, so a handler that ignores the flag still reports the
				// click as consumed.
				var __e = new ChildClickEventArgs (true, p0, p1, p2, p3, p4);
				__h (sender, __e);

				return __e.Handled;
			}
			/// <summary>
			/// EventHelper calls this after a removal to decide whether the Java listener should be
			/// cleared.
			/// </summary>
			internal static bool __IsEmpty (IOnChildClickListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		/// <summary>
		/// Carries the four onGroupClick arguments and a writable Handled flag, whose final value
		/// becomes Java's boolean result.
		/// </summary>
		public class GroupClickEventArgs : global::System.EventArgs
		{
			public GroupClickEventArgs (bool handled, global::IT.Norlarix.Sandroid.Library.Widget.ExpandableHListView p0, global::Android.Views.View p1, int p2, long p3)
			{
				this.handled = handled;
				this.p0 = p0;
				this.p1 = p1;
				this.p2 = p2;
				this.p3 = p3;
			}

			bool handled;
			public bool Handled {
				get { return handled; }
				set { handled = value; }
			}

			global::IT.Norlarix.Sandroid.Library.Widget.ExpandableHListView p0;
			public global::IT.Norlarix.Sandroid.Library.Widget.ExpandableHListView P0 {
				get { return p0; }
			}

			global::Android.Views.View p1;
			public global::Android.Views.View P1 {
				get { return p1; }
			}

			int p2;
			public int P2 {
				get { return p2; }
			}

			long p3;
			public long P3 {
				get { return p3; }
			}
		}

		/// <summary>
		/// Java peer for group clicks. It turns onGroupClick calls into GroupClick events raised
		/// with the widget as sender.
		/// </summary>
		[global::Android.Runtime.Register ("mono/it/norlarix/sandroid/library/widget/ExpandableHListView_OnGroupClickListenerImplementor")]
		internal sealed class IOnGroupClickListenerImplementor : global::Java.Lang.Object, IOnGroupClickListener {
			object sender;

			public IOnGroupClickListenerImplementor (object sender)
				: base (
						global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/it/norlarix/sandroid/library/widget/ExpandableHListView_OnGroupClickListenerImplementor", "()V"),
						JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}

			
			public EventHandler<GroupClickEventArgs> Handler;
			/// <summary>
			/// Returns false when there are no handlers. Otherwise every handler sees one args
			/// object that starts with Handled true, and the last value written is returned.
			/// </summary>
			public bool OnGroupClick (global::IT.Norlarix.Sandroid.Library.Widget.ExpandableHListView p0, global::Android.Views.View p1, int p2, long p3)
			{
				var __h = Handler;
				if (__h == null)
					return false;

				var __e = new GroupClickEventArgs (true, p0, p1, p2, p3);
				__h (sender, __e);

				return __e.Handled;
			}
			/// <summary>
			/// True once every GroupClick handler has been removed, which triggers clearing the
			/// Java listener.
			/// </summary>
			internal static bool __IsEmpty (IOnGroupClickListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		/// <summary>
		/// Holds only the int from onGroupCollapse. It has no Handled flag because the Java
		/// callback returns void.
		/// </summary>
		public class GroupCollapseEventArgs : global::System.EventArgs
		{
			public GroupCollapseEventArgs (int p0)
			{
				this.p0 = p0;
			}

			int p0;
			public int P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Java peer for collapse notifications. It forwards onGroupCollapse to the GroupCollapse
		/// handlers.
		/// </summary>
		[global::Android.Runtime.Register ("mono/it/norlarix/sandroid/library/widget/ExpandableHListView_OnGroupCollapseListenerImplementor")]
		internal sealed class IOnGroupCollapseListenerImplementor : global::Java.Lang.Object, IOnGroupCollapseListener {
			object sender;

			public IOnGroupCollapseListenerImplementor (object sender)
				: base (
						global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/it/norlarix/sandroid/library/widget/ExpandableHListView_OnGroupCollapseListenerImplementor", "()V"),
						JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}

			
			public EventHandler<GroupCollapseEventArgs> Handler;
			/// <summary>
			/// With no handlers the call is ignored. Otherwise a new args object wrapping the int
			/// is sent to the handlers.
			/// </summary>
			public void OnGroupCollapse (int p0)
			{
				var __h = Handler;
				if (__h != null)
					__h (sender, new GroupCollapseEventArgs (p0));
			}
			/// <summary>
			/// Reports an empty handler list so that the collapse listener can be detached.
			/// </summary>
			internal static bool __IsEmpty (IOnGroupCollapseListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='it.norlarix.sandroid.library.widget']/interface[@name='ExpandableHListView.OnGroupExpandListener']"
		[global::Android.Runtime.Register ("it/norlarix/sandroid/library/widget/ExpandableHListView$OnGroupExpandListener", "", "IT.Norlarix.Sandroid.Library.Widget.ExpandableHListView/IOnGroupExpandListenerInvoker")]
		public partial interface IOnGroupExpandListener : global::Android.Runtime.IJavaObject, global::System.IDisposable
		{

			/// <summary>
			/// Connector for onGroupExpand, which carries a single int and returns void.
			/// </summary>
			[global::Android.Runtime.Register ("onGroupExpand", "(I)V", "GetOnGroupExpand_IHandler:IT.Norlarix.Sandroid.Library.Widget.ExpandableHListView/IOnGroupExpandListenerInvoker, HorizontalVariableListViewBinding")]
			void OnGroupExpand (int p0);

		}

		/// <summary>
		/// Wraps a Java OnGroupExpandListener in the same way as the collapse Invoker.
		/// </summary>
		[global::Android.Runtime.Register ("it/norlarix/sandroid/library/widget/ExpandableHListView$OnGroupExpandListener", DoNotGenerateAcw=true)]
		internal class IOnGroupExpandListenerInvoker : global::Java.Lang.Object, IOnGroupExpandListener {

			IntPtr class_ref;

			public static IOnGroupExpandListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnGroupExpandListener> (handle, transfer);
			}

			/// <summary>
			/// Rejects handles that do not implement the expand listener interface.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "it.norlarix.sandroid.library.widget.ExpandableHListView.OnGroupExpandListener"));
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
			/// Keeps a global reference to the listener's class so the onGroupExpand method ID
			/// resolves against it.
			/// </summary>
			public IOnGroupExpandListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static IntPtr java_class_ref = JNIEnv.FindClass ("it/norlarix/sandroid/library/widget/ExpandableHListView$OnGroupExpandListener");

			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IOnGroupExpandListenerInvoker); }
			}

			static Delegate cb_onGroupExpand_I;
#pragma warning disable 0169
			static Delegate GetOnGroupExpand_IHandler ()
			{
				if (cb_onGroupExpand_I == null)
					cb_onGroupExpand_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnGroupExpand_I);
				return cb_onGroupExpand_I;
			}

			/// <summary>
			/// Bridges Java's onGroupExpand on a managed implementation to its managed method.
			/// </summary>
			static void n_OnGroupExpand_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				IOnGroupExpandListener __this = global::Java.Lang.Object.GetObject<IOnGroupExpandListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnGroupExpand (p0);
			}
#pragma warning restore 0169

			IntPtr id_onGroupExpand_I;
			/// <summary>
			/// Calls onGroupExpand on the wrapped Java listener with the int argument.
			/// </summary>
			public unsafe void OnGroupExpand (int p0)
			{
				if (id_onGroupExpand_I == IntPtr.Zero)
					id_onGroupExpand_I = JNIEnv.GetMethodID (class_ref, "onGroupExpand", "(I)V");
				JNIEnv.CallVoidMethod (Handle, id_onGroupExpand_I, new JValue (p0));
			}

		}

		/// <summary>
		/// Holds the single int passed to onGroupExpand, exposed as the read-only P0.
		/// </summary>
		public class GroupExpandEventArgs : global::System.EventArgs
		{
			public GroupExpandEventArgs (int p0)
			{
				this.p0 = p0;
			}

			int p0;
			public int P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Java peer for expand notifications, raising GroupExpand with the widget as sender.
		/// </summary>
		[global::Android.Runtime.Register ("mono/it/norlarix/sandroid/library/widget/ExpandableHListView_OnGroupExpandListenerImplementor")]
		internal sealed class IOnGroupExpandListenerImplementor : global::Java.Lang.Object, IOnGroupExpandListener {
			object sender;

			public IOnGroupExpandListenerImplementor (object sender)
				: base (
						global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/it/norlarix/sandroid/library/widget/ExpandableHListView_OnGroupExpandListenerImplementor", "()V"),
						JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}

			
			public EventHandler<GroupExpandEventArgs> Handler;
			/// <summary>
			/// Reads Handler once and calls it with a new args object only if any handlers are
			/// subscribed.
			/// </summary>
			public void OnGroupExpand (int p0)
			{
				var __h = Handler;
				if (__h != null)
					__h (sender, new GroupExpandEventArgs (p0));
			}
			/// <summary>
			/// Lets EventHelper detach the Java expand listener once the handler list is empty.
			/// </summary>
			internal static bool __IsEmpty (IOnGroupExpandListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='it.norlarix.sandroid.library.widget']/class[@name='ExpandableHListView.SavedState']"
		[global::Android.Runtime.Register ("it/norlarix/sandroid/library/widget/ExpandableHListView$SavedState", DoNotGenerateAcw=true)]
		public partial class SavedState : global::Android.Views.View.BaseSavedState
		{
			/// <summary>
			/// Wraps an existing Java saved-state object. The transfer argument decides whether
			/// this wrapper owns the given reference.
			/// </summary>
			protected SavedState (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Static CREATOR field of the saved-state class, read and written through static field
			/// access on class_ref.
			/// </summary>
			[global::Android.Runtime.Register ("CREATOR")]
			public static unsafe global::Android.OS.IParcelableCreator Creator {
				get {
					if (CREATOR_jfieldId == IntPtr.Zero)
						CREATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
					// Reads the current static value on every access. The local reference it
					// returns is handed to the wrapper with TransferLocalRef.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CREATOR_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (CREATOR_jfieldId == IntPtr.Zero)
						CREATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
					// Makes a local reference for the new creator, stores it in the static field,
					// and deletes the local reference after SetStaticField.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, CREATOR_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			static IntPtr CREATOR_jfieldId;
			internal static IntPtr java_class_handle;
			/// <summary>
			/// Hides the class_ref of BaseSavedState, so CREATOR is looked up on this saved-state
			/// class and not on its parent.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("it/norlarix/sandroid/library/widget/ExpandableHListView$SavedState", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (SavedState); }
			}
		}
	}
}
