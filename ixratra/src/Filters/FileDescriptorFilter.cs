/*
 * Exposes a Java file-descriptor filter class to managed code through JNI. The protected
 * properties read and write the Java object's instance fields. The constructors create the
 * matching Java object and attach its handle to this wrapper. Each virtual method calls the Java
 * method, and the static n_ functions let Java call back into managed overrides. Every JNI class,
 * field, method and constructor ID is looked up on first use and then cached in a static field, so
 * all instances share one lookup per member. Whether a call goes through virtual or nonvirtual
 * dispatch depends on whether the runtime type is exactly this class or a managed subclass.
 */
using System;
using Android.Runtime;

namespace ixratra.Filters
{
	/// <summary>
	/// <para>A <see cref="T:ixratra.Filters.FileDescriptorFilter" /> assists with reading and writing to file descriptors. </para>
	/// </summary>
	[global::Android.Runtime.Register("com/pdftron/filters/FileDescriptorFilter", DoNotGenerateAcw = true)]
	public class FileDescriptorFilter : global::ixratra.Filters.CustomFilter {

		/// <summary>
		/// The Register attribute maps this constant to the Java static field TAG. The value is
		/// fixed at compile time, so reading Tag never crosses into Java.
		/// </summary>
		[global::Android.Runtime.Register ("TAG")]
		public const string Tag = "SaveFilter";

