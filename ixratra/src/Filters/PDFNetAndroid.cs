/*
 * Binds a Java filter class to an abstract managed class, so that managed subclasses can supply
 * the Java filter's callbacks. When Java calls a callback, the runtime uses the handler name in
 * that method's Register attribute to fetch a cached delegate. The delegate's static n_ method
 * finds the managed peer of the Java object, converts the arguments and calls the managed method.
 * Calls in the other direction, UserObject and the default OnTruncate, use cached JNI method IDs.
 * They choose between a virtual and a nonvirtual Java call by comparing the runtime type with
 * ThresholdType. Constructors create the Java object in two steps and bind it to this peer, and
 * callback_data is read and written directly on the Java instance.
 */
using System;
using Android.Runtime;

namespace ixratra.Filters
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pdftron.filters']/class[@name='CustomFilter']"
	[global::Android.Runtime.Register ("com/pdftron/filters/CustomFilter", DoNotGenerateAcw=true)]
	public abstract class CustomFilter : global::ixratra.Filters.Filter {
		/// <summary>
		/// Wraps a Java object that already exists, so no Java constructor runs. Subclasses such as
		/// the invoker use this path.
		/// </summary>
		protected CustomFilter (System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		/// <summary>
		/// Mirrors the Java static constant with the same registered name. The numbers overlap with
		/// the seek constants: AppendMode and SeekEnd are both 2, and ReadMode and SeekSet are both
		/// 0. Compare a value only against the constants meant for that parameter.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("APPEND_MODE")]
		public const int AppendMode = (int)2;

		/// <summary>
		/// Each access reads or writes the Java long field callback_data on this object and keeps
		/// no managed copy, so a value set here is exactly what Java code sees, and the reverse.
		/// </summary>
		[global::Android.Runtime.Register ("callback_data")]
		protected long CallbackData {
			get {
				// The field ID is looked up on first use by either accessor and then reused.
				if (callback_data_jfieldId == IntPtr.Zero)
					callback_data_jfieldId = JNIEnv.GetFieldID (class_ref, "callback_data", "J");
				return JNIEnv.GetLongField (Handle, callback_data_jfieldId);
			}
			set {
				if (callback_data_jfieldId == IntPtr.Zero)
					callback_data_jfieldId = JNIEnv.GetFieldID (class_ref, "callback_data", "J");
				JNIEnv.SetField (Handle, callback_data_jfieldId, value);
			}
		}
		/// <summary>
		/// A single ID serves every instance, because a JNI field ID belongs to the class and not
		/// to an object.
		/// </summary>
		static IntPtr callback_data_jfieldId;
		// Metadata.xml XPath class reference: path="/api/package[@name='com.pdftron.filters']/class[@name='CustomFilter.CustomFilterCallback']"
		[global::Android.Runtime.Register ("com/pdftron/filters/CustomFilter$CustomFilterCallback", DoNotGenerateAcw=true)]
		public class CustomFilterCallback : global::Java.Lang.Object {
			/// <summary>
			/// Wraps only existing handles of the nested Java class and adds no members here.
			/// </summary>
			protected CustomFilterCallback (System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pdftron.filters']/class[@name='CustomFilter']/field[@name='TAG']"
		[global::Android.Runtime.RegisterAttribute ("TAG")]
		public const string Tag = (string)"save CustomFilter";
		/// <summary>
		/// Filled by the first read of class_ref and then reused. The invoker's method lookups go
		/// through it as well.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Passing java_class_handle by ref lets FindClass resolve the class once and
				// return the stored handle on later calls.
				return JNIEnv.FindClass ("com/pdftron/filters/CustomFilter", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass names the Java class whose own implementation the nonvirtual branches in
		/// UserObject and OnTruncate call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CustomFilter); }
		}

		/// <summary>
		/// Caches the constructor ID that is used only when the runtime type is exactly
		/// CustomFilter.
		/// </summary>
		static IntPtr id_ctor_ILjava_lang_Object_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pdftron.filters']/class[@name='CustomFilter']/constructor[@name='CustomFilter' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.Object']]"
		[Register (".ctor", "(ILjava/lang/Object;)V", "")]
		public unsafe CustomFilter (int p0, global::Java.Lang.Object p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle was already attached during base construction, the Java object exists
			// and a second one must not be created.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// For a managed subclass, the Java object is created from the subclass type, so Java
			// builds that type's own class, whose methods route back into the managed overrides.
			if (GetType () != typeof (CustomFilter)) {
				// StartCreateInstance allocates the Java object, and the handle is bound to this
				// peer before FinishCreateInstance runs the Java constructor. Callbacks made
				// during construction therefore already find this managed object. TransferLocalRef
				// hands the returned local reference over to the wrapper.
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(ILjava/lang/Object;)V", __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(ILjava/lang/Object;)V", __args);
				return;
			}

			// On the exact-type branch the Java class itself is built, using its <init> ID cached
			// in a static field.
			if (id_ctor_ILjava_lang_Object_ == IntPtr.Zero)
				id_ctor_ILjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "<init>", "(ILjava/lang/Object;)V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_ILjava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_ILjava_lang_Object_, __args);
		}

		/// <summary>
		/// Built once, then held in a static field so the delegate stays reachable for as long as
		/// Java may call it.
		/// </summary>
		static Delegate cb_getUserObject;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on UserObject's getter names this method, and it is reached
		/// through that name rather than called from C#.
		/// </summary>
		static Delegate GetGetUserObjectHandler ()
		{
			if (cb_getUserObject == null)
				cb_getUserObject = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserObject);
			return cb_getUserObject;
		}

		/// <summary>
		/// Runs when Java calls getUserObject on the peer. It finds the managed object and returns
		/// a new local reference to its UserObject for Java to receive.
		/// </summary>
		static IntPtr n_GetUserObject (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the incoming reference belongs to the current JNI
			// call, so the wrapper must not release it.
			global::ixratra.Filters.CustomFilter __this = global::Java.Lang.Object.GetObject<global::ixratra.Filters.CustomFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.UserObject);
		}
