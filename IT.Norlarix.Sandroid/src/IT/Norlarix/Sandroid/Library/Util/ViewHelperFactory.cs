/*
 * Wraps a Java factory class, its nested abstract helper and a default helper subclass so C# code
 * can use them through JNI. Create passes a View to the Java static method and wraps whatever Java
 * returns as a ViewHelper. For an abstract binding type, the Xamarin runtime can pick
 * ViewHelperInvoker to wrap such a result, and that class forwards each abstract member back to
 * Java. Calls from Java into managed overrides enter through the static n_ methods, whose
 * delegates are built lazily by the Get…Handler methods named in each Register attribute. Every
 * class caches its Java class reference and member IDs in static fields that are filled on first
 * use, where zero or null means not looked up yet.
 */
using System;
using Android.Runtime;

namespace IT.Norlarix.Sandroid.Library.Util
{
	// Metadata.xml XPath class reference: path="/api/package[@name='it.norlarix.sandroid.library.util']/class[@name='ViewHelperFactory']"
	[global::Android.Runtime.Register ("it/norlarix/sandroid/library/util/ViewHelperFactory", DoNotGenerateAcw=true)]
	public partial class ViewHelperFactory : global::Java.Lang.Object
	{
		

		/// <summary>
		/// JNI method ID of the parameterless Java constructor, filled on the first direct
		/// construction of this exact type.
		/// </summary>
		static IntPtr id_ctor;
		/// <summary>
		/// Method ID of the static Java create method, filled on the first call to Create.
		/// </summary>
		static IntPtr id_create_Landroid_view_View_;

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the given reference or leaves it with the caller.
		/// </summary>
		protected ViewHelperFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='it.norlarix.sandroid.library.util']/class[@name='ViewHelperFactory']/constructor[@name='ViewHelperFactory' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public ViewHelperFactory () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists and this wrapper is being
			// attached to it, so creating a second Java instance here would leave two Java objects
			// for one wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the instance is created from the Java type registered for
			// that subclass, so Java-side overrides call back into it; using class_ref would
			// create a plain ViewHelperFactory and lose the subclass.
			if (GetType () != typeof (ViewHelperFactory)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]),
						JniHandleOwnership.TransferLocalRef);
				// StartCreateInstance and FinishCreateInstance are separate steps so that
				// SetHandle links the wrapper to the new object before its Java constructor runs,
				// and callbacks made during construction can find it.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [0]);
				return;
			}


			// If two threads race here, both look up the same ID, so the unsynchronised cache is
			// still consistent.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// TransferLocalRef hands the new local reference to the wrapper, which then owns its
			// lifetime.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Cached Java class reference for ViewHelperFactory; FindClass fills it through the ref
		/// argument on first use and returns the cached value after that.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("it/norlarix/sandroid/library/util/ViewHelperFactory", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark the Java class and managed type where this binding
		/// stops; ViewHelperDefault compares them with GetType() to choose between virtual and
		/// non-virtual JNI calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ViewHelperFactory); }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='it.norlarix.sandroid.library.util']/class[@name='ViewHelperFactory']/method[@name='create' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[global::Android.Runtime.Register ("create", "(Landroid/view/View;)Lit/norlarix/sandroid/library/util/ViewHelperFactory$ViewHelper;", "")]
		public static unsafe global::IT.Norlarix.Sandroid.Library.Util.ViewHelperFactory.ViewHelper Create (global::Android.Views.View p0)
		{
			// A static call needs no instance handle, only the class reference and the cached
			// method ID.
			if (id_create_Landroid_view_View_ == IntPtr.Zero)
				id_create_Landroid_view_View_ = JNIEnv.GetStaticMethodID (class_ref, "create", "(Landroid/view/View;)Lit/norlarix/sandroid/library/util/ViewHelperFactory$ViewHelper;");
			// The returned local reference is taken over by the wrapper; a null Java result comes
			// back as null, and the managed type chosen depends on the Java object's runtime
			// class.
			global::IT.Norlarix.Sandroid.Library.Util.ViewHelperFactory.ViewHelper __ret = global::Java.Lang.Object.GetObject<global::IT.Norlarix.Sandroid.Library.Util.ViewHelperFactory.ViewHelper> (JNIEnv.CallStaticObjectMethod  (class_ref, id_create_Landroid_view_View_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='it.norlarix.sandroid.library.util']/class[@name='ViewHelperFactory.ViewHelper']"
		[global::Android.Runtime.Register ("it/norlarix/sandroid/library/util/ViewHelperFactory$ViewHelper", DoNotGenerateAcw=true)]
		public abstract partial class ViewHelper : global::Java.Lang.Object
		{
			

			// Metadata.xml XPath field reference: path="/api/package[@name='it.norlarix.sandroid.library.util']/class[@name='ViewHelperFactory.ViewHelper']/field[@name='view']"
			[Register ("view")]
			protected unsafe global::Android.Views.View View {
				// Every read fetches the current Java field value, and only the field ID is
				// cached, so changes made on the Java side are always seen.
				get {
					if (view_jfieldId == IntPtr.Zero)
						view_jfieldId = JNIEnv.GetFieldID (class_ref, "view", "Landroid/view/View;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, view_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (view_jfieldId == IntPtr.Zero)
						view_jfieldId = JNIEnv.GetFieldID (class_ref, "view", "Landroid/view/View;");
					// The value is turned into a temporary local reference, because SetField needs
					// a JNI handle rather than a managed object.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetField (Handle, view_jfieldId, native_value);
					// The Java field keeps its own reference after SetField, so the temporary one
					// is released here; otherwise each set would use up a local reference slot
					// until control returns to Java.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Field ID of the Java "view" field, shared by the getter and setter and looked up
			/// once on ViewHelper's class.
			/// </summary>
			static IntPtr view_jfieldId;

			internal static IntPtr java_class_handle;
			/// <summary>
			/// Resolves ViewHelper's own Java class; ViewInvoker code inherits this, while
			/// ViewHelperDefault hides it with its own class_ref.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("it/norlarix/sandroid/library/util/ViewHelperFactory$ViewHelper", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ViewHelper); }
			}

			/// <summary>
			/// Used by the runtime, and by ViewHelperInvoker, to wrap a Java helper that already
			/// exists.
			/// </summary>
			protected ViewHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static IntPtr id_ctor_Landroid_view_View_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='it.norlarix.sandroid.library.util']/class[@name='ViewHelperFactory.ViewHelper']/constructor[@name='ViewHelperFactory.ViewHelper' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
			[global::Android.Runtime.Register (".ctor", "(Landroid/view/View;)V", "")]
			protected ViewHelper (global::Android.Views.View p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// As in the outer constructor, an existing handle means the Java object was
				// created first and must not be created again.
				if (Handle != IntPtr.Zero)
					return;

				// A managed subclass gets its own registered Java peer type, with the View passed
				// to that type's matching constructor.
				if (GetType () != typeof (ViewHelper)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/view/View;)V", new JValue (p0)),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/view/View;)V", new JValue (p0));
					return;
				}


				// This branch runs only when GetType() is exactly ViewHelper; being abstract, that
				// type is not built directly from C#.
				if (id_ctor_Landroid_view_View_ == IntPtr.Zero)
					id_ctor_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/view/View;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_view_View_, new JValue (p0)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_view_View_, new JValue (p0));
			}

			
			/// <summary>
			/// Cached marshalling delegate for isHardwareAccelerated, built once by the handler
			/// below.
			/// </summary>
			static Delegate cb_isHardwareAccelerated;
			#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on IsHardwareAccelerated; the runtime calls it when
			/// it registers native methods for a managed subclass, so Java calls to
			/// isHardwareAccelerated reach this callback.
			/// </summary>
			static Delegate GetIsHardwareAcceleratedHandler ()
			{
				if (cb_isHardwareAccelerated == null)
					cb_isHardwareAccelerated = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsHardwareAccelerated);
				return cb_isHardwareAccelerated;
			}

			/// <summary>
			/// Looks up the wrapper for the Java instance with DoNotTransfer, because the reference
			/// belongs to the JNI caller, then reads the virtual property so the most-derived
			/// override answers.
			/// </summary>
			static bool n_IsHardwareAccelerated (IntPtr jnienv, IntPtr native__this)
			{
				global::IT.Norlarix.Sandroid.Library.Util.ViewHelperFactory.ViewHelper __this = global::Java.Lang.Object.GetObject<global::IT.Norlarix.Sandroid.Library.Util.ViewHelperFactory.ViewHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsHardwareAccelerated;
			}
			#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='it.norlarix.sandroid.library.util']/class[@name='ViewHelperFactory.ViewHelper']/method[@name='isHardwareAccelerated' and count(parameter)=0]"
			[Register ("isHardwareAccelerated", "()Z", "GetIsHardwareAcceleratedHandler")]
			public abstract bool IsHardwareAccelerated { get; }

			/// <summary>
			/// Cached marshalling delegate for postOnAnimation.
			/// </summary>
			static Delegate cb_postOnAnimation_Ljava_lang_Runnable_;
			#pragma warning disable 0169
			static Delegate GetPostOnAnimation_Ljava_lang_Runnable_Handler ()
			{
				if (cb_postOnAnimation_Ljava_lang_Runnable_ == null)
					cb_postOnAnimation_Ljava_lang_Runnable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PostOnAnimation_Ljava_lang_Runnable_);
				return cb_postOnAnimation_Ljava_lang_Runnable_;
			}

			/// <summary>
			/// Entry point for Java calls to postOnAnimation on a managed subclass.
			/// </summary>
			static void n_PostOnAnimation_Ljava_lang_Runnable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::IT.Norlarix.Sandroid.Library.Util.ViewHelperFactory.ViewHelper __this = global::Java.Lang.Object.GetObject<global::IT.Norlarix.Sandroid.Library.Util.ViewHelperFactory.ViewHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The Runnable reference also belongs to the caller, so it is wrapped without
				// taking ownership before being passed to the managed override.
				global::Java.Lang.IRunnable p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.PostOnAnimation (p0);
			}
			#pragma warning restore 0169

			

			// Metadata.xml XPath method reference: path="/api/package[@name='it.norlarix.sandroid.library.util']/class[@name='ViewHelperFactory.ViewHelper']/method[@name='postOnAnimation' and count(parameter)=1 and parameter[1][@type='java.lang.Runnable']]"
			[Register ("postOnAnimation", "(Ljava/lang/Runnable;)V", "GetPostOnAnimation_Ljava_lang_Runnable_Handler")]
			public abstract void PostOnAnimation (global::Java.Lang.IRunnable p0);

			/// <summary>
			/// Cached marshalling delegate for setScrollX.
			/// </summary>
			static Delegate cb_setScrollX_I;
			#pragma warning disable 0169
			static Delegate GetSetScrollX_IHandler ()
			{
				if (cb_setScrollX_I == null)
					cb_setScrollX_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetScrollX_I);
				return cb_setScrollX_I;
			}

			/// <summary>
			/// The int crosses JNI unchanged; only the instance handle needs mapping to its managed
			/// wrapper.
			/// </summary>
			static void n_SetScrollX_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::IT.Norlarix.Sandroid.Library.Util.ViewHelperFactory.ViewHelper __this = global::Java.Lang.Object.GetObject<global::IT.Norlarix.Sandroid.Library.Util.ViewHelperFactory.ViewHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetScrollX (p0);
			}
			#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='it.norlarix.sandroid.library.util']/class[@name='ViewHelperFactory.ViewHelper']/method[@name='setScrollX' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setScrollX", "(I)V", "GetSetScrollX_IHandler")]
			public abstract void SetScrollX (int p0);

		}

		/// <summary>
		/// Registered under the same Java name as ViewHelper, so it can wrap any Java object of
		/// that class or its subclasses that has no managed type of its own.
		/// </summary>
		[global::Android.Runtime.Register ("it/norlarix/sandroid/library/util/ViewHelperFactory$ViewHelper", DoNotGenerateAcw=true)]
		internal class ViewHelperInvoker : ViewHelper {

			public ViewHelperInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {
			}

			/// <summary>
			/// Reports the invoker itself as the threshold type, so the runtime treats it as the
			/// binding for such Java objects.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (ViewHelperInvoker); }
			}
			static IntPtr id_isHardwareAccelerated;
			public override bool IsHardwareAccelerated {
				// Metadata.xml XPath method reference: path="/api/package[@name='it.norlarix.sandroid.library.util']/class[@name='ViewHelperFactory.ViewHelper']/method[@name='isHardwareAccelerated' and count(parameter)=0]"
				[Register ("isHardwareAccelerated", "()Z", "GetIsHardwareAcceleratedHandler")]
				get {
					// class_ref here is ViewHelper's, inherited from the base; an ID looked up
					// there works on any subclass instance because the call is virtual.
					if (id_isHardwareAccelerated == IntPtr.Zero)
						id_isHardwareAccelerated = JNIEnv.GetMethodID (class_ref, "isHardwareAccelerated", "()Z");
					// A virtual call, so the Java object's own implementation of
					// isHardwareAccelerated runs.
					return JNIEnv.CallBooleanMethod( Handle, id_isHardwareAccelerated);
				}
			}

			static IntPtr id_postOnAnimation_Ljava_lang_Runnable_;
			// Metadata.xml XPath method reference: path="/api/package[@name='it.norlarix.sandroid.library.util']/class[@name='ViewHelperFactory.ViewHelper']/method[@name='postOnAnimation' and count(parameter)=1 and parameter[1][@type='java.lang.Runnable']]"
			[Register ("postOnAnimation", "(Ljava/lang/Runnable;)V", "GetPostOnAnimation_Ljava_lang_Runnable_Handler")]
			public override unsafe void PostOnAnimation (global::Java.Lang.IRunnable p0)
			{
				if (id_postOnAnimation_Ljava_lang_Runnable_ == IntPtr.Zero)
					id_postOnAnimation_Ljava_lang_Runnable_ = JNIEnv.GetMethodID (class_ref, "postOnAnimation", "(Ljava/lang/Runnable;)V");
				// The Runnable is passed by reference as a JValue; a virtual call lets Java
				// dispatch to the object's real class.
				JNIEnv.CallVoidMethod (Handle, id_postOnAnimation_Ljava_lang_Runnable_, new JValue (p0));
			}

			static IntPtr id_setScrollX_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='it.norlarix.sandroid.library.util']/class[@name='ViewHelperFactory.ViewHelper']/method[@name='setScrollX' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setScrollX", "(I)V", "GetSetScrollX_IHandler")]
			public override unsafe void SetScrollX (int p0)
			{
				if (id_setScrollX_I == IntPtr.Zero)
					id_setScrollX_I = JNIEnv.GetMethodID (class_ref, "setScrollX", "(I)V");
				// Forwards the scroll value unchanged to the Java setScrollX implementation.
				JNIEnv.CallVoidMethod (Handle, id_setScrollX_I, new JValue (p0));
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='it.norlarix.sandroid.library.util']/class[@name='ViewHelperFactory.ViewHelperDefault']"
		[global::Android.Runtime.Register ("it/norlarix/sandroid/library/util/ViewHelperFactory$ViewHelperDefault", DoNotGenerateAcw=true)]
		public partial class ViewHelperDefault : global::IT.Norlarix.Sandroid.Library.Util.ViewHelperFactory.ViewHelper
		{
			

			internal static IntPtr java_class_handle;
			/// <summary>
			/// Hides ViewHelper.class_ref, so every constructor and method ID in this class is
			/// looked up on ViewHelperDefault's own Java class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("it/norlarix/sandroid/library/util/ViewHelperFactory$ViewHelperDefault", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ViewHelperDefault); }
			}

			/// <summary>
			/// Wraps an existing Java ViewHelperDefault; transfer decides whether the wrapper owns
			/// the reference.
			/// </summary>
			protected ViewHelperDefault(IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Constructor ID for ViewHelperDefault, kept apart from ViewHelper's ID of the same
			/// name because it belongs to a different Java class.
			/// </summary>
			static IntPtr id_ctor_Landroid_view_View_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='it.norlarix.sandroid.library.util']/class[@name='ViewHelperFactory.ViewHelperDefault']/constructor[@name='ViewHelperFactory.ViewHelperDefault' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
			[global::Android.Runtime.Register (".ctor", "(Landroid/view/View;)V", "")]
			public ViewHelperDefault (global::Android.Views.View p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same guard as in ViewHelper: an existing handle means the Java object was
				// already made.
				if (Handle != IntPtr.Zero)
					return;

				// A managed subclass of ViewHelperDefault is created from its own registered Java
				// type, so its overrides can be called from Java.
				if (GetType () != typeof (ViewHelperDefault)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/view/View;)V", new JValue (p0)),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/view/View;)V", new JValue (p0));
					return;
				}


				// Only an exact ViewHelperDefault reaches this point, and it is built from this
				// class's own Java constructor.
				if (id_ctor_Landroid_view_View_ == IntPtr.Zero)
					id_ctor_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/view/View;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_view_View_, new JValue (p0)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_view_View_, new JValue (p0));
			}

			
			/// <summary>
			/// Separate delegate cache, because this class's Register attributes name its own
			/// handler methods for subclasses to register.
			/// </summary>
			static Delegate cb_isHardwareAccelerated;
			#pragma warning disable 0169
			/// <summary>
			/// Returns the delegate that the runtime binds to isHardwareAccelerated for managed
			/// subclasses of ViewHelperDefault.
			/// </summary>
			static Delegate GetIsHardwareAcceleratedHandler ()
			{
				if (cb_isHardwareAccelerated == null)
					cb_isHardwareAccelerated = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsHardwareAccelerated);
				return cb_isHardwareAccelerated;
			}

			static bool n_IsHardwareAccelerated (IntPtr jnienv, IntPtr native__this)
			{
				// The instance is wrapped as ViewHelperDefault without taking ownership, then
				// dispatched through the virtual property.
				global::IT.Norlarix.Sandroid.Library.Util.ViewHelperFactory.ViewHelperDefault __this = global::Java.Lang.Object.GetObject<global::IT.Norlarix.Sandroid.Library.Util.ViewHelperFactory.ViewHelperDefault> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsHardwareAccelerated;
			}
			#pragma warning restore 0169

			static IntPtr id_isHardwareAccelerated;
			public override bool IsHardwareAccelerated {
				// Metadata.xml XPath method reference: path="/api/package[@name='it.norlarix.sandroid.library.util']/class[@name='ViewHelperFactory.ViewHelperDefault']/method[@name='isHardwareAccelerated' and count(parameter)=0]"
				[Register ("isHardwareAccelerated", "()Z", "GetIsHardwareAcceleratedHandler")]
				get {
					// This cached ID is used only on the virtual path below.
					if (id_isHardwareAccelerated == IntPtr.Zero)
						id_isHardwareAccelerated = JNIEnv.GetMethodID (class_ref, "isHardwareAccelerated", "()Z");
					// If GetType() is ViewHelperDefault itself, a virtual call is enough. If a
					// managed subclass overrides this property and reads base, the Java peer's
					// isHardwareAccelerated calls back into that override, so a virtual call would
					// recurse; the non-virtual call on ThresholdClass reaches ViewHelperDefault's
					// Java code instead. The ID for that path is looked up on each call.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isHardwareAccelerated);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isHardwareAccelerated", "()Z"));
				}
			}

			static Delegate cb_postOnAnimation_Ljava_lang_Runnable_;
			#pragma warning disable 0169
			static Delegate GetPostOnAnimation_Ljava_lang_Runnable_Handler ()
			{
				if (cb_postOnAnimation_Ljava_lang_Runnable_ == null)
					cb_postOnAnimation_Ljava_lang_Runnable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PostOnAnimation_Ljava_lang_Runnable_);
				return cb_postOnAnimation_Ljava_lang_Runnable_;
			}

			static void n_PostOnAnimation_Ljava_lang_Runnable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// Maps both the instance and the Runnable without taking ownership before calling
				// the override.
				global::IT.Norlarix.Sandroid.Library.Util.ViewHelperFactory.ViewHelperDefault __this = global::Java.Lang.Object.GetObject<global::IT.Norlarix.Sandroid.Library.Util.ViewHelperFactory.ViewHelperDefault> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.IRunnable p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.PostOnAnimation (p0);
			}
			#pragma warning restore 0169

			static IntPtr id_postOnAnimation_Ljava_lang_Runnable_;
			// Metadata.xml XPath method reference: path="/api/package[@name='it.norlarix.sandroid.library.util']/class[@name='ViewHelperFactory.ViewHelperDefault']/method[@name='postOnAnimation' and count(parameter)=1 and parameter[1][@type='java.lang.Runnable']]"
			[Register ("postOnAnimation", "(Ljava/lang/Runnable;)V", "GetPostOnAnimation_Ljava_lang_Runnable_Handler")]
			public override unsafe void PostOnAnimation (global::Java.Lang.IRunnable p0)
			{
				// Follows the same virtual or non-virtual choice as IsHardwareAccelerated, so a
				// base call from a subclass override reaches Java rather than looping.
				if (id_postOnAnimation_Ljava_lang_Runnable_ == IntPtr.Zero)
					id_postOnAnimation_Ljava_lang_Runnable_ = JNIEnv.GetMethodID (class_ref, "postOnAnimation", "(Ljava/lang/Runnable;)V");
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_postOnAnimation_Ljava_lang_Runnable_, new JValue (p0));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "postOnAnimation", "(Ljava/lang/Runnable;)V"), new JValue (p0));
			}

			static Delegate cb_setScrollX_I;
			#pragma warning disable 0169
			static Delegate GetSetScrollX_IHandler ()
			{
				if (cb_setScrollX_I == null)
					cb_setScrollX_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetScrollX_I);
				return cb_setScrollX_I;
			}

			/// <summary>
			/// Entry point for Java calls to setScrollX on managed subclasses of ViewHelperDefault.
			/// </summary>
			static void n_SetScrollX_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::IT.Norlarix.Sandroid.Library.Util.ViewHelperFactory.ViewHelperDefault __this = global::Java.Lang.Object.GetObject<global::IT.Norlarix.Sandroid.Library.Util.ViewHelperFactory.ViewHelperDefault> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetScrollX (p0);
			}
			#pragma warning restore 0169

			static IntPtr id_setScrollX_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='it.norlarix.sandroid.library.util']/class[@name='ViewHelperFactory.ViewHelperDefault']/method[@name='setScrollX' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setScrollX", "(I)V", "GetSetScrollX_IHandler")]
			public override unsafe void SetScrollX (int p0)
			{
				if (id_setScrollX_I == IntPtr.Zero)
					id_setScrollX_I = JNIEnv.GetMethodID (class_ref, "setScrollX", "(I)V");
				// For example, a subclass whose SetScrollX(10) calls base ends up in the
				// non-virtual branch, which sends 10 to ViewHelperDefault's Java setScrollX
				// instead of back into the subclass.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setScrollX_I, new JValue (p0));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setScrollX", "(I)V"), new JValue (p0));
			}

		}
	}
}
