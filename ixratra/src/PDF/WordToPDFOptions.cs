/*
 * Exposes a Java options object with three string settings. Each setting is read through a getter
 * property and written through a Set method that returns a WordToPDFOptions, so calls can be
 * chained. Every member forwards to the Java method of the same name through JNI, with method IDs
 * cached in static fields on first use. Strings cross as Java string local references that are
 * released after each call. Every getter and setter is virtual and has an n_ callback and a
 * handler, so Java calls reach a managed override.
 */
using System;
using Android.Runtime;

namespace ixratra.PDF
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='WordToPDFOptions']"
	[global::Android.Runtime.Register ("com/pdftron/pdf/WordToPDFOptions", DoNotGenerateAcw=true)]
	public class WordToPDFOptions : global::Java.Lang.Object
	{
		/// <summary>
		/// class_ref fills this in on first read; all instances and all method-ID lookups share it.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/pdftron/pdf/WordToPDFOptions", ref java_class_handle);
			}
		}

		/// <summary>
		/// Compared with GetType() in every member to tell the exact bound class from a managed
		/// subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (WordToPDFOptions); }
		}

		/// <summary>
		/// The runtime calls this, for example through GetObject in the setters below, to wrap a
		/// Java object that already exists.
		/// </summary>
		protected WordToPDFOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='WordToPDFOptions']/constructor[@name='WordToPDFOptions' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public WordToPDFOptions () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the Java side was created first; returning here avoids
			// making a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass gets a Java instance of its own Java type, created by type
				// and signature rather than with the base-class id_ctor, so Java sees the subclass
				// and its overrides.
				if (GetType () != typeof (WordToPDFOptions)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"), 
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Only the exact WordToPDFOptions type gets this far, so the cached base-class
				// constructor ID is the right one.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor), 
						JniHandleOwnership.TransferLocalRef);
				// StartCreateInstance allocates the object and FinishCreateInstance runs the Java
				// constructor on it; both steps are needed, in this order.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static Delegate cb_getLayoutResourcesPluginPath;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute of LayoutResourcesPluginPath names this handler, which is how the
		/// runtime finds it. It builds the delegate once and caches it in
		/// cb_getLayoutResourcesPluginPath.
		/// </summary>
		static Delegate GetGetLayoutResourcesPluginPathHandler ()
		{
			if (cb_getLayoutResourcesPluginPath == null)
				cb_getLayoutResourcesPluginPath = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLayoutResourcesPluginPath);
			return cb_getLayoutResourcesPluginPath;
		}

		/// <summary>
		/// Runs when Java calls getLayoutResourcesPluginPath on an object with a managed override.
		/// It finds the wrapper for native__this without taking ownership, reads the property, and
		/// returns a new Java string local reference to the caller.
		/// </summary>
		static IntPtr n_GetLayoutResourcesPluginPath (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.WordToPDFOptions __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.WordToPDFOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.LayoutResourcesPluginPath);
		}
#pragma warning restore 0169

		static IntPtr id_getLayoutResourcesPluginPath;
		public virtual string LayoutResourcesPluginPath {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='WordToPDFOptions']/method[@name='getLayoutResourcesPluginPath' and count(parameter)=0]"
			[Register ("getLayoutResourcesPluginPath", "()Ljava/lang/String;", "GetGetLayoutResourcesPluginPathHandler")]
			get {
				if (id_getLayoutResourcesPluginPath == IntPtr.Zero)
					id_getLayoutResourcesPluginPath = JNIEnv.GetMethodID (class_ref, "getLayoutResourcesPluginPath", "()Ljava/lang/String;");
				// GetString with TransferLocalRef copies the returned Java string into a managed
				// string and releases the local reference.
				try {
					// The exact type uses a plain virtual call. A subclass uses a nonvirtual call
					// on ThresholdClass, so an override that calls base runs the Java code instead
					// of dispatching back to itself; that path looks up the method ID on every
					// call.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getLayoutResourcesPluginPath), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLayoutResourcesPluginPath", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// The ResourceDocPath getter below repeats the LayoutResourcesPluginPath pattern: a cached
		/// delegate, an n_ callback, then the property.
		/// </summary>
		static Delegate cb_getResourceDocPath;
#pragma warning disable 0169
		static Delegate GetGetResourceDocPathHandler ()
		{
			if (cb_getResourceDocPath == null)
				cb_getResourceDocPath = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetResourceDocPath);
			return cb_getResourceDocPath;
		}

		static IntPtr n_GetResourceDocPath (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.WordToPDFOptions __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.WordToPDFOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ResourceDocPath);
		}
