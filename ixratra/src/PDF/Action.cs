/*
 * Exposes a Java PDF action class to managed code through JNI. Each Java method gets a managed
 * member that looks up a JNI method ID once, caches it in a static field, and then calls into Java
 * on the object behind Handle. Members Java can call back into also have a static handler, which
 * builds and caches a delegate, and an n_ marshaller, which turns the raw JNI pointers back into
 * managed wrappers and forwards to the virtual member. The static Create factories turn strings
 * and arrays into JNI local references, call a static Java method, and wrap the object it returns.
 * Two groups of integer constants mirror Java static fields by name.
 */
using System;
using Android.Runtime;

namespace ixratra.PDF
{
	[global::Android.Runtime.Register ("com/pdftron/pdf/Action", DoNotGenerateAcw=true)]
	public partial class Action : global::Java.Lang.Object {
		/// <summary>
		/// Holds the JNI class reference once FindClass has resolved it; every method-ID lookup in
		/// this class goes through class_ref and therefore through this field.
		/// </summary>
		static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Passing the field by ref lets FindClass fill it on the first call and return the
				// stored handle on later calls, so the class is looked up by name only once.
				return JNIEnv.FindClass ("com/pdftron/pdf/Action", ref java_class_handle);
			}
		}

		/// <summary>
		/// Each instance member compares the runtime type against ThresholdType. For an exact
		/// Action, the member calls Java virtually. For a managed subclass, it calls this Java
		/// class nonvirtually, so a subclass override that calls the base member does not loop back
		/// into itself through Java.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Action); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer says whether the wrapper
		/// takes over the JNI reference or leaves it with whoever passed it in.
		/// </summary>
		protected Action (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached delegate for Java calling isValid into managed code; null until GetIsValidHandler
		/// first runs.
		/// </summary>
		static Delegate cb_isValid;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector string in the Register attribute on IsValid. It builds the
		/// delegate on the first request and returns that same instance afterwards.
		/// </summary>
		static Delegate GetIsValidHandler ()
		{
			if (cb_isValid == null)
				cb_isValid = JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, bool>) n_IsValid);
			return cb_isValid;
		}

		static bool n_IsValid (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference to this belongs to the Java caller; the wrapper
			// must not release it.
			global::ixratra.PDF.Action __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Action> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsValid;
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero means the method ID has not been resolved yet; the first read of IsValid fills it
		/// in and later reads reuse it.
		/// </summary>
		static IntPtr id_isValid;
		public virtual bool IsValid {
			[global::Android.Runtime.Register ("isValid", "()Z", "GetIsValidHandler")]
			get {
				if (id_isValid == IntPtr.Zero)
					id_isValid = JNIEnv.GetMethodID (class_ref, "isValid", "()Z");
				// Worked case: for a plain Action, GetType() equals typeof(Action), so the cached
				// id_isValid is used in a virtual call. For a subclass, the ID is looked up again
				// on ThresholdClass on every call, without caching, and invoked nonvirtually.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isValid);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isValid", "()Z"));
			}
		}

		/// <summary>
		/// Cached delegate for Java calling getType into managed code; follows the same lazy
		/// pattern as cb_isValid.
		/// </summary>
		static Delegate cb_getType;
#pragma warning disable 0169
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, int>) n_GetType);
			return cb_getType;
		}

		static int n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.Action __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Action> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual Type property, so a managed override is what Java sees.
			return __this.Type;
		}
#pragma warning restore 0169

		static IntPtr id_getType;
		/// <summary>
		/// Returns Java getType's int unchanged; no range check or mapping to the constants below
		/// is done here.
		/// </summary>
		public virtual int Type {
			[global::Android.Runtime.Register ("getType", "()I", "GetGetTypeHandler")]
			get {
				if (id_getType == IntPtr.Zero)
					id_getType = JNIEnv.GetMethodID (class_ref, "getType", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getType);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getType", "()I"));
			}
		}

		/// <summary>
		/// Cached delegate for Java calling Execute into managed code; it is an Action delegate
		/// because the Java method returns void.
		/// </summary>
		static Delegate cb_Execute;
