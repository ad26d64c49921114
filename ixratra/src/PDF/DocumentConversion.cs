/*
 * Wraps a Java document-conversion object for .NET code, forwarding each property and method over
 * JNI to the Java class named in the Register attribute below. Each member looks up its JNI method
 * ID once, caches it in a static field, and calls the Java method. The call is virtual when the
 * runtime type is exactly this class and nonvirtual otherwise, so managed subclasses can override
 * members. In the other direction, the static cb_ delegates and n_ callbacks route calls made from
 * Java to managed overrides by finding the managed peer and calling the matching virtual member.
 * The public constructor creates a new Java instance from a long argument; the protected one wraps
 * a Java reference that already exists.
 */
using System;
using Android.Runtime;

namespace ixratra.PDF {
    /// <summary>
    /// Register binds this managed type to the Java class path. DoNotGenerateAcw tells the build
    /// not to emit a Java wrapper class for this type, so the existing Java class is used as is.
    /// </summary>
    [global::Android.Runtime.Register ("com/pdftron/pdf/DocumentConversion", DoNotGenerateAcw=true)]
    public class DocumentConversion : global::Java.Lang.Object {

        /// <summary>
        /// Register ties each constant to the Java static field of the same name. The values 2, 1
        /// and 0 are fixed here in C#, and nothing in this class compares them with what TryConvert
        /// or ConversionStatus return.
        /// </summary>
        [Register ("e_failure")]
        public const int EFailure = (int) 2;
        [Register ("e_incomplete")]
        public const int EIncomplete = (int) 1;
        [Register ("e_success")]
        public const int ESuccess = (int) 0;

        /// <summary>
        /// Holds the delegate for Java-to-managed calls of getConversionStatus. It starts null and
        /// is filled on the first handler request, and every later request reuses it.
        /// </summary>
        static Delegate cb_getConversionStatus;
#pragma warning disable 0169
        /// <summary>
        /// The runtime finds this handler by the name given in the Register attribute on
        /// ConversionStatus. Nothing else calls it, which is why warning 0169 is switched off
        /// around it.
        /// </summary>
        static Delegate GetGetConversionStatusHandler ()
        {
            // Lazy creation without a lock. If two threads race, each may build a delegate and one
            // overwrites the other; both wrap the same n_ method, so callers see the same
            // behaviour.
            if (cb_getConversionStatus == null)
                cb_getConversionStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetConversionStatus);
            return cb_getConversionStatus;
        }

        /// <summary>
        /// Entry point for Java calls. It receives the JNI environment and the Java this reference,
        /// and returns the int straight back to Java.
        /// </summary>
        static int n_GetConversionStatus (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer leaves ownership of native__this with the Java caller, so the peer
            // lookup does not release or take over that reference.
            global::ixratra.PDF.DocumentConversion __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.DocumentConversion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Calls the virtual property, so a managed subclass override runs instead of looping
            // back into the Java method.
            return __this.ConversionStatus;
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for the getDoc callback, filled lazily by GetGetDocHandler in the same
        /// way as the other cb_ fields.
        /// </summary>
        static Delegate cb_getDoc;
#pragma warning disable 0169
        static Delegate GetGetDocHandler ()
        {
            if (cb_getDoc == null)
                cb_getDoc = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDoc);
            return cb_getDoc;
        }

        /// <summary>
        /// Returns an object reference, so the managed result must be turned back into a JNI handle
        /// before Java receives it.
        /// </summary>
        static IntPtr n_GetDoc (IntPtr jnienv, IntPtr native__this)
        {
            global::ixratra.PDF.DocumentConversion __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.DocumentConversion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle gives Java a local reference to the PDFDoc peer returned by the Doc
            // property.
            return JNIEnv.ToLocalJniHandle (__this.Doc);
        }
#pragma warning restore 0169

        static Delegate cb_getErrorString;
#pragma warning disable 0169
        static Delegate GetGetErrorStringHandler ()
        {
            if (cb_getErrorString == null)
                cb_getErrorString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetErrorString);
            return cb_getErrorString;
        }

        /// <summary>
        /// Strings cross as JNI references: the managed string from ErrorString is copied into a
        /// new Java string.
        /// </summary>
        static IntPtr n_GetErrorString (IntPtr jnienv, IntPtr native__this)
        {
            global::ixratra.PDF.DocumentConversion __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.DocumentConversion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // NewString allocates the Java string whose reference is returned to the Java caller.
            return JNIEnv.NewString (__this.ErrorString);
        }
