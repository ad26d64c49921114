/*
 * Exposes a Java class to managed code through JNI. A wrapper gets its Java instance from the
 * public constructor or from the static __Create call, and each member forwards to the Java method
 * of the same name. Method IDs are looked up on first use and cached in static fields that all
 * instances share. __GetHandle and Destroy are virtual, and their n_ callbacks let Java calls
 * reach a managed override.
 */
using System;
using Android.Runtime;

namespace ixratra.PDF
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='ViewChangeCollection']"
	[global::Android.Runtime.Register ("com/pdftron/pdf/ViewChangeCollection", DoNotGenerateAcw=true)]
	public class ViewChangeCollection : global::Java.Lang.Object
	{
		/// <summary>
		/// Zero until class_ref is first read; FindClass fills it by reference, so the class is
		/// resolved once and reused by every member.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/pdftron/pdf/ViewChangeCollection", ref java_class_handle);
			}
		}

		/// <summary>
		/// Every member compares GetType() with ThresholdType, which tells the exact bound class
		/// apart from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ViewChangeCollection); }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java object that already exists; transfer says whether
		/// the wrapper takes over the reference.
		/// </summary>
		protected ViewChangeCollection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='ViewChangeCollection']/constructor[@name='ViewChangeCollection' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public ViewChangeCollection () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass gets a Java instance of its own Java type, created by type
				// and signature, because the cached id_ctor belongs to the base class only.
				if (GetType () != typeof (ViewChangeCollection)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"), 
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// TransferLocalRef hands the new local reference to this object, which then owns
				// the reference to the Java instance.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor), 
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static IntPtr id___Create_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='ViewChangeCollection']/method[@name='__Create' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("__Create", "(J)Lcom/pdftron/pdf/ViewChangeCollection;", "")]
		public static unsafe global::ixratra.PDF.ViewChangeCollection __Create (long p0)
		{
			if (id___Create_J == IntPtr.Zero)
				id___Create_J = JNIEnv.GetStaticMethodID (class_ref, "__Create", "(J)Lcom/pdftron/pdf/ViewChangeCollection;");
			try {

				// The one-element argument array lives on the stack and is valid only for this
				// call; p0 crosses as a Java long.
				JValue* __args = stackalloc JValue [1];
				 __args [0] = new JValue (p0);
				// The wrapper takes over the returned local reference.
				var __rm = global::Java.Lang.Object.GetObject<global::ixratra.PDF.ViewChangeCollection> (JNIEnv.CallStaticObjectMethod  (class_ref, id___Create_J, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}
		}

		static Delegate cb___GetHandle;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute of __GetHandle names this method. It builds the native-callable
		/// delegate once and then reuses it.
		/// </summary>
		static Delegate Get__GetHandleHandler ()
		{
			if (cb___GetHandle == null)
				cb___GetHandle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n___GetHandle);
			return cb___GetHandle;
		}

		static long n___GetHandle (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because native__this still belongs to the Java caller. The
			// lookup finds the managed wrapper, so the call reaches any override.
			global::ixratra.PDF.ViewChangeCollection __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.ViewChangeCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.__GetHandle ();
		}
#pragma warning restore 0169

		static IntPtr id___GetHandle;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='ViewChangeCollection']/method[@name='__GetHandle' and count(parameter)=0]"
		[Register ("__GetHandle", "()J", "Get__GetHandleHandler")]
		public virtual long __GetHandle ()
		{
			if (id___GetHandle == IntPtr.Zero)
				id___GetHandle = JNIEnv.GetMethodID (class_ref, "__GetHandle", "()J");
			try {
				// For the exact type, a virtual call is used. For a subclass, a nonvirtual call
				// runs the Java implementation, so an override that calls base does not loop back
				// into itself. That branch looks up its method ID again on every call.
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod  (Handle, id___GetHandle);
				else
					return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "__GetHandle", "()J"));
			} finally {
			}
		}

		static Delegate cb_destroy;
#pragma warning disable 0169
		static Delegate GetDestroyHandler ()
		{
			if (cb_destroy == null)
				cb_destroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Destroy);
			return cb_destroy;
		}

		static void n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.ViewChangeCollection __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.ViewChangeCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Destroy ();
		}
#pragma warning restore 0169

		static IntPtr id_destroy;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='ViewChangeCollection']/method[@name='destroy' and count(parameter)=0]"
		[Register ("destroy", "()V", "GetDestroyHandler")]
		public virtual void Destroy ()
		{
			if (id_destroy == IntPtr.Zero)
				id_destroy = JNIEnv.GetMethodID (class_ref, "destroy", "()V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_destroy);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "destroy", "()V"));
			} finally {
			}
		}

	}
}
