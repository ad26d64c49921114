/*
 * Wraps a Java filter class so managed code can create instances, read and write its protected
 * Java fields, and call or override its close, create-iterator, destroy, flush, read, seek, tell
 * and write methods. Every field accessor and registered method looks up its JNI field or method
 * ID on first use and keeps it in a static, resolving the Java class through class_ref. Managed
 * calls go out to Java through JNIEnv. Java calls into a managed override come in through the
 * static n_ methods, whose delegates are built by the handler getters named in each Register
 * attribute. Byte arrays are copied across the boundary in both directions, so changes made on
 * either side reach the caller.
 */
using System;
using Android.Runtime;

namespace ixratra.Filters
{
	/// <summary>
	/// Maps this type to the Java class by its JNI name; DoNotGenerateAcw keeps the build from
	/// emitting a Java wrapper for it, since the registered Java class itself is the peer.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/pdftron/filters/FileDescriptorReadOnlyFilter", DoNotGenerateAcw=true)]
	public class FileDescriptorReadOnlyFilter : CustomFilter
	{
		/// <summary>
		/// Cached JNI field ID for mFileChannel, shared by the getter and setter; zero means it has
		/// not been looked up yet.
		/// </summary>
		static IntPtr mFileChannel_jfieldId;

		[Register ("mFileChannel")]
		protected global::Java.Nio.Channels.FileChannel MFileChannel {
			get {
				// Lazy lookup: two threads racing here both call GetFieldID, and a field ID stays
				// the same for the class, so both store the same value.
				if (mFileChannel_jfieldId == IntPtr.Zero)
					mFileChannel_jfieldId = JNIEnv.GetFieldID (class_ref, "mFileChannel", "Ljava/nio/channels/FileChannel;");
				// GetObjectField returns a new local reference that this getter must not leak.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mFileChannel_jfieldId);
				// TransferLocalRef hands the local reference to the wrapper, which takes it over
				// and releases it, so nothing here deletes it; a null Java field comes back as
				// null.
				return global::Java.Lang.Object.GetObject<global::Java.Nio.Channels.FileChannel> (__ret, JniHandleOwnership.TransferLocalRef);
			} 
			set {
				if (mFileChannel_jfieldId == IntPtr.Zero)
					mFileChannel_jfieldId = JNIEnv.GetFieldID (class_ref, "mFileChannel", "Ljava/nio/channels/FileChannel;");
				// ToLocalJniHandle makes a fresh local reference for value, or zero when value is
				// null, which clears the Java field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mFileChannel_jfieldId, native_value);
				} finally {
					// Deleting in finally stops local references from piling up in the current JNI
					// frame even if SetField throws; once set, the Java field keeps its own
					// reference to the object.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached JNI field ID for mFilterManager, filled on first access by either accessor.
		/// </summary>
		static IntPtr mFilterManager_jfieldId;

		[Register ("mFilterManager")]
		protected global::ixratra.Filters.FileDescriptorFilterManager MFilterManager {
			get {
				if (mFilterManager_jfieldId == IntPtr.Zero)
					mFilterManager_jfieldId = JNIEnv.GetFieldID (class_ref, "mFilterManager", "Lcom/pdftron/filters/FileDescriptorFilterManager;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mFilterManager_jfieldId);
				// The field's Java type must match the JNI signature used in the lookup, or
				// GetFieldID fails.
				return global::Java.Lang.Object.GetObject<global::ixratra.Filters.FileDescriptorFilterManager> (__ret, JniHandleOwnership.TransferLocalRef);
			} 
			set {
				if (mFilterManager_jfieldId == IntPtr.Zero)
					mFilterManager_jfieldId = JNIEnv.GetFieldID (class_ref, "mFilterManager", "Lcom/pdftron/filters/FileDescriptorFilterManager;");
				// Same reference handling as the other object setters: make a local reference,
				// store it, then delete it in finally.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mFilterManager_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached field ID for mIsInputChannel; "Z" is the JNI signature for a Java boolean.
		/// </summary>
		static IntPtr mIsInputChannel_jfieldId;

		[Register ("mIsInputChannel")]
		protected bool MIsInputChannel {
			get {
				if (mIsInputChannel_jfieldId == IntPtr.Zero)
					mIsInputChannel_jfieldId = JNIEnv.GetFieldID (class_ref, "mIsInputChannel", "Z");
				// Primitive fields are read and written by value, so no JNI references need
				// creating or freeing.
				return JNIEnv.GetBooleanField (Handle, mIsInputChannel_jfieldId);
			} 
			set {
				if (mIsInputChannel_jfieldId == IntPtr.Zero)
					mIsInputChannel_jfieldId = JNIEnv.GetFieldID (class_ref, "mIsInputChannel", "Z");
				JNIEnv.SetField (Handle, mIsInputChannel_jfieldId, value);
			}
		}

		/// <summary>
		/// Cached field ID for mLock, typed as a java.nio FileLock.
		/// </summary>
		static IntPtr mLock_jfieldId;

		[Register ("mLock")]
		protected global::Java.Nio.Channels.FileLock MLock {
			get {
				if (mLock_jfieldId == IntPtr.Zero)
					mLock_jfieldId = JNIEnv.GetFieldID (class_ref, "mLock", "Ljava/nio/channels/FileLock;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mLock_jfieldId);
				// Ownership of the returned local reference passes to the wrapper, as in the other
				// object getters.
				return global::Java.Lang.Object.GetObject<global::Java.Nio.Channels.FileLock> (__ret, JniHandleOwnership.TransferLocalRef);
			} 
			set {
				if (mLock_jfieldId == IntPtr.Zero)
					mLock_jfieldId = JNIEnv.GetFieldID (class_ref, "mLock", "Ljava/nio/channels/FileLock;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mLock_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached field ID for mMode; "I" is the JNI signature for a 32-bit Java int.
		/// </summary>
		static IntPtr mMode_jfieldId;

		[Register ("mMode")]
		protected int MMode {
			get {
				if (mMode_jfieldId == IntPtr.Zero)
					mMode_jfieldId = JNIEnv.GetFieldID (class_ref, "mMode", "I");
				return JNIEnv.GetIntField (Handle, mMode_jfieldId);
			} 
			set {
				if (mMode_jfieldId == IntPtr.Zero)
					mMode_jfieldId = JNIEnv.GetFieldID (class_ref, "mMode", "I");
				JNIEnv.SetField (Handle, mMode_jfieldId, value);
			}
		}

		/// <summary>
		/// Cached field ID for mMySequenceNumber, another 32-bit int field.
		/// </summary>
		static IntPtr mMySequenceNumber_jfieldId;

		[Register ("mMySequenceNumber")]
		protected int MMySequenceNumber {
			get {
				if (mMySequenceNumber_jfieldId == IntPtr.Zero)
					mMySequenceNumber_jfieldId = JNIEnv.GetFieldID (class_ref, "mMySequenceNumber", "I");
				return JNIEnv.GetIntField (Handle, mMySequenceNumber_jfieldId);
			} 
			set {
				if (mMySequenceNumber_jfieldId == IntPtr.Zero)
					mMySequenceNumber_jfieldId = JNIEnv.GetFieldID (class_ref, "mMySequenceNumber", "I");
				JNIEnv.SetField (Handle, mMySequenceNumber_jfieldId, value);
			}
		}

		/// <summary>
		/// Cached field ID for mPfd, which holds an Android ParcelFileDescriptor.
		/// </summary>
		static IntPtr mPfd_jfieldId;

		[Register ("mPfd")]
		protected global::Android.OS.ParcelFileDescriptor MPfd {
			get {
				if (mPfd_jfieldId == IntPtr.Zero)
					mPfd_jfieldId = JNIEnv.GetFieldID (class_ref, "mPfd", "Landroid/os/ParcelFileDescriptor;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mPfd_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.OS.ParcelFileDescriptor> (__ret, JniHandleOwnership.TransferLocalRef);
			} 
			set {
				if (mPfd_jfieldId == IntPtr.Zero)
					mPfd_jfieldId = JNIEnv.GetFieldID (class_ref, "mPfd", "Landroid/os/ParcelFileDescriptor;");
				// Passing null stores a null reference in mPfd.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mPfd_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached field ID for mPosition; "J" is the JNI signature for a 64-bit Java long, which
		/// matches C# long.
		/// </summary>
		static IntPtr mPosition_jfieldId;

		[Register ("mPosition")]
		protected long MPosition {
			get {
				if (mPosition_jfieldId == IntPtr.Zero)
					mPosition_jfieldId = JNIEnv.GetFieldID (class_ref, "mPosition", "J");
				return JNIEnv.GetLongField (Handle, mPosition_jfieldId);
			} 
			set {
				if (mPosition_jfieldId == IntPtr.Zero)
					mPosition_jfieldId = JNIEnv.GetFieldID (class_ref, "mPosition", "J");
				JNIEnv.SetField (Handle, mPosition_jfieldId, value);
			}
		}

		/// <summary>
		/// Holds the JNI class reference; FindClass receives it by ref so the first lookup's result
		/// is kept for later accesses.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Every field and method ID lookup in this type resolves against this class
				// reference.
				return JNIEnv.FindClass ("com/pdftron/filters/FileDescriptorReadOnlyFilter", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and managed type this wrapper
		/// binds; each method compares GetType() with ThresholdType to choose virtual or nonvirtual
		/// dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FileDescriptorReadOnlyFilter); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer says whether this wrapper
		/// takes over javaReference or leaves it with the caller.
		/// </summary>
		protected FileDescriptorReadOnlyFilter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached constructor ID for the (int, ParcelFileDescriptor) Java constructor, used only
		/// when the exact type is this class.
		/// </summary>
		static IntPtr id_ctor_ILandroid_os_ParcelFileDescriptor_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pdftron.filters']/class[@name='FileDescriptorReadOnlyFilter']/constructor[@name='FileDescriptorReadOnlyFilter' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.os.ParcelFileDescriptor']]"
		[Register (".ctor", "(ILandroid/os/ParcelFileDescriptor;)V", "")]
		public unsafe FileDescriptorReadOnlyFilter (int p0, global::Android.OS.ParcelFileDescriptor p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer was attached before this body ran, so creating a
			// second Java instance is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// The argument buffer lives on the stack for the duration of the call; p1 is passed as
			// an object reference, so null becomes a Java null.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// A managed subclass needs a Java object of its own Java type so its overrides are
			// reachable, so creation goes by GetType() and the signature instead of this class's
			// cached constructor ID.
			if (GetType () != typeof (FileDescriptorReadOnlyFilter)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(ILandroid/os/ParcelFileDescriptor;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// Start allocates the Java object and SetHandle binds it to this wrapper before
				// Finish runs the Java constructor, so virtual calls the constructor makes can
				// already find the managed object.
				JNIEnv.FinishCreateInstance (Handle, "(ILandroid/os/ParcelFileDescriptor;)V", __args);
				return;
			}

			// Only the exact-type path caches its constructor ID; the subclass path above resolves
			// by type and signature each time.
			if (id_ctor_ILandroid_os_ParcelFileDescriptor_ == IntPtr.Zero)
				id_ctor_ILandroid_os_ParcelFileDescriptor_ = JNIEnv.GetMethodID (class_ref, "<init>", "(ILandroid/os/ParcelFileDescriptor;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_ILandroid_os_ParcelFileDescriptor_, __args),
					JniHandleOwnership.TransferLocalRef);
			// Same two-step creation as the subclass branch, but against this class and its cached
			// constructor.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_ILandroid_os_ParcelFileDescriptor_, __args);
		}

		/// <summary>
		/// Cached constructor ID for the overload that takes another instance of this filter as p1.
		/// </summary>
		static IntPtr id_ctor_ILcom_pdftron_filters_FileDescriptorReadOnlyFilter_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pdftron.filters']/class[@name='FileDescriptorReadOnlyFilter']/constructor[@name='FileDescriptorReadOnlyFilter' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.pdftron.filters.FileDescriptorReadOnlyFilter']]"
		[Register (".ctor", "(ILcom/pdftron/filters/FileDescriptorReadOnlyFilter;)V", "")]
		public unsafe FileDescriptorReadOnlyFilter (int p0, global::ixratra.Filters.FileDescriptorReadOnlyFilter p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips Java creation when a peer is already attached, as in the other public
			// constructor.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Subclass instances are built from their own Java type so managed overrides take
			// effect.
			if (GetType () != typeof (FileDescriptorReadOnlyFilter)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(ILcom/pdftron/filters/FileDescriptorReadOnlyFilter;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(ILcom/pdftron/filters/FileDescriptorReadOnlyFilter;)V", __args);
				return;
			}

			if (id_ctor_ILcom_pdftron_filters_FileDescriptorReadOnlyFilter_ == IntPtr.Zero)
				id_ctor_ILcom_pdftron_filters_FileDescriptorReadOnlyFilter_ = JNIEnv.GetMethodID (class_ref, "<init>", "(ILcom/pdftron/filters/FileDescriptorReadOnlyFilter;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_ILcom_pdftron_filters_FileDescriptorReadOnlyFilter_, __args),
					JniHandleOwnership.TransferLocalRef);
			// The Java constructor runs only after SetHandle has linked the new object to this
			// wrapper.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_ILcom_pdftron_filters_FileDescriptorReadOnlyFilter_, __args);
		}

		/// <summary>
		/// Cached delegate for Java-to-managed close calls, built once by GetCloseHandler.
		/// </summary>
		static Delegate cb_close;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on Close; it returns the same delegate after the first
		/// call, which wraps n_Close.
		/// </summary>
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			return cb_close;
		}

		/// <summary>
		/// Entry point from Java: it finds the managed object for native__this without taking over
		/// the reference, which belongs to the JNI call, and runs Close, which may be a managed
		/// override.
		/// </summary>
		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.Filters.FileDescriptorReadOnlyFilter __this = global::Java.Lang.Object.GetObject<global::ixratra.Filters.FileDescriptorReadOnlyFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Close ();
		}
#pragma warning restore 0169

		static IntPtr id_close;
		[Register ("close", "()V", "GetCloseHandler")]
		public override void Close ()
		{
			// Method ID cached for the virtual-call path only.
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			// For the exact type a virtual call is enough; for a subclass the Java peer's close
			// calls back into managed code, so a base Close from the override would loop, and a
			// nonvirtual call on ThresholdClass runs this class's Java code instead; that branch
			// looks up its method ID on every call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_close);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "close", "()V"));
		}

		/// <summary>
		/// Cached delegate for Java calls to onCreateInputIterator, created on first request.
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
		/// Java entry point: the object argument is wrapped without taking over its reference, and
		/// the long result is returned to Java unchanged.
		/// </summary>
		static long n_OnCreateInputIterator_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ixratra.Filters.FileDescriptorReadOnlyFilter __this = global::Java.Lang.Object.GetObject<global::ixratra.Filters.FileDescriptorReadOnlyFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			long __ret = __this.OnCreateInputIterator (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for onCreateInputIterator with signature (Object) returning long.
		/// </summary>
		static IntPtr id_onCreateInputIterator_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.filters']/class[@name='FileDescriptorReadOnlyFilter']/method[@name='onCreateInputIterator' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("onCreateInputIterator", "(Ljava/lang/Object;)J", "GetOnCreateInputIterator_Ljava_lang_Object_Handler")]
		public override unsafe long OnCreateInputIterator (global::Java.Lang.Object p0)
		{
			if (id_onCreateInputIterator_Ljava_lang_Object_ == IntPtr.Zero)
				id_onCreateInputIterator_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onCreateInputIterator", "(Ljava/lang/Object;)J");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			long __ret;
			// Same dispatch rule as Close: virtual for the exact type, nonvirtual on
			// ThresholdClass for subclasses to avoid re-entering the managed override.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallLongMethod  (Handle, id_onCreateInputIterator_Ljava_lang_Object_, __args);
			else
				__ret = JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onCreateInputIterator", "(Ljava/lang/Object;)J"), __args);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for Java calls to onDestroy.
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
		/// Forwards onDestroy from Java to the managed method, which may be overridden; neither
		/// reference is taken over.
		/// </summary>
		static void n_OnDestroy_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ixratra.Filters.FileDescriptorReadOnlyFilter __this = global::Java.Lang.Object.GetObject<global::ixratra.Filters.FileDescriptorReadOnlyFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnDestroy (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for onDestroy, which takes one object and returns nothing.
		/// </summary>
		static IntPtr id_onDestroy_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.filters']/class[@name='FileDescriptorReadOnlyFilter']/method[@name='onDestroy' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("onDestroy", "(Ljava/lang/Object;)V", "GetOnDestroy_Ljava_lang_Object_Handler")]
		public override unsafe void OnDestroy (global::Java.Lang.Object p0)
		{
			if (id_onDestroy_Ljava_lang_Object_ == IntPtr.Zero)
				id_onDestroy_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onDestroy", "(Ljava/lang/Object;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Nonvirtual dispatch for subclasses keeps a base call from an override from calling
			// itself again.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onDestroy_Ljava_lang_Object_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onDestroy", "(Ljava/lang/Object;)V"), __args);
		}

		/// <summary>
		/// Cached delegate for Java calls to onFlush.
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
		/// Returns the managed OnFlush result to Java as a JNI long.
		/// </summary>
		static long n_OnFlush_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ixratra.Filters.FileDescriptorReadOnlyFilter __this = global::Java.Lang.Object.GetObject<global::ixratra.Filters.FileDescriptorReadOnlyFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			long __ret = __this.OnFlush (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for onFlush with signature (Object) returning long.
		/// </summary>
		static IntPtr id_onFlush_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.filters']/class[@name='FileDescriptorReadOnlyFilter']/method[@name='onFlush' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("onFlush", "(Ljava/lang/Object;)J", "GetOnFlush_Ljava_lang_Object_Handler")]
		public override unsafe long OnFlush (global::Java.Lang.Object p0)
		{
			if (id_onFlush_Ljava_lang_Object_ == IntPtr.Zero)
				id_onFlush_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onFlush", "(Ljava/lang/Object;)J");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			long __ret;
			// Virtual or nonvirtual call chosen the same way as the other methods.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallLongMethod  (Handle, id_onFlush_Ljava_lang_Object_, __args);
			else
				__ret = JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onFlush", "(Ljava/lang/Object;)J"), __args);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for Java calls to onRead.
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
		/// Java entry point for onRead: p0 is a managed copy of the Java byte array, so changes to
		/// it do not reach Java until copied back.
		/// </summary>
		static long n_OnRead_arrayBLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::ixratra.Filters.FileDescriptorReadOnlyFilter __this = global::Java.Lang.Object.GetObject<global::ixratra.Filters.FileDescriptorReadOnlyFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			long __ret = __this.OnRead (p0, p1);
			// Copying p0 back after the managed call makes bytes the override wrote into the
			// buffer visible to the Java caller; a null Java array gives null p0, and nothing is
			// copied.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for onRead with signature (byte[], Object) returning long.
		/// </summary>
		static IntPtr id_onRead_arrayBLjava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.filters']/class[@name='FileDescriptorReadOnlyFilter']/method[@name='onRead' and count(parameter)=2 and parameter[1][@type='byte[]' and @managedArray='true'] and parameter[2][@type='java.lang.Object']]"
		[Register ("onRead", "([BLjava/lang/Object;)J", "GetOnRead_arrayBLjava_lang_Object_Handler")]
		public override unsafe long OnRead (byte[] p0, global::Java.Lang.Object p1)
		{
			if (id_onRead_arrayBLjava_lang_Object_ == IntPtr.Zero)
				id_onRead_arrayBLjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onRead", "([BLjava/lang/Object;)J");
			// NewArray copies p0 into a fresh Java byte array; a 4096-byte buffer is copied in
			// here and copied back afterwards, 4096 bytes each way.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				long __ret;
				// Same dispatch rule as the other methods: virtual for the exact type, nonvirtual
				// on ThresholdClass otherwise.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallLongMethod  (Handle, id_onRead_arrayBLjava_lang_Object_, __args);
				else
					__ret = JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onRead", "([BLjava/lang/Object;)J"), __args);
				return __ret;
			} finally {
				// Runs even if the Java call throws: data Java put in the array is copied back
				// into p0 before the local reference is deleted; with a null p0 both steps are
				// skipped.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to onSeek.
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
		/// The long and int arguments arrive as plain values and pass straight through; only the
		/// object argument needs wrapping.
		/// </summary>
		static long n_OnSeek_JILjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, long p0, int p1, IntPtr native_p2)
		{
			global::ixratra.Filters.FileDescriptorReadOnlyFilter __this = global::Java.Lang.Object.GetObject<global::ixratra.Filters.FileDescriptorReadOnlyFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p2, JniHandleOwnership.DoNotTransfer);
			long __ret = __this.OnSeek (p0, p1, p2);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for onSeek with signature (long, int, Object) returning long.
		/// </summary>
		static IntPtr id_onSeek_JILjava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.filters']/class[@name='FileDescriptorReadOnlyFilter']/method[@name='onSeek' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.Object']]"
		[Register ("onSeek", "(JILjava/lang/Object;)J", "GetOnSeek_JILjava_lang_Object_Handler")]
		public override unsafe long OnSeek (long p0, int p1, global::Java.Lang.Object p2)
		{
			if (id_onSeek_JILjava_lang_Object_ == IntPtr.Zero)
				id_onSeek_JILjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onSeek", "(JILjava/lang/Object;)J");
			// Three-slot buffer holding p0, p1 and p2 in the order of the Java signature.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			long __ret;
			// Virtual for the exact type, nonvirtual on ThresholdClass for subclasses.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallLongMethod  (Handle, id_onSeek_JILjava_lang_Object_, __args);
			else
				__ret = JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onSeek", "(JILjava/lang/Object;)J"), __args);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for Java calls to onTell.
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
		/// Forwards onTell from Java and returns the managed long result unchanged.
		/// </summary>
		static long n_OnTell_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ixratra.Filters.FileDescriptorReadOnlyFilter __this = global::Java.Lang.Object.GetObject<global::ixratra.Filters.FileDescriptorReadOnlyFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			long __ret = __this.OnTell (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for onTell with signature (Object) returning long.
		/// </summary>
		static IntPtr id_onTell_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.filters']/class[@name='FileDescriptorReadOnlyFilter']/method[@name='onTell' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("onTell", "(Ljava/lang/Object;)J", "GetOnTell_Ljava_lang_Object_Handler")]
		public override unsafe long OnTell (global::Java.Lang.Object p0)
		{
			if (id_onTell_Ljava_lang_Object_ == IntPtr.Zero)
				id_onTell_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onTell", "(Ljava/lang/Object;)J");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			long __ret;
			// Same dispatch choice as the other methods.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallLongMethod  (Handle, id_onTell_Ljava_lang_Object_, __args);
			else
				__ret = JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onTell", "(Ljava/lang/Object;)J"), __args);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for Java calls to onWrite.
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
		/// Java entry point for onWrite; the buffer is copied into managed memory before the
		/// override sees it.
		/// </summary>
		static long n_OnWrite_arrayBLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::ixratra.Filters.FileDescriptorReadOnlyFilter __this = global::Java.Lang.Object.GetObject<global::ixratra.Filters.FileDescriptorReadOnlyFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			long __ret = __this.OnWrite (p0, p1);
			// Copies the managed buffer back into the Java array after the call, the same round
			// trip as onRead, so any change the override makes reaches Java.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for onWrite with signature (byte[], Object) returning long.
		/// </summary>
		static IntPtr id_onWrite_arrayBLjava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.filters']/class[@name='FileDescriptorReadOnlyFilter']/method[@name='onWrite' and count(parameter)=2 and parameter[1][@type='byte[]' and @managedArray='true'] and parameter[2][@type='java.lang.Object']]"
		[Register ("onWrite", "([BLjava/lang/Object;)J", "GetOnWrite_arrayBLjava_lang_Object_Handler")]
		public override unsafe long OnWrite (byte[] p0, global::Java.Lang.Object p1)
		{
			if (id_onWrite_arrayBLjava_lang_Object_ == IntPtr.Zero)
				id_onWrite_arrayBLjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onWrite", "([BLjava/lang/Object;)J");
			// The managed buffer is copied into a new Java array before the call, so Java sees its
			// current contents.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				long __ret;
				// Virtual or nonvirtual call chosen the same way as the other methods.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallLongMethod  (Handle, id_onWrite_arrayBLjava_lang_Object_, __args);
				else
					__ret = JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onWrite", "([BLjava/lang/Object;)J"), __args);
				return __ret;
			} finally {
				// As in OnRead, the Java array is copied back into p0 and its local reference
				// freed, even when the call fails; both steps are skipped for a null p0.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}
	}
}
