/*
 * Wraps a Java object of the class registered below and forwards each C# member to the Java method
 * with the same JNI name and signature. Every wrapper member looks up its Java method ID on first
 * use, keeps it in a static field, and then makes a virtual JNI call when the instance's runtime
 * type is exactly this class, or a nonvirtual call against this class otherwise. The static n_
 * methods carry calls the other way: Java invokes them on an instance, and they find the managed
 * wrapper and call the virtual C# member, so overrides in a C# subclass run. Each Get…Handler
 * method builds and caches the delegate for one n_ method and is named in that member's Register
 * attribute.
 */
using System;
using Android.Runtime;

namespace ixratra.Filters {
	// Metadata.xml XPath class reference: path="/bindings/binding/package[@name='com.pdftron.filters']/class[@name='FileDescriptorFilterManager']"
	[global::Android.Runtime.Register ("com/pdftron/filters/FileDescriptorFilterManager", DoNotGenerateAcw=true)]
	public class FileDescriptorFilterManager : global::Java.Lang.Object {
		/// <summary>
		/// Filled in by JNIEnv.FindClass through the ref argument, so the class lookup runs only
		/// while this field is still zero.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// The first access finds the Java class and stores the reference in
				// java_class_handle; later accesses return that same reference without a new
				// lookup.
				return JNIEnv.FindClass ("com/pdftron/filters/FileDescriptorFilterManager", ref java_class_handle);
			}
		}

		/// <summary>
		/// Gives the base class this binding's Java class; the member wrappers below use it as the
		/// target of nonvirtual calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each wrapper compares GetType() with this value, and equality means no C# subclass is
		/// involved.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (FileDescriptorFilterManager); }
		}

		/// <summary>
		/// Wraps a Java reference that already exists instead of creating a Java object; transfer
		/// states whether this wrapper takes over the reference.
		/// </summary>
		protected FileDescriptorFilterManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the Java no-argument constructor, looked up once when this exact class is
		/// first constructed.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/bindings/binding/package[@name='com.pdftron.filters']/class[@name='FileDescriptorFilterManager']/constructor[@name='FileDescriptorFilterManager' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public FileDescriptorFilterManager () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object already exists for this wrapper,
			// so a second Java instance must not be created.
			if (Handle != IntPtr.Zero)
				return;
			try {
				// For a C# subclass, the instance is created from the subclass's own type, not
				// from class_ref. As a result, Java calls on the object reach that subclass's
				// overrides through the n_ callbacks.
				if (GetType () != typeof (FileDescriptorFilterManager)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle,
								"()V");
					return;
				}

				// Exact-type path: it allocates an instance of the bound Java class with its
				// cached constructor ID.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object allocated by StartCreateInstance, after
				// SetHandle has taken ownership of the local reference.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Holds the delegate for n_GetNewSequenceNumber once it is built, so every call to the
		/// handler returns the same instance.
		/// </summary>
		static Delegate cb_getNewSequenceNumber;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback that Java uses for getNewSequenceNumber on a subclass's Java object;
		/// the Register attribute on NewSequenceNumber names this method.
		/// </summary>
		static Delegate GetGetNewSequenceNumberHandler ()
		{
			if (cb_getNewSequenceNumber == null)
				cb_getNewSequenceNumber = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetNewSequenceNumber);
			return cb_getNewSequenceNumber;
		}

		/// <summary>
		/// Finds the managed wrapper for the Java object without taking ownership of the reference,
		/// then reads the virtual property, so a subclass override supplies the int returned to
		/// Java.
		/// </summary>
		static int n_GetNewSequenceNumber (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<FileDescriptorFilterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NewSequenceNumber;
		}
#pragma warning restore 0169

		static IntPtr id_getNewSequenceNumber;
		/// <summary>
		/// Returns the int from the Java getNewSequenceNumber method; the value itself comes
		/// entirely from the Java side.
		/// </summary>
		public virtual int NewSequenceNumber {
			// Metadata.xml XPath method reference: path="/bindings/binding/package[@name='com.pdftron.filters']/class[@name='FileDescriptorFilterManager']/method[@name='getNewSequenceNumber' and count(parameter)=0]"
			[Register ("getNewSequenceNumber", "()I", "GetGetNewSequenceNumberHandler")]
			get {
				if (id_getNewSequenceNumber == IntPtr.Zero)
					id_getNewSequenceNumber = JNIEnv.GetMethodID (class_ref, "getNewSequenceNumber", "()I");
				// Worked case: a subclass Sub overrides this property and reads
				// base.NewSequenceNumber. GetType() is Sub, which is not ThresholdType, so the
				// else branch calls this class's Java method nonvirtually. A virtual call would
				// land on Sub's Java override, which goes back into Sub through
				// n_GetNewSequenceNumber. Note that this branch looks up the method ID again on
				// every call instead of using the cache.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getNewSequenceNumber);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNewSequenceNumber", "()I"));
			}
		}

		/// <summary>
		/// Cached delegate for n_AcquireLock, created on first request.
		/// </summary>
		static Delegate cb_acquireLock;
