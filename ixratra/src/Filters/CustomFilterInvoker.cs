/*
 * Wraps an existing Java CustomFilter object for managed callers when no managed subclass owns it,
 * so each abstract member of CustomFilter is carried out by calling the Java object's method
 * through JNI. Each method looks up a JNI method ID on first use, caches it in a static field,
 * puts its arguments into a stack buffer of JValue and makes a virtual call on Handle. The lookups
 * use the class_ref inherited from CustomFilter. OnRead and OnWrite copy the managed buffer into a
 * new Java array, call Java, then copy the Java array back so changes made on the Java side reach
 * the caller.
 */
using System;
using Android.Runtime;

namespace ixratra.Filters
{
	/// <summary>
	/// DoNotGenerateAcw means no Java-side wrapper class is produced for this type; it binds
	/// straight to the existing Java class named here.
	/// </summary>
	[global::Android.Runtime.Register ("com/pdftron/filters/CustomFilter", DoNotGenerateAcw=true)]
	class CustomFilterInvoker : global::ixratra.Filters.CustomFilter {

		/// <summary>
		/// The runtime uses this to wrap a Java handle; transfer says whether this wrapper takes
		/// over the given JNI reference or leaves it with the caller.
		/// </summary>
		public CustomFilterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Returning the invoker type makes GetType() equal ThresholdType inside CustomFilter's
		/// UserObject and OnTruncate, so on this wrapper those members make ordinary virtual Java
		/// calls.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (CustomFilterInvoker); }
		}

		/// <summary>
		/// Zero until the first Close call looks it up. A race on that first call only repeats the
		/// lookup, which returns the same ID for the same class, name and signature.
		/// </summary>
		static IntPtr id_close;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.filters']/class[@name='CustomFilter']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()V", "GetCloseHandler")]
		public override void Close ()
		{
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			// Java dispatches this call virtually, so an override in a Java subclass runs.
			JNIEnv.CallVoidMethod (Handle, id_close);
		}

		static IntPtr id_onCreateInputIterator_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.filters']/class[@name='CustomFilter']/method[@name='onCreateInputIterator' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("onCreateInputIterator", "(Ljava/lang/Object;)J", "GetOnCreateInputIterator_Ljava_lang_Object_Handler")]
		public override unsafe long OnCreateInputIterator (global::Java.Lang.Object p0)
		{
			if (id_onCreateInputIterator_Ljava_lang_Object_ == IntPtr.Zero)
				id_onCreateInputIterator_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onCreateInputIterator", "(Ljava/lang/Object;)J");
			// stackalloc keeps the argument buffer on this call's stack. JNI reads it only during
			// the call, so it may vanish when the method returns.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			long __ret = JNIEnv.CallLongMethod (Handle, id_onCreateInputIterator_Ljava_lang_Object_, __args);
			return __ret;
		}

		static IntPtr id_onDestroy_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.filters']/class[@name='CustomFilter']/method[@name='onDestroy' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("onDestroy", "(Ljava/lang/Object;)V", "GetOnDestroy_Ljava_lang_Object_Handler")]
		public override unsafe void OnDestroy (global::Java.Lang.Object p0)
		{
			if (id_onDestroy_Ljava_lang_Object_ == IntPtr.Zero)
				id_onDestroy_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onDestroy", "(Ljava/lang/Object;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onDestroy_Ljava_lang_Object_, __args);
		}

		static IntPtr id_onFlush_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.filters']/class[@name='CustomFilter']/method[@name='onFlush' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("onFlush", "(Ljava/lang/Object;)J", "GetOnFlush_Ljava_lang_Object_Handler")]
		public override unsafe long OnFlush (global::Java.Lang.Object p0)
		{
			if (id_onFlush_Ljava_lang_Object_ == IntPtr.Zero)
				id_onFlush_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onFlush", "(Ljava/lang/Object;)J");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			long __ret = JNIEnv.CallLongMethod (Handle, id_onFlush_Ljava_lang_Object_, __args);
			return __ret;
		}

		static IntPtr id_onRead_arrayBLjava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.filters']/class[@name='CustomFilter']/method[@name='onRead' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='java.lang.Object']]"
		[Register ("onRead", "([BLjava/lang/Object;)J", "GetOnRead_arrayBLjava_lang_Object_Handler")]
		public override unsafe long OnRead (byte[] p0, global::Java.Lang.Object p1)
		{
			if (id_onRead_arrayBLjava_lang_Object_ == IntPtr.Zero)
				id_onRead_arrayBLjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onRead", "([BLjava/lang/Object;)J");
			// Creates a Java byte array holding a copy of p0, because Java cannot read the managed
			// array directly.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				long __ret = JNIEnv.CallLongMethod (Handle, id_onRead_arrayBLjava_lang_Object_, __args);
				return __ret;
			} finally {
				// The finally block also runs if the Java call throws, so the copy-back and the
				// release still happen. With a null p0 both steps are skipped.
				if (p0 != null) {
					// Copies the Java elements back into p0, so bytes the Java onRead placed in
					// the buffer reach the managed caller. For example, a 16-byte p0 comes back
					// holding whatever the 16 Java elements hold after the call.
					JNIEnv.CopyArray (native_p0, p0);
					// Frees the local reference now instead of at the end of the enclosing native
					// frame, so repeated reads don't fill the JNI local reference table.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		static IntPtr id_onSeek_JILjava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.filters']/class[@name='CustomFilter']/method[@name='onSeek' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.Object']]"
		[Register ("onSeek", "(JILjava/lang/Object;)J", "GetOnSeek_JILjava_lang_Object_Handler")]
		public override unsafe long OnSeek (long p0, int p1, global::Java.Lang.Object p2)
		{
			if (id_onSeek_JILjava_lang_Object_ == IntPtr.Zero)
				id_onSeek_JILjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onSeek", "(JILjava/lang/Object;)J");
			JValue* __args = stackalloc JValue [3];
			// p0 and p1 are primitives and go into JValue as plain values; only p2 is passed as an
			// object reference.
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			long __ret = JNIEnv.CallLongMethod (Handle, id_onSeek_JILjava_lang_Object_, __args);
			return __ret;
		}

		static IntPtr id_onTell_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.filters']/class[@name='CustomFilter']/method[@name='onTell' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("onTell", "(Ljava/lang/Object;)J", "GetOnTell_Ljava_lang_Object_Handler")]
		public override unsafe long OnTell (global::Java.Lang.Object p0)
		{
			if (id_onTell_Ljava_lang_Object_ == IntPtr.Zero)
				id_onTell_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onTell", "(Ljava/lang/Object;)J");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			long __ret = JNIEnv.CallLongMethod (Handle, id_onTell_Ljava_lang_Object_, __args);
			return __ret;
		}

		static IntPtr id_onWrite_arrayBLjava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.filters']/class[@name='CustomFilter']/method[@name='onWrite' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='java.lang.Object']]"
		[Register ("onWrite", "([BLjava/lang/Object;)J", "GetOnWrite_arrayBLjava_lang_Object_Handler")]
		public override unsafe long OnWrite (byte[] p0, global::Java.Lang.Object p1)
		{
			if (id_onWrite_arrayBLjava_lang_Object_ == IntPtr.Zero)
				id_onWrite_arrayBLjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onWrite", "([BLjava/lang/Object;)J");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				long __ret = JNIEnv.CallLongMethod (Handle, id_onWrite_arrayBLjava_lang_Object_, __args);
				return __ret;
			} finally {
				if (p0 != null) {
					// Writes also copy back, so any change Java makes to the buffer during onWrite
					// shows up in p0.
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

	}
}
