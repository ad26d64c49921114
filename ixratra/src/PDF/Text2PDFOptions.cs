/*
 * Wraps a Java options object for Android interop, so managed code can read and set its page size,
 * margins, font and formatting settings through JNI. Each getter and setter looks up its JNI
 * method ID on first use and caches it in a static field. It then calls the Java method on the
 * wrapped Handle. It makes a plain virtual call when the runtime type is exactly this class, and a
 * nonvirtual call to the Java implementation when it is a managed subclass. For subclasses that
 * override members, static n_ callbacks and lazily built delegates, named in each Register
 * attribute, route Java calls back into managed code. All cached IDs and delegates are static, so
 * every instance shares them.
 */
using System;
using Android.Runtime;

namespace ixratra.PDF {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='Text2PDFOptions']"
	[global::Android.Runtime.Register ("com/pdftron/pdf/Text2PDFOptions", DoNotGenerateAcw=true)]
	public class Text2PDFOptions : global::Java.Lang.Object {
		/// <summary>
		/// Holds the Java class reference once the first lookup has found it. Because it is static,
		/// every instance and every method-ID lookup in this class share the same reference.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Passes java_class_handle by ref so that FindClass can keep the lookup result there,
		/// which saves repeating the class search on each access. Every GetMethodID call below
		/// resolves method IDs against this reference.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/pdftron/pdf/Text2PDFOptions", ref java_class_handle);
			}
		}

		/// <summary>
		/// The getters and setters compare against this class reference to pick nonvirtual dispatch
		/// when the object is a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each member compares GetType() with this type. An exact match means no managed subclass
		/// can have overridden the Java method, so a normal virtual JNI call is correct.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Text2PDFOptions); }
		}

		/// <summary>
		/// Used when wrapping a Java object that already exists. The transfer value tells the base
		/// class whether it takes over the passed reference or must leave it to the caller.
		/// </summary>
		protected Text2PDFOptions (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Caches the constructor ID for the no-argument Java constructor. It is filled only on the
		/// exact-type path below, because subclasses construct through their own Java type.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='Text2PDFOptions']/constructor[@name='Text2PDFOptions' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public Text2PDFOptions ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the Java object was created first and this managed peer is
			// being attached to it. Creating a second Java instance here would orphan the first,
			// so the constructor stops at this point.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs its own Java-side type, so that Java calls to
				// overridden getters or setters reach the n_ callbacks. The instance is therefore
				// created from GetType() instead of from class_ref.
				if (GetType () != typeof (Text2PDFOptions)) {
					// TransferLocalRef hands the new local reference to this object, which then
					// manages its lifetime. The caller must not delete the reference afterwards.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// The start and finish calls are split so that Handle is already set before
					// the Java constructor body runs. Any callback into managed code during
					// construction can then find this object.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// A zero ID means no lookup has happened yet. "()V" is the JNI signature for a
				// constructor that takes no arguments and returns void.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Uses the cached class reference and constructor ID, which avoids a by-name
				// lookup on each construction of the exact type.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object allocated just above. The object must
				// not be used before this call completes.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Cached JNI method ID for the Java getter. Zero means it has not been looked up yet. Only
		/// the exact-type path uses it; the subclass path looks up its ID on each call.
		/// </summary>
		static IntPtr id_getBytesPerBite;
		/// <summary>
		/// Keeping the delegate in a static field keeps it reachable, so the garbage collector
		/// cannot reclaim it while native code still holds a pointer to it.
		/// </summary>
		static Delegate cb_getBytesPerBite;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on the BytesPerBite getter names this method. It builds the
		/// callback delegate on first request and returns the same delegate after that.
		/// </summary>
		static Delegate GetGetBytesPerBiteHandler ()
		{
			if (cb_getBytesPerBite == null)
				cb_getBytesPerBite = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBytesPerBite);
			return cb_getBytesPerBite;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides BytesPerBite. The two IntPtr arguments
		/// are the JNI environment and the Java object reference. It forwards to the managed
		/// property, which may be the override.
		/// </summary>
		static int n_GetBytesPerBite (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer applies because the reference belongs to the JNI caller for the
			// duration of the call. The wrapper must not take ownership of it or release it.
			global::ixratra.PDF.Text2PDFOptions __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Text2PDFOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BytesPerBite;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='Text2PDFOptions']/method[@name='getBytesPerBite' and count(parameter)=0]"
		public virtual unsafe int BytesPerBite {
			// "()I" declares a Java method that takes no arguments and returns an int. The third
			// argument names the handler method that supplies the callback for subclasses.
			[Register ("getBytesPerBite", "()I", "GetGetBytesPerBiteHandler")]
			get {
				// Resolves the ID against class_ref, not against the runtime class, so the cached
				// value stays valid for every subclass.
				if (id_getBytesPerBite == IntPtr.Zero)
					id_getBytesPerBite = JNIEnv.GetMethodID (class_ref, "getBytesPerBite", "()I");
				// In a managed subclass, a base call would otherwise dispatch virtually to the
				// subclass's Java override, reach n_GetBytesPerBite, and call the managed override
				// again, recursing without end. The nonvirtual call reaches the Java
				// implementation directly.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getBytesPerBite);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBytesPerBite", "()I"));
			}
		}

		static IntPtr id_getFontFace;
		static Delegate cb_getFontFace;
#pragma warning disable 0169
		static Delegate GetGetFontFaceHandler ()
		{
			if (cb_getFontFace == null)
				cb_getFontFace = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFontFace);
			return cb_getFontFace;
		}

		/// <summary>
		/// The managed string has to cross back to Java as a JNI reference, so this callback
		/// returns an IntPtr instead of a string.
		/// </summary>
		static IntPtr n_GetFontFace (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.Text2PDFOptions __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Text2PDFOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString makes a Java string local reference from the managed value. Java receives
			// it as the method's return value.
			return JNIEnv.NewString (__this.FontFace);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='Text2PDFOptions']/method[@name='getFontFace' and count(parameter)=0]"
		public virtual unsafe string FontFace {
			[Register ("getFontFace", "()Ljava/lang/String;", "GetGetFontFaceHandler")]
			get {
				// "()Ljava/lang/String;" declares a method that takes no arguments and returns a
				// Java String object.
				if (id_getFontFace == IntPtr.Zero)
					id_getFontFace = JNIEnv.GetMethodID (class_ref, "getFontFace", "()Ljava/lang/String;");
				// The Java call returns a local reference. GetString with TransferLocalRef
				// converts it to a managed string and takes over that reference, so nothing is
				// left for the caller to delete.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getFontFace), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFontFace", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached ID for the font-size getter. It is filled lazily and shared by every instance.
		/// </summary>
		static IntPtr id_getFontSize;
		static Delegate cb_getFontSize;
#pragma warning disable 0169
		static Delegate GetGetFontSizeHandler ()
		{
			if (cb_getFontSize == null)
				cb_getFontSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetFontSize);
			return cb_getFontSize;
		}

		/// <summary>
		/// Java double maps directly to C# double, so the value passes through with no conversion
		/// or reference handling.
		/// </summary>
		static double n_GetFontSize (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.Text2PDFOptions __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Text2PDFOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FontSize;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='Text2PDFOptions']/method[@name='getFontSize' and count(parameter)=0]"
		public virtual unsafe double FontSize {
			// "()D" declares a method that takes no arguments and returns a Java double.
			[Register ("getFontSize", "()D", "GetGetFontSizeHandler")]
			get {
				if (id_getFontSize == IntPtr.Zero)
					id_getFontSize = JNIEnv.GetMethodID (class_ref, "getFontSize", "()D");
				// Same dispatch rule as the other getters: a virtual call for the exact type, and
				// a nonvirtual call with a fresh, uncached method ID for subclasses.
				if (GetType () == ThresholdType)
					return JNIEnv.CallDoubleMethod (Handle, id_getFontSize);
				else
					return JNIEnv.CallNonvirtualDoubleMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFontSize", "()D"));
			}
		}

		/// <summary>
		/// Cached ID for the line-height multiplier getter. Like the other IDs here it is resolved
		/// against class_ref.
		/// </summary>
		static IntPtr id_getLineHeightMultiplier;
		static Delegate cb_getLineHeightMultiplier;
#pragma warning disable 0169
		static Delegate GetGetLineHeightMultiplierHandler ()
		{
			if (cb_getLineHeightMultiplier == null)
				cb_getLineHeightMultiplier = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetLineHeightMultiplier);
			return cb_getLineHeightMultiplier;
		}

		/// <summary>
		/// Forwards a Java call to the managed property, so a subclass override of
		/// LineHeightMultiplier takes effect on the Java side.
		/// </summary>
		static double n_GetLineHeightMultiplier (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.Text2PDFOptions __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Text2PDFOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LineHeightMultiplier;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='Text2PDFOptions']/method[@name='getLineHeightMultiplier' and count(parameter)=0]"
		public virtual unsafe double LineHeightMultiplier {
			// The getter returns the Java double unchanged. The code does not clamp or check its
			// range.
			[Register ("getLineHeightMultiplier", "()D", "GetGetLineHeightMultiplierHandler")]
			get {
				if (id_getLineHeightMultiplier == IntPtr.Zero)
					id_getLineHeightMultiplier = JNIEnv.GetMethodID (class_ref, "getLineHeightMultiplier", "()D");
				if (GetType () == ThresholdType)
					return JNIEnv.CallDoubleMethod (Handle, id_getLineHeightMultiplier);
				else
					return JNIEnv.CallNonvirtualDoubleMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLineHeightMultiplier", "()D"));
			}
		}

		/// <summary>
		/// Begins the margin getters. Each of the four margins has its own ID, delegate, handler,
		/// callback and property, built on the same pattern.
		/// </summary>
		static IntPtr id_getMarginBottom;
		static Delegate cb_getMarginBottom;
#pragma warning disable 0169
		static Delegate GetGetMarginBottomHandler ()
		{
			if (cb_getMarginBottom == null)
				cb_getMarginBottom = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetMarginBottom);
			return cb_getMarginBottom;
		}

		/// <summary>
		/// Returns the managed MarginBottom value to Java. A subclass override decides what Java
		/// sees.
		/// </summary>
		static double n_GetMarginBottom (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.Text2PDFOptions __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Text2PDFOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MarginBottom;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='Text2PDFOptions']/method[@name='getMarginBottom' and count(parameter)=0]"
		public virtual unsafe double MarginBottom {
			// The "()D" signature must match the Java method exactly, or GetMethodID fails at the
			// first access.
			[Register ("getMarginBottom", "()D", "GetGetMarginBottomHandler")]
			get {
				if (id_getMarginBottom == IntPtr.Zero)
					id_getMarginBottom = JNIEnv.GetMethodID (class_ref, "getMarginBottom", "()D");
				if (GetType () == ThresholdType)
					return JNIEnv.CallDoubleMethod (Handle, id_getMarginBottom);
				else
					return JNIEnv.CallNonvirtualDoubleMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMarginBottom", "()D"));
			}
		}

		/// <summary>
		/// Cached ID for the left-margin getter. It stays zero until MarginLeft is first read on
		/// the exact type.
		/// </summary>
		static IntPtr id_getMarginLeft;
		static Delegate cb_getMarginLeft;