#pragma warning disable 0169
		static Delegate GetAcquireLockHandler ()
		{
			if (cb_acquireLock == null)
				cb_acquireLock = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_AcquireLock);
			return cb_acquireLock;
		}

		/// <summary>
		/// Java-to-managed entry for acquireLock; its bool result goes back to the Java caller
		/// unchanged.
		/// </summary>
		static bool n_AcquireLock (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<FileDescriptorFilterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AcquireLock ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for acquireLock()Z, which returns a Java boolean.
		/// </summary>
		static IntPtr id_acquireLock;
		// Metadata.xml XPath method reference: path="/bindings/binding/package[@name='com.pdftron.filters']/class[@name='FileDescriptorFilterManager']/method[@name='acquireLock' and count(parameter)=0]"
		[Register ("acquireLock", "()Z", "GetAcquireLockHandler")]
		public virtual bool AcquireLock ()
		{
			if (id_acquireLock == IntPtr.Zero)
				id_acquireLock = JNIEnv.GetMethodID (class_ref, "acquireLock", "()Z");
			// This uses the same split as NewSequenceNumber: a virtual call for the exact type,
			// and a nonvirtual call through ThresholdClass for subclasses, so that a base call
			// does not reenter the override.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_acquireLock);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "acquireLock", "()Z"));
		}

		/// <summary>
		/// Cached delegate for n_AddReadFilter…, which takes one object argument besides the JNI
		/// environment and this.
		/// </summary>
		static Delegate cb_addReadFilter_Lcom_pdftron_filters_CustomFilter_;
#pragma warning disable 0169
		static Delegate GetAddReadFilter_Lcom_pdftron_filters_CustomFilter_Handler ()
		{
			if (cb_addReadFilter_Lcom_pdftron_filters_CustomFilter_ == null)
				cb_addReadFilter_Lcom_pdftron_filters_CustomFilter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddReadFilter_Lcom_pdftron_filters_CustomFilter_);
			return cb_addReadFilter_Lcom_pdftron_filters_CustomFilter_;
		}

		/// <summary>
		/// Both the instance and the argument are resolved from Java references without taking
		/// ownership; the filter is wrapped as CustomFilter before the virtual AddReadFilter runs.
		/// </summary>
		static void n_AddReadFilter_Lcom_pdftron_filters_CustomFilter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<FileDescriptorFilterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::ixratra.Filters.CustomFilter> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddReadFilter (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// The signature passes one CustomFilter object and returns void; the cached ID is valid
		/// only for exactly that overload.
		/// </summary>
		static IntPtr id_addReadFilter_Lcom_pdftron_filters_CustomFilter_;
		// Metadata.xml XPath method reference: path="/bindings/binding/package[@name='com.pdftron.filters']/class[@name='FileDescriptorFilterManager']/method[@name='addReadFilter' and count(parameter)=1 and parameter[1][@type='com.pdftron.filters.CustomFilter']]"
		[Register ("addReadFilter", "(Lcom/pdftron/filters/CustomFilter;)V", "GetAddReadFilter_Lcom_pdftron_filters_CustomFilter_Handler")]
		public virtual unsafe void AddReadFilter (global::ixratra.Filters.CustomFilter p0)
		{
			if (id_addReadFilter_Lcom_pdftron_filters_CustomFilter_ == IntPtr.Zero)
				id_addReadFilter_Lcom_pdftron_filters_CustomFilter_ = JNIEnv.GetMethodID (class_ref, "addReadFilter", "(Lcom/pdftron/filters/CustomFilter;)V");
			// Argument block for the single parameter, allocated on the stack; JValue wraps p0's
			// Java reference so the call passes the underlying Java filter object.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_addReadFilter_Lcom_pdftron_filters_CustomFilter_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addReadFilter", "(Lcom/pdftron/filters/CustomFilter;)V"), __args);
		}

		/// <summary>
		/// Cached delegate for n_AddReadWriteFilter…, built the first time the runtime asks for it.
		/// </summary>
		static Delegate cb_addReadWriteFilter_Lcom_pdftron_filters_CustomFilter_;
#pragma warning disable 0169
		static Delegate GetAddReadWriteFilter_Lcom_pdftron_filters_CustomFilter_Handler ()
		{
			if (cb_addReadWriteFilter_Lcom_pdftron_filters_CustomFilter_ == null)
				cb_addReadWriteFilter_Lcom_pdftron_filters_CustomFilter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddReadWriteFilter_Lcom_pdftron_filters_CustomFilter_);
			return cb_addReadWriteFilter_Lcom_pdftron_filters_CustomFilter_;
		}

		/// <summary>
		/// Java-side entry for addReadWriteFilter; it wraps the filter argument and calls the
		/// virtual C# method.
		/// </summary>
		static void n_AddReadWriteFilter_Lcom_pdftron_filters_CustomFilter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<FileDescriptorFilterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::ixratra.Filters.CustomFilter> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddReadWriteFilter (p0);
		}