#pragma warning restore 0169

		/// <summary>
		/// Only the exact-type branch uses this cached ID; the subclass branch resolves its own ID
		/// through ThresholdClass.
		/// </summary>
		static IntPtr id_getResourceDocPath;
		public virtual string ResourceDocPath {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='WordToPDFOptions']/method[@name='getResourceDocPath' and count(parameter)=0]"
			[Register ("getResourceDocPath", "()Ljava/lang/String;", "GetGetResourceDocPathHandler")]
			get {
				if (id_getResourceDocPath == IntPtr.Zero)
					id_getResourceDocPath = JNIEnv.GetMethodID (class_ref, "getResourceDocPath", "()Ljava/lang/String;");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getResourceDocPath), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getResourceDocPath", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getSmartSubstitutionPluginPath;
#pragma warning disable 0169
		static Delegate GetGetSmartSubstitutionPluginPathHandler ()
		{
			if (cb_getSmartSubstitutionPluginPath == null)
				cb_getSmartSubstitutionPluginPath = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSmartSubstitutionPluginPath);
			return cb_getSmartSubstitutionPluginPath;
		}

		static IntPtr n_GetSmartSubstitutionPluginPath (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.WordToPDFOptions __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.WordToPDFOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SmartSubstitutionPluginPath);
		}