		/// <summary>
		/// Stays zero until class_ref is first read. FindClass then fills it through the ref
		/// argument, and later reads reuse the stored handle.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every field, constructor and method lookup in this class starts from this handle, so it
		/// must resolve before any JNI ID can be fetched.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/pdftron/filters/FileDescriptorFilter", ref java_class_handle);
			}
		}

		/// <summary>
		/// When GetType() is a managed subclass, each method below calls the Java implementation on
		/// this class nonvirtually. A virtual call would be routed back to the subclass's own
		/// override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared against GetType() in every method below. Equality means the object is exactly
		/// this wrapper, so a normal virtual JNI call is used.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (FileDescriptorFilter); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pdftron.filters']/class[@name='FileDescriptorFilter']/field[@name='mFileChannel']"
		[Register ("mFileChannel")]
		protected global::Java.Nio.Channels.FileChannel MFileChannel {
			// The field ID is fetched once and cached. GetObjectField returns a local reference,
			// and TransferLocalRef hands it to the wrapper so it is released once wrapped. A null
			// Java field produces a null result.
			get {
				if (id_mFileChannel_jfieldId == IntPtr.Zero)
					id_mFileChannel_jfieldId = JNIEnv.GetFieldID (class_ref, "mFileChannel", "Ljava/nio/channels/FileChannel;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_mFileChannel_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Java.Nio.Channels.FileChannel> (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (id_mFileChannel_jfieldId == IntPtr.Zero)
					id_mFileChannel_jfieldId = JNIEnv.GetFieldID (class_ref, "mFileChannel", "Ljava/nio/channels/FileChannel;");
				// ToLocalJniHandle creates a local reference for the managed value. It is deleted
				// in the finally block so it is freed even if SetField throws.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, id_mFileChannel_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// A field ID stays valid for as long as the class is loaded, so one static cache serves
		/// every instance.
		/// </summary>
		static IntPtr id_mFileChannel_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pdftron.filters']/class[@name='FileDescriptorFilter']/field[@name='mFilterManager']"
		[Register ("mFilterManager")]
		protected global::ixratra.Filters.FileDescriptorFilterManager MFilterManager {
			// Same pattern as MFileChannel, with the field signature naming the manager type. The
			// getter wraps the returned local reference with TransferLocalRef.
			get {
				if (id_mFilterManager_jfieldId == IntPtr.Zero)
					id_mFilterManager_jfieldId = JNIEnv.GetFieldID (class_ref, "mFilterManager", "Lcom/pdftron/filters/FileDescriptorFilterManager;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_mFilterManager_jfieldId);
				return global::Java.Lang.Object.GetObject<global::ixratra.Filters.FileDescriptorFilterManager> (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (id_mFilterManager_jfieldId == IntPtr.Zero)
					id_mFilterManager_jfieldId = JNIEnv.GetFieldID (class_ref, "mFilterManager", "Lcom/pdftron/filters/FileDescriptorFilterManager;");
				// The temporary local reference is released in finally whether or not the write
				// succeeds.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, id_mFilterManager_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		static IntPtr id_mFilterManager_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pdftron.filters']/class[@name='FileDescriptorFilter']/field[@name='mIsInputChannel']"
		[Register ("mIsInputChannel")]
		protected bool MIsInputChannel {
			// A boolean field with JNI signature Z. Primitive values cross JNI directly, so there
			// is no reference to create or delete.
			get {
				if (id_mIsInputChannel_jfieldId == IntPtr.Zero)
					id_mIsInputChannel_jfieldId = JNIEnv.GetFieldID (class_ref, "mIsInputChannel", "Z");
				return JNIEnv.GetBooleanField (Handle, id_mIsInputChannel_jfieldId);
			} set {
				if (id_mIsInputChannel_jfieldId == IntPtr.Zero)
					id_mIsInputChannel_jfieldId = JNIEnv.GetFieldID (class_ref, "mIsInputChannel", "Z");
				// Writes the value straight into the Java field with no local-reference
				// bookkeeping, unlike the object-typed setters above.
				JNIEnv.SetField (Handle, id_mIsInputChannel_jfieldId, value);
			}
		}
		static IntPtr id_mIsInputChannel_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pdftron.filters']/class[@name='FileDescriptorFilter']/field[@name='mLock']"
		[Register ("mLock")]
		protected global::Java.Nio.Channels.FileLock MLock {
			// Returns a managed wrapper for the Java lock object currently stored in the field, or
			// null if the field is empty.
			get {
				if (id_mLock_jfieldId == IntPtr.Zero)
					id_mLock_jfieldId = JNIEnv.GetFieldID (class_ref, "mLock", "Ljava/nio/channels/FileLock;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_mLock_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Java.Nio.Channels.FileLock> (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (id_mLock_jfieldId == IntPtr.Zero)
					id_mLock_jfieldId = JNIEnv.GetFieldID (class_ref, "mLock", "Ljava/nio/channels/FileLock;");
				// As in the other object setters, the local reference is always deleted after the
				// write.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, id_mLock_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		static IntPtr id_mLock_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pdftron.filters']/class[@name='FileDescriptorFilter']/field[@name='mMode']"
		[Register ("mMode")]
		protected int MMode {
			// An int field with JNI signature I, read and written as a primitive with no reference
			// handling.
			get {
				if (id_mMode_jfieldId == IntPtr.Zero)
					id_mMode_jfieldId = JNIEnv.GetFieldID (class_ref, "mMode", "I");
				return JNIEnv.GetIntField (Handle, id_mMode_jfieldId);
			} set {
				if (id_mMode_jfieldId == IntPtr.Zero)
					id_mMode_jfieldId = JNIEnv.GetFieldID (class_ref, "mMode", "I");
				JNIEnv.SetField (Handle, id_mMode_jfieldId, value);
			}
		}
		static IntPtr id_mMode_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pdftron.filters']/class[@name='FileDescriptorFilter']/field[@name='mMySequenceNumber']"
		[Register ("mMySequenceNumber")]
		protected int MMySequenceNumber {
			// Another I-signature int field, handled exactly like MMode.
			get {
				if (id_mMySequenceNumber_jfieldId == IntPtr.Zero)
					id_mMySequenceNumber_jfieldId = JNIEnv.GetFieldID (class_ref, "mMySequenceNumber", "I");
				return JNIEnv.GetIntField (Handle, id_mMySequenceNumber_jfieldId);
			} set {
				if (id_mMySequenceNumber_jfieldId == IntPtr.Zero)
					id_mMySequenceNumber_jfieldId = JNIEnv.GetFieldID (class_ref, "mMySequenceNumber", "I");
				JNIEnv.SetField (Handle, id_mMySequenceNumber_jfieldId, value);
			}
		}
		static IntPtr id_mMySequenceNumber_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pdftron.filters']/class[@name='FileDescriptorFilter']/field[@name='mPfd']"
		[Register ("mPfd")]
		protected global::Android.OS.ParcelFileDescriptor MPfd {
			// Wraps the field's ParcelFileDescriptor using TransferLocalRef, so the wrapper owns
			// the local reference returned by GetObjectField.
			get {
				if (id_mPfd_jfieldId == IntPtr.Zero)
					id_mPfd_jfieldId = JNIEnv.GetFieldID (class_ref, "mPfd", "Landroid/os/ParcelFileDescriptor;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_mPfd_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.OS.ParcelFileDescriptor> (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (id_mPfd_jfieldId == IntPtr.Zero)
					id_mPfd_jfieldId = JNIEnv.GetFieldID (class_ref, "mPfd", "Landroid/os/ParcelFileDescriptor;");
				// The descriptor wrapper is converted to a local reference only for the duration
				// of SetField, then released.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, id_mPfd_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		static IntPtr id_mPfd_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pdftron.filters']/class[@name='FileDescriptorFilter']/field[@name='mPosition']"
		[Register ("mPosition")]
		protected long MPosition {
			// The signature J is the JNI type for a 64-bit long, which matches the managed long
			// with no conversion.
			get {
				if (id_mPosition_jfieldId == IntPtr.Zero)
					id_mPosition_jfieldId = JNIEnv.GetFieldID (class_ref, "mPosition", "J");
				return JNIEnv.GetLongField (Handle, id_mPosition_jfieldId);
			} set {
				if (id_mPosition_jfieldId == IntPtr.Zero)
					id_mPosition_jfieldId = JNIEnv.GetFieldID (class_ref, "mPosition", "J");
				JNIEnv.SetField (Handle, id_mPosition_jfieldId, value);
			}
		}
		static IntPtr id_mPosition_jfieldId;

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists. The transfer argument
		/// says whether this wrapper takes over the passed reference.
		/// </summary>
		protected FileDescriptorFilter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_ILandroid_os_ParcelFileDescriptor_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pdftron.filters']/class[@name='FileDescriptorFilter']/constructor[@name='FileDescriptorFilter' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.os.ParcelFileDescriptor']]"
		[Register (".ctor", "(ILandroid/os/ParcelFileDescriptor;)V", "")]
		public unsafe FileDescriptorFilter (int p0, global::Android.OS.ParcelFileDescriptor p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
			// The base call starts with no handle. A non-zero Handle here means the runtime has
			// already bound this wrapper to an existing Java object, so creating a second Java
			// instance must be skipped.
			if (Handle != IntPtr.Zero)
				return;


			// JNI signature for the Java constructor: an int followed by a ParcelFileDescriptor,
			// returning void.
			const string __id = "(ILandroid/os/ParcelFileDescriptor;)V";
			// Stack storage for the two constructor arguments. It is only valid until this
			// constructor returns, which covers both create calls below.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// For a managed subclass, the Java instance is created from the subclass's own Java
			// type by signature. That way the Java object that is created matches the runtime
			// type.
			if (GetType () != typeof (FileDescriptorFilter)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), __id, __args),
						JniHandleOwnership.TransferLocalRef);
				// FinishCreateInstance runs the Java constructor after the handle has been set.
				// This order lets any callbacks during construction find this wrapper.
				JNIEnv.FinishCreateInstance (Handle, __id, __args);
				return;
			}

			// Exact-type path: the constructor's method ID is cached once and reused on every
			// later construction.
			if (id_ctor_ILandroid_os_ParcelFileDescriptor_ == IntPtr.Zero)
				id_ctor_ILandroid_os_ParcelFileDescriptor_ = JNIEnv.GetMethodID (class_ref, "<init>", "(ILandroid/os/ParcelFileDescriptor;)V");
			// TransferLocalRef makes the wrapper the owner of the new object's local reference.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_ILandroid_os_ParcelFileDescriptor_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_ILandroid_os_ParcelFileDescriptor_, __args);
		}

		static IntPtr id_ctor_ILcom_pdftron_filters_FileDescriptorFilter_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pdftron.filters']/class[@name='FileDescriptorFilter']/constructor[@name='FileDescriptorFilter' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.pdftron.filters.FileDescriptorFilter']]"
		[Register (".ctor", "(ILcom/pdftron/filters/FileDescriptorFilter;)V", "")]
		public unsafe FileDescriptorFilter (int p0, global::ixratra.Filters.FileDescriptorFilter p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
			// As in the descriptor constructor, an existing handle means the Java object was
			// already created for this wrapper.
			if (Handle != IntPtr.Zero)
				return;


			// This signature takes an int and another filter instance, so p1 is passed to Java as
			// an object reference.
			const string __id = "(ILcom/pdftron/filters/FileDescriptorFilter;)V";
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			// JValue wraps p1 by its Java handle, so the Java constructor receives the existing
			// Java object behind that filter.
			__args [1] = new JValue (p1);
			// A subclass type is built by signature from its own Java type, just as in the first
			// public constructor.
			if (GetType () != typeof (FileDescriptorFilter)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), __id, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, __id, __args);
				return;
			}

			// The ID is cached separately from the other constructors because each signature
			// resolves to a different Java constructor.
			if (id_ctor_ILcom_pdftron_filters_FileDescriptorFilter_ == IntPtr.Zero)
				id_ctor_ILcom_pdftron_filters_FileDescriptorFilter_ = JNIEnv.GetMethodID (class_ref, "<init>", "(ILcom/pdftron/filters/FileDescriptorFilter;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_ILcom_pdftron_filters_FileDescriptorFilter_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_ILcom_pdftron_filters_FileDescriptorFilter_, __args);
		}

		static IntPtr id_ctor_JLcom_pdftron_filters_FileDescriptorFilter_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pdftron.filters']/class[@name='FileDescriptorFilter']/constructor[@name='FileDescriptorFilter' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='com.pdftron.filters.FileDescriptorFilter']]"
		[Register (".ctor", "(JLcom/pdftron/filters/FileDescriptorFilter;)V", "")]
		protected unsafe FileDescriptorFilter (long p0, global::ixratra.Filters.FileDescriptorFilter p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
			// Protected overload whose first argument is a 64-bit long (J) rather than an int,
			// with the same skip rule for an already-set handle.
			if (Handle != IntPtr.Zero)
				return;


			const string __id = "(JLcom/pdftron/filters/FileDescriptorFilter;)V";
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// The same subclass check as in the public constructors, applied to the long
			// signature.
			if (GetType () != typeof (FileDescriptorFilter)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), __id, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, __id, __args);
				return;
			}

			// Resolved and cached on the first exact-type construction, then reused.
			if (id_ctor_JLcom_pdftron_filters_FileDescriptorFilter_ == IntPtr.Zero)
				id_ctor_JLcom_pdftron_filters_FileDescriptorFilter_ = JNIEnv.GetMethodID (class_ref, "<init>", "(JLcom/pdftron/filters/FileDescriptorFilter;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_JLcom_pdftron_filters_FileDescriptorFilter_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_JLcom_pdftron_filters_FileDescriptorFilter_, __args);
		}

		/// <summary>
		/// Caches the delegate that Java calls when a managed subclass overrides ThreadId.
		/// </summary>
		static Delegate cb_getThreadId;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on ThreadId names this method. The runtime calls it to get the
		/// callback, and the delegate is created only on the first request.
		/// </summary>
		static Delegate GetGetThreadIdHandler ()
		{
			if (cb_getThreadId == null)
				cb_getThreadId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetThreadId);
			return cb_getThreadId;
		}

		/// <summary>
		/// Entry point when Java calls getThreadId on a managed subclass. DoNotTransfer is used
		/// because the caller still owns native__this. The managed peer is found and its ThreadId
		/// result is returned.
		/// </summary>
		static int n_GetThreadId (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.Filters.FileDescriptorFilter __this = global::Java.Lang.Object.GetObject<global::ixratra.Filters.FileDescriptorFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ThreadId;
		}
#pragma warning restore 0169

		static IntPtr id_getThreadId;
		/// <summary>
		/// Read-only on the managed side. The value comes from Java's getThreadId, or from a
		/// managed override when Java calls back through n_GetThreadId.
		/// </summary>
		public virtual int ThreadId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.filters']/class[@name='FileDescriptorFilter']/method[@name='getThreadId' and count(parameter)=0]"
			[Register ("getThreadId", "()I", "GetGetThreadIdHandler")]
			get {
				// Caches the method ID for the exact-type path. The subclass path below looks up
				// the ID on ThresholdClass on every call.
				if (id_getThreadId == IntPtr.Zero)
					id_getThreadId = JNIEnv.GetMethodID (class_ref, "getThreadId", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getThreadId);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getThreadId", "()I"));
			}
		}

		/// <summary>
		/// A static Java method has no receiver, so __Create uses CallStaticObjectMethod on the
		/// class and has no subclass dispatch branch.
		/// </summary>
		static IntPtr id___Create_JLcom_pdftron_filters_FileDescriptorFilter_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.filters']/class[@name='FileDescriptorFilter']/method[@name='__Create' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='com.pdftron.filters.FileDescriptorFilter']]"
		[Register ("__Create", "(JLcom/pdftron/filters/FileDescriptorFilter;)Lcom/pdftron/filters/FileDescriptorFilter;", "")]
		public static unsafe global::ixratra.Filters.FileDescriptorFilter __Create (long p0, global::ixratra.Filters.FileDescriptorFilter p1)
		{
			if (id___Create_JLcom_pdftron_filters_FileDescriptorFilter_ == IntPtr.Zero)
				id___Create_JLcom_pdftron_filters_FileDescriptorFilter_ = JNIEnv.GetStaticMethodID (class_ref, "__Create", "(JLcom/pdftron/filters/FileDescriptorFilter;)Lcom/pdftron/filters/FileDescriptorFilter;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// The returned local reference is handed to the wrapper with TransferLocalRef. A null
			// Java result comes back as null.
			global::ixratra.Filters.FileDescriptorFilter __ret = global::Java.Lang.Object.GetObject<global::ixratra.Filters.FileDescriptorFilter> (JNIEnv.CallStaticObjectMethod  (class_ref, id___Create_JLcom_pdftron_filters_FileDescriptorFilter_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for Java-to-managed calls of close on a managed subclass.
		/// </summary>
		static Delegate cb_close;
#pragma warning disable 0169
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			return cb_close;
		}

		/// <summary>
		/// Looks up the managed peer and calls its Close, which may be an override in a subclass.
		/// </summary>
		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.Filters.FileDescriptorFilter __this = global::Java.Lang.Object.GetObject<global::ixratra.Filters.FileDescriptorFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Close ();
		}
#pragma warning restore 0169

		static IntPtr id_close;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.filters']/class[@name='FileDescriptorFilter']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()V", "GetCloseHandler")]
		public override void Close ()
		{
			// Close overrides the base filter's member, yet still routes through this class's Java
			// close. The nonvirtual branch keeps a subclass's call to base.Close on the Java
			// implementation.
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_close);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "close", "()V"));
		}

		/// <summary>
		/// Delegate cache for callbacks into CreateOutputIterator.
		/// </summary>
		static Delegate cb_createOutputIterator;
#pragma warning disable 0169
		static Delegate GetCreateOutputIteratorHandler ()
		{
			if (cb_createOutputIterator == null)
				cb_createOutputIterator = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CreateOutputIterator);
			return cb_createOutputIterator;
		}

		/// <summary>
		/// The managed result is turned into a local handle so Java receives it as a return value.
		/// A null result becomes a null reference.
		/// </summary>
		static IntPtr n_CreateOutputIterator (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.Filters.FileDescriptorFilter __this = global::Java.Lang.Object.GetObject<global::ixratra.Filters.FileDescriptorFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateOutputIterator ());
		}