#pragma warning restore 0169

		static IntPtr id_addReadWriteFilter_Lcom_pdftron_filters_CustomFilter_;
		// Metadata.xml XPath method reference: path="/bindings/binding/package[@name='com.pdftron.filters']/class[@name='FileDescriptorFilterManager']/method[@name='addReadWriteFilter' and count(parameter)=1 and parameter[1][@type='com.pdftron.filters.CustomFilter']]"
		[Register ("addReadWriteFilter", "(Lcom/pdftron/filters/CustomFilter;)V", "GetAddReadWriteFilter_Lcom_pdftron_filters_CustomFilter_Handler")]
		public virtual unsafe void AddReadWriteFilter (global::ixratra.Filters.CustomFilter p0)
		{
			// Same pattern as AddReadFilter; only the Java method name differs, and the
			// one-argument JValue block is built the same way.
			if (id_addReadWriteFilter_Lcom_pdftron_filters_CustomFilter_ == IntPtr.Zero)
				id_addReadWriteFilter_Lcom_pdftron_filters_CustomFilter_ = JNIEnv.GetMethodID (class_ref, "addReadWriteFilter", "(Lcom/pdftron/filters/CustomFilter;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_addReadWriteFilter_Lcom_pdftron_filters_CustomFilter_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addReadWriteFilter", "(Lcom/pdftron/filters/CustomFilter;)V"), __args);
		}

		/// <summary>
		/// Cached delegate for n_Cleanup.
		/// </summary>
		static Delegate cb_cleanup;
#pragma warning disable 0169
		static Delegate GetCleanupHandler ()
		{
			if (cb_cleanup == null)
				cb_cleanup = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Cleanup);
			return cb_cleanup;
		}

		/// <summary>
		/// Forwards a Java cleanup call to the virtual Cleanup, so subclass overrides run.
		/// </summary>
		static void n_Cleanup (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<FileDescriptorFilterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Cleanup ();
		}
#pragma warning restore 0169

		static IntPtr id_cleanup;
		// Metadata.xml XPath method reference: path="/bindings/binding/package[@name='com.pdftron.filters']/class[@name='FileDescriptorFilterManager']/method[@name='cleanup' and count(parameter)=0]"
		[Register ("cleanup", "()V", "GetCleanupHandler")]
		public virtual void Cleanup ()
		{
			// Takes no arguments, so the call passes only the handle and the method ID.
			if (id_cleanup == IntPtr.Zero)
				id_cleanup = JNIEnv.GetMethodID (class_ref, "cleanup", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_cleanup);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cleanup", "()V"));
		}

		/// <summary>
		/// Cached delegate for n_ReleaseLock, the counterpart callback to n_AcquireLock.
		/// </summary>
		static Delegate cb_releaseLock;
#pragma warning disable 0169
		static Delegate GetReleaseLockHandler ()
		{
			if (cb_releaseLock == null)
				cb_releaseLock = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ReleaseLock);
			return cb_releaseLock;
		}

		/// <summary>
		/// Forwards a Java releaseLock call to the virtual C# ReleaseLock on the resolved wrapper.
		/// </summary>
		static void n_ReleaseLock (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<FileDescriptorFilterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ReleaseLock ();
		}
#pragma warning restore 0169

		static IntPtr id_releaseLock;
		// Metadata.xml XPath method reference: path="/bindings/binding/package[@name='com.pdftron.filters']/class[@name='FileDescriptorFilterManager']/method[@name='releaseLock' and count(parameter)=0]"
		[Register ("releaseLock", "()V", "GetReleaseLockHandler")]
		public virtual void ReleaseLock ()
		{
			// Unlike AcquireLock, this returns void, so no result comes back from Java.
			if (id_releaseLock == IntPtr.Zero)
				id_releaseLock = JNIEnv.GetMethodID (class_ref, "releaseLock", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_releaseLock);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "releaseLock", "()V"));
		}

		/// <summary>
		/// Cached delegate for n_RemoveReadFilter…, built on first request.
		/// </summary>
		static Delegate cb_removeReadFilter_Lcom_pdftron_filters_CustomFilter_;