#pragma warning restore 0169

        static Delegate cb_hasProgressTracking;
#pragma warning disable 0169
        static Delegate GetHasProgressTrackingHandler ()
        {
            if (cb_hasProgressTracking == null)
                cb_hasProgressTracking = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasProgressTracking);
            return cb_hasProgressTracking;
        }

        /// <summary>
        /// The bool from HasProgressTracking is handed back to Java unchanged.
        /// </summary>
        static bool n_HasProgressTracking (IntPtr jnienv, IntPtr native__this)
        {
            global::ixratra.PDF.DocumentConversion __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.DocumentConversion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.HasProgressTracking;
        }
#pragma warning restore 0169

        static Delegate cb_isCancelled;
#pragma warning disable 0169
        static Delegate GetIsCancelledHandler ()
        {
            if (cb_isCancelled == null)
                cb_isCancelled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsCancelled);
            return cb_isCancelled;
        }

        /// <summary>
        /// Same pattern for isCancelled: resolve the peer, then read the virtual IsCancelled
        /// property.
        /// </summary>
        static bool n_IsCancelled (IntPtr jnienv, IntPtr native__this)
        {
            global::ixratra.PDF.DocumentConversion __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.DocumentConversion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsCancelled;
        }
#pragma warning restore 0169

        static Delegate cb_getNumConvertedPages;
#pragma warning disable 0169
        static Delegate GetGetNumConvertedPagesHandler ()
        {
            if (cb_getNumConvertedPages == null)
                cb_getNumConvertedPages = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetNumConvertedPages);
            return cb_getNumConvertedPages;
        }

        /// <summary>
        /// Returns the page count read through the virtual NumConvertedPages property.
        /// </summary>
        static int n_GetNumConvertedPages (IntPtr jnienv, IntPtr native__this)
        {
            global::ixratra.PDF.DocumentConversion __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.DocumentConversion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.NumConvertedPages;
        }
#pragma warning restore 0169

        static Delegate cb_getNumWarnings;
#pragma warning disable 0169
        static Delegate GetGetNumWarningsHandler ()
        {
            if (cb_getNumWarnings == null)
                cb_getNumWarnings = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetNumWarnings);
            return cb_getNumWarnings;
        }

        /// <summary>
        /// Returns the count read through the virtual NumWarnings property.
        /// </summary>
        static int n_GetNumWarnings (IntPtr jnienv, IntPtr native__this)
        {
            global::ixratra.PDF.DocumentConversion __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.DocumentConversion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.NumWarnings;
        }
#pragma warning restore 0169

        static Delegate cb_getProgress;
#pragma warning disable 0169
        static Delegate GetGetProgressHandler ()
        {
            if (cb_getProgress == null)
                cb_getProgress = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetProgress);
            return cb_getProgress;
        }

        /// <summary>
        /// The double from Progress passes to Java unchanged.
        /// </summary>
        static double n_GetProgress (IntPtr jnienv, IntPtr native__this)
        {
            global::ixratra.PDF.DocumentConversion __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.DocumentConversion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Progress;
        }
#pragma warning restore 0169

        static Delegate cb_getProgressLabel;
#pragma warning disable 0169
        static Delegate GetGetProgressLabelHandler ()
        {
            if (cb_getProgressLabel == null)
                cb_getProgressLabel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetProgressLabel);
            return cb_getProgressLabel;
        }

        /// <summary>
        /// Like n_GetErrorString, the label is copied into a new Java string before returning.
        /// </summary>
        static IntPtr n_GetProgressLabel (IntPtr jnienv, IntPtr native__this)
        {
            global::ixratra.PDF.DocumentConversion __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.DocumentConversion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.ProgressLabel);
        }
#pragma warning restore 0169

        static Delegate cb___GetHandle;