#pragma warning disable 0169
		static Delegate GetGetMarginLeftHandler ()
		{
			if (cb_getMarginLeft == null)
				cb_getMarginLeft = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetMarginLeft);
			return cb_getMarginLeft;
		}

		static double n_GetMarginLeft (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.Text2PDFOptions __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Text2PDFOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MarginLeft;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='Text2PDFOptions']/method[@name='getMarginLeft' and count(parameter)=0]"
		public virtual unsafe double MarginLeft {
			// The Register entry links the Java method getMarginLeft to GetGetMarginLeftHandler,
			// so a subclass override can be called back from Java.
			[Register ("getMarginLeft", "()D", "GetGetMarginLeftHandler")]
			get {
				if (id_getMarginLeft == IntPtr.Zero)
					id_getMarginLeft = JNIEnv.GetMethodID (class_ref, "getMarginLeft", "()D");
				if (GetType () == ThresholdType)
					return JNIEnv.CallDoubleMethod (Handle, id_getMarginLeft);
				else
					return JNIEnv.CallNonvirtualDoubleMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMarginLeft", "()D"));
			}
		}

		/// <summary>
		/// Cached ID for the right-margin getter.
		/// </summary>
		static IntPtr id_getMarginRight;
		static Delegate cb_getMarginRight;