#pragma warning disable 0169
		static Delegate GetRemoveReadFilter_Lcom_pdftron_filters_CustomFilter_Handler ()
		{
			if (cb_removeReadFilter_Lcom_pdftron_filters_CustomFilter_ == null)
				cb_removeReadFilter_Lcom_pdftron_filters_CustomFilter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveReadFilter_Lcom_pdftron_filters_CustomFilter_);
			return cb_removeReadFilter_Lcom_pdftron_filters_CustomFilter_;
		}

		/// <summary>
		/// Resolves the wrapper and the filter argument, then calls the virtual RemoveReadFilter.
		/// </summary>
		static void n_RemoveReadFilter_Lcom_pdftron_filters_CustomFilter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<FileDescriptorFilterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::ixratra.Filters.CustomFilter> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveReadFilter (p0);
		}
#pragma warning restore 0169

		static IntPtr id_removeReadFilter_Lcom_pdftron_filters_CustomFilter_;
		// Metadata.xml XPath method reference: path="/bindings/binding/package[@name='com.pdftron.filters']/class[@name='FileDescriptorFilterManager']/method[@name='removeReadFilter' and count(parameter)=1 and parameter[1][@type='com.pdftron.filters.CustomFilter']]"
		[Register ("removeReadFilter", "(Lcom/pdftron/filters/CustomFilter;)V", "GetRemoveReadFilter_Lcom_pdftron_filters_CustomFilter_Handler")]
		public virtual unsafe void RemoveReadFilter (global::ixratra.Filters.CustomFilter p0)
		{
			if (id_removeReadFilter_Lcom_pdftron_filters_CustomFilter_ == IntPtr.Zero)
				id_removeReadFilter_Lcom_pdftron_filters_CustomFilter_ = JNIEnv.GetMethodID (class_ref, "removeReadFilter", "(Lcom/pdftron/filters/CustomFilter;)V");
			// Passes p0's Java reference in a one-element stack block, as AddReadFilter does.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_removeReadFilter_Lcom_pdftron_filters_CustomFilter_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeReadFilter", "(Lcom/pdftron/filters/CustomFilter;)V"), __args);
		}

		/// <summary>
		/// Cached delegate for n_RemoveReadWriteFilter…, built on first request.
		/// </summary>
		static Delegate cb_removeReadWriteFilter_Lcom_pdftron_filters_CustomFilter_;
#pragma warning disable 0169
		static Delegate GetRemoveReadWriteFilter_Lcom_pdftron_filters_CustomFilter_Handler ()
		{
			if (cb_removeReadWriteFilter_Lcom_pdftron_filters_CustomFilter_ == null)
				cb_removeReadWriteFilter_Lcom_pdftron_filters_CustomFilter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveReadWriteFilter_Lcom_pdftron_filters_CustomFilter_);
			return cb_removeReadWriteFilter_Lcom_pdftron_filters_CustomFilter_;
		}

		/// <summary>
		/// Resolves the wrapper and the filter argument, then calls the virtual
		/// RemoveReadWriteFilter.
		/// </summary>
		static void n_RemoveReadWriteFilter_Lcom_pdftron_filters_CustomFilter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<FileDescriptorFilterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::ixratra.Filters.CustomFilter> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveReadWriteFilter (p0);
		}
#pragma warning restore 0169

		static IntPtr id_removeReadWriteFilter_Lcom_pdftron_filters_CustomFilter_;
		// Metadata.xml XPath method reference: path="/bindings/binding/package[@name='com.pdftron.filters']/class[@name='FileDescriptorFilterManager']/method[@name='removeReadWriteFilter' and count(parameter)=1 and parameter[1][@type='com.pdftron.filters.CustomFilter']]"
		[Register ("removeReadWriteFilter", "(Lcom/pdftron/filters/CustomFilter;)V", "GetRemoveReadWriteFilter_Lcom_pdftron_filters_CustomFilter_Handler")]
		public virtual unsafe void RemoveReadWriteFilter (global::ixratra.Filters.CustomFilter p0)
		{
			// The ID is cached in its own static field, separate from the one for
			// removeReadFilter, even though both methods share a signature.
			if (id_removeReadWriteFilter_Lcom_pdftron_filters_CustomFilter_ == IntPtr.Zero)
				id_removeReadWriteFilter_Lcom_pdftron_filters_CustomFilter_ = JNIEnv.GetMethodID (class_ref, "removeReadWriteFilter", "(Lcom/pdftron/filters/CustomFilter;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Exact-type instances use virtual dispatch; subclass instances call this class's Java
			// body nonvirtually and resolve the method ID anew each time.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_removeReadWriteFilter_Lcom_pdftron_filters_CustomFilter_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeReadWriteFilter", "(Lcom/pdftron/filters/CustomFilter;)V"), __args);
		}

	}
}