#pragma warning restore 0169

		static IntPtr id_createOutputIterator;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.filters']/class[@name='FileDescriptorFilter']/method[@name='createOutputIterator' and count(parameter)=0]"
		[Register ("createOutputIterator", "()Lcom/pdftron/filters/FileDescriptorFilter;", "GetCreateOutputIteratorHandler")]
		public virtual unsafe global::ixratra.Filters.FileDescriptorFilter CreateOutputIterator ()
		{
			// Both branches return a wrapper built with TransferLocalRef from the Java method's
			// result.
			if (id_createOutputIterator == IntPtr.Zero)
				id_createOutputIterator = JNIEnv.GetMethodID (class_ref, "createOutputIterator", "()Lcom/pdftron/filters/FileDescriptorFilter;");
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::ixratra.Filters.FileDescriptorFilter> (JNIEnv.CallObjectMethod  (Handle, id_createOutputIterator), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::ixratra.Filters.FileDescriptorFilter> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createOutputIterator", "()Lcom/pdftron/filters/FileDescriptorFilter;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for callbacks into OnCreateInputIterator.
		/// </summary>
		static Delegate cb_onCreateInputIterator_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetOnCreateInputIterator_Ljava_lang_Object_Handler ()
		{
			if (cb_onCreateInputIterator_Ljava_lang_Object_ == null)
				cb_onCreateInputIterator_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, long>) n_OnCreateInputIterator_Ljava_lang_Object_);
			return cb_onCreateInputIterator_Ljava_lang_Object_;
		}

		/// <summary>
		/// Both references are borrowed from the Java caller, so each is wrapped with
		/// DoNotTransfer. The long result goes back to Java unchanged.
		/// </summary>
		static long n_OnCreateInputIterator_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ixratra.Filters.FileDescriptorFilter __this = global::Java.Lang.Object.GetObject<global::ixratra.Filters.FileDescriptorFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			long __ret = __this.OnCreateInputIterator (p0);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_onCreateInputIterator_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.filters']/class[@name='FileDescriptorFilter']/method[@name='onCreateInputIterator' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("onCreateInputIterator", "(Ljava/lang/Object;)J", "GetOnCreateInputIterator_Ljava_lang_Object_Handler")]
		public override unsafe long OnCreateInputIterator (global::Java.Lang.Object p0)
		{
			// The argument is passed as a Java object reference. The long result comes from
			// whichever dispatch branch runs below.
			if (id_onCreateInputIterator_Ljava_lang_Object_ == IntPtr.Zero)
				id_onCreateInputIterator_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onCreateInputIterator", "(Ljava/lang/Object;)J");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			long __ret;
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallLongMethod  (Handle, id_onCreateInputIterator_Ljava_lang_Object_, __args);
			else
				__ret = JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onCreateInputIterator", "(Ljava/lang/Object;)J"), __args);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for callbacks into OnDestroy.
		/// </summary>
		static Delegate cb_onDestroy_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetOnDestroy_Ljava_lang_Object_Handler ()
		{
			if (cb_onDestroy_Ljava_lang_Object_ == null)
				cb_onDestroy_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDestroy_Ljava_lang_Object_);
			return cb_onDestroy_Ljava_lang_Object_;
		}

		/// <summary>
		/// Wraps the borrowed receiver and argument, then calls the managed OnDestroy. Nothing is
		/// returned to Java.
		/// </summary>
		static void n_OnDestroy_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ixratra.Filters.FileDescriptorFilter __this = global::Java.Lang.Object.GetObject<global::ixratra.Filters.FileDescriptorFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnDestroy (p0);
		}
