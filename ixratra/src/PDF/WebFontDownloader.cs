/*
 * Exposes static operations of a Java class through JNI: an availability check, cache clearing,
 * enabling and disabling downloads, asynchronous pre-caching and setting a custom URL. None of
 * these members needs an instance. Each one calls the Java class through class_ref, using a method
 * ID that is looked up on first use and cached in a static field. The only shared state is that
 * cached class reference and those IDs.
 */
using System;
using Android.Runtime;

namespace ixratra.PDF
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='WebFontDownloader']"
	[global::Android.Runtime.Register ("com/pdftron/pdf/WebFontDownloader", DoNotGenerateAcw=true)]
	public class WebFontDownloader : global::Java.Lang.Object
	{
		/// <summary>
		/// class_ref fills this in on first read, and every static call below resolves the class
		/// through it.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/pdftron/pdf/WebFontDownloader", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (WebFontDownloader); }
		}

		/// <summary>
		/// This is the only constructor, and it only wraps an existing Java object; there is no
		/// public way to create an instance here.
		/// </summary>
		protected WebFontDownloader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_isAvailable;
		public static bool IsAvailable {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='WebFontDownloader']/method[@name='isAvailable' and count(parameter)=0]"
			[Register ("isAvailable", "()Z", "GetIsAvailableHandler")]
			get {
				// Zero means the ID has not been looked up yet. Once set, every later call reuses
				// it.
				if (id_isAvailable == IntPtr.Zero)
					id_isAvailable = JNIEnv.GetStaticMethodID (class_ref, "isAvailable", "()Z");
				try {
					// Nothing is cached on the managed side, so each read of IsAvailable makes a
					// fresh JNI call and returns the Java boolean as is.
					return JNIEnv.CallStaticBooleanMethod  (class_ref, id_isAvailable);
				} finally {
				}
			}
		}

		static IntPtr id_clearCache;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='WebFontDownloader']/method[@name='clearCache' and count(parameter)=0]"
		[Register ("clearCache", "()V", "")]
		public static void ClearCache ()
		{
			if (id_clearCache == IntPtr.Zero)
				id_clearCache = JNIEnv.GetStaticMethodID (class_ref, "clearCache", "()V");
			try {
				JNIEnv.CallStaticVoidMethod  (class_ref, id_clearCache);
			} finally {
			}
		}

		static IntPtr id_disableDownloads;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='WebFontDownloader']/method[@name='disableDownloads' and count(parameter)=0]"
		[Register ("disableDownloads", "()V", "")]
		public static void DisableDownloads ()
		{
			if (id_disableDownloads == IntPtr.Zero)
				id_disableDownloads = JNIEnv.GetStaticMethodID (class_ref, "disableDownloads", "()V");
			try {
				JNIEnv.CallStaticVoidMethod  (class_ref, id_disableDownloads);
			} finally {
			}
		}

		static IntPtr id_enableDownloads;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='WebFontDownloader']/method[@name='enableDownloads' and count(parameter)=0]"
		[Register ("enableDownloads", "()V", "")]
		public static void EnableDownloads ()
		{
			if (id_enableDownloads == IntPtr.Zero)
				id_enableDownloads = JNIEnv.GetStaticMethodID (class_ref, "enableDownloads", "()V");
			try {
				JNIEnv.CallStaticVoidMethod  (class_ref, id_enableDownloads);
			} finally {
			}
		}

		static IntPtr id_preCacheAsync;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='WebFontDownloader']/method[@name='preCacheAsync' and count(parameter)=0]"
		[Register ("preCacheAsync", "()V", "")]
		public static void PreCacheAsync ()
		{
			if (id_preCacheAsync == IntPtr.Zero)
				id_preCacheAsync = JNIEnv.GetStaticMethodID (class_ref, "preCacheAsync", "()V");
			try {
				JNIEnv.CallStaticVoidMethod  (class_ref, id_preCacheAsync);
			} finally {
			}
		}

		static IntPtr id_setCustomWebFontURL_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='WebFontDownloader']/method[@name='setCustomWebFontURL' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setCustomWebFontURL", "(Ljava/lang/String;)V", "")]
		public static unsafe void SetCustomWebFontURL (string p0)
		{
			if (id_setCustomWebFontURL_Ljava_lang_String_ == IntPtr.Zero)
				id_setCustomWebFontURL_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "setCustomWebFontURL", "(Ljava/lang/String;)V");
			// Creates a Java string local reference for p0 before the call. That reference must be
			// released whatever happens, which is why the release sits in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// A one-element stack array holds the string reference only for the duration of
				// the call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_setCustomWebFontURL_Ljava_lang_String_, __args);
			} finally {
				// Frees the local reference even if the Java call throws, so repeated calls do not
				// pile up local references.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