#pragma warning disable 0169
		static Delegate GetGetMarginRightHandler ()
		{
			if (cb_getMarginRight == null)
				cb_getMarginRight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetMarginRight);
			return cb_getMarginRight;
		}

		static double n_GetMarginRight (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.Text2PDFOptions __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Text2PDFOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MarginRight;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='Text2PDFOptions']/method[@name='getMarginRight' and count(parameter)=0]"
		public virtual unsafe double MarginRight {
			// Follows the same lazy lookup and dispatch as the other margin getters. Only the Java
			// method name differs.
			[Register ("getMarginRight", "()D", "GetGetMarginRightHandler")]
			get {
				if (id_getMarginRight == IntPtr.Zero)
					id_getMarginRight = JNIEnv.GetMethodID (class_ref, "getMarginRight", "()D");
				if (GetType () == ThresholdType)
					return JNIEnv.CallDoubleMethod (Handle, id_getMarginRight);
				else
					return JNIEnv.CallNonvirtualDoubleMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMarginRight", "()D"));
			}
		}

		/// <summary>
		/// Cached ID for the top-margin getter.
		/// </summary>
		static IntPtr id_getMarginTop;
		static Delegate cb_getMarginTop;
#pragma warning disable 0169
		static Delegate GetGetMarginTopHandler ()
		{
			if (cb_getMarginTop == null)
				cb_getMarginTop = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetMarginTop);
			return cb_getMarginTop;
		}

		static double n_GetMarginTop (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.Text2PDFOptions __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Text2PDFOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MarginTop;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='Text2PDFOptions']/method[@name='getMarginTop' and count(parameter)=0]"
		public virtual unsafe double MarginTop {
			// Returns the Java double unchanged. No unit conversion happens between Java and
			// managed code.
			[Register ("getMarginTop", "()D", "GetGetMarginTopHandler")]
			get {
				if (id_getMarginTop == IntPtr.Zero)
					id_getMarginTop = JNIEnv.GetMethodID (class_ref, "getMarginTop", "()D");
				if (GetType () == ThresholdType)
					return JNIEnv.CallDoubleMethod (Handle, id_getMarginTop);
				else
					return JNIEnv.CallNonvirtualDoubleMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMarginTop", "()D"));
			}
		}

		/// <summary>
		/// Cached ID for the page-height getter. It is paired with the page-width members below.
		/// </summary>
		static IntPtr id_getPageHeight;
		static Delegate cb_getPageHeight;