#pragma warning restore 0169

		static IntPtr id_getSmartSubstitutionPluginPath;
		public virtual string SmartSubstitutionPluginPath {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='WordToPDFOptions']/method[@name='getSmartSubstitutionPluginPath' and count(parameter)=0]"
			[Register ("getSmartSubstitutionPluginPath", "()Ljava/lang/String;", "GetGetSmartSubstitutionPluginPathHandler")]
			get {
				if (id_getSmartSubstitutionPluginPath == IntPtr.Zero)
					id_getSmartSubstitutionPluginPath = JNIEnv.GetMethodID (class_ref, "getSmartSubstitutionPluginPath", "()Ljava/lang/String;");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getSmartSubstitutionPluginPath), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSmartSubstitutionPluginPath", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_setLayoutResourcesPluginPath_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetLayoutResourcesPluginPath_Ljava_lang_String_Handler ()
		{
			if (cb_setLayoutResourcesPluginPath_Ljava_lang_String_ == null)
				cb_setLayoutResourcesPluginPath_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetLayoutResourcesPluginPath_Ljava_lang_String_);
			return cb_setLayoutResourcesPluginPath_Ljava_lang_String_;
		}

		/// <summary>
		/// Runs when Java calls setLayoutResourcesPluginPath on a subclass with an override. The
		/// incoming string is read without taking ownership because the Java caller still owns it,
		/// and ToLocalJniHandle turns the returned wrapper into a local reference for Java.
		/// </summary>
		static IntPtr n_SetLayoutResourcesPluginPath_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ixratra.PDF.WordToPDFOptions __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.WordToPDFOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetLayoutResourcesPluginPath (p0));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_setLayoutResourcesPluginPath_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='WordToPDFOptions']/method[@name='setLayoutResourcesPluginPath' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setLayoutResourcesPluginPath", "(Ljava/lang/String;)Lcom/pdftron/pdf/WordToPDFOptions;", "GetSetLayoutResourcesPluginPath_Ljava_lang_String_Handler")]
		public virtual unsafe global::ixratra.PDF.WordToPDFOptions SetLayoutResourcesPluginPath (string p0)
		{
			if (id_setLayoutResourcesPluginPath_Ljava_lang_String_ == IntPtr.Zero)
				id_setLayoutResourcesPluginPath_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setLayoutResourcesPluginPath", "(Ljava/lang/String;)Lcom/pdftron/pdf/WordToPDFOptions;");
			// p0 becomes a Java string local reference that this method owns and releases in the
			// finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Holds the wrapper for the object Java returns; GetObject with TransferLocalRef
				// takes over that returned local reference.
				global::ixratra.PDF.WordToPDFOptions __rm;
				// Uses the same exact-type versus subclass split as the getters, and the argument
				// array is passed on either path.
				if (GetType () == ThresholdType)
					__rm = global::Java.Lang.Object.GetObject<global::ixratra.PDF.WordToPDFOptions> (JNIEnv.CallObjectMethod  (Handle, id_setLayoutResourcesPluginPath_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__rm = global::Java.Lang.Object.GetObject<global::ixratra.PDF.WordToPDFOptions> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLayoutResourcesPluginPath", "(Ljava/lang/String;)Lcom/pdftron/pdf/WordToPDFOptions;"), __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				// Runs whether the call succeeds or throws, so each call releases the one local
				// reference it created.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// The ResourceDocPath and SmartSubstitutionPluginPath setters below follow the same shape:
		/// a cached handler delegate, an n_ callback, a cached method ID, and a call that returns
		/// the options object.
		/// </summary>
		static Delegate cb_setResourceDocPath_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetResourceDocPath_Ljava_lang_String_Handler ()
		{
			if (cb_setResourceDocPath_Ljava_lang_String_ == null)
				cb_setResourceDocPath_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetResourceDocPath_Ljava_lang_String_);
			return cb_setResourceDocPath_Ljava_lang_String_;
		}

		static IntPtr n_SetResourceDocPath_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ixratra.PDF.WordToPDFOptions __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.WordToPDFOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetResourceDocPath (p0));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_setResourceDocPath_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='WordToPDFOptions']/method[@name='setResourceDocPath' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setResourceDocPath", "(Ljava/lang/String;)Lcom/pdftron/pdf/WordToPDFOptions;", "GetSetResourceDocPath_Ljava_lang_String_Handler")]
		public virtual unsafe global::ixratra.PDF.WordToPDFOptions SetResourceDocPath (string p0)
		{
			if (id_setResourceDocPath_Ljava_lang_String_ == IntPtr.Zero)
				id_setResourceDocPath_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setResourceDocPath", "(Ljava/lang/String;)Lcom/pdftron/pdf/WordToPDFOptions;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::ixratra.PDF.WordToPDFOptions __rm;
				if (GetType () == ThresholdType)
					__rm = global::Java.Lang.Object.GetObject<global::ixratra.PDF.WordToPDFOptions> (JNIEnv.CallObjectMethod  (Handle, id_setResourceDocPath_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__rm = global::Java.Lang.Object.GetObject<global::ixratra.PDF.WordToPDFOptions> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setResourceDocPath", "(Ljava/lang/String;)Lcom/pdftron/pdf/WordToPDFOptions;"), __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_setSmartSubstitutionPluginPath_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetSmartSubstitutionPluginPath_Ljava_lang_String_Handler ()
		{
			if (cb_setSmartSubstitutionPluginPath_Ljava_lang_String_ == null)
				cb_setSmartSubstitutionPluginPath_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetSmartSubstitutionPluginPath_Ljava_lang_String_);
			return cb_setSmartSubstitutionPluginPath_Ljava_lang_String_;
		}

		static IntPtr n_SetSmartSubstitutionPluginPath_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ixratra.PDF.WordToPDFOptions __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.WordToPDFOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetSmartSubstitutionPluginPath (p0));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_setSmartSubstitutionPluginPath_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='WordToPDFOptions']/method[@name='setSmartSubstitutionPluginPath' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setSmartSubstitutionPluginPath", "(Ljava/lang/String;)Lcom/pdftron/pdf/WordToPDFOptions;", "GetSetSmartSubstitutionPluginPath_Ljava_lang_String_Handler")]
		public virtual unsafe global::ixratra.PDF.WordToPDFOptions SetSmartSubstitutionPluginPath (string p0)
		{
			if (id_setSmartSubstitutionPluginPath_Ljava_lang_String_ == IntPtr.Zero)
				id_setSmartSubstitutionPluginPath_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setSmartSubstitutionPluginPath", "(Ljava/lang/String;)Lcom/pdftron/pdf/WordToPDFOptions;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::ixratra.PDF.WordToPDFOptions __rm;
				if (GetType () == ThresholdType)
					__rm = global::Java.Lang.Object.GetObject<global::ixratra.PDF.WordToPDFOptions> (JNIEnv.CallObjectMethod  (Handle, id_setSmartSubstitutionPluginPath_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__rm = global::Java.Lang.Object.GetObject<global::ixratra.PDF.WordToPDFOptions> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSmartSubstitutionPluginPath", "(Ljava/lang/String;)Lcom/pdftron/pdf/WordToPDFOptions;"), __args), JniHandleOwnership.TransferLocalRef);
				// Returns whatever object Java returned, wrapped, so further Set calls can be
				// chained on it. For example,
				// SetResourceDocPath(a).SetSmartSubstitutionPluginPath(b) makes two JNI calls, and
				// each creates and then deletes one string local reference.
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
