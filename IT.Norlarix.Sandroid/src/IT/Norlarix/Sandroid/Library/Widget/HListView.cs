/*
 * Binds a Java list view class into .NET through JNI. Each member looks up a Java class or method
 * handle on first use, caches it in a static field, and forwards the call to the Java object
 * behind Handle. The constructors either wrap a Java instance that already exists or create a new
 * one, building through the managed type when a subclass is being constructed. The overriding
 * methods pick a virtual call for an exact HListView and a non-virtual call on ThresholdClass for
 * subclasses. That way a managed override that calls the base reaches the Java implementation
 * instead of dispatching back into itself.
 */
using System;
using Android.Runtime;

namespace IT.Norlarix.Sandroid.Library.Widget {

	// Metadata.xml XPath class reference: path="/api/package[@name='it.norlarix.sandroid.library.widget']/class[@name='HListView']"
	[global::Android.Runtime.Register ("it/norlarix/sandroid/library/widget/HListView", DoNotGenerateAcw=true)]
	public partial class HListView : global::IT.Norlarix.Sandroid.Library.Widget.AbsHListView {

		/// <summary>
		/// Shared by all instances and hides the base field. It stays zero until class_ref is first
		/// read.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// FindClass fills java_class_handle through the ref parameter the first time, and
				// later reads reuse the cached value.
				return JNIEnv.FindClass ("it/norlarix/sandroid/library/widget/HListView", ref java_class_handle);
			}
		}

		/// <summary>
		/// The method bodies below use ThresholdClass as the class whose Java implementation a
		/// non-virtual call runs.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The method bodies compare GetType() against this type to tell an exact HListView from a
		/// managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (HListView); }
		}

		/// <summary>
		/// Used when a Java object already exists and only needs a managed wrapper. The transfer
		/// argument says who owns the passed reference.
		/// </summary>
		protected HListView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor method ID, cached on the first construction of an exact HListView.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='it.norlarix.sandroid.library.widget']/class[@name='HListView']/constructor[@name='HListView' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe HListView (global::Android.Content.Context p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the object is being wrapped from the Java side, so no
			// second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass is created from its own type, so its own Java peer class is
			// instantiated rather than plain HListView.
			if (GetType () != typeof (HListView)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", new JValue (p0)),
						JniHandleOwnership.TransferLocalRef);
				// Splitting allocation from the constructor call sets Handle before the Java
				// constructor runs. Any overridable call made during construction then finds this
				// object.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", new JValue (p0));
				return;
			}

			// Plain HListView path: the cached method ID is looked up once and reused on later
			// constructions.
			if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, new JValue (p0)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, new JValue (p0));
		}

		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='it.norlarix.sandroid.library.widget']/class[@name='HListView']/constructor[@name='HListView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe HListView (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same steps as the one-argument constructor, with the attribute set passed as a
			// second argument.
			if (Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (HListView)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Landroid/util/AttributeSet;)V", new JValue (p0), new JValue (p1)),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Landroid/util/AttributeSet;)V", new JValue (p0), new JValue (p1));
				return;
			}

			if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, new JValue (p0), new JValue (p1)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, new JValue (p0), new JValue (p1));
		}

		/// <summary>
		/// Cached on the first call and used only for the virtual call.
		/// </summary>
		static IntPtr id_fillGap_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='it.norlarix.sandroid.library.widget']/class[@name='HListView']/method[@name='fillGap' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("fillGap", "(Z)V", "GetFillGap_ZHandler")]
		protected override unsafe void FillGap (bool p0)
		{
			if (id_fillGap_Z == IntPtr.Zero)
				id_fillGap_Z = JNIEnv.GetMethodID (class_ref, "fillGap", "(Z)V");
			// For a subclass, the method ID is looked up again on each call rather than taken from
			// the cache.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_fillGap_Z, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fillGap", "(Z)V"), new JValue (p0));
		}

		static IntPtr id_findMotionCol_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='it.norlarix.sandroid.library.widget']/class[@name='HListView']/method[@name='findMotionCol' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("findMotionCol", "(I)I", "GetFindMotionCol_IHandler")]
		protected override unsafe int FindMotionCol (int p0)
		{
			if (id_findMotionCol_I == IntPtr.Zero)
				id_findMotionCol_I = JNIEnv.GetMethodID (class_ref, "findMotionCol", "(I)I");
			// Same dispatch rule as FillGap; the Java method's int result is returned unchanged.
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod  (Handle, id_findMotionCol_I, new JValue (p0));
			else
				return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "findMotionCol", "(I)I"), new JValue (p0));
		}

		static IntPtr id_setSelection_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='it.norlarix.sandroid.library.widget']/class[@name='HListView']/method[@name='setSelection' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setSelection", "(I)V", "GetSetSelection_IHandler")]
		public override unsafe void SetSelection (int p0)
		{
			if (id_setSelection_I == IntPtr.Zero)
				id_setSelection_I = JNIEnv.GetMethodID (class_ref, "setSelection", "(I)V");
			// Same dispatch rule as FillGap.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setSelection_I, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSelection", "(I)V"), new JValue (p0));
		}

		static IntPtr id_setSelectionInt_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='it.norlarix.sandroid.library.widget']/class[@name='HListView']/method[@name='setSelectionInt' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setSelectionInt", "(I)V", "GetSetSelectionInt_IHandler")]
		protected override unsafe void SetSelectionInt (int p0)
		{
			if (id_setSelectionInt_I == IntPtr.Zero)
				id_setSelectionInt_I = JNIEnv.GetMethodID (class_ref, "setSelectionInt", "(I)V");
			// Same dispatch rule as FillGap.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setSelectionInt_I, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSelectionInt", "(I)V"), new JValue (p0));
		}
	}
}