#pragma warning disable 0169
		static Delegate GetExecuteHandler ()
		{
			if (cb_Execute == null)
				cb_Execute = JNINativeWrapper.CreateDelegate ((global::System.Action<IntPtr, IntPtr>) n_Execute);
			return cb_Execute;
		}

		static void n_Execute (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.Action __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Action> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Execute ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for Execute; resolved on first use, like the other id_ fields.
		/// </summary>
		static IntPtr id_Execute;
		[global::Android.Runtime.Register ("Execute", "()V", "GetExecuteHandler")]
		public virtual unsafe void Execute ()
		{
			// The Java method name here is "Execute" with a capital E, unlike the lower-case names
			// used by the other members, and the lookup string must match the Java method exactly.
			if (id_Execute == IntPtr.Zero)
				id_Execute = JNIEnv.GetMethodID (class_ref, "Execute", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_Execute);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "Execute", "()V"));
		}

		/// <summary>
		/// Calls the static Java __Create with a long and an object and wraps the result.
		/// TransferLocalRef hands the returned local reference to the wrapper, so the caller does
		/// not delete it.
		/// </summary>
		[global::Android.Runtime.Register ("__Create", "(JLjava/lang/Object;)Lcom/pdftron/pdf/Action;", "")]
		public static unsafe global::ixratra.PDF.Action __Create (long p0, global::Java.Lang.Object p1)
		{
			if (id___Create_JLjava_lang_Object_ == IntPtr.Zero)
				id___Create_JLjava_lang_Object_ = JNIEnv.GetStaticMethodID (class_ref, "__Create", "(JLjava/lang/Object;)Lcom/pdftron/pdf/Action;");
			// stackalloc keeps the argument block on the stack for this call only. The JValues
			// must follow the Java signature order (J, then Object), so p0 goes first.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			global::ixratra.PDF.Action __ret = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Action> (JNIEnv.CallStaticObjectMethod  (class_ref, id___Create_JLjava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}
		/// <summary>
		/// Declared after its only user; that order does not matter, because static fields start at
		/// zero before any code runs.
		/// </summary>
		static IntPtr id___Create_JLjava_lang_Object_;

		/// <summary>
		/// Cached delegate for Java calling __GetHandle into managed code; the Func returns long to
		/// match the ()J signature.
		/// </summary>
		static Delegate cb___GetHandle;
#pragma warning disable 0169
		static Delegate Get__GetHandleHandler ()
		{
			if (cb___GetHandle == null)
				cb___GetHandle = JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, long>) n___GetHandle);
			return cb___GetHandle;
		}

		static long n___GetHandle (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.Action __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Action> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual __GetHandle, so a subclass override supplies the value Java
			// receives.
			return __this.__GetHandle ();
		}
#pragma warning restore 0169

		static IntPtr id___GetHandle;
		[global::Android.Runtime.Register ("__GetHandle", "()J", "Get__GetHandleHandler")]
		public virtual unsafe long __GetHandle ()
		{
			// Same lazy ID resolution and virtual-or-nonvirtual split as IsValid, but with the
			// long-returning JNI call.
			if (id___GetHandle == IntPtr.Zero)
				id___GetHandle = JNIEnv.GetMethodID (class_ref, "__GetHandle", "()J");
			if (GetType () == ThresholdType)
				return JNIEnv.CallLongMethod  (Handle, id___GetHandle);
			else
				return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "__GetHandle", "()J"));
		}

		/// <summary>
		/// Cached delegate for __GetRefHandle; it returns IntPtr because an object result must go
		/// back to Java as a JNI handle.
		/// </summary>
		static Delegate cb___GetRefHandle;
#pragma warning disable 0169
		static Delegate Get__GetRefHandleHandler ()
		{
			if (cb___GetRefHandle == null)
				cb___GetRefHandle = JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, IntPtr>) n___GetRefHandle);
			return cb___GetRefHandle;
		}

		static IntPtr n___GetRefHandle (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.Action __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Action> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed result into a JNI local reference, which is the
			// form Java expects back from a native callback.
			return JNIEnv.ToLocalJniHandle (__this.__GetRefHandle ());
		}