#pragma warning restore 0169

		static IntPtr id_onDestroy_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.filters']/class[@name='FileDescriptorFilter']/method[@name='onDestroy' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("onDestroy", "(Ljava/lang/Object;)V", "GetOnDestroy_Ljava_lang_Object_Handler")]
		public override unsafe void OnDestroy (global::Java.Lang.Object p0)
		{
			// Follows the same dispatch rule as the other overrides: virtual for the exact type,
			// nonvirtual on ThresholdClass for subclasses.
			if (id_onDestroy_Ljava_lang_Object_ == IntPtr.Zero)
				id_onDestroy_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onDestroy", "(Ljava/lang/Object;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onDestroy_Ljava_lang_Object_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onDestroy", "(Ljava/lang/Object;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for callbacks into OnFlush.
		/// </summary>
		static Delegate cb_onFlush_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetOnFlush_Ljava_lang_Object_Handler ()
		{
			if (cb_onFlush_Ljava_lang_Object_ == null)
				cb_onFlush_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, long>) n_OnFlush_Ljava_lang_Object_);
			return cb_onFlush_Ljava_lang_Object_;
		}

		/// <summary>
		/// Forwards the callback to the managed OnFlush and returns its long result to Java.
		/// </summary>
		static long n_OnFlush_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ixratra.Filters.FileDescriptorFilter __this = global::Java.Lang.Object.GetObject<global::ixratra.Filters.FileDescriptorFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			long __ret = __this.OnFlush (p0);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_onFlush_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.filters']/class[@name='FileDescriptorFilter']/method[@name='onFlush' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("onFlush", "(Ljava/lang/Object;)J", "GetOnFlush_Ljava_lang_Object_Handler")]
		public override unsafe long OnFlush (global::Java.Lang.Object p0)
		{
			// Single-argument call whose long result is returned unchanged.
			if (id_onFlush_Ljava_lang_Object_ == IntPtr.Zero)
				id_onFlush_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onFlush", "(Ljava/lang/Object;)J");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			long __ret;
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallLongMethod  (Handle, id_onFlush_Ljava_lang_Object_, __args);
			else
				__ret = JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onFlush", "(Ljava/lang/Object;)J"), __args);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for callbacks into OnRead.
		/// </summary>
		static Delegate cb_onRead_arrayBLjava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetOnRead_arrayBLjava_lang_Object_Handler ()
		{
			if (cb_onRead_arrayBLjava_lang_Object_ == null)
				cb_onRead_arrayBLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, long>) n_OnRead_arrayBLjava_lang_Object_);
			return cb_onRead_arrayBLjava_lang_Object_;
		}

		/// <summary>
		/// JNI passes the buffer as a Java array, so GetArray makes a managed copy for the
		/// override.
		/// </summary>
		static long n_OnRead_arrayBLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::ixratra.Filters.FileDescriptorFilter __this = global::Java.Lang.Object.GetObject<global::ixratra.Filters.FileDescriptorFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			// After the override runs, CopyArray writes the managed bytes back into the Java
			// array. Without this, bytes the override placed in the buffer would never reach Java.
			// A null array skips the copy.
			long __ret = __this.OnRead (p0, p1);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_onRead_arrayBLjava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.filters']/class[@name='FileDescriptorFilter']/method[@name='onRead' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='java.lang.Object']]"
		[Register ("onRead", "([BLjava/lang/Object;)J", "GetOnRead_arrayBLjava_lang_Object_Handler")]
		public override unsafe long OnRead (byte[] p0, global::Java.Lang.Object p1)
		{
			// The method ID is cached here, and the buffer is marshalled around the call below.
			if (id_onRead_arrayBLjava_lang_Object_ == IntPtr.Zero)
				id_onRead_arrayBLjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onRead", "([BLjava/lang/Object;)J");
			// NewArray makes a Java copy of the managed buffer for the call. For example, a
			// 4096-byte buffer is copied to Java and all 4096 bytes are copied back, however many
			// bytes the call touched.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				long __ret;
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallLongMethod  (Handle, id_onRead_arrayBLjava_lang_Object_, __args);
				else
					__ret = JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onRead", "([BLjava/lang/Object;)J"), __args);
				return __ret;
			} finally {
				// Runs even if the call throws. It copies the Java array back into p0 so the
				// caller's buffer reflects what Java wrote, then frees the local reference. Both
				// steps are skipped when p0 is null.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Delegate cache for callbacks into OnSeek.
		/// </summary>
		static Delegate cb_onSeek_JILjava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetOnSeek_JILjava_lang_Object_Handler ()
		{
			if (cb_onSeek_JILjava_lang_Object_ == null)
				cb_onSeek_JILjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int, IntPtr, long>) n_OnSeek_JILjava_lang_Object_);
			return cb_onSeek_JILjava_lang_Object_;
		}

		/// <summary>
		/// The long and int arguments arrive as primitives and are passed straight through. Only
		/// the object argument needs a managed wrapper.
		/// </summary>
		static long n_OnSeek_JILjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, long p0, int p1, IntPtr native_p2)
		{
			global::ixratra.Filters.FileDescriptorFilter __this = global::Java.Lang.Object.GetObject<global::ixratra.Filters.FileDescriptorFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p2, JniHandleOwnership.DoNotTransfer);
			long __ret = __this.OnSeek (p0, p1, p2);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_onSeek_JILjava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.filters']/class[@name='FileDescriptorFilter']/method[@name='onSeek' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.Object']]"
		[Register ("onSeek", "(JILjava/lang/Object;)J", "GetOnSeek_JILjava_lang_Object_Handler")]
		public override unsafe long OnSeek (long p0, int p1, global::Java.Lang.Object p2)
		{
			// Three arguments are packed in the order the JNI signature (J, I, Object) expects.
			if (id_onSeek_JILjava_lang_Object_ == IntPtr.Zero)
				id_onSeek_JILjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onSeek", "(JILjava/lang/Object;)J");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			long __ret;
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallLongMethod  (Handle, id_onSeek_JILjava_lang_Object_, __args);
			else
				__ret = JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onSeek", "(JILjava/lang/Object;)J"), __args);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for callbacks into OnTell.
		/// </summary>
		static Delegate cb_onTell_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetOnTell_Ljava_lang_Object_Handler ()
		{
			if (cb_onTell_Ljava_lang_Object_ == null)
				cb_onTell_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, long>) n_OnTell_Ljava_lang_Object_);
			return cb_onTell_Ljava_lang_Object_;
		}

		/// <summary>
		/// Forwards to the managed OnTell and returns its long result.
		/// </summary>
		static long n_OnTell_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ixratra.Filters.FileDescriptorFilter __this = global::Java.Lang.Object.GetObject<global::ixratra.Filters.FileDescriptorFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			long __ret = __this.OnTell (p0);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_onTell_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.filters']/class[@name='FileDescriptorFilter']/method[@name='onTell' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("onTell", "(Ljava/lang/Object;)J", "GetOnTell_Ljava_lang_Object_Handler")]
		public override unsafe long OnTell (global::Java.Lang.Object p0)
		{
			// One object argument and a long result, dispatched the same way as the other
			// overrides.
			if (id_onTell_Ljava_lang_Object_ == IntPtr.Zero)
				id_onTell_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onTell", "(Ljava/lang/Object;)J");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			long __ret;
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallLongMethod  (Handle, id_onTell_Ljava_lang_Object_, __args);
			else
				__ret = JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onTell", "(Ljava/lang/Object;)J"), __args);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for callbacks into OnWrite.
		/// </summary>
		static Delegate cb_onWrite_arrayBLjava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetOnWrite_arrayBLjava_lang_Object_Handler ()
		{
			if (cb_onWrite_arrayBLjava_lang_Object_ == null)
				cb_onWrite_arrayBLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, long>) n_OnWrite_arrayBLjava_lang_Object_);
			return cb_onWrite_arrayBLjava_lang_Object_;
		}

		/// <summary>
		/// Like the read callback, the array is copied into managed memory for the override and
		/// copied back afterward. Changes the override makes to the buffer are therefore visible to
		/// Java.
		/// </summary>
		static long n_OnWrite_arrayBLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::ixratra.Filters.FileDescriptorFilter __this = global::Java.Lang.Object.GetObject<global::ixratra.Filters.FileDescriptorFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			long __ret = __this.OnWrite (p0, p1);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_onWrite_arrayBLjava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.filters']/class[@name='FileDescriptorFilter']/method[@name='onWrite' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='java.lang.Object']]"
		[Register ("onWrite", "([BLjava/lang/Object;)J", "GetOnWrite_arrayBLjava_lang_Object_Handler")]
		public override unsafe long OnWrite (byte[] p0, global::Java.Lang.Object p1)
		{
			// The method ID is cached on the first call to OnWrite.
			if (id_onWrite_arrayBLjava_lang_Object_ == IntPtr.Zero)
				id_onWrite_arrayBLjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onWrite", "([BLjava/lang/Object;)J");
			// The buffer goes through the same round trip as in OnRead. It is copied into a new
			// Java array for the call and copied back in the finally block.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				long __ret;
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallLongMethod  (Handle, id_onWrite_arrayBLjava_lang_Object_, __args);
				else
					__ret = JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onWrite", "([BLjava/lang/Object;)J"), __args);
				return __ret;
			} finally {
				// The copy back and the reference release happen only for a non-null buffer, even
				// on an exception.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Method ID cache for switchToWriteMode, filled on the first call from managed code.
		/// </summary>
		static IntPtr id_switchToWriteMode;

		/// <summary>
		/// Delegate cache for Java-to-managed calls of switchToWriteMode.
		/// </summary>
		static Delegate cb_switchToWriteMode;
#pragma warning disable 0169
		static Delegate GetSwitchToWriteModeHandler ()
		{
			if (cb_switchToWriteMode == null)
				cb_switchToWriteMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_SwitchToWriteMode);
			return cb_switchToWriteMode;
		}

		/// <summary>
		/// Returns the managed override's boolean result directly to the Java caller.
		/// </summary>
		static bool n_SwitchToWriteMode (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.Filters.FileDescriptorFilter __this = global::Java.Lang.Object.GetObject<global::ixratra.Filters.FileDescriptorFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SwitchToWriteMode ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.filters']/class[@name='FileDescriptorFilter']/method[@name='switchToWriteMode' and count(parameter)=0]"
		[Register ("switchToWriteMode", "()Z", "GetSwitchToWriteModeHandler")]
		public virtual bool SwitchToWriteMode ()
		{
			// The Java boolean result (signature Z) comes back through either dispatch branch
			// below.
			if (id_switchToWriteMode == IntPtr.Zero)
				id_switchToWriteMode = JNIEnv.GetMethodID (class_ref, "switchToWriteMode", "()Z");
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_switchToWriteMode);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "switchToWriteMode", "()Z"));
		}

	}
}