#pragma warning restore 0169

		static IntPtr id_getUserObject;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.filters']/class[@name='CustomFilter']/method[@name='getUserObject' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.Object UserObject {
			[Register ("getUserObject", "()Ljava/lang/Object;", "GetGetUserObjectHandler")]
			get {
				if (id_getUserObject == IntPtr.Zero)
					id_getUserObject = JNIEnv.GetMethodID (class_ref, "getUserObject", "()Ljava/lang/Object;");
				// On the invoker the types match and a plain virtual call is made. On any other
				// subclass, a nonvirtual call reaches the Java class's own getUserObject, so an
				// override that reads base.UserObject does not loop back into itself through Java
				// dispatch. That branch looks up its method ID on every call. In both branches
				// TransferLocalRef lets the wrapper take over the returned local reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_getUserObject), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUserObject", "()Ljava/lang/Object;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_close;
#pragma warning disable 0169
		/// <summary>
		/// This is the connector that the Register attribute on Close names; like the other
		/// Get...Handler methods, it creates its delegate once and caches it.
		/// </summary>
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			return cb_close;
		}

		/// <summary>
		/// A Java call to close on the peer lands here and is forwarded to the managed Close
		/// override.
		/// </summary>
		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::ixratra.Filters.CustomFilter __this = global::Java.Lang.Object.GetObject<global::ixratra.Filters.CustomFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Close ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.filters']/class[@name='CustomFilter']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()V", "GetCloseHandler")]
		public abstract void Close ();

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pdftron.filters']/class[@name='CustomFilter']/field[@name='READ_MODE']"
		[global::Android.Runtime.RegisterAttribute ("READ_MODE")]
		public const int ReadMode = (int)0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pdftron.filters']/class[@name='CustomFilter']/field[@name='SEEK_CUR']"
		[global::Android.Runtime.RegisterAttribute ("SEEK_CUR")]
		public const int SeekCur = (int)1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pdftron.filters']/class[@name='CustomFilter']/field[@name='SEEK_END']"
		[global::Android.Runtime.RegisterAttribute ("SEEK_END")]
		public const int SeekEnd = (int)2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pdftron.filters']/class[@name='CustomFilter']/field[@name='SEEK_SET']"
		[global::Android.Runtime.RegisterAttribute ("SEEK_SET")]
		public const int SeekSet = (int)0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pdftron.filters']/class[@name='CustomFilter']/field[@name='WRITE_MODE']"
		[global::Android.Runtime.RegisterAttribute ("WRITE_MODE")]
		public const int WriteMode = (int)1;

		static Delegate cb_onCreateInputIterator_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetOnCreateInputIterator_Ljava_lang_Object_Handler ()
		{
			if (cb_onCreateInputIterator_Ljava_lang_Object_ == null)
				cb_onCreateInputIterator_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, long>) n_OnCreateInputIterator_Ljava_lang_Object_);
			return cb_onCreateInputIterator_Ljava_lang_Object_;
		}

		/// <summary>
		/// Both this and p0 are wrapped with DoNotTransfer, since their references belong to the
		/// JNI call. The long from the override goes back to Java unchanged.
		/// </summary>
		static long n_OnCreateInputIterator_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ixratra.Filters.CustomFilter __this = global::Java.Lang.Object.GetObject<global::ixratra.Filters.CustomFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			long __ret = __this.OnCreateInputIterator (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.filters']/class[@name='CustomFilter']/method[@name='onCreateInputIterator' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("onCreateInputIterator", "(Ljava/lang/Object;)J", "GetOnCreateInputIterator_Ljava_lang_Object_Handler")]
		public abstract long OnCreateInputIterator (global::Java.Lang.Object p0);

		static Delegate cb_onDestroy_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetOnDestroy_Ljava_lang_Object_Handler ()
		{
			if (cb_onDestroy_Ljava_lang_Object_ == null)
				cb_onDestroy_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDestroy_Ljava_lang_Object_);
			return cb_onDestroy_Ljava_lang_Object_;
		}

		/// <summary>
		/// Forwards Java's onDestroy to the managed override and returns nothing to Java.
		/// </summary>
		static void n_OnDestroy_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ixratra.Filters.CustomFilter __this = global::Java.Lang.Object.GetObject<global::ixratra.Filters.CustomFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnDestroy (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.filters']/class[@name='CustomFilter']/method[@name='onDestroy' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("onDestroy", "(Ljava/lang/Object;)V", "GetOnDestroy_Ljava_lang_Object_Handler")]
		public abstract void OnDestroy (global::Java.Lang.Object p0);

		static Delegate cb_onFlush_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetOnFlush_Ljava_lang_Object_Handler ()
		{
			if (cb_onFlush_Ljava_lang_Object_ == null)
				cb_onFlush_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, long>) n_OnFlush_Ljava_lang_Object_);
			return cb_onFlush_Ljava_lang_Object_;
		}

		/// <summary>
		/// Forwards onFlush the same way and passes the override's long result back to Java.
		/// </summary>
		static long n_OnFlush_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ixratra.Filters.CustomFilter __this = global::Java.Lang.Object.GetObject<global::ixratra.Filters.CustomFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			long __ret = __this.OnFlush (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.filters']/class[@name='CustomFilter']/method[@name='onFlush' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("onFlush", "(Ljava/lang/Object;)J", "GetOnFlush_Ljava_lang_Object_Handler")]
		public abstract long OnFlush (global::Java.Lang.Object p0);

		static Delegate cb_onRead_arrayBLjava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetOnRead_arrayBLjava_lang_Object_Handler ()
		{
			if (cb_onRead_arrayBLjava_lang_Object_ == null)
				cb_onRead_arrayBLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, long>) n_OnRead_arrayBLjava_lang_Object_);
			return cb_onRead_arrayBLjava_lang_Object_;
		}

		/// <summary>
		/// GetArray copies the Java buffer into a new managed byte[], and the override works on
		/// that copy. Afterwards the whole array is copied back, so bytes the override wrote reach
		/// Java. For example, a 4096-byte Java array partly filled by the override gets all 4096
		/// elements written back, and the long result passes through as is. An exception from the
		/// override skips the copy-back, and so does a null p0.
		/// </summary>
		static long n_OnRead_arrayBLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::ixratra.Filters.CustomFilter __this = global::Java.Lang.Object.GetObject<global::ixratra.Filters.CustomFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			long __ret = __this.OnRead (p0, p1);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.filters']/class[@name='CustomFilter']/method[@name='onRead' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='java.lang.Object']]"
		[Register ("onRead", "([BLjava/lang/Object;)J", "GetOnRead_arrayBLjava_lang_Object_Handler")]
		public abstract long OnRead (byte[] p0, global::Java.Lang.Object p1);

		static Delegate cb_onSeek_JILjava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetOnSeek_JILjava_lang_Object_Handler ()
		{
			if (cb_onSeek_JILjava_lang_Object_ == null)
				cb_onSeek_JILjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int, IntPtr, long>) n_OnSeek_JILjava_lang_Object_);
			return cb_onSeek_JILjava_lang_Object_;
		}

		/// <summary>
		/// The long and int arrive as plain values; only the object argument has to be turned into
		/// a wrapper.
		/// </summary>
		static long n_OnSeek_JILjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, long p0, int p1, IntPtr native_p2)
		{
			global::ixratra.Filters.CustomFilter __this = global::Java.Lang.Object.GetObject<global::ixratra.Filters.CustomFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p2, JniHandleOwnership.DoNotTransfer);
			long __ret = __this.OnSeek (p0, p1, p2);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.filters']/class[@name='CustomFilter']/method[@name='onSeek' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.Object']]"
		[Register ("onSeek", "(JILjava/lang/Object;)J", "GetOnSeek_JILjava_lang_Object_Handler")]
		public abstract long OnSeek (long p0, int p1, global::Java.Lang.Object p2);

		static Delegate cb_onTell_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetOnTell_Ljava_lang_Object_Handler ()
		{
			if (cb_onTell_Ljava_lang_Object_ == null)
				cb_onTell_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, long>) n_OnTell_Ljava_lang_Object_);
			return cb_onTell_Ljava_lang_Object_;
		}

		/// <summary>
		/// Forwards onTell to the managed override and returns its long result to Java.
		/// </summary>
		static long n_OnTell_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ixratra.Filters.CustomFilter __this = global::Java.Lang.Object.GetObject<global::ixratra.Filters.CustomFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			long __ret = __this.OnTell (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.filters']/class[@name='CustomFilter']/method[@name='onTell' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("onTell", "(Ljava/lang/Object;)J", "GetOnTell_Ljava_lang_Object_Handler")]
		public abstract long OnTell (global::Java.Lang.Object p0);

		static Delegate cb_onWrite_arrayBLjava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetOnWrite_arrayBLjava_lang_Object_Handler ()
		{
			if (cb_onWrite_arrayBLjava_lang_Object_ == null)
				cb_onWrite_arrayBLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, long>) n_OnWrite_arrayBLjava_lang_Object_);
			return cb_onWrite_arrayBLjava_lang_Object_;
		}

		/// <summary>
		/// Uses the same copy-in and copy-back as onRead, so any change the override makes to the
		/// buffer also reaches the Java array.
		/// </summary>
		static long n_OnWrite_arrayBLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::ixratra.Filters.CustomFilter __this = global::Java.Lang.Object.GetObject<global::ixratra.Filters.CustomFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			long __ret = __this.OnWrite (p0, p1);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.filters']/class[@name='CustomFilter']/method[@name='onTruncate' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='java.lang.Object']]"
		[Register ("onTruncate", "(JLjava/lang/Object;)J", "GetOnTruncate_JLjava_lang_Object_Handler")]
		public virtual unsafe long OnTruncate (long p0, global::Java.Lang.Object p1)
		{
			// Unlike the other callbacks, OnTruncate is virtual rather than abstract. Its default
			// calls the Java onTruncate, so subclasses may leave it alone. The method ID lives in
			// the static field declared after this method.
			if (id_onTruncate_JLjava_lang_Object_ == IntPtr.Zero)
				id_onTruncate_JLjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onTruncate", "(JLjava/lang/Object;)J");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			long __ret;
			// Invoker instances make a virtual call. Other subclasses call the Java class's
			// implementation nonvirtually, so a base.OnTruncate call from an override does not
			// re-enter the override through Java.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallLongMethod  (Handle, id_onTruncate_JLjava_lang_Object_, __args);
			else
				__ret = JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onTruncate", "(JLjava/lang/Object;)J"), __args);
			return __ret;
		}

		static IntPtr id_onTruncate_JLjava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.filters']/class[@name='CustomFilter']/method[@name='onWrite' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='java.lang.Object']]"
		[Register ("onWrite", "([BLjava/lang/Object;)J", "GetOnWrite_arrayBLjava_lang_Object_Handler")]
		public abstract long OnWrite (byte[] p0, global::Java.Lang.Object p1);
		/// <summary>
		/// Delegate for the onTruncate connector, built once and kept in a static field like the
		/// other callback delegates.
		/// </summary>
		static Delegate cb_onTruncate_JLjava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetOnTruncate_JLjava_lang_Object_Handler ()
		{
			if (cb_onTruncate_JLjava_lang_Object_ == null)
				cb_onTruncate_JLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr, long>) n_OnTruncate_JLjava_lang_Object_);
			return cb_onTruncate_JLjava_lang_Object_;
		}

		/// <summary>
		/// Java's onTruncate reaches the managed OnTruncate here. Without an override, that is the
		/// default above, which calls the Java class's implementation nonvirtually.
		/// </summary>
		static long n_OnTruncate_JLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1)
		{
			global::ixratra.Filters.CustomFilter __this = global::Java.Lang.Object.GetObject<global::ixratra.Filters.CustomFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			long __ret = __this.OnTruncate (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.filters']/class[@name='CustomFilter']/constructor[@name='CustomFilter' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='com.pdftron.filters.Filter']]"
		[Register (".ctor", "(JLcom/pdftron/filters/Filter;)V", "")]
		protected unsafe CustomFilter (long p0, global::ixratra.Filters.Filter p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Uses the same two-step creation and the same early return as the public constructor,
			// but with the (long, Filter) signature.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// A managed subclass gets its own Java class instantiated with this signature.
			if (GetType () != typeof (CustomFilter)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(JLcom/pdftron/filters/Filter;)V", __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(JLcom/pdftron/filters/Filter;)V", __args);
				return;
			}

			// On the exact-type branch, this constructor's ID is looked up once and cached.
			if (id_ctor_JLcom_pdftron_filters_Filter_ == IntPtr.Zero)
				id_ctor_JLcom_pdftron_filters_Filter_ = JNIEnv.GetMethodID (class_ref, "<init>", "(JLcom/pdftron/filters/Filter;)V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_JLcom_pdftron_filters_Filter_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_JLcom_pdftron_filters_Filter_, __args);
		}

		/// <summary>
		/// Caches the ID of the (long, Filter) constructor, which is used only when the runtime
		/// type is exactly CustomFilter.
		/// </summary>
		static IntPtr id_ctor_JLcom_pdftron_filters_Filter_;
	}
}