#pragma warning disable 0169
        static Delegate Get__GetHandleHandler ()
        {
            if (cb___GetHandle == null)
                cb___GetHandle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n___GetHandle);
            return cb___GetHandle;
        }

        /// <summary>
        /// Forwards to the managed __GetHandle method, whose long result is separate from the JNI
        /// Handle of this object.
        /// </summary>
        static long n___GetHandle (IntPtr jnienv, IntPtr native__this)
        {
            global::ixratra.PDF.DocumentConversion __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.DocumentConversion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.__GetHandle ();
        }
#pragma warning restore 0169

        static Delegate cb_cancelConversion;
#pragma warning disable 0169
        static Delegate GetCancelConversionHandler ()
        {
            if (cb_cancelConversion == null)
                cb_cancelConversion = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CancelConversion);
            return cb_cancelConversion;
        }

        /// <summary>
        /// Void callbacks, this one and those below, return nothing to Java; they only dispatch to
        /// the managed virtual method.
        /// </summary>
        static void n_CancelConversion (IntPtr jnienv, IntPtr native__this)
        {
            global::ixratra.PDF.DocumentConversion __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.DocumentConversion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.CancelConversion ();
        }
#pragma warning restore 0169

        static Delegate cb_convert;
#pragma warning disable 0169
        static Delegate GetConvertHandler ()
        {
            if (cb_convert == null)
                cb_convert = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Convert);
            return cb_convert;
        }

        /// <summary>
        /// Calls the managed Convert, which a subclass may override.
        /// </summary>
        static void n_Convert (IntPtr jnienv, IntPtr native__this)
        {
            global::ixratra.PDF.DocumentConversion __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.DocumentConversion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Convert ();
        }
#pragma warning restore 0169

        static Delegate cb_convertNextPage;
#pragma warning disable 0169
        static Delegate GetConvertNextPageHandler ()
        {
            if (cb_convertNextPage == null)
                cb_convertNextPage = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ConvertNextPage);
            return cb_convertNextPage;
        }

        /// <summary>
        /// Calls the managed ConvertNextPage on the resolved peer.
        /// </summary>
        static void n_ConvertNextPage (IntPtr jnienv, IntPtr native__this)
        {
            global::ixratra.PDF.DocumentConversion __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.DocumentConversion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ConvertNextPage ();
        }
#pragma warning restore 0169

        static Delegate cb_destroy;
#pragma warning disable 0169
        static Delegate GetDestroyHandler ()
        {
            if (cb_destroy == null)
                cb_destroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Destroy);
            return cb_destroy;
        }

        /// <summary>
        /// Calls the managed Destroy; the peer object and its Handle stay in place after the call.
        /// </summary>
        static void n_Destroy (IntPtr jnienv, IntPtr native__this)
        {
            global::ixratra.PDF.DocumentConversion __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.DocumentConversion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Destroy ();
        }
#pragma warning restore 0169

        static Delegate cb_getWarningString_I;
#pragma warning disable 0169
        static Delegate GetGetWarningString_IHandler ()
        {
            if (cb_getWarningString_I == null)
                cb_getWarningString_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetWarningString_I);
            return cb_getWarningString_I;
        }

        /// <summary>
        /// The int argument p0 is passed unchanged to GetWarningString, and the managed string
        /// result is converted with NewString.
        /// </summary>
        static IntPtr n_GetWarningString_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::ixratra.PDF.DocumentConversion __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.DocumentConversion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.GetWarningString (p0));
        }
#pragma warning restore 0169

        static Delegate cb_tryConvert;