#pragma warning restore 0169

		static IntPtr id___GetRefHandle;
		[global::Android.Runtime.Register ("__GetRefHandle", "()Ljava/lang/Object;", "Get__GetRefHandleHandler")]
		public virtual unsafe global::Java.Lang.Object __GetRefHandle ()
		{
			if (id___GetRefHandle == IntPtr.Zero)
				id___GetRefHandle = JNIEnv.GetMethodID (class_ref, "__GetRefHandle", "()Ljava/lang/Object;");
			// Both branches wrap the returned object with TransferLocalRef, so the wrapper owns
			// the local reference Java handed back.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id___GetRefHandle), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "__GetRefHandle", "()Ljava/lang/Object;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Action-kind constants: EGoTo through EUnknown take the values 0 to 18, each used exactly
		/// once. The Register attribute keeps each one's Java field name.
		/// </summary>
		[global::Android.Runtime.Register ("e_GoTo")]
		public const int EGoTo = 0;

		[global::Android.Runtime.Register ("e_GoTo3DView")]
		public const int EGoTo3DView = 17;

		[global::Android.Runtime.Register ("e_GoToE")]
		public const int EGoToE = 2;

		[global::Android.Runtime.Register ("e_GoToR")]
		public const int EGoToR = 1;

		[global::Android.Runtime.Register ("e_Hide")]
		public const int EHide = 8;

		[global::Android.Runtime.Register ("e_ImportData")]
		public const int EImportData = 12;

		[global::Android.Runtime.Register ("e_JavaScript")]
		public const int EJavaScript = 13;

		[global::Android.Runtime.Register ("e_Launch")]
		public const int ELaunch = 3;

		[global::Android.Runtime.Register ("e_Movie")]
		public const int EMovie = 7;

		[global::Android.Runtime.Register ("e_Named")]
		public const int ENamed = 9;

		[global::Android.Runtime.Register ("e_Rendition")]
		public const int ERendition = 15;

		[global::Android.Runtime.Register ("e_ResetForm")]
		public const int EResetForm = 11;

		[global::Android.Runtime.Register ("e_SetOCGState")]
		public const int ESetOCGState = 14;

		[global::Android.Runtime.Register ("e_Sound")]
		public const int ESound = 6;

		[global::Android.Runtime.Register ("e_SubmitForm")]
		public const int ESubmitForm = 10;

		[global::Android.Runtime.Register ("e_Thread")]
		public const int EThread = 4;

		[global::Android.Runtime.Register ("e_Trans")]
		public const int ETrans = 16;

		[global::Android.Runtime.Register ("e_URI")]
		public const int EURI = 5;

		[global::Android.Runtime.Register ("e_Unknown")]
		public const int EUnknown = 18;

		/// <summary>
		/// Second group of flag constants, from ECanonicalFormat to EXfdf, using the values 0 to 13
		/// except 12. They reuse numbers from the first group (ENamed and ECanonicalFormat are both
		/// 9), so an int alone does not show which group it belongs to.
		/// </summary>
		[global::Android.Runtime.Register ("e_canonical_format")]
		public const int ECanonicalFormat = 9;

		[global::Android.Runtime.Register ("e_embed_form")]
		public const int EEmbedForm = 13;

		[global::Android.Runtime.Register ("e_excl_F_key")]
		public const int EExclFKey = 11;

		[global::Android.Runtime.Register ("e_excl_non_user_annots")]
		public const int EExclNonUserAnnots = 10;

		[global::Android.Runtime.Register ("e_exclude")]
		public const int EExclude = 0;

		[global::Android.Runtime.Register ("e_export_format")]
		public const int EExportFormat = 2;

		[global::Android.Runtime.Register ("e_get_method")]
		public const int EGetMethod = 3;

		[global::Android.Runtime.Register ("e_include_annotations")]
		public const int EIncludeAnnotations = 7;

		[global::Android.Runtime.Register ("e_include_append_saves")]
		public const int EIncludeAppendSaves = 6;

		[global::Android.Runtime.Register ("e_include_no_value_fields")]
		public const int EIncludeNoValueFields = 1;

		[global::Android.Runtime.Register ("e_submit_coordinates")]
		public const int ESubmitCoordinates = 4;

		[global::Android.Runtime.Register ("e_submit_pdf")]
		public const int ESubmitPdf = 8;

		[global::Android.Runtime.Register ("e_xfdf")]
		public const int EXfdf = 5;

		/// <summary>
		/// Method ID for the static createHideField; it is static because it is looked up with
		/// GetStaticMethodID rather than GetMethodID.
		/// </summary>
		static IntPtr id_createHideField_Lcom_pdftron_pdf_PDFDoc_arrayLjava_lang_String_;
		[global::Android.Runtime.Register ("createHideField", "(Lcom/pdftron/pdf/PDFDoc;[Ljava/lang/String;)Lcom/pdftron/pdf/Action;", "")]
		public unsafe static global::ixratra.PDF.Action CreateHideField (global::ixratra.PDF.PDFDoc p0, string[] p1)
		{
			if (id_createHideField_Lcom_pdftron_pdf_PDFDoc_arrayLjava_lang_String_ == IntPtr.Zero)
				id_createHideField_Lcom_pdftron_pdf_PDFDoc_arrayLjava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "createHideField", "(Lcom/pdftron/pdf/PDFDoc;[Ljava/lang/String;)Lcom/pdftron/pdf/Action;");
			// NewArray copies p1 into a new Java string array, held as a local reference for the
			// length of the call.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				global::ixratra.PDF.Action __ret = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Action> (JNIEnv.CallStaticObjectMethod  (class_ref, id_createHideField_Lcom_pdftron_pdf_PDFDoc_arrayLjava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// After the Java call, CopyArray writes the Java array's elements back into p1, so
				// any changes Java made reach the managed array; then the local reference is
				// deleted. A null p1 skips both steps.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		/// <summary>
		/// Method ID for createImportData, which takes the document and one string.
		/// </summary>
		static IntPtr id_createImportData_Lcom_pdftron_pdf_PDFDoc_Ljava_lang_String_;
		[global::Android.Runtime.Register ("createImportData", "(Lcom/pdftron/pdf/PDFDoc;Ljava/lang/String;)Lcom/pdftron/pdf/Action;", "")]
		public unsafe static global::ixratra.PDF.Action CreateImportData (global::ixratra.PDF.PDFDoc p0, string p1)
		{
			if (id_createImportData_Lcom_pdftron_pdf_PDFDoc_Ljava_lang_String_ == IntPtr.Zero)
				id_createImportData_Lcom_pdftron_pdf_PDFDoc_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "createImportData", "(Lcom/pdftron/pdf/PDFDoc;Ljava/lang/String;)Lcom/pdftron/pdf/Action;");
			// NewString makes a Java string local reference from p1. The finally block deletes it
			// on both return and exception, so repeated calls do not pile up local references.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// Arguments are passed in signature order (document, then string); the returned
				// Action is wrapped with TransferLocalRef.
				global::ixratra.PDF.Action __ret = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Action> (JNIEnv.CallStaticObjectMethod  (class_ref, id_createImportData_Lcom_pdftron_pdf_PDFDoc_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Method ID for createJavaScript; it uses the same string marshalling and cleanup as
		/// CreateImportData.
		/// </summary>
		static IntPtr id_createJavaScript_Lcom_pdftron_pdf_PDFDoc_Ljava_lang_String_;
		[global::Android.Runtime.Register ("createJavaScript", "(Lcom/pdftron/pdf/PDFDoc;Ljava/lang/String;)Lcom/pdftron/pdf/Action;", "")]
		public unsafe static global::ixratra.PDF.Action CreateJavaScript (global::ixratra.PDF.PDFDoc p0, string p1)
		{
			if (id_createJavaScript_Lcom_pdftron_pdf_PDFDoc_Ljava_lang_String_ == IntPtr.Zero)
				id_createJavaScript_Lcom_pdftron_pdf_PDFDoc_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "createJavaScript", "(Lcom/pdftron/pdf/PDFDoc;Ljava/lang/String;)Lcom/pdftron/pdf/Action;");
			// The Java string exists only for this call and is released in the finally block
			// below.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				global::ixratra.PDF.Action __ret = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Action> (JNIEnv.CallStaticObjectMethod  (class_ref, id_createJavaScript_Lcom_pdftron_pdf_PDFDoc_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Method ID for createLaunch; it has the same document-plus-string shape as the other
		/// string factories.
		/// </summary>
		static IntPtr id_createLaunch_Lcom_pdftron_pdf_PDFDoc_Ljava_lang_String_;
		[global::Android.Runtime.Register ("createLaunch", "(Lcom/pdftron/pdf/PDFDoc;Ljava/lang/String;)Lcom/pdftron/pdf/Action;", "")]
		public unsafe static global::ixratra.PDF.Action CreateLaunch (global::ixratra.PDF.PDFDoc p0, string p1)
		{
			if (id_createLaunch_Lcom_pdftron_pdf_PDFDoc_Ljava_lang_String_ == IntPtr.Zero)
				id_createLaunch_Lcom_pdftron_pdf_PDFDoc_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "createLaunch", "(Lcom/pdftron/pdf/PDFDoc;Ljava/lang/String;)Lcom/pdftron/pdf/Action;");
			// Same local-reference lifetime as in CreateImportData: created here, deleted in
			// finally.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				global::ixratra.PDF.Action __ret = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Action> (JNIEnv.CallStaticObjectMethod  (class_ref, id_createLaunch_Lcom_pdftron_pdf_PDFDoc_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Method ID for createResetForm. It takes only the document, so there is no local
		/// reference to clean up and no try/finally.
		/// </summary>
		static IntPtr id_createResetForm_Lcom_pdftron_pdf_PDFDoc_;
		[global::Android.Runtime.Register ("createResetForm", "(Lcom/pdftron/pdf/PDFDoc;)Lcom/pdftron/pdf/Action;", "")]
		public unsafe static global::ixratra.PDF.Action CreateResetForm (global::ixratra.PDF.PDFDoc p0)
		{
			if (id_createResetForm_Lcom_pdftron_pdf_PDFDoc_ == IntPtr.Zero)
				id_createResetForm_Lcom_pdftron_pdf_PDFDoc_ = JNIEnv.GetStaticMethodID (class_ref, "createResetForm", "(Lcom/pdftron/pdf/PDFDoc;)Lcom/pdftron/pdf/Action;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The document is the only argument, passed as a one-element JValue block.
			global::ixratra.PDF.Action __ret = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Action> (JNIEnv.CallStaticObjectMethod  (class_ref, id_createResetForm_Lcom_pdftron_pdf_PDFDoc_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Method ID for createURI; it uses the same string marshalling and cleanup pattern as the
		/// factories above.
		/// </summary>
		static IntPtr id_createURI_Lcom_pdftron_pdf_PDFDoc_Ljava_lang_String_;
		[global::Android.Runtime.Register ("createURI", "(Lcom/pdftron/pdf/PDFDoc;Ljava/lang/String;)Lcom/pdftron/pdf/Action;", "")]
		public unsafe static global::ixratra.PDF.Action CreateURI (global::ixratra.PDF.PDFDoc p0, string p1)
		{
			if (id_createURI_Lcom_pdftron_pdf_PDFDoc_Ljava_lang_String_ == IntPtr.Zero)
				id_createURI_Lcom_pdftron_pdf_PDFDoc_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "createURI", "(Lcom/pdftron/pdf/PDFDoc;Ljava/lang/String;)Lcom/pdftron/pdf/Action;");
			// The URI text becomes a Java string local reference that is released after the call.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				global::ixratra.PDF.Action __ret = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Action> (JNIEnv.CallStaticObjectMethod  (class_ref, id_createURI_Lcom_pdftron_pdf_PDFDoc_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cached delegate for Java calling executeKeyStrokeAction into managed code. Its Func
		/// takes the env, this, and event-data pointers and returns the result as a pointer.
		/// </summary>
		static Delegate cb_executeKeyStrokeAction_Lcom_pdftron_pdf_KeyStrokeEventData_;
#pragma warning disable 0169
		static Delegate GetExecuteKeyStrokeAction_Lcom_pdftron_pdf_KeyStrokeEventData_Handler ()
		{
			if (cb_executeKeyStrokeAction_Lcom_pdftron_pdf_KeyStrokeEventData_ == null)
				cb_executeKeyStrokeAction_Lcom_pdftron_pdf_KeyStrokeEventData_ = JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ExecuteKeyStrokeAction_Lcom_pdftron_pdf_KeyStrokeEventData_);
			return cb_executeKeyStrokeAction_Lcom_pdftron_pdf_KeyStrokeEventData_;
		}

		static IntPtr n_ExecuteKeyStrokeAction_Lcom_pdftron_pdf_KeyStrokeEventData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ixratra.PDF.Action __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Action> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The event data is also wrapped with DoNotTransfer, because its reference stays owned
			// by the Java caller.
			global::ixratra.PDF.KeyStrokeEventData p0 = global::Java.Lang.Object.GetObject<global::ixratra.PDF.KeyStrokeEventData> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed result is converted into a local JNI handle, so Java receives an object
			// reference it can use.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ExecuteKeyStrokeAction (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for executeKeyStrokeAction; the signature string names both the event-data
		/// parameter type and the result type.
		/// </summary>
		static IntPtr id_executeKeyStrokeAction_Lcom_pdftron_pdf_KeyStrokeEventData_;
		[global::Android.Runtime.Register ("executeKeyStrokeAction", "(Lcom/pdftron/pdf/KeyStrokeEventData;)Lcom/pdftron/pdf/KeyStrokeActionResult;", "GetExecuteKeyStrokeAction_Lcom_pdftron_pdf_KeyStrokeEventData_Handler")]
		public virtual unsafe global::ixratra.PDF.KeyStrokeActionResult ExecuteKeyStrokeAction (global::ixratra.PDF.KeyStrokeEventData p0)
		{
			if (id_executeKeyStrokeAction_Lcom_pdftron_pdf_KeyStrokeEventData_ == IntPtr.Zero)
				id_executeKeyStrokeAction_Lcom_pdftron_pdf_KeyStrokeEventData_ = JNIEnv.GetMethodID (class_ref, "executeKeyStrokeAction", "(Lcom/pdftron/pdf/KeyStrokeEventData;)Lcom/pdftron/pdf/KeyStrokeActionResult;");
			// The argument block is built before the dispatch branch, so the virtual and
			// nonvirtual calls share it.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::ixratra.PDF.KeyStrokeActionResult __ret;
			// Both branches wrap the returned result with TransferLocalRef; only how the Java
			// method is reached differs.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::ixratra.PDF.KeyStrokeActionResult> (JNIEnv.CallObjectMethod  (Handle, id_executeKeyStrokeAction_Lcom_pdftron_pdf_KeyStrokeEventData_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::ixratra.PDF.KeyStrokeActionResult> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "executeKeyStrokeAction", "(Lcom/pdftron/pdf/KeyStrokeEventData;)Lcom/pdftron/pdf/KeyStrokeActionResult;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for getFormActionFlag; its Func carries the int flag in and the int
		/// result out.
		/// </summary>
		static Delegate cb_getFormActionFlag_I;
#pragma warning disable 0169
		static Delegate GetGetFormActionFlag_IHandler ()
		{
			if (cb_getFormActionFlag_I == null)
				cb_getFormActionFlag_I = JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, int, int>) n_GetFormActionFlag_I);
			return cb_getFormActionFlag_I;
		}

		static int n_GetFormActionFlag_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::ixratra.PDF.Action __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Action> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Passes the Java int straight through to the virtual GetFormActionFlag.
			return __this.GetFormActionFlag (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getFormActionFlag with signature (I)I: one int in, one int out.
		/// </summary>
		static IntPtr id_getFormActionFlag_I;
		[global::Android.Runtime.Register ("getFormActionFlag", "(I)I", "GetGetFormActionFlag_IHandler")]
		public virtual unsafe int GetFormActionFlag (int p0)
		{
			if (id_getFormActionFlag_I == IntPtr.Zero)
				id_getFormActionFlag_I = JNIEnv.GetMethodID (class_ref, "getFormActionFlag", "(I)I");
			// p0 is passed as a single int JValue; no check ties it to the flag constants above.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod  (Handle, id_getFormActionFlag_I, __args);
			else
				return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFormActionFlag", "(I)I"), __args);
		}

		/// <summary>
		/// Cached delegate for needsWriteLock; it returns bool to match the ()Z signature.
		/// </summary>
		static Delegate cb_needsWriteLock;
#pragma warning disable 0169
		static Delegate GetNeedsWriteLockHandler ()
		{
			if (cb_needsWriteLock == null)
				cb_needsWriteLock = JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, bool>) n_NeedsWriteLock);
			return cb_needsWriteLock;
		}

		static bool n_NeedsWriteLock (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.Action __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Action> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual NeedsWriteLock, so a subclass override decides what Java
			// receives.
			return __this.NeedsWriteLock ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for needsWriteLock; resolved once and then reused on the exact-type path.
		/// </summary>
		static IntPtr id_needsWriteLock;
		[global::Android.Runtime.Register ("needsWriteLock", "()Z", "GetNeedsWriteLockHandler")]
		public virtual unsafe bool NeedsWriteLock ()
		{
			if (id_needsWriteLock == IntPtr.Zero)
				id_needsWriteLock = JNIEnv.GetMethodID (class_ref, "needsWriteLock", "()Z");
			// Same type check as IsValid: a virtual call for a plain Action, a nonvirtual call on
			// ThresholdClass for a subclass.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_needsWriteLock);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "needsWriteLock", "()Z"));
		}

		/// <summary>
		/// Cached delegate for setFormActionFlag; it is an Action delegate because the Java method
		/// returns void.
		/// </summary>
		static Delegate cb_setFormActionFlag_IZ;
#pragma warning disable 0169
		static Delegate GetSetFormActionFlag_IZHandler ()
		{
			if (cb_setFormActionFlag_IZ == null)
				cb_setFormActionFlag_IZ = JNINativeWrapper.CreateDelegate ((global::System.Action<IntPtr, IntPtr, int, bool>) n_SetFormActionFlag_IZ);
			return cb_setFormActionFlag_IZ;
		}

		static void n_SetFormActionFlag_IZ (IntPtr jnienv, IntPtr native__this, int p0, bool p1)
		{
			global::ixratra.PDF.Action __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Action> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Passes the int flag and the bool through unchanged to the virtual SetFormActionFlag.
			__this.SetFormActionFlag (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setFormActionFlag with signature (IZ)V: an int, then a boolean, no result.
		/// </summary>
		static IntPtr id_setFormActionFlag_IZ;
		[global::Android.Runtime.Register ("setFormActionFlag", "(IZ)V", "GetSetFormActionFlag_IZHandler")]
		public virtual unsafe void SetFormActionFlag (int p0, bool p1)
		{
			if (id_setFormActionFlag_IZ == IntPtr.Zero)
				id_setFormActionFlag_IZ = JNIEnv.GetMethodID (class_ref, "setFormActionFlag", "(IZ)V");
			// The two JValues must match the (IZ)V order, with the int flag in slot 0 and the bool
			// in slot 1; swapping them would pass the wrong JNI types.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setFormActionFlag_IZ, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFormActionFlag", "(IZ)V"), __args);
		}
	}
}