#pragma warning disable 0169
		static Delegate GetGetPageHeightHandler ()
		{
			if (cb_getPageHeight == null)
				cb_getPageHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetPageHeight);
			return cb_getPageHeight;
		}

		static double n_GetPageHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.Text2PDFOptions __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Text2PDFOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PageHeight;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='Text2PDFOptions']/method[@name='getPageHeight' and count(parameter)=0]"
		public virtual unsafe double PageHeight {
			// Reads the Java value through JNI on each access, so a change made by a setter shows
			// up at the next read. The managed side keeps no copy of the value.
			[Register ("getPageHeight", "()D", "GetGetPageHeightHandler")]
			get {
				if (id_getPageHeight == IntPtr.Zero)
					id_getPageHeight = JNIEnv.GetMethodID (class_ref, "getPageHeight", "()D");
				if (GetType () == ThresholdType)
					return JNIEnv.CallDoubleMethod (Handle, id_getPageHeight);
				else
					return JNIEnv.CallNonvirtualDoubleMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPageHeight", "()D"));
			}
		}

		/// <summary>
		/// Cached ID for the page-width getter.
		/// </summary>
		static IntPtr id_getPageWidth;
		static Delegate cb_getPageWidth;
#pragma warning disable 0169
		static Delegate GetGetPageWidthHandler ()
		{
			if (cb_getPageWidth == null)
				cb_getPageWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetPageWidth);
			return cb_getPageWidth;
		}

		static double n_GetPageWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.Text2PDFOptions __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Text2PDFOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PageWidth;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='Text2PDFOptions']/method[@name='getPageWidth' and count(parameter)=0]"
		public virtual unsafe double PageWidth {
			// On the subclass path, GetMethodID runs against ThresholdClass on every read. Only
			// the exact-type path benefits from the cached ID.
			[Register ("getPageWidth", "()D", "GetGetPageWidthHandler")]
			get {
				if (id_getPageWidth == IntPtr.Zero)
					id_getPageWidth = JNIEnv.GetMethodID (class_ref, "getPageWidth", "()D");
				if (GetType () == ThresholdType)
					return JNIEnv.CallDoubleMethod (Handle, id_getPageWidth);
				else
					return JNIEnv.CallNonvirtualDoubleMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPageWidth", "()D"));
			}
		}

		/// <summary>
		/// Cached ID for the Boolean formatting getter.
		/// </summary>
		static IntPtr id_getUseSourceCodeFormatting;
		static Delegate cb_getUseSourceCodeFormatting;
