/*
 * Binds part of the Java class it.norlarix.sandroid.library.widget.AbsHListView to managed code
 * through JNI. Each wrapped method has three parts. A public or protected virtual method calls the
 * Java method. A static Get...Handler, named in the method's Register attribute, builds and caches
 * a callback delegate. A static n_ method is what Java invokes through that delegate, so the
 * managed method, including any subclass override, runs. The Scroll, ScrollStateChanged and
 * Recycler events turn Java listener callbacks into .NET events by installing a listener
 * implementor on first use and clearing it when its handlers are gone.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace IT.Norlarix.Sandroid.Library.Widget {
	public abstract partial class AbsHListView : global::Android.Widget.AdapterView, global::Android.Views.ViewTreeObserver.IOnGlobalLayoutListener, global::Android.Views.ViewTreeObserver.IOnTouchModeChangeListener {
		// Metadata.xml XPath method reference: path="/api/package[@name='it.norlarix.sandroid.library.widget']/class[@name='AbsHListView']/method[@name='setSelector' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setSelector", "(I)V", "GetSetSelector_IHandler")]
		public virtual unsafe void SetSelector (int p0)
		{
			// The JNI method ID is looked up only on the first call and kept in a static field, so
			// later calls skip the lookup. It is resolved against class_ref with the signature
			// (I)V, which means one int argument and no result.
			if (id_setSelector_I == IntPtr.Zero)
				id_setSelector_I = JNIEnv.GetMethodID (class_ref, "setSelector", "(I)V");

			// When the runtime type is exactly the bound type, a normal virtual JNI call is made.
			// For a managed subclass, the call is made nonvirtually on ThresholdClass so that
			// Java's own implementation runs. A virtual call here would dispatch back through
			// n_SetSelector_I into the subclass override, and an override calling base would then
			// loop forever. The ID for this branch is fetched on every call, not cached.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setSelector_I, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSelector", "(I)V"), new JValue (p0));
		}

		/// <summary>
		/// Named by the Register attribute, this is used when a managed subclass overriding
		/// SetSelector is bound to Java. It wraps n_SetSelector_I once and keeps the delegate in a
		/// static field, so the same delegate is returned each time and stays reachable.
		/// </summary>
		static Delegate GetSetSelector_IHandler ()
		{
			if (cb_setSelector_I == null)
				cb_setSelector_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSelector_I);
			return cb_setSelector_I;
		}

		/// <summary>
		/// Entry point Java uses when setSelector is called on an object backed by a managed
		/// subclass. jnienv and native__this are raw JNI pointers, and the int arrives unchanged.
		/// </summary>
		static void n_SetSelector_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// DoNotTransfer finds or creates the managed peer for the Java reference without
			// taking ownership of that reference, which belongs to the JNI call.
			global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView __this = global::Java.Lang.Object.GetObject<global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Dispatches virtually, so a managed override of SetSelector runs. If that override
			// calls base, the call takes the nonvirtual branch above and reaches the Java code.
			__this.SetSelector (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='it.norlarix.sandroid.library.widget']/class[@name='AbsHListView']/method[@name='setVelocityScale' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setVelocityScale", "(F)V", "GetSetVelocityScale_FHandler")]
		public virtual unsafe void SetVelocityScale (float p0)
		{
			// Same caching and dispatch scheme as SetSelector, with signature (F)V. The float is
			// passed through a JValue unchanged.
			if (id_setVelocityScale_F == IntPtr.Zero)
				id_setVelocityScale_F = JNIEnv.GetMethodID (class_ref, "setVelocityScale", "(F)V");

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setVelocityScale_F, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setVelocityScale", "(F)V"), new JValue (p0));
		}

		/// <summary>
		/// The delegate type Action&lt;IntPtr, IntPtr, float&gt; must match the (F)V signature: the
		/// env pointer, the this pointer, then the float.
		/// </summary>
		static Delegate GetSetVelocityScale_FHandler ()
		{
			if (cb_setVelocityScale_F == null)
				cb_setVelocityScale_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetVelocityScale_F);
			return cb_setVelocityScale_F;
		}

		/// <summary>
		/// The float from Java passes straight through to the managed override with no conversion.
		/// </summary>
		static void n_SetVelocityScale_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView __this = global::Java.Lang.Object.GetObject<global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetVelocityScale (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='it.norlarix.sandroid.library.widget']/class[@name='AbsHListView']/method[@name='setVisibleRangeHint' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("setVisibleRangeHint", "(II)V", "GetSetVisibleRangeHint_IIHandler")]
		protected virtual unsafe void SetVisibleRangeHint (int p0, int p1)
		{
			// Protected, so only subclasses call this wrapper. The two ints are passed in order,
			// p0 then p1, under signature (II)V.
			if (id_setVisibleRangeHint_II == IntPtr.Zero)
				id_setVisibleRangeHint_II = JNIEnv.GetMethodID (class_ref, "setVisibleRangeHint", "(II)V");

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setVisibleRangeHint_II, new JValue (p0), new JValue (p1));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setVisibleRangeHint", "(II)V"), new JValue (p0), new JValue (p1));
		}

		/// <summary>
		/// Creation is lazy and not locked. Two threads racing here would each build a delegate and
		/// the last assignment would win; both delegates wrap the same n_ method.
		/// </summary>
		static Delegate GetSetVisibleRangeHint_IIHandler ()
		{
			if (cb_setVisibleRangeHint_II == null)
				cb_setVisibleRangeHint_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_SetVisibleRangeHint_II);
			return cb_setVisibleRangeHint_II;
		}

		static void n_SetVisibleRangeHint_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView __this = global::Java.Lang.Object.GetObject<global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetVisibleRangeHint (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='it.norlarix.sandroid.library.widget']/class[@name='AbsHListView']/method[@name='shouldShowSelector' and count(parameter)=0]"
		[Register ("shouldShowSelector", "()Z", "GetShouldShowSelectorHandler")]
		protected virtual unsafe bool ShouldShowSelector ()
		{
			// The first member here with a result. Signature ()Z returns a Java boolean, which
			// CallBooleanMethod hands back as a C# bool.
			if (id_shouldShowSelector == IntPtr.Zero)
				id_shouldShowSelector = JNIEnv.GetMethodID (class_ref, "shouldShowSelector", "()Z");

			// Either branch returns the Java method's boolean. The nonvirtual branch again skips
			// any managed override.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_shouldShowSelector);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "shouldShowSelector", "()Z"));
		}

		/// <summary>
		/// A Func rather than an Action, because the callback must return the override's bool to
		/// Java.
		/// </summary>
		static Delegate GetShouldShowSelectorHandler ()
		{
			if (cb_shouldShowSelector == null)
				cb_shouldShowSelector = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ShouldShowSelector);
			return cb_shouldShowSelector;
		}

		/// <summary>
		/// Java expects a boolean back, and the managed override's result is returned to it
		/// directly.
		/// </summary>
		static bool n_ShouldShowSelector (IntPtr jnienv, IntPtr native__this)
		{
			global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView __this = global::Java.Lang.Object.GetObject<global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ShouldShowSelector ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='it.norlarix.sandroid.library.widget']/class[@name='AbsHListView']/method[@name='showContextMenu' and count(parameter)=3 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='int']]"
		[Register ("showContextMenu", "(FFI)Z", "GetShowContextMenu_FFIHandler")]
		public virtual unsafe bool ShowContextMenu (float p0, float p1, int p2)
		{
			// Signature (FFI)Z means two floats, then an int, returning a boolean. The JValue
			// arguments must stay in this order to match it.
			if (id_showContextMenu_FFI == IntPtr.Zero)
				id_showContextMenu_FFI = JNIEnv.GetMethodID (class_ref, "showContextMenu", "(FFI)Z");

			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_showContextMenu_FFI, new JValue (p0), new JValue (p1), new JValue (p2));
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "showContextMenu", "(FFI)Z"), new JValue (p0), new JValue (p1), new JValue (p2));
		}

		/// <summary>
		/// The Func type arguments list env, this, float, float and int, then the bool result,
		/// mirroring (FFI)Z.
		/// </summary>
		static Delegate GetShowContextMenu_FFIHandler ()
		{
			if (cb_showContextMenu_FFI == null)
				cb_showContextMenu_FFI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, float, int, bool>) n_ShowContextMenu_FFI);
			return cb_showContextMenu_FFI;
		}

		/// <summary>
		/// Both floats and the int arrive as Java passed them. The override's bool becomes the
		/// result of showContextMenu on the Java side.
		/// </summary>
		static bool n_ShowContextMenu_FFI (IntPtr jnienv, IntPtr native__this, float p0, float p1, int p2)
		{
			global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView __this = global::Java.Lang.Object.GetObject<global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ShowContextMenu (p0, p1, p2);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='it.norlarix.sandroid.library.widget']/class[@name='AbsHListView']/method[@name='smoothScrollBy' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("smoothScrollBy", "(II)V", "GetSmoothScrollBy_IIHandler")]
		public virtual unsafe void SmoothScrollBy (int p0, int p1)
		{
			// Java has two smoothScrollBy overloads, and each has its own cached ID, delegate and
			// n_ method. The JNI signature, here (II)V, tells them apart, not the managed name.
			if (id_smoothScrollBy_II == IntPtr.Zero)
				id_smoothScrollBy_II = JNIEnv.GetMethodID (class_ref, "smoothScrollBy", "(II)V");

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_smoothScrollBy_II, new JValue (p0), new JValue (p1));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "smoothScrollBy", "(II)V"), new JValue (p0), new JValue (p1));
		}

		static Delegate GetSmoothScrollBy_IIHandler ()
		{
			if (cb_smoothScrollBy_II == null)
				cb_smoothScrollBy_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_SmoothScrollBy_II);
			return cb_smoothScrollBy_II;
		}

		static void n_SmoothScrollBy_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView __this = global::Java.Lang.Object.GetObject<global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SmoothScrollBy (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='it.norlarix.sandroid.library.widget']/class[@name='AbsHListView']/method[@name='smoothScrollBy' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='boolean']]"
		[Register ("smoothScrollBy", "(IIZ)V", "GetSmoothScrollBy_IIZHandler")]
		public virtual unsafe void SmoothScrollBy (int p0, int p1, bool p2)
		{
			// Signature (IIZ)V, where Z is the Java boolean, so p2 is wrapped in a JValue as a
			// boolean argument.
			if (id_smoothScrollBy_IIZ == IntPtr.Zero)
				id_smoothScrollBy_IIZ = JNIEnv.GetMethodID (class_ref, "smoothScrollBy", "(IIZ)V");

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_smoothScrollBy_IIZ, new JValue (p0), new JValue (p1), new JValue (p2));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "smoothScrollBy", "(IIZ)V"), new JValue (p0), new JValue (p1), new JValue (p2));
		}

		/// <summary>
		/// A separate delegate from the one for the two-argument overload, so each of Java's two
		/// smoothScrollBy overloads reaches the matching managed overload.
		/// </summary>
		static Delegate GetSmoothScrollBy_IIZHandler ()
		{
			if (cb_smoothScrollBy_IIZ == null)
				cb_smoothScrollBy_IIZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, bool>) n_SmoothScrollBy_IIZ);
			return cb_smoothScrollBy_IIZ;
		}

		/// <summary>
		/// The third value arrives already as a C# bool, so the call resolves to the three-argument
		/// SmoothScrollBy overload.
		/// </summary>
		static void n_SmoothScrollBy_IIZ (IntPtr jnienv, IntPtr native__this, int p0, int p1, bool p2)
		{
			global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView __this = global::Java.Lang.Object.GetObject<global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SmoothScrollBy (p0, p1, p2);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='it.norlarix.sandroid.library.widget']/class[@name='AbsHListView']/method[@name='smoothScrollByOffset' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("smoothScrollByOffset", "(I)V", "GetSmoothScrollByOffset_IHandler")]
		protected virtual unsafe void SmoothScrollByOffset (int p0)
		{
			// Protected wrapper with signature (I)V. The same ThresholdType check decides between
			// virtual and nonvirtual calls.
			if (id_smoothScrollByOffset_I == IntPtr.Zero)
				id_smoothScrollByOffset_I = JNIEnv.GetMethodID (class_ref, "smoothScrollByOffset", "(I)V");

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_smoothScrollByOffset_I, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "smoothScrollByOffset", "(I)V"), new JValue (p0));
		}

		static Delegate GetSmoothScrollByOffset_IHandler ()
		{
			if (cb_smoothScrollByOffset_I == null)
				cb_smoothScrollByOffset_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SmoothScrollByOffset_I);
			return cb_smoothScrollByOffset_I;
		}

		/// <summary>
		/// Being a static member of the class, this callback may call the protected
		/// SmoothScrollByOffset on the peer it looks up.
		/// </summary>
		static void n_SmoothScrollByOffset_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView __this = global::Java.Lang.Object.GetObject<global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SmoothScrollByOffset (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='it.norlarix.sandroid.library.widget']/class[@name='AbsHListView']/method[@name='smoothScrollToPosition' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("smoothScrollToPosition", "(I)V", "GetSmoothScrollToPosition_IHandler")]
		public virtual unsafe void SmoothScrollToPosition (int p0)
		{
			// smoothScrollToPosition also has one-int and two-int overloads, cached separately
			// under the _I and _II suffixes.
			if (id_smoothScrollToPosition_I == IntPtr.Zero)
				id_smoothScrollToPosition_I = JNIEnv.GetMethodID (class_ref, "smoothScrollToPosition", "(I)V");

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_smoothScrollToPosition_I, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "smoothScrollToPosition", "(I)V"), new JValue (p0));
		}

		static Delegate GetSmoothScrollToPosition_IHandler ()
		{
			if (cb_smoothScrollToPosition_I == null)
				cb_smoothScrollToPosition_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SmoothScrollToPosition_I);
			return cb_smoothScrollToPosition_I;
		}

		static void n_SmoothScrollToPosition_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView __this = global::Java.Lang.Object.GetObject<global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SmoothScrollToPosition (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='it.norlarix.sandroid.library.widget']/class[@name='AbsHListView']/method[@name='smoothScrollToPosition' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("smoothScrollToPosition", "(II)V", "GetSmoothScrollToPosition_IIHandler")]
		public virtual unsafe void SmoothScrollToPosition (int p0, int p1)
		{
			// The two-int overload keeps its own ID field, so calling one overload never fills or
			// reuses the other's cache.
			if (id_smoothScrollToPosition_II == IntPtr.Zero)
				id_smoothScrollToPosition_II = JNIEnv.GetMethodID (class_ref, "smoothScrollToPosition", "(II)V");

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_smoothScrollToPosition_II, new JValue (p0), new JValue (p1));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "smoothScrollToPosition", "(II)V"), new JValue (p0), new JValue (p1));
		}

		static Delegate GetSmoothScrollToPosition_IIHandler ()
		{
			if (cb_smoothScrollToPosition_II == null)
				cb_smoothScrollToPosition_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_SmoothScrollToPosition_II);
			return cb_smoothScrollToPosition_II;
		}

		static void n_SmoothScrollToPosition_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView __this = global::Java.Lang.Object.GetObject<global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SmoothScrollToPosition (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='it.norlarix.sandroid.library.widget']/class[@name='AbsHListView']/method[@name='smoothScrollToPositionFromLeft' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("smoothScrollToPositionFromLeft", "(II)V", "GetSmoothScrollToPositionFromLeft_IIHandler")]
		public virtual unsafe void SmoothScrollToPositionFromLeft (int p0, int p1)
		{
			// The (II)V and (III)V overloads of smoothScrollToPositionFromLeft follow the same
			// split, each ID keyed by its full signature.
			if (id_smoothScrollToPositionFromLeft_II == IntPtr.Zero)
				id_smoothScrollToPositionFromLeft_II = JNIEnv.GetMethodID (class_ref, "smoothScrollToPositionFromLeft", "(II)V");

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_smoothScrollToPositionFromLeft_II, new JValue (p0), new JValue (p1));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "smoothScrollToPositionFromLeft", "(II)V"), new JValue (p0), new JValue (p1));
		}

		static Delegate GetSmoothScrollToPositionFromLeft_IIHandler ()
		{
			if (cb_smoothScrollToPositionFromLeft_II == null)
				cb_smoothScrollToPositionFromLeft_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_SmoothScrollToPositionFromLeft_II);
			return cb_smoothScrollToPositionFromLeft_II;
		}

		static void n_SmoothScrollToPositionFromLeft_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView __this = global::Java.Lang.Object.GetObject<global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SmoothScrollToPositionFromLeft (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='it.norlarix.sandroid.library.widget']/class[@name='AbsHListView']/method[@name='smoothScrollToPositionFromLeft' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("smoothScrollToPositionFromLeft", "(III)V", "GetSmoothScrollToPositionFromLeft_IIIHandler")]
		public virtual unsafe void SmoothScrollToPositionFromLeft (int p0, int p1, int p2)
		{
			// The three ints are passed in order as p0, p1 and p2, matching (III)V.
			if (id_smoothScrollToPositionFromLeft_III == IntPtr.Zero)
				id_smoothScrollToPositionFromLeft_III = JNIEnv.GetMethodID (class_ref, "smoothScrollToPositionFromLeft", "(III)V");

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_smoothScrollToPositionFromLeft_III, new JValue (p0), new JValue (p1), new JValue (p2));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "smoothScrollToPositionFromLeft", "(III)V"), new JValue (p0), new JValue (p1), new JValue (p2));
		}

		static Delegate GetSmoothScrollToPositionFromLeft_IIIHandler ()
		{
			if (cb_smoothScrollToPositionFromLeft_III == null)
				cb_smoothScrollToPositionFromLeft_III = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int>) n_SmoothScrollToPositionFromLeft_III);
			return cb_smoothScrollToPositionFromLeft_III;
		}

		static void n_SmoothScrollToPositionFromLeft_III (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2)
		{
			global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView __this = global::Java.Lang.Object.GetObject<global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SmoothScrollToPositionFromLeft (p0, p1, p2);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='it.norlarix.sandroid.library.widget']/class[@name='AbsHListView']/method[@name='updateScrollIndicators' and count(parameter)=0]"
		[Register ("updateScrollIndicators", "()V", "GetUpdateScrollIndicatorsHandler")]
		protected virtual unsafe void UpdateScrollIndicators ()
		{
			// No arguments and no result, signature ()V, so only the handle and the method ID are
			// passed.
			if (id_updateScrollIndicators == IntPtr.Zero)
				id_updateScrollIndicators = JNIEnv.GetMethodID (class_ref, "updateScrollIndicators", "()V");

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_updateScrollIndicators);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateScrollIndicators", "()V"));
		}

		static Delegate GetUpdateScrollIndicatorsHandler ()
		{
			if (cb_updateScrollIndicators == null)
				cb_updateScrollIndicators = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UpdateScrollIndicators);
			return cb_updateScrollIndicators;
		}

		/// <summary>
		/// Java calls this when updateScrollIndicators runs on a managed subclass instance, so a
		/// protected override can react to it.
		/// </summary>
		static void n_UpdateScrollIndicators (IntPtr jnienv, IntPtr native__this)
		{
			global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView __this = global::Java.Lang.Object.GetObject<global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UpdateScrollIndicators ();
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='it.norlarix.sandroid.library.widget']/class[@name='AbsHListView']/method[@name='verifyDrawable' and count(parameter)=1 and parameter[1][@type='android.graphics.drawable.Drawable']]"
		[Register ("verifyDrawable", "(Landroid/graphics/drawable/Drawable;)Z", "GetVerifyDrawable_Landroid_graphics_drawable_Drawable_Handler")]
		public virtual unsafe bool VerifyDrawable (global::Android.Graphics.Drawables.Drawable p0)
		{
			// The only reference-typed argument in this part of the class. The JValue carries the
			// Drawable's JNI handle rather than a primitive, and the signature names
			// android/graphics/drawable/Drawable.
			if (id_verifyDrawable_Landroid_graphics_drawable_Drawable_ == IntPtr.Zero)
				id_verifyDrawable_Landroid_graphics_drawable_Drawable_ = JNIEnv.GetMethodID (class_ref, "verifyDrawable", "(Landroid/graphics/drawable/Drawable;)Z");

			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_verifyDrawable_Landroid_graphics_drawable_Drawable_, new JValue (p0));
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "verifyDrawable", "(Landroid/graphics/drawable/Drawable;)Z"), new JValue (p0));
		}

		/// <summary>
		/// The callback receives the Drawable as a third IntPtr, a raw JNI reference, which n_
		/// converts below.
		/// </summary>
		static Delegate GetVerifyDrawable_Landroid_graphics_drawable_Drawable_Handler ()
		{
			if (cb_verifyDrawable_Landroid_graphics_drawable_Drawable_ == null)
				cb_verifyDrawable_Landroid_graphics_drawable_Drawable_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_VerifyDrawable_Landroid_graphics_drawable_Drawable_);
			return cb_verifyDrawable_Landroid_graphics_drawable_Drawable_;
		}

		static bool n_VerifyDrawable_Landroid_graphics_drawable_Drawable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView __this = global::Java.Lang.Object.GetObject<global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument gets its managed peer the same way as this, again without taking
			// ownership of the JNI reference.
			global::Android.Graphics.Drawables.Drawable p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The override's result is kept in __ret and then returned to Java as the boolean of
			// the Z return type.
			bool __ret = __this.VerifyDrawable (p0);
			return __ret;
		}


		/// <summary>
		/// Exposes the Java scroll callback as a .NET event. The new modifier hides an inherited
		/// member named Scroll.
		/// </summary>
		[global::System.ComponentModel.Browsable (true)]
		public new event EventHandler<ScrollEventArgs> Scroll {
			add {
				// Wrapping value in a fresh EventHandler still allows removal. Two such wrappers
				// around the same value share a target and method, so they compare equal, and a
				// later -= finds the one added here.
				EventHandler<ScrollEventArgs> __h = new EventHandler<ScrollEventArgs> (value);
				// AddEventHandler reuses the implementor held weakly in
				// weak_implementor_SetOnScrollListener if it is still alive. Otherwise it builds
				// one with __CreateIOnScrollListenerImplementor, installs it through
				// SetOnScrollListener and stores it. The last lambda then attaches this handler to
				// the implementor's OnScrollHandler list.
				global::Java.Interop.EventHelper.AddEventHandler<global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView.IOnScrollListener, global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView.IOnScrollListenerImplementor> (
						ref weak_implementor_SetOnScrollListener,
						__CreateIOnScrollListenerImplementor,
						SetOnScrollListener,
						(v) => v.OnScrollHandler += __h);
			}
			remove {
				EventHandler<ScrollEventArgs> __h = new EventHandler<ScrollEventArgs> (value);
				// After detaching the handler, __IsEmpty is checked on the implementor. When it
				// reports no handlers left, SetOnScrollListener(null) clears the Java listener so
				// scroll callbacks stop crossing into managed code.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView.IOnScrollListener, global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView.IOnScrollListenerImplementor> (
						ref weak_implementor_SetOnScrollListener,
						global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView.IOnScrollListenerImplementor.__IsEmpty,
						(l) => SetOnScrollListener (null),
						(v) => v.OnScrollHandler -= __h);
			}
		}

		/// <summary>
		/// Uses the same listener slot and implementor as Scroll; only the handler list it touches,
		/// OnScrollStateChangedHandler, differs.
		/// </summary>
		[global::System.ComponentModel.Browsable (true)]
		public new event EventHandler<ScrollStateChangedEventArgs> ScrollStateChanged {
			// Adding here installs the shared implementor if Scroll has not done so yet, and the
			// reverse also holds. Either event can therefore be subscribed first.
			add {
				EventHandler<ScrollStateChangedEventArgs> __h = new EventHandler<ScrollStateChangedEventArgs> (value);
				global::Java.Interop.EventHelper.AddEventHandler<global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView.IOnScrollListener, global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView.IOnScrollListenerImplementor> (
						ref weak_implementor_SetOnScrollListener,
						__CreateIOnScrollListenerImplementor,
						SetOnScrollListener,
						(v) => v.OnScrollStateChangedHandler += __h);
			}
			// Applies the same __IsEmpty test to the shared implementor before clearing the Java
			// listener, so what Scroll handlers hold affects when this path calls
			// SetOnScrollListener(null).
			remove {
				EventHandler<ScrollStateChangedEventArgs> __h = new EventHandler<ScrollStateChangedEventArgs> (value);
				global::Java.Interop.EventHelper.RemoveEventHandler<global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView.IOnScrollListener, global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView.IOnScrollListenerImplementor> (
						ref weak_implementor_SetOnScrollListener,
						global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView.IOnScrollListenerImplementor.__IsEmpty,
						(l) => SetOnScrollListener (null),
						(v) => v.OnScrollStateChangedHandler -= __h);
			}
		}

		/// <summary>
		/// Factory passed to AddEventHandler for both scroll events. Each implementor it builds is
		/// given this view.
		/// </summary>
		IOnScrollListenerImplementor __CreateIOnScrollListenerImplementor ()
		{
			return new IOnScrollListenerImplementor (this);
		}

		/// <summary>
		/// Recycler has its own weak slot and implementor, separate from the scroll events, and its
		/// handlers go into the implementor's Handler list. Having no new modifier, it hides
		/// nothing inherited.
		/// </summary>
		[global::System.ComponentModel.Browsable (true)]
		public event EventHandler<RecyclerEventArgs> Recycler {
			add {
				EventHandler<RecyclerEventArgs> __h = new EventHandler<RecyclerEventArgs> (value);
				global::Java.Interop.EventHelper.AddEventHandler<global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView.IRecyclerListener, global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView.IRecyclerListenerImplementor> (
						ref weak_implementor_SetRecyclerListener,
						__CreateIRecyclerListenerImplementor,
						SetRecyclerListener,
						(v) => v.Handler += __h);
			}
			// Clears the Java recycler listener with SetRecyclerListener(null) once __IsEmpty
			// reports that the implementor has no handlers.
			remove {
				EventHandler<RecyclerEventArgs> __h = new EventHandler<RecyclerEventArgs> (value);
				global::Java.Interop.EventHelper.RemoveEventHandler<global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView.IRecyclerListener, global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView.IRecyclerListenerImplementor> (
						ref weak_implementor_SetRecyclerListener,
						global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView.IRecyclerListenerImplementor.__IsEmpty,
						(l) => SetRecyclerListener (null),
						(v) => v.Handler -= __h);
			}
		}

		/// <summary>
		/// Factory for the recycler implementor, called on a Recycler subscription when no live
		/// implementor is held.
		/// </summary>
		IRecyclerListenerImplementor __CreateIRecyclerListenerImplementor ()
		{
			return new IRecyclerListenerImplementor (this);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='it.norlarix.sandroid.library.widget']/class[@name='AbsHListView.AdapterDataSetObserver']"
		[global::Android.Runtime.Register ("it/norlarix/sandroid/library/widget/AbsHListView$AdapterDataSetObserver", DoNotGenerateAcw = true)]
		public partial class AdapterDataSetObserver : global::Android.Database.DataSetObserver {

			/// <summary>
			/// Holds this nested class's JNI class handle. The new modifier marks it as hiding an
			/// inherited member of the same name.
			/// </summary>
			internal new static IntPtr java_class_handle;

			/// <summary>
			/// Wraps an existing Java AdapterDataSetObserver, with transfer saying whether this
			/// peer takes ownership of javaReference. DoNotGenerateAcw on the class means no Java
			/// wrapper class is generated for it.
			/// </summary>
			protected AdapterDataSetObserver (IntPtr javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Slot for the JNI ID of the constructor that takes an AbsHListView, named after that
			/// signature.
			/// </summary>
			static IntPtr id_ctor_Lit_norlarix_sandroid_library_widget_AbsHListView_;

			/// <summary>
			/// Each cb_/id_ pair couples a cached callback delegate with a cached JNI method ID for
			/// one Java method: clearSavedState, onChanged and onInvalidated.
			/// </summary>
			static Delegate cb_clearSavedState;
			static IntPtr id_clearSavedState;

			static Delegate cb_onChanged;
			static IntPtr id_onChanged;

			static Delegate cb_onInvalidated;
			static IntPtr id_onInvalidated;

		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for onGlobalLayout from IOnGlobalLayoutListener, which this class implements. It
		/// lets Java's layout callback reach the managed OnGlobalLayout.
		/// </summary>
		static Delegate GetOnGlobalLayoutHandler ()
		{
			if (cb_onGlobalLayout == null)
				cb_onGlobalLayout = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnGlobalLayout);
			return cb_onGlobalLayout;
		}

		/// <summary>
		/// Java calls this on the object's Java peer after a global layout pass of the view tree.
		/// </summary>
		static void n_OnGlobalLayout (IntPtr jnienv, IntPtr native__this)
		{
			global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView __this = global::Java.Lang.Object.GetObject<global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Dispatches virtually into OnGlobalLayout, so a managed override runs.
			__this.OnGlobalLayout ();
		}
#pragma warning restore 0169
	}
}