#pragma warning disable 0169
        static Delegate GetTryConvertHandler ()
        {
            if (cb_tryConvert == null)
                cb_tryConvert = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_TryConvert);
            return cb_tryConvert;
        }

        /// <summary>
        /// Returns the int from the managed TryConvert to Java unchanged.
        /// </summary>
        static int n_TryConvert (IntPtr jnienv, IntPtr native__this)
        {
            global::ixratra.PDF.DocumentConversion __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.DocumentConversion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.TryConvert ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached method ID of the Java constructor taking one long, signature (J)V. It is only
        /// used when the object being built is exactly this class.
        /// </summary>
        static IntPtr id_ctor_J;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='DocumentConversion']/constructor[@name='DocumentConversion' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register (".ctor", "(J)V", "")]
		public unsafe DocumentConversion (long p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor received IntPtr.Zero, so a nonzero Handle here means the peer
			// was already bound to a Java instance; returning stops a second Java object from
			// being made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One stack-allocated JValue carries the long p0 to the Java constructor. The
				// memory lives only for this call, which is long enough for both create steps.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				// For a managed subclass, the instance is created from the runtime type so that
				// the Java class matching the subclass is built, not the base class.
				if (GetType () != typeof (DocumentConversion)) {
					// TransferLocalRef lets SetHandle take over the local reference returned by
					// StartCreateInstance.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(J)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// FinishCreateInstance runs the (J)V constructor on the object that
					// StartCreateInstance allocated; the two calls must run in this order.
					JNIEnv.FinishCreateInstance (Handle, "(J)V", __args);
					return;
				}

				// Exact-type path: the constructor ID is looked up once against class_ref and
				// reused on later constructions.
				if (id_ctor_J == IntPtr.Zero)
					id_ctor_J = JNIEnv.GetMethodID (class_ref, "<init>", "(J)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_J, __args),
						JniHandleOwnership.TransferLocalRef);
				// Runs the constructor with the same single long argument as the subclass path.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_J, __args);
			} finally {
			}
		}

		/// <summary>
		/// Global class reference filled in by FindClass through the ref parameter. It is zero
		/// until class_ref is first read.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// The first call looks up the Java class and stores it in java_class_handle; later
				// calls return the stored reference.
				return JNIEnv.FindClass ("com/pdftron/pdf/DocumentConversion", ref java_class_handle);
			}
		}

		/// <summary>
		/// Every member compares GetType() with ThresholdType, and on the subclass path it calls
		/// the method on ThresholdClass, the Java class this wrapper is bound to.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DocumentConversion); }
		}

		/// <summary>
		/// Used when a Java reference already exists, for example by GetObject in the n_ callbacks.
		/// The transfer argument decides whether the peer takes over that reference.
		/// </summary>
		protected DocumentConversion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getConversionStatus;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='DocumentConversion']/method[@name='getConversionStatus' and count(parameter)=0]"
		public virtual unsafe int ConversionStatus {
			// The third Register argument names the handler method that links Java calls to
			// overrides of this getter.
			[Register ("getConversionStatus", "()I", "GetGetConversionStatusHandler")]
			get {
				// The method ID is resolved against class_ref only while the cached value is still
				// zero.
				if (id_getConversionStatus == IntPtr.Zero)
					id_getConversionStatus = JNIEnv.GetMethodID (class_ref, "getConversionStatus", "()I");
				try {
					// Exact type: a virtual Java call. Subclass: a nonvirtual call to this class's
					// Java method, so base behaviour runs without dispatching back into the
					// managed override. The subclass path looks the method ID up again on each
					// call.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle,  id_getConversionStatus);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getConversionStatus", "()I"));
				} finally {
				}
			}
		}

		static IntPtr id_getDoc;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='DocumentConversion']/method[@name='getDoc' and count(parameter)=0]"
		public virtual unsafe global::ixratra.PDF.PDFDoc Doc {
			[Register ("getDoc", "()Lcom/pdftron/pdf/PDFDoc;", "GetGetDocHandler")]
			get {
				// Same once-only lookup as the other members, here for a method that returns a
				// PDFDoc object.
				if (id_getDoc == IntPtr.Zero)
					id_getDoc = JNIEnv.GetMethodID (class_ref, "getDoc", "()Lcom/pdftron/pdf/PDFDoc;");
				try {
					// GetObject with TransferLocalRef takes over the local reference from the Java
					// call and returns the matching managed PDFDoc peer.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFDoc> (JNIEnv.CallObjectMethod (Handle,  id_getDoc), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::ixratra.PDF.PDFDoc> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDoc", "()Lcom/pdftron/pdf/PDFDoc;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getErrorString;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='DocumentConversion']/method[@name='getErrorString' and count(parameter)=0]"
		public virtual unsafe string ErrorString {
			[Register ("getErrorString", "()Ljava/lang/String;", "GetGetErrorStringHandler")]
			get {
				// Caches the ID of getErrorString, which returns a Java string.
				if (id_getErrorString == IntPtr.Zero)
					id_getErrorString = JNIEnv.GetMethodID (class_ref, "getErrorString", "()Ljava/lang/String;");
				try {
					// GetString copies the Java string into a managed string and, under
					// TransferLocalRef, releases the local reference.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle,  id_getErrorString), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getErrorString", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_hasProgressTracking;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='DocumentConversion']/method[@name='hasProgressTracking' and count(parameter)=0]"
		public virtual unsafe bool HasProgressTracking {
			[Register ("hasProgressTracking", "()Z", "GetHasProgressTrackingHandler")]
			get {
				// Z in the signature marks a Java boolean, so CallBooleanMethod is used below.
				if (id_hasProgressTracking == IntPtr.Zero)
					id_hasProgressTracking = JNIEnv.GetMethodID (class_ref, "hasProgressTracking", "()Z");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle,  id_hasProgressTracking);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasProgressTracking", "()Z"));
				} finally {
				}
			}
		}

		static IntPtr id_isCancelled;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='DocumentConversion']/method[@name='isCancelled' and count(parameter)=0]"
		public virtual unsafe bool IsCancelled {
			[Register ("isCancelled", "()Z", "GetIsCancelledHandler")]
			get {
				// Caches the ID of isCancelled, another boolean getter.
				if (id_isCancelled == IntPtr.Zero)
					id_isCancelled = JNIEnv.GetMethodID (class_ref, "isCancelled", "()Z");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle,  id_isCancelled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isCancelled", "()Z"));
				} finally {
				}
			}
		}

		static IntPtr id_getNumConvertedPages;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='DocumentConversion']/method[@name='getNumConvertedPages' and count(parameter)=0]"
		public virtual unsafe int NumConvertedPages {
			[Register ("getNumConvertedPages", "()I", "GetGetNumConvertedPagesHandler")]
			get {
				// Caches the ID of getNumConvertedPages, an int getter.
				if (id_getNumConvertedPages == IntPtr.Zero)
					id_getNumConvertedPages = JNIEnv.GetMethodID (class_ref, "getNumConvertedPages", "()I");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle,  id_getNumConvertedPages);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNumConvertedPages", "()I"));
				} finally {
				}
			}
		}

		static IntPtr id_getNumWarnings;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='DocumentConversion']/method[@name='getNumWarnings' and count(parameter)=0]"
		public virtual unsafe int NumWarnings {
			[Register ("getNumWarnings", "()I", "GetGetNumWarningsHandler")]
			get {
				// Caches the ID of getNumWarnings. GetWarningString takes an int argument that it
				// passes to Java unchanged.
				if (id_getNumWarnings == IntPtr.Zero)
					id_getNumWarnings = JNIEnv.GetMethodID (class_ref, "getNumWarnings", "()I");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle,  id_getNumWarnings);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNumWarnings", "()I"));
				} finally {
				}
			}
		}

		static IntPtr id_getProgress;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='DocumentConversion']/method[@name='getProgress' and count(parameter)=0]"
		public virtual unsafe double Progress {
			[Register ("getProgress", "()D", "GetGetProgressHandler")]
			get {
				// D in the signature marks a Java double; the value comes back unchanged as a C#
				// double.
				if (id_getProgress == IntPtr.Zero)
					id_getProgress = JNIEnv.GetMethodID (class_ref, "getProgress", "()D");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallDoubleMethod (Handle,  id_getProgress);
					else
						return JNIEnv.CallNonvirtualDoubleMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getProgress", "()D"));
				} finally {
				}
			}
		}

		static IntPtr id_getProgressLabel;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='DocumentConversion']/method[@name='getProgressLabel' and count(parameter)=0]"
		public virtual unsafe string ProgressLabel {
			[Register ("getProgressLabel", "()Ljava/lang/String;", "GetGetProgressLabelHandler")]
			get {
				// Caches the ID of getProgressLabel, which returns a string.
				if (id_getProgressLabel == IntPtr.Zero)
					id_getProgressLabel = JNIEnv.GetMethodID (class_ref, "getProgressLabel", "()Ljava/lang/String;");
				try {
					// The string is read with GetString, the same as ErrorString.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle,  id_getProgressLabel), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getProgressLabel", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id___GetHandle;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='DocumentConversion']/method[@name='__GetHandle' and count(parameter)=0]"
		[Register ("__GetHandle", "()J", "Get__GetHandleHandler")]
		public virtual unsafe long __GetHandle ()
		{
			// Unlike the members above, __GetHandle is a method rather than a property, and its
			// long result comes from Java.
			if (id___GetHandle == IntPtr.Zero)
				id___GetHandle = JNIEnv.GetMethodID (class_ref, "__GetHandle", "()J");
			try {
				// The same virtual or nonvirtual choice applies here; CallLongMethod reads the
				// Java long.
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod (Handle,  id___GetHandle);
				else
					return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "__GetHandle", "()J"));
			} finally {
			}
		}

		static IntPtr id_cancelConversion;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='DocumentConversion']/method[@name='cancelConversion' and count(parameter)=0]"
		[Register ("cancelConversion", "()V", "GetCancelConversionHandler")]
		public virtual unsafe void CancelConversion ()
		{
			// Caches the ID of cancelConversion, a void method with no arguments.
			if (id_cancelConversion == IntPtr.Zero)
				id_cancelConversion = JNIEnv.GetMethodID (class_ref, "cancelConversion", "()V");
			try {

				// Void methods use CallVoidMethod, and nothing is returned to the caller.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_cancelConversion);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cancelConversion", "()V"));
			} finally {
			}
		}

		static IntPtr id_convert;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='DocumentConversion']/method[@name='convert' and count(parameter)=0]"
		[Register ("convert", "()V", "GetConvertHandler")]
		public virtual unsafe void Convert ()
		{
			// Caches the ID of convert.
			if (id_convert == IntPtr.Zero)
				id_convert = JNIEnv.GetMethodID (class_ref, "convert", "()V");
			try {

				// Forwards convert to Java, using the same dispatch rule as the other members.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_convert);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "convert", "()V"));
			} finally {
			}
		}

		static IntPtr id_convertNextPage;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='DocumentConversion']/method[@name='convertNextPage' and count(parameter)=0]"
		[Register ("convertNextPage", "()V", "GetConvertNextPageHandler")]
		public virtual unsafe void ConvertNextPage ()
		{
			// Caches the ID of convertNextPage.
			if (id_convertNextPage == IntPtr.Zero)
				id_convertNextPage = JNIEnv.GetMethodID (class_ref, "convertNextPage", "()V");
			try {

				// Each call forwards one convertNextPage call to Java.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_convertNextPage);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "convertNextPage", "()V"));
			} finally {
			}
		}

		static IntPtr id_destroy;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='DocumentConversion']/method[@name='destroy' and count(parameter)=0]"
		[Register ("destroy", "()V", "GetDestroyHandler")]
		public virtual unsafe void Destroy ()
		{
			// Caches the ID of destroy.
			if (id_destroy == IntPtr.Zero)
				id_destroy = JNIEnv.GetMethodID (class_ref, "destroy", "()V");
			try {

				// Only forwards destroy to Java; this managed object is neither disposed nor
				// cleared here.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_destroy);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "destroy", "()V"));
			} finally {
			}
		}

		static IntPtr id_getWarningString_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='DocumentConversion']/method[@name='getWarningString' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getWarningString", "(I)Ljava/lang/String;", "GetGetWarningString_IHandler")]
		public virtual unsafe string GetWarningString (int p0)
		{
			// Caches the ID of getWarningString, which takes one int.
			if (id_getWarningString_I == IntPtr.Zero)
				id_getWarningString_I = JNIEnv.GetMethodID (class_ref, "getWarningString", "(I)Ljava/lang/String;");
			try {
				// One JValue carries the index p0. No range check happens here, so an index
				// outside what Java accepts is handled, or rejected, by the Java method.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				// The result is read with GetString under TransferLocalRef, as in the string
				// getters.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getWarningString_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getWarningString", "(I)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static IntPtr id_tryConvert;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='DocumentConversion']/method[@name='tryConvert' and count(parameter)=0]"
		[Register ("tryConvert", "()I", "GetTryConvertHandler")]
		public virtual unsafe int TryConvert ()
		{
			// Caches the ID of tryConvert, which returns int.
			if (id_tryConvert == IntPtr.Zero)
				id_tryConvert = JNIEnv.GetMethodID (class_ref, "tryConvert", "()I");
			try {

				// Returns the raw int from Java; this class does not map it to EFailure,
				// EIncomplete or ESuccess.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_tryConvert);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "tryConvert", "()I"));
			} finally {
			}
		}

	}
}