#pragma warning disable 0169
		static Delegate GetGetUseSourceCodeFormattingHandler ()
		{
			if (cb_getUseSourceCodeFormatting == null)
				cb_getUseSourceCodeFormatting = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetUseSourceCodeFormatting);
			return cb_getUseSourceCodeFormatting;
		}

		/// <summary>
		/// Java boolean maps to C# bool, so the managed property's value goes back to Java
		/// directly.
		/// </summary>
		static bool n_GetUseSourceCodeFormatting (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.PDF.Text2PDFOptions __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Text2PDFOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.UseSourceCodeFormatting;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='Text2PDFOptions']/method[@name='getUseSourceCodeFormatting' and count(parameter)=0]"
		public virtual unsafe bool UseSourceCodeFormatting {
			// "()Z" is the JNI signature for a method that takes no arguments and returns a Java
			// boolean.
			[Register ("getUseSourceCodeFormatting", "()Z", "GetGetUseSourceCodeFormattingHandler")]
			get {
				if (id_getUseSourceCodeFormatting == IntPtr.Zero)
					id_getUseSourceCodeFormatting = JNIEnv.GetMethodID (class_ref, "getUseSourceCodeFormatting", "()Z");
				// Uses the Boolean variants of the JNI call helpers, which convert the jboolean
				// result to a C# bool.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_getUseSourceCodeFormatting);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUseSourceCodeFormatting", "()Z"));
			}
		}

		static IntPtr id_setBytesPerBite_I;
		static Delegate cb_setBytesPerBite_I;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on SetBytesPerBite names this handler. It lazily creates a
		/// delegate whose Func shape matches the callback: environment, object and int argument in,
		/// object reference out.
		/// </summary>
		static Delegate GetSetBytesPerBite_IHandler ()
		{
			if (cb_setBytesPerBite_I == null)
				cb_setBytesPerBite_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetBytesPerBite_I);
			return cb_setBytesPerBite_I;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides SetBytesPerBite. It forwards p0 and
		/// converts the managed return value into a JNI reference for Java.
		/// </summary>
		static IntPtr n_SetBytesPerBite_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::ixratra.PDF.Text2PDFOptions __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Text2PDFOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a local reference to the returned wrapper object, which
			// is what the Java method's object return type expects.
			return JNIEnv.ToLocalJniHandle (__this.SetBytesPerBite (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='Text2PDFOptions']/method[@name='setBytesPerBite' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setBytesPerBite", "(I)Lcom/pdftron/pdf/Text2PDFOptions;", "GetSetBytesPerBite_IHandler")]
		public virtual unsafe global::ixratra.PDF.Text2PDFOptions SetBytesPerBite (int p0)
		{
			// "(I)L...;" reads as: takes one int and returns an instance of the Java options
			// class.
			if (id_setBytesPerBite_I == IntPtr.Zero)
				id_setBytesPerBite_I = JNIEnv.GetMethodID (class_ref, "setBytesPerBite", "(I)Lcom/pdftron/pdf/Text2PDFOptions;");
			// One JValue slot per Java parameter. stackalloc places the array on the stack, so it
			// is freed when the method returns and needs no cleanup.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The result is wrapped with TransferLocalRef, so the returned wrapper owns the local
			// reference. Because the signature returns Text2PDFOptions, calls can be chained.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::ixratra.PDF.Text2PDFOptions>  (JNIEnv.CallObjectMethod  (Handle, id_setBytesPerBite_I, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::ixratra.PDF.Text2PDFOptions>  (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBytesPerBite", "(I)Lcom/pdftron/pdf/Text2PDFOptions;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached ID for the String-taking font-face setter. The name encodes the java.lang.String
		/// parameter type.
		/// </summary>
		static IntPtr id_setFontFace_Ljava_lang_String_;
		static Delegate cb_setFontFace_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetFontFace_Ljava_lang_String_Handler ()
		{
			if (cb_setFontFace_Ljava_lang_String_ == null)
				cb_setFontFace_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetFontFace_Ljava_lang_String_);
			return cb_setFontFace_Ljava_lang_String_;
		}

		/// <summary>
		/// native_p0 is a JNI reference to the Java string argument and has to be converted before
		/// the managed setter can use it.
		/// </summary>
		static IntPtr n_SetFontFace_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ixratra.PDF.Text2PDFOptions __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Text2PDFOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves the argument reference with the JNI caller, which owns it for
			// the duration of the call.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The setter runs first, and then its result becomes a local reference for Java to
			// receive as the return value.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetFontFace (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='Text2PDFOptions']/method[@name='setFontFace' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setFontFace", "(Ljava/lang/String;)Lcom/pdftron/pdf/Text2PDFOptions;", "GetSetFontFace_Ljava_lang_String_Handler")]
		public virtual unsafe global::ixratra.PDF.Text2PDFOptions SetFontFace (string p0)
		{
			// The signature includes the full parameter type "Ljava/lang/String;", so the lookup
			// matches only the overload that takes a String.
			if (id_setFontFace_Ljava_lang_String_ == IntPtr.Zero)
				id_setFontFace_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setFontFace", "(Ljava/lang/String;)Lcom/pdftron/pdf/Text2PDFOptions;");
			// Creates a Java string local reference from the managed argument. The finally block
			// below releases it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The try block ensures the string reference is deleted even if the Java call throws,
			// which stops local references from building up across repeated calls.
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::ixratra.PDF.Text2PDFOptions __ret;
				// The result is stored in __ret and not returned directly, so that the finally
				// block runs after the result has been wrapped.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Text2PDFOptions> (JNIEnv.CallObjectMethod (Handle, id_setFontFace_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Text2PDFOptions> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFontFace", "(Ljava/lang/String;)Lcom/pdftron/pdf/Text2PDFOptions;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Frees the argument's local reference. Java's use of the string has ended by this
				// point, and the returned wrapper holds its own reference.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached ID for the double-taking font-size setter.
		/// </summary>
		static IntPtr id_setFontSize_D;
		static Delegate cb_setFontSize_D;
#pragma warning disable 0169
		static Delegate GetSetFontSize_DHandler ()
		{
			if (cb_setFontSize_D == null)
				cb_setFontSize_D = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double, IntPtr>) n_SetFontSize_D);
			return cb_setFontSize_D;
		}

		/// <summary>
		/// Forwards the double straight to the managed SetFontSize. It needs no conversion because
		/// JNI passes primitive doubles by value.
		/// </summary>
		static IntPtr n_SetFontSize_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::ixratra.PDF.Text2PDFOptions __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Text2PDFOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetFontSize (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='Text2PDFOptions']/method[@name='setFontSize' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("setFontSize", "(D)Lcom/pdftron/pdf/Text2PDFOptions;", "GetSetFontSize_DHandler")]
		public virtual unsafe global::ixratra.PDF.Text2PDFOptions SetFontSize (double p0)
		{
			// "(D)L...;" means one double parameter and a return value of the options class.
			if (id_setFontSize_D == IntPtr.Zero)
				id_setFontSize_D = JNIEnv.GetMethodID (class_ref, "setFontSize", "(D)Lcom/pdftron/pdf/Text2PDFOptions;");
			JValue* __args = stackalloc JValue [1];
			// JValue(double) stores the value as a JNI jdouble, matching the D in the method
			// signature.
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::ixratra.PDF.Text2PDFOptions>  (JNIEnv.CallObjectMethod  (Handle, id_setFontSize_D, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::ixratra.PDF.Text2PDFOptions>  (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFontSize", "(D)Lcom/pdftron/pdf/Text2PDFOptions;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached ID for the line-height multiplier setter.
		/// </summary>
		static IntPtr id_setLineHeightMultiplier_D;
		static Delegate cb_setLineHeightMultiplier_D;
#pragma warning disable 0169
		static Delegate GetSetLineHeightMultiplier_DHandler ()
		{
			if (cb_setLineHeightMultiplier_D == null)
				cb_setLineHeightMultiplier_D = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double, IntPtr>) n_SetLineHeightMultiplier_D);
			return cb_setLineHeightMultiplier_D;
		}

		/// <summary>
		/// Callback for managed subclasses that override SetLineHeightMultiplier. The wrapper
		/// returned by the override is what Java receives.
		/// </summary>
		static IntPtr n_SetLineHeightMultiplier_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::ixratra.PDF.Text2PDFOptions __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Text2PDFOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetLineHeightMultiplier (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='Text2PDFOptions']/method[@name='setLineHeightMultiplier' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("setLineHeightMultiplier", "(D)Lcom/pdftron/pdf/Text2PDFOptions;", "GetSetLineHeightMultiplier_DHandler")]
		public virtual unsafe global::ixratra.PDF.Text2PDFOptions SetLineHeightMultiplier (double p0)
		{
			// Same lazy lookup as the other setters. The ID is resolved once against class_ref and
			// reused on later exact-type calls.
			if (id_setLineHeightMultiplier_D == IntPtr.Zero)
				id_setLineHeightMultiplier_D = JNIEnv.GetMethodID (class_ref, "setLineHeightMultiplier", "(D)Lcom/pdftron/pdf/Text2PDFOptions;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::ixratra.PDF.Text2PDFOptions>  (JNIEnv.CallObjectMethod  (Handle, id_setLineHeightMultiplier_D, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::ixratra.PDF.Text2PDFOptions>  (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLineHeightMultiplier", "(D)Lcom/pdftron/pdf/Text2PDFOptions;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Begins the margin setters. Each of the four margins has its own ID and delegate,
		/// following the getter layout above.
		/// </summary>
		static IntPtr id_setMarginBottom_D;
		static Delegate cb_setMarginBottom_D;
#pragma warning disable 0169
		static Delegate GetSetMarginBottom_DHandler ()
		{
			if (cb_setMarginBottom_D == null)
				cb_setMarginBottom_D = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double, IntPtr>) n_SetMarginBottom_D);
			return cb_setMarginBottom_D;
		}

		/// <summary>
		/// Returns the managed setter's result to Java as a new local reference.
		/// </summary>
		static IntPtr n_SetMarginBottom_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::ixratra.PDF.Text2PDFOptions __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Text2PDFOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetMarginBottom (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='Text2PDFOptions']/method[@name='setMarginBottom' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("setMarginBottom", "(D)Lcom/pdftron/pdf/Text2PDFOptions;", "GetSetMarginBottom_DHandler")]
		public virtual unsafe global::ixratra.PDF.Text2PDFOptions SetMarginBottom (double p0)
		{
			// A GetMethodID failure here, for example from a mismatched signature, would surface
			// at the first call and not when the class loads.
			if (id_setMarginBottom_D == IntPtr.Zero)
				id_setMarginBottom_D = JNIEnv.GetMethodID (class_ref, "setMarginBottom", "(D)Lcom/pdftron/pdf/Text2PDFOptions;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::ixratra.PDF.Text2PDFOptions>  (JNIEnv.CallObjectMethod  (Handle, id_setMarginBottom_D, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::ixratra.PDF.Text2PDFOptions>  (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMarginBottom", "(D)Lcom/pdftron/pdf/Text2PDFOptions;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached ID for the left-margin setter.
		/// </summary>
		static IntPtr id_setMarginLeft_D;
		static Delegate cb_setMarginLeft_D;
#pragma warning disable 0169
		static Delegate GetSetMarginLeft_DHandler ()
		{
			if (cb_setMarginLeft_D == null)
				cb_setMarginLeft_D = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double, IntPtr>) n_SetMarginLeft_D);
			return cb_setMarginLeft_D;
		}

		/// <summary>
		/// Forwards the Java call to the managed SetMarginLeft, which is virtual and may be a
		/// subclass override.
		/// </summary>
		static IntPtr n_SetMarginLeft_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::ixratra.PDF.Text2PDFOptions __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Text2PDFOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetMarginLeft (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='Text2PDFOptions']/method[@name='setMarginLeft' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("setMarginLeft", "(D)Lcom/pdftron/pdf/Text2PDFOptions;", "GetSetMarginLeft_DHandler")]
		public virtual unsafe global::ixratra.PDF.Text2PDFOptions SetMarginLeft (double p0)
		{
			// The value is passed to Java as given. This wrapper performs no range check on
			// margins.
			if (id_setMarginLeft_D == IntPtr.Zero)
				id_setMarginLeft_D = JNIEnv.GetMethodID (class_ref, "setMarginLeft", "(D)Lcom/pdftron/pdf/Text2PDFOptions;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::ixratra.PDF.Text2PDFOptions>  (JNIEnv.CallObjectMethod  (Handle, id_setMarginLeft_D, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::ixratra.PDF.Text2PDFOptions>  (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMarginLeft", "(D)Lcom/pdftron/pdf/Text2PDFOptions;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached ID for the right-margin setter.
		/// </summary>
		static IntPtr id_setMarginRight_D;
		static Delegate cb_setMarginRight_D;
#pragma warning disable 0169
		static Delegate GetSetMarginRight_DHandler ()
		{
			if (cb_setMarginRight_D == null)
				cb_setMarginRight_D = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double, IntPtr>) n_SetMarginRight_D);
			return cb_setMarginRight_D;
		}

		/// <summary>
		/// Callback used only when a managed subclass has a Java-side type. For the exact type,
		/// Java calls the Java method directly.
		/// </summary>
		static IntPtr n_SetMarginRight_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::ixratra.PDF.Text2PDFOptions __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Text2PDFOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetMarginRight (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='Text2PDFOptions']/method[@name='setMarginRight' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("setMarginRight", "(D)Lcom/pdftron/pdf/Text2PDFOptions;", "GetSetMarginRight_DHandler")]
		public virtual unsafe global::ixratra.PDF.Text2PDFOptions SetMarginRight (double p0)
		{
			// The nonvirtual branch below looks up its ID against ThresholdClass on every call and
			// does not cache it.
			if (id_setMarginRight_D == IntPtr.Zero)
				id_setMarginRight_D = JNIEnv.GetMethodID (class_ref, "setMarginRight", "(D)Lcom/pdftron/pdf/Text2PDFOptions;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::ixratra.PDF.Text2PDFOptions>  (JNIEnv.CallObjectMethod  (Handle, id_setMarginRight_D, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::ixratra.PDF.Text2PDFOptions>  (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMarginRight", "(D)Lcom/pdftron/pdf/Text2PDFOptions;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached ID for the top-margin setter.
		/// </summary>
		static IntPtr id_setMarginTop_D;
		static Delegate cb_setMarginTop_D;
#pragma warning disable 0169
		static Delegate GetSetMarginTop_DHandler ()
		{
			if (cb_setMarginTop_D == null)
				cb_setMarginTop_D = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double, IntPtr>) n_SetMarginTop_D);
			return cb_setMarginTop_D;
		}

		/// <summary>
		/// Forwards to the managed SetMarginTop and converts its result into a local JNI handle.
		/// </summary>
		static IntPtr n_SetMarginTop_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::ixratra.PDF.Text2PDFOptions __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Text2PDFOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetMarginTop (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='Text2PDFOptions']/method[@name='setMarginTop' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("setMarginTop", "(D)Lcom/pdftron/pdf/Text2PDFOptions;", "GetSetMarginTop_DHandler")]
		public virtual unsafe global::ixratra.PDF.Text2PDFOptions SetMarginTop (double p0)
		{
			// Same pattern as the other setters: lazy ID lookup, a one-slot argument array, and
			// then a virtual or nonvirtual call chosen by runtime type.
			if (id_setMarginTop_D == IntPtr.Zero)
				id_setMarginTop_D = JNIEnv.GetMethodID (class_ref, "setMarginTop", "(D)Lcom/pdftron/pdf/Text2PDFOptions;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::ixratra.PDF.Text2PDFOptions>  (JNIEnv.CallObjectMethod  (Handle, id_setMarginTop_D, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::ixratra.PDF.Text2PDFOptions>  (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMarginTop", "(D)Lcom/pdftron/pdf/Text2PDFOptions;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached ID for the page-height setter.
		/// </summary>
		static IntPtr id_setPageHeight_D;
		static Delegate cb_setPageHeight_D;
#pragma warning disable 0169
		static Delegate GetSetPageHeight_DHandler ()
		{
			if (cb_setPageHeight_D == null)
				cb_setPageHeight_D = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double, IntPtr>) n_SetPageHeight_D);
			return cb_setPageHeight_D;
		}

		/// <summary>
		/// Callback that lets Java reach a managed override of SetPageHeight.
		/// </summary>
		static IntPtr n_SetPageHeight_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::ixratra.PDF.Text2PDFOptions __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Text2PDFOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetPageHeight (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='Text2PDFOptions']/method[@name='setPageHeight' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("setPageHeight", "(D)Lcom/pdftron/pdf/Text2PDFOptions;", "GetSetPageHeight_DHandler")]
		public virtual unsafe global::ixratra.PDF.Text2PDFOptions SetPageHeight (double p0)
		{
			// The double argument reaches the Java method unchanged. Any check of its value
			// happens only on the Java side.
			if (id_setPageHeight_D == IntPtr.Zero)
				id_setPageHeight_D = JNIEnv.GetMethodID (class_ref, "setPageHeight", "(D)Lcom/pdftron/pdf/Text2PDFOptions;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::ixratra.PDF.Text2PDFOptions>  (JNIEnv.CallObjectMethod  (Handle, id_setPageHeight_D, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::ixratra.PDF.Text2PDFOptions>  (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPageHeight", "(D)Lcom/pdftron/pdf/Text2PDFOptions;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached ID for the page-width setter.
		/// </summary>
		static IntPtr id_setPageWidth_D;
		static Delegate cb_setPageWidth_D;
#pragma warning disable 0169
		static Delegate GetSetPageWidth_DHandler ()
		{
			if (cb_setPageWidth_D == null)
				cb_setPageWidth_D = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double, IntPtr>) n_SetPageWidth_D);
			return cb_setPageWidth_D;
		}

		/// <summary>
		/// Forwards the Java call to the managed SetPageWidth and returns its result as a local
		/// reference.
		/// </summary>
		static IntPtr n_SetPageWidth_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::ixratra.PDF.Text2PDFOptions __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Text2PDFOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetPageWidth (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='Text2PDFOptions']/method[@name='setPageWidth' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("setPageWidth", "(D)Lcom/pdftron/pdf/Text2PDFOptions;", "GetSetPageWidth_DHandler")]
		public virtual unsafe global::ixratra.PDF.Text2PDFOptions SetPageWidth (double p0)
		{
			// Resolved against class_ref once and then shared by every instance of the exact type.
			if (id_setPageWidth_D == IntPtr.Zero)
				id_setPageWidth_D = JNIEnv.GetMethodID (class_ref, "setPageWidth", "(D)Lcom/pdftron/pdf/Text2PDFOptions;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::ixratra.PDF.Text2PDFOptions>  (JNIEnv.CallObjectMethod  (Handle, id_setPageWidth_D, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::ixratra.PDF.Text2PDFOptions>  (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPageWidth", "(D)Lcom/pdftron/pdf/Text2PDFOptions;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached ID for the Boolean formatting setter. The Z suffix is the JNI code for boolean.
		/// </summary>
		static IntPtr id_setUseSourceCodeFormatting_Z;
		static Delegate cb_setUseSourceCodeFormatting_Z;
#pragma warning disable 0169
		static Delegate GetSetUseSourceCodeFormatting_ZHandler ()
		{
			if (cb_setUseSourceCodeFormatting_Z == null)
				cb_setUseSourceCodeFormatting_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetUseSourceCodeFormatting_Z);
			return cb_setUseSourceCodeFormatting_Z;
		}

		/// <summary>
		/// The bool parameter comes from a Java boolean. The Func shape in the handler must match
		/// this signature for the delegate to bind.
		/// </summary>
		static IntPtr n_SetUseSourceCodeFormatting_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::ixratra.PDF.Text2PDFOptions __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Text2PDFOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetUseSourceCodeFormatting (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.pdf']/class[@name='Text2PDFOptions']/method[@name='setUseSourceCodeFormatting' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setUseSourceCodeFormatting", "(Z)Lcom/pdftron/pdf/Text2PDFOptions;", "GetSetUseSourceCodeFormatting_ZHandler")]
		public virtual unsafe global::ixratra.PDF.Text2PDFOptions SetUseSourceCodeFormatting (bool p0)
		{
			// "(Z)L...;" means one boolean parameter and a return value of the options class.
			if (id_setUseSourceCodeFormatting_Z == IntPtr.Zero)
				id_setUseSourceCodeFormatting_Z = JNIEnv.GetMethodID (class_ref, "setUseSourceCodeFormatting", "(Z)Lcom/pdftron/pdf/Text2PDFOptions;");
			JValue* __args = stackalloc JValue [1];
			// JValue(bool) stores the flag as a JNI jboolean, matching the Z parameter in the
			// signature.
			__args [0] = new JValue (p0);
			// Exact-type objects call the Java setter virtually. Subclasses use a nonvirtual call
			// so the base Java implementation runs without calling back into their own override.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::ixratra.PDF.Text2PDFOptions>  (JNIEnv.CallObjectMethod  (Handle, id_setUseSourceCodeFormatting_Z, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::ixratra.PDF.Text2PDFOptions>  (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUseSourceCodeFormatting", "(Z)Lcom/pdftron/pdf/Text2PDFOptions;"), __args), JniHandleOwnership.TransferLocalRef);
		}

	}
}
