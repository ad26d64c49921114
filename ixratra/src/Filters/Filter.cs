/*
 * Wraps a Java filter object so C# code can drive it through JNI. Each member looks up its JNI
 * field or method ID once, caches it in a static field shared by all instances, and then reads or
 * calls into the Java object behind Handle. Every virtual member is paired with a static n_
 * callback and a handler getter named in its Register attribute. This lets Java code call back
 * into a C# subclass that overrides the member. Before each call the member compares GetType()
 * with ThresholdType and picks either a virtual or a nonvirtual Java call. Local references that
 * come back from Java are handed to the wrapper with TransferLocalRef, and references created for
 * arguments are deleted in finally blocks.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Text;

namespace ixratra.Filters
{
    /// <summary>
    /// Binds this C# type to the Java class name in the attribute. DoNotGenerateAcw marks that the
    /// Java class already exists, so no callable wrapper is produced for this type itself.
    /// Subclasses still get their own.
    /// </summary>
    [global::Android.Runtime.Register("com/pdftron/filters/Filter", DoNotGenerateAcw = true)]
    public class Filter : global::Java.Lang.Object
    {
        /// <summary>
        /// Holds the JNI field ID of the Java instance field "attached". It stays IntPtr.Zero until
        /// the first get or set looks it up, and is then reused by every instance.
        /// </summary>
        static IntPtr attached_jfieldId;

        /// <summary>
        /// Reads and writes the Java field directly rather than going through a getter method, so
        /// no Java-side logic runs. AttachedFilter is the public path that calls getAttachedFilter
        /// instead.
        /// </summary>
        [global::Android.Runtime.Register("attached")]
        protected global::ixratra.Filters.Filter Attached
        {
            get
            {
                // The descriptor must match the declared Java field type exactly, or the lookup
                // fails. The same lookup is repeated in the setter, so whichever accessor runs
                // first fills the cache.
                if (attached_jfieldId == IntPtr.Zero)
                    attached_jfieldId = JNIEnv.GetFieldID(class_ref, "attached", "Lcom/pdftron/filters/Filter;");
                // GetObjectField returns a new local reference, or IntPtr.Zero when the Java field
                // is null.
                IntPtr __ret = JNIEnv.GetObjectField(Handle, attached_jfieldId);
                // With TransferLocalRef the wrapper takes over the local reference and frees it,
                // so the caller must not delete it. A zero handle produces null.
                return global::Java.Lang.Object.GetObject<global::ixratra.Filters.Filter>(__ret, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (attached_jfieldId == IntPtr.Zero)
                    attached_jfieldId = JNIEnv.GetFieldID(class_ref, "attached", "Lcom/pdftron/filters/Filter;");
                // ToLocalJniHandle makes a fresh local reference for the value so it can be passed
                // to SetField. That reference is owned here and must be released afterward.
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    // After SetField the Java field holds its own reference to the object, so the
                    // local reference is only needed for the duration of this call.
                    JNIEnv.SetField(Handle, attached_jfieldId, native_value);
                }
                finally
                {
                    // Running the delete in finally keeps the local reference from leaking when
                    // SetField throws. Local reference slots are limited per native frame.
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Caches the field ID of the Java "impl" field; the descriptor "J" is a Java long.
        /// </summary>
        static IntPtr impl_jfieldId;

        /// <summary>
        /// Exposes the raw 64-bit value held in the Java object. Because the value is a primitive,
        /// neither accessor creates or frees any reference.
        /// </summary>
        [global::Android.Runtime.Register("impl")]
        protected long Impl
        {
            get
            {
                if (impl_jfieldId == IntPtr.Zero)
                    impl_jfieldId = JNIEnv.GetFieldID(class_ref, "impl", "J");
                // GetLongField reads the value as is; no conversion or range check happens on the
                // C# side.
                return JNIEnv.GetLongField(Handle, impl_jfieldId);
            }
            set
            {
                if (impl_jfieldId == IntPtr.Zero)
                    impl_jfieldId = JNIEnv.GetFieldID(class_ref, "impl", "J");
                // The long overload of SetField writes the primitive straight into the Java field.
                JNIEnv.SetField(Handle, impl_jfieldId, value);
            }
        }

        /// <summary>
        /// Caches the field ID for the Java "ref" field, which is declared as java.lang.Object.
        /// </summary>
        static IntPtr ref_jfieldId;

        /// <summary>
        /// Works the same way as Attached but is typed as a plain Java object. GetObject chooses
        /// the most suitable existing C# wrapper for whatever the field holds.
        /// </summary>
        [global::Android.Runtime.Register("ref")]
        protected global::Java.Lang.Object Ref
        {
            get
            {
                if (ref_jfieldId == IntPtr.Zero)
                    ref_jfieldId = JNIEnv.GetFieldID(class_ref, "ref", "Ljava/lang/Object;");
                IntPtr __ret = JNIEnv.GetObjectField(Handle, ref_jfieldId);
                // Ownership of the returned local reference passes to the wrapper here, as in
                // Attached.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(__ret, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (ref_jfieldId == IntPtr.Zero)
                    ref_jfieldId = JNIEnv.GetFieldID(class_ref, "ref", "Ljava/lang/Object;");
                // As in the Attached setter, this reference is created only for SetField and is
                // deleted in the finally block below.
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    JNIEnv.SetField(Handle, ref_jfieldId, native_value);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Receives the class handle that FindClass resolves. It starts as zero and is filled on
        /// the first access to class_ref.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Every field, method and constructor lookup in this class goes through this property.
        /// FindClass fills java_class_handle by ref the first time, and later calls return the
        /// cached handle instead of searching again.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return JNIEnv.FindClass("com/pdftron/filters/Filter", ref java_class_handle);
            }
        }

        /// <summary>
        /// Tells the binding runtime which Java class this wrapper stands for. It is also the class
        /// named in every nonvirtual call below.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        /// <summary>
        /// Every member compares GetType() against this value. A match means the object is exactly
        /// this class, so virtual Java dispatch is used; any subclass takes the nonvirtual branch.
        /// </summary>
        protected override global::System.Type ThresholdType
        {
            get { return typeof(ixratra.Filters.Filter); }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists, for example a filter
        /// returned by a Java method. The transfer argument decides whether the wrapper takes
        /// ownership of javaReference.
        /// </summary>
        protected Filter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        static IntPtr id_ctor_JLcom_pdftron_filters_Filter_;

        [global::Android.Runtime.Register(".ctor", "(JLcom/pdftron/filters/Filter;)V", "")]
        protected unsafe Filter(long p0, global::ixratra.Filters.Filter p1) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle at this point means the wrapper is already tied to a Java object.
            // Returning early keeps a second Java instance from being created.
            if (Handle != IntPtr.Zero)
                return;

            // The stack buffer holds the two constructor arguments in descriptor order: p0 as a
            // jlong and p1 as the filter's Java reference. A null p1 is passed as a null
            // reference.
            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            // For a C# subclass, the instance is created from GetType() instead of class_ref. That
            // way the Java object is of the subclass's wrapper type, and Java calls to overridden
            // methods reach the C# overrides.
            if (GetType() != typeof(ixratra.Filters.Filter))
            {
                // Handle must be set before FinishCreateInstance runs the constructor, because the
                // constructor call needs the new object's reference.
                SetHandle(
                    JNIEnv.StartCreateInstance(GetType(), "(JLcom/pdftron/filters/Filter;)V", __args),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "(JLcom/pdftron/filters/Filter;)V", __args);
                return;
            }

            // Only the exact-type path uses the cached constructor ID. The subclass path resolves
            // its constructor by signature against the subclass type.
            if (id_ctor_JLcom_pdftron_filters_Filter_ == IntPtr.Zero)
                id_ctor_JLcom_pdftron_filters_Filter_ = JNIEnv.GetMethodID(class_ref, "<init>", "(JLcom/pdftron/filters/Filter;)V");
            SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_JLcom_pdftron_filters_Filter_, __args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_JLcom_pdftron_filters_Filter_, __args);
        }

        /// <summary>
        /// Holds the callback delegate for getAttachedFilter. It is built at most once and then
        /// returned on every request.
        /// </summary>
        static Delegate cb_getAttachedFilter;
#pragma warning disable 0169
        /// <summary>
        /// This is the handler named in AttachedFilter's Register attribute. The runtime asks it
        /// for a delegate when it registers native methods for a Java subclass, so that Java calls
        /// to getAttachedFilter land in n_GetAttachedFilter.
        /// </summary>
        static Delegate GetGetAttachedFilterHandler()
        {
            if (cb_getAttachedFilter == null)
                cb_getAttachedFilter = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetAttachedFilter);
            return cb_getAttachedFilter;
        }

        /// <summary>
        /// Runs when Java calls getAttachedFilter on an object backed by a C# subclass. It looks up
        /// the C# wrapper with DoNotTransfer because the JVM still owns native__this, then reads
        /// the virtual property so any override runs. The result is returned as a new local
        /// reference for Java to take.
        /// </summary>
        static IntPtr n_GetAttachedFilter(IntPtr jnienv, IntPtr native__this)
        {
            global::ixratra.Filters.Filter __this = global::Java.Lang.Object.GetObject<global::ixratra.Filters.Filter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.AttachedFilter);
        }
#pragma warning restore 0169

        static IntPtr id_getAttachedFilter;
        /// <summary>
        /// Calls getAttachedFilter rather than reading the field directly, so any Java-side logic
        /// in that getter applies. This differs from the protected Attached property, which reads
        /// the raw field.
        /// </summary>
        public virtual unsafe global::ixratra.Filters.Filter AttachedFilter
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.filters']/class[@name='Filter']/method[@name='getAttachedFilter' and count(parameter)=0]"
            [Register("getAttachedFilter", "()Lcom/pdftron/filters/Filter;", "GetGetAttachedFilterHandler")]
            get
            {
                // The ID is cached against class_ref and used only on the exact-type branch.
                if (id_getAttachedFilter == IntPtr.Zero)
                    id_getAttachedFilter = JNIEnv.GetMethodID(class_ref, "getAttachedFilter", "()Lcom/pdftron/filters/Filter;");
                // For example, a C# subclass of this class has a GetType() that differs from
                // ThresholdType. Its call therefore goes nonvirtually to the Java base
                // implementation instead of being dispatched back to the subclass's override. Note
                // that this branch calls GetMethodID on every call instead of using the cached ID.
                if (GetType() == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::ixratra.Filters.Filter>(JNIEnv.CallObjectMethod(Handle, id_getAttachedFilter), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<global::ixratra.Filters.Filter>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getAttachedFilter", "()Lcom/pdftron/filters/Filter;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Caches the callback delegate for getDecodeName; it follows the same pattern as
        /// cb_getAttachedFilter.
        /// </summary>
        static Delegate cb_getDecodeName;
#pragma warning disable 0169
        static Delegate GetGetDecodeNameHandler()
        {
            if (cb_getDecodeName == null)
                cb_getDecodeName = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetDecodeName);
            return cb_getDecodeName;
        }

        /// <summary>
        /// Converts the C# property value into a new Java string with NewString, and hands that
        /// local reference back to the JVM as the return value.
        /// </summary>
        static IntPtr n_GetDecodeName(IntPtr jnienv, IntPtr native__this)
        {
            global::ixratra.Filters.Filter __this = global::Java.Lang.Object.GetObject<global::ixratra.Filters.Filter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.DecodeName);
        }
#pragma warning restore 0169

        static IntPtr id_getDecodeName;
        /// <summary>
        /// Returns the name reported by the Java getDecodeName method, converted to a C# string.
        /// </summary>
        public virtual unsafe string DecodeName
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.filters']/class[@name='Filter']/method[@name='getDecodeName' and count(parameter)=0]"
            [Register("getDecodeName", "()Ljava/lang/String;", "GetGetDecodeNameHandler")]
            get
            {
                if (id_getDecodeName == IntPtr.Zero)
                    id_getDecodeName = JNIEnv.GetMethodID(class_ref, "getDecodeName", "()Ljava/lang/String;");
                // GetString with TransferLocalRef copies the Java string into a C# string and
                // releases the local reference. A null Java result comes back as null.
                if (GetType() == ThresholdType)
                    return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getDecodeName), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getDecodeName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Holds the callback delegate for getFilePath, created on first request.
        /// </summary>
        static Delegate cb_getFilePath;
#pragma warning disable 0169
        static Delegate GetGetFilePathHandler()
        {
            if (cb_getFilePath == null)
                cb_getFilePath = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetFilePath);
            return cb_getFilePath;
        }

        /// <summary>
        /// Follows the same callback path as n_GetDecodeName, with the property value converted to
        /// a new Java string for the return.
        /// </summary>
        static IntPtr n_GetFilePath(IntPtr jnienv, IntPtr native__this)
        {
            global::ixratra.Filters.Filter __this = global::Java.Lang.Object.GetObject<global::ixratra.Filters.Filter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.FilePath);
        }
#pragma warning restore 0169

        static IntPtr id_getFilePath;
        /// <summary>
        /// Returns whatever path the Java getFilePath method reports. The binding does no checking
        /// on the C# side.
        /// </summary>
        public virtual unsafe string FilePath
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.filters']/class[@name='Filter']/method[@name='getFilePath' and count(parameter)=0]"
            [Register("getFilePath", "()Ljava/lang/String;", "GetGetFilePathHandler")]
            get
            {
                if (id_getFilePath == IntPtr.Zero)
                    id_getFilePath = JNIEnv.GetMethodID(class_ref, "getFilePath", "()Ljava/lang/String;");
                // This is the same virtual-or-nonvirtual choice used in every member; the only
                // difference is the method name and its string descriptor.
                if (GetType() == ThresholdType)
                    return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getFilePath), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getFilePath", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Holds the callback delegate for isInputFilter. Its delegate type returns bool, which
        /// maps to the JNI boolean "Z".
        /// </summary>
        static Delegate cb_isInputFilter;
#pragma warning disable 0169
        static Delegate GetIsInputFilterHandler()
        {
            if (cb_isInputFilter == null)
                cb_isInputFilter = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_IsInputFilter);
            return cb_isInputFilter;
        }

        /// <summary>
        /// Returns the override's value directly as a primitive. No reference is created, so
        /// nothing needs to be freed.
        /// </summary>
        static bool n_IsInputFilter(IntPtr jnienv, IntPtr native__this)
        {
            global::ixratra.Filters.Filter __this = global::Java.Lang.Object.GetObject<global::ixratra.Filters.Filter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsInputFilter;
        }
#pragma warning restore 0169

        static IntPtr id_isInputFilter;
        /// <summary>
        /// Reports whatever the Java isInputFilter method returns for this object.
        /// </summary>
        public virtual unsafe bool IsInputFilter
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.filters']/class[@name='Filter']/method[@name='isInputFilter' and count(parameter)=0]"
            [Register("isInputFilter", "()Z", "GetIsInputFilterHandler")]
            get
            {
                if (id_isInputFilter == IntPtr.Zero)
                    id_isInputFilter = JNIEnv.GetMethodID(class_ref, "isInputFilter", "()Z");
                // CallBooleanMethod returns the primitive directly, so there is no reference to
                // hand over or free.
                if (GetType() == ThresholdType)
                    return JNIEnv.CallBooleanMethod(Handle, id_isInputFilter);
                else
                    return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "isInputFilter", "()Z"));
            }
        }

        /// <summary>
        /// Holds the callback delegate for getName, created once.
        /// </summary>
        static Delegate cb_getName;
#pragma warning disable 0169
        static Delegate GetGetNameHandler()
        {
            if (cb_getName == null)
                cb_getName = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetName);
            return cb_getName;
        }

        /// <summary>
        /// Same shape as n_GetFilePath: the wrapper is found without taking ownership, and the
        /// string result becomes a new Java string.
        /// </summary>
        static IntPtr n_GetName(IntPtr jnienv, IntPtr native__this)
        {
            global::ixratra.Filters.Filter __this = global::Java.Lang.Object.GetObject<global::ixratra.Filters.Filter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.Name);
        }
#pragma warning restore 0169

        static IntPtr id_getName;
        /// <summary>
        /// Returns the result of the Java getName method as a C# string, or null when Java returns
        /// null.
        /// </summary>
        public virtual unsafe string Name
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.filters']/class[@name='Filter']/method[@name='getName' and count(parameter)=0]"
            [Register("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
            get
            {
                if (id_getName == IntPtr.Zero)
                    id_getName = JNIEnv.GetMethodID(class_ref, "getName", "()Ljava/lang/String;");
                if (GetType() == ThresholdType)
                    return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getName), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Holds the callback delegate for getSourceFilter, created once.
        /// </summary>
        static Delegate cb_getSourceFilter;
#pragma warning disable 0169
        static Delegate GetGetSourceFilterHandler()
        {
            if (cb_getSourceFilter == null)
                cb_getSourceFilter = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetSourceFilter);
            return cb_getSourceFilter;
        }

        /// <summary>
        /// The returned filter wrapper is turned into a fresh local reference. Ownership of that
        /// reference passes to the JVM as the method result.
        /// </summary>
        static IntPtr n_GetSourceFilter(IntPtr jnienv, IntPtr native__this)
        {
            global::ixratra.Filters.Filter __this = global::Java.Lang.Object.GetObject<global::ixratra.Filters.Filter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.SourceFilter);
        }
#pragma warning restore 0169

        static IntPtr id_getSourceFilter;
        /// <summary>
        /// Wraps the filter that the Java getSourceFilter method returns. GetObject may return an
        /// existing C# wrapper when one is already tied to that Java object.
        /// </summary>
        public virtual unsafe global::ixratra.Filters.Filter SourceFilter
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.filters']/class[@name='Filter']/method[@name='getSourceFilter' and count(parameter)=0]"
            [Register("getSourceFilter", "()Lcom/pdftron/filters/Filter;", "GetGetSourceFilterHandler")]
            get
            {
                if (id_getSourceFilter == IntPtr.Zero)
                    id_getSourceFilter = JNIEnv.GetMethodID(class_ref, "getSourceFilter", "()Lcom/pdftron/filters/Filter;");
                // The result is wrapped with TransferLocalRef, so the caller gets a managed object
                // and no raw reference to manage.
                if (GetType() == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::ixratra.Filters.Filter>(JNIEnv.CallObjectMethod(Handle, id_getSourceFilter), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<global::ixratra.Filters.Filter>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getSourceFilter", "()Lcom/pdftron/filters/Filter;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Caches the ID of the static Java method __Create. It is looked up with
        /// GetStaticMethodID, so it cannot be used with an instance call.
        /// </summary>
        static IntPtr id___Create_JLcom_pdftron_filters_Filter_;

        [global::Android.Runtime.Register("__Create", "(JLcom/pdftron/filters/Filter;)Lcom/pdftron/filters/Filter;", "")]
        public static unsafe global::ixratra.Filters.Filter __Create(long p0, global::ixratra.Filters.Filter p1)
        {
            if (id___Create_JLcom_pdftron_filters_Filter_ == IntPtr.Zero)
                id___Create_JLcom_pdftron_filters_Filter_ = JNIEnv.GetStaticMethodID(class_ref, "__Create", "(JLcom/pdftron/filters/Filter;)Lcom/pdftron/filters/Filter;");
            // The arguments go in the same order as the descriptor (J then the filter type).
            // Swapping them would not match the signature the method ID was resolved with.
            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            // The returned local reference passes to the wrapper. A null result from Java comes
            // back as null.
            var __rm = global::Java.Lang.Object.GetObject<global::ixratra.Filters.Filter>(JNIEnv.CallStaticObjectMethod(class_ref, id___Create_JLcom_pdftron_filters_Filter_, __args), JniHandleOwnership.TransferLocalRef);

            return __rm;
        }

        /// <summary>
        /// Holds the callback delegate for __GetHandle. Its Func returns long, which matches the
        /// "J" return type in the descriptor.
        /// </summary>
        static Delegate cb___GetHandle;
#pragma warning disable 0169
        static Delegate Get__GetHandleHandler()
        {
            if (cb___GetHandle == null)
                cb___GetHandle = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, long>)n___GetHandle);
            return cb___GetHandle;
        }

        /// <summary>
        /// Forwards Java's call to the virtual C# method, so a subclass override supplies the value
        /// returned to Java.
        /// </summary>
        static long n___GetHandle(IntPtr jnienv, IntPtr native__this)
        {
            global::ixratra.Filters.Filter __this = global::Java.Lang.Object.GetObject<global::ixratra.Filters.Filter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.__GetHandle();
        }
#pragma warning restore 0169

        static IntPtr id___GetHandle;

        [Register("__GetHandle", "()J", "Get__GetHandleHandler")]
        public virtual unsafe long __GetHandle()
        {
            if (id___GetHandle == IntPtr.Zero)
                id___GetHandle = JNIEnv.GetMethodID(class_ref, "__GetHandle", "()J");
            // CallLongMethod gives back a primitive, so there is no wrapping or reference cleanup.
            if (GetType() == ThresholdType)
                return JNIEnv.CallLongMethod(Handle, id___GetHandle);
            else
                return JNIEnv.CallNonvirtualLongMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "__GetHandle", "()J"));
        }

        /// <summary>
        /// Holds the callback delegate for __SetRefHandle. It is an Action because the Java method
        /// returns void.
        /// </summary>
        static Delegate cb___SetRefHandle_Ljava_lang_Object_;
#pragma warning disable 0169
        static Delegate Get__SetRefHandle_Ljava_lang_Object_Handler()
        {
            if (cb___SetRefHandle_Ljava_lang_Object_ == null)
                cb___SetRefHandle_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n___SetRefHandle_Ljava_lang_Object_);
            return cb___SetRefHandle_Ljava_lang_Object_;
        }

        /// <summary>
        /// Both the receiver and the argument are wrapped with DoNotTransfer, because during a
        /// callback the JVM owns these local references and frees them itself.
        /// </summary>
        static void n___SetRefHandle_Ljava_lang_Object_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::ixratra.Filters.Filter __this = global::Java.Lang.Object.GetObject<global::ixratra.Filters.Filter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.__SetRefHandle(p0);
        }
#pragma warning restore 0169

        static IntPtr id___SetRefHandle_Ljava_lang_Object_;

        [Register("__SetRefHandle", "(Ljava/lang/Object;)V", "Get__SetRefHandle_Ljava_lang_Object_Handler")]
        public virtual unsafe void __SetRefHandle(global::Java.Lang.Object p0)
        {
            if (id___SetRefHandle_Ljava_lang_Object_ == IntPtr.Zero)
                id___SetRefHandle_Ljava_lang_Object_ = JNIEnv.GetMethodID(class_ref, "__SetRefHandle", "(Ljava/lang/Object;)V");
            JValue* __args = stackalloc JValue[1];
            // The JValue built from a Java object carries that object's existing Handle; no new
            // reference is created. That is why no DeleteLocalRef follows, unlike the string
            // argument in WriteToFile.
            __args[0] = new JValue(p0);
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id___SetRefHandle_Ljava_lang_Object_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "__SetRefHandle", "(Ljava/lang/Object;)V"), __args);
        }

        /// <summary>
        /// Holds the callback delegate for attachFilter, created once.
        /// </summary>
        static Delegate cb_attachFilter_Lcom_pdftron_filters_Filter_;
#pragma warning disable 0169
        static Delegate GetAttachFilter_Lcom_pdftron_filters_Filter_Handler()
        {
            if (cb_attachFilter_Lcom_pdftron_filters_Filter_ == null)
                cb_attachFilter_Lcom_pdftron_filters_Filter_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_AttachFilter_Lcom_pdftron_filters_Filter_);
            return cb_attachFilter_Lcom_pdftron_filters_Filter_;
        }

        static void n_AttachFilter_Lcom_pdftron_filters_Filter_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::ixratra.Filters.Filter __this = global::Java.Lang.Object.GetObject<global::ixratra.Filters.Filter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The argument filter is wrapped without taking ownership and passed to the virtual
            // AttachFilter, so a C# override receives a managed object.
            global::ixratra.Filters.Filter p0 = global::Java.Lang.Object.GetObject<global::ixratra.Filters.Filter>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.AttachFilter(p0);
        }
#pragma warning restore 0169

        static IntPtr id_attachFilter_Lcom_pdftron_filters_Filter_;

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.filters']/class[@name='Filter']/method[@name='attachFilter' and count(parameter)=1 and parameter[1][@type='com.pdftron.filters.Filter']]"
        [Register("attachFilter", "(Lcom/pdftron/filters/Filter;)V", "GetAttachFilter_Lcom_pdftron_filters_Filter_Handler")]
        public virtual unsafe void AttachFilter(global::ixratra.Filters.Filter p0)
        {
            if (id_attachFilter_Lcom_pdftron_filters_Filter_ == IntPtr.Zero)
                id_attachFilter_Lcom_pdftron_filters_Filter_ = JNIEnv.GetMethodID(class_ref, "attachFilter", "(Lcom/pdftron/filters/Filter;)V");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            // Overrides that call base.AttachFilter pass through this check too, and their
            // nonvirtual branch reaches the Java implementation without recursing back into the
            // override.
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_attachFilter_Lcom_pdftron_filters_Filter_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "attachFilter", "(Lcom/pdftron/filters/Filter;)V"), __args);
        }

        /// <summary>
        /// Holds the callback delegate for canSeek, created once.
        /// </summary>
        static Delegate cb_canSeek;
#pragma warning disable 0169
        static Delegate GetCanSeekHandler()
        {
            if (cb_canSeek == null)
                cb_canSeek = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_CanSeek);
            return cb_canSeek;
        }

        /// <summary>
        /// Returns the virtual CanSeek result to Java as a primitive boolean.
        /// </summary>
        static bool n_CanSeek(IntPtr jnienv, IntPtr native__this)
        {
            global::ixratra.Filters.Filter __this = global::Java.Lang.Object.GetObject<global::ixratra.Filters.Filter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.CanSeek();
        }
#pragma warning restore 0169

        static IntPtr id_canSeek;

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.filters']/class[@name='Filter']/method[@name='canSeek' and count(parameter)=0]"
        [Register("canSeek", "()Z", "GetCanSeekHandler")]
        public virtual unsafe bool CanSeek()
        {
            if (id_canSeek == IntPtr.Zero)
                id_canSeek = JNIEnv.GetMethodID(class_ref, "canSeek", "()Z");
            if (GetType() == ThresholdType)
                return JNIEnv.CallBooleanMethod(Handle, id_canSeek);
            else
                return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "canSeek", "()Z"));
        }

        /// <summary>
        /// Holds the callback delegate for createInputIterator, created once.
        /// </summary>
        static Delegate cb_createInputIterator;
#pragma warning disable 0169
        static Delegate GetCreateInputIteratorHandler()
        {
            if (cb_createInputIterator == null)
                cb_createInputIterator = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_CreateInputIterator);
            return cb_createInputIterator;
        }

        /// <summary>
        /// The iterator returned by the override is given to Java as a new local reference.
        /// </summary>
        static IntPtr n_CreateInputIterator(IntPtr jnienv, IntPtr native__this)
        {
            global::ixratra.Filters.Filter __this = global::Java.Lang.Object.GetObject<global::ixratra.Filters.Filter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.CreateInputIterator());
        }
#pragma warning restore 0169

        static IntPtr id_createInputIterator;

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.filters']/class[@name='Filter']/method[@name='createInputIterator' and count(parameter)=0]"
        [Register("createInputIterator", "()Lcom/pdftron/filters/Filter;", "GetCreateInputIteratorHandler")]
        public virtual unsafe global::ixratra.Filters.Filter CreateInputIterator()
        {
            if (id_createInputIterator == IntPtr.Zero)
                id_createInputIterator = JNIEnv.GetMethodID(class_ref, "createInputIterator", "()Lcom/pdftron/filters/Filter;");
            if (GetType() == ThresholdType)
                return global::Java.Lang.Object.GetObject<global::ixratra.Filters.Filter>(JNIEnv.CallObjectMethod(Handle, id_createInputIterator), JniHandleOwnership.TransferLocalRef);
            else
                return global::Java.Lang.Object.GetObject<global::ixratra.Filters.Filter>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "createInputIterator", "()Lcom/pdftron/filters/Filter;")), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Holds the callback delegate for destroy, created once.
        /// </summary>
        static Delegate cb_destroy;
#pragma warning disable 0169
        static Delegate GetDestroyHandler()
        {
            if (cb_destroy == null)
                cb_destroy = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_Destroy);
            return cb_destroy;
        }

        static void n_Destroy(IntPtr jnienv, IntPtr native__this)
        {
            global::ixratra.Filters.Filter __this = global::Java.Lang.Object.GetObject<global::ixratra.Filters.Filter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Calls the virtual Destroy, so a subclass override runs when Java invokes destroy.
            __this.Destroy();
        }
#pragma warning restore 0169

        static IntPtr id_destroy;

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.filters']/class[@name='Filter']/method[@name='destroy' and count(parameter)=0]"
        [Register("destroy", "()V", "GetDestroyHandler")]
        public virtual unsafe void Destroy()
        {
            if (id_destroy == IntPtr.Zero)
                id_destroy = JNIEnv.GetMethodID(class_ref, "destroy", "()V");
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_destroy);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "destroy", "()V"));
        }

        /// <summary>
        /// Holds the callback delegate for flush, created once.
        /// </summary>
        static Delegate cb_flush;
#pragma warning disable 0169
        static Delegate GetFlushHandler()
        {
            if (cb_flush == null)
                cb_flush = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_Flush);
            return cb_flush;
        }

        static void n_Flush(IntPtr jnienv, IntPtr native__this)
        {
            global::ixratra.Filters.Filter __this = global::Java.Lang.Object.GetObject<global::ixratra.Filters.Filter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Flush();
        }
#pragma warning restore 0169

        static IntPtr id_flush;

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.filters']/class[@name='Filter']/method[@name='flush' and count(parameter)=0]"
        [Register("flush", "()V", "GetFlushHandler")]
        public virtual unsafe void Flush()
        {
            if (id_flush == IntPtr.Zero)
                id_flush = JNIEnv.GetMethodID(class_ref, "flush", "()V");
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_flush);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "flush", "()V"));
        }

        /// <summary>
        /// Holds the callback delegate for flushAll, created once.
        /// </summary>
        static Delegate cb_flushAll;
#pragma warning disable 0169
        static Delegate GetFlushAllHandler()
        {
            if (cb_flushAll == null)
                cb_flushAll = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_FlushAll);
            return cb_flushAll;
        }

        static void n_FlushAll(IntPtr jnienv, IntPtr native__this)
        {
            global::ixratra.Filters.Filter __this = global::Java.Lang.Object.GetObject<global::ixratra.Filters.Filter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.FlushAll();
        }
#pragma warning restore 0169

        static IntPtr id_flushAll;

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.filters']/class[@name='Filter']/method[@name='flushAll' and count(parameter)=0]"
        [Register("flushAll", "()V", "GetFlushAllHandler")]
        public virtual unsafe void FlushAll()
        {
            if (id_flushAll == IntPtr.Zero)
                id_flushAll = JNIEnv.GetMethodID(class_ref, "flushAll", "()V");
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_flushAll);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "flushAll", "()V"));
        }

        /// <summary>
        /// Holds the callback delegate for releaseAttachedFilter, created once.
        /// </summary>
        static Delegate cb_releaseAttachedFilter;
#pragma warning disable 0169
        static Delegate GetReleaseAttachedFilterHandler()
        {
            if (cb_releaseAttachedFilter == null)
                cb_releaseAttachedFilter = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_ReleaseAttachedFilter);
            return cb_releaseAttachedFilter;
        }

        static IntPtr n_ReleaseAttachedFilter(IntPtr jnienv, IntPtr native__this)
        {
            global::ixratra.Filters.Filter __this = global::Java.Lang.Object.GetObject<global::ixratra.Filters.Filter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.ReleaseAttachedFilter());
        }
#pragma warning restore 0169

        static IntPtr id_releaseAttachedFilter;

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.filters']/class[@name='Filter']/method[@name='releaseAttachedFilter' and count(parameter)=0]"
        [Register("releaseAttachedFilter", "()Lcom/pdftron/filters/Filter;", "GetReleaseAttachedFilterHandler")]
        public virtual unsafe global::ixratra.Filters.Filter ReleaseAttachedFilter()
        {
            if (id_releaseAttachedFilter == IntPtr.Zero)
                id_releaseAttachedFilter = JNIEnv.GetMethodID(class_ref, "releaseAttachedFilter", "()Lcom/pdftron/filters/Filter;");
            if (GetType() == ThresholdType)
                return global::Java.Lang.Object.GetObject<global::ixratra.Filters.Filter>(JNIEnv.CallObjectMethod(Handle, id_releaseAttachedFilter), JniHandleOwnership.TransferLocalRef);
            else
                return global::Java.Lang.Object.GetObject<global::ixratra.Filters.Filter>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "releaseAttachedFilter", "()Lcom/pdftron/filters/Filter;")), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Holds the callback delegate for seek. Its Action takes a long and an int, matching the
        /// "(JI)V" descriptor.
        /// </summary>
        static Delegate cb_seek_JI;
#pragma warning disable 0169
        static Delegate GetSeek_JIHandler()
        {
            if (cb_seek_JI == null)
                cb_seek_JI = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, long, int>)n_Seek_JI);
            return cb_seek_JI;
        }

        /// <summary>
        /// Java passes primitive arguments by value, so p0 and p1 go straight to the virtual Seek
        /// with no conversion.
        /// </summary>
        static void n_Seek_JI(IntPtr jnienv, IntPtr native__this, long p0, int p1)
        {
            global::ixratra.Filters.Filter __this = global::Java.Lang.Object.GetObject<global::ixratra.Filters.Filter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Seek(p0, p1);
        }
#pragma warning restore 0169

        static IntPtr id_seek_JI;

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.filters']/class[@name='Filter']/method[@name='seek' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='int']]"
        [Register("seek", "(JI)V", "GetSeek_JIHandler")]
        public virtual unsafe void Seek(long p0, int p1)
        {
            if (id_seek_JI == IntPtr.Zero)
                id_seek_JI = JNIEnv.GetMethodID(class_ref, "seek", "(JI)V");
            // For a call such as Seek(100, 0), args[0] holds 100 as a jlong and args[1] holds 0 as
            // a jint, in the order that "(JI)V" requires.
            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_seek_JI, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "seek", "(JI)V"), __args);
        }

        /// <summary>
        /// Holds the callback delegate for setStreamLength, created once.
        /// </summary>
        static Delegate cb_setStreamLength_J;
#pragma warning disable 0169
        static Delegate GetSetStreamLength_JHandler()
        {
            if (cb_setStreamLength_J == null)
                cb_setStreamLength_J = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, long>)n_SetStreamLength_J);
            return cb_setStreamLength_J;
        }

        static void n_SetStreamLength_J(IntPtr jnienv, IntPtr native__this, long p0)
        {
            global::ixratra.Filters.Filter __this = global::Java.Lang.Object.GetObject<global::ixratra.Filters.Filter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetStreamLength(p0);
        }
#pragma warning restore 0169

        static IntPtr id_setStreamLength_J;

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.filters']/class[@name='Filter']/method[@name='setStreamLength' and count(parameter)=1 and parameter[1][@type='long']]"
        [Register("setStreamLength", "(J)V", "GetSetStreamLength_JHandler")]
        public virtual unsafe void SetStreamLength(long p0)
        {
            if (id_setStreamLength_J == IntPtr.Zero)
                id_setStreamLength_J = JNIEnv.GetMethodID(class_ref, "setStreamLength", "(J)V");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_setStreamLength_J, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setStreamLength", "(J)V"), __args);
        }

        /// <summary>
        /// Holds the callback delegate for tell, created once.
        /// </summary>
        static Delegate cb_tell;
#pragma warning disable 0169
        static Delegate GetTellHandler()
        {
            if (cb_tell == null)
                cb_tell = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, long>)n_Tell);
            return cb_tell;
        }

        static long n_Tell(IntPtr jnienv, IntPtr native__this)
        {
            global::ixratra.Filters.Filter __this = global::Java.Lang.Object.GetObject<global::ixratra.Filters.Filter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Tell();
        }
#pragma warning restore 0169

        static IntPtr id_tell;

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.filters']/class[@name='Filter']/method[@name='tell' and count(parameter)=0]"
        [Register("tell", "()J", "GetTellHandler")]
        public virtual unsafe long Tell()
        {
            if (id_tell == IntPtr.Zero)
                id_tell = JNIEnv.GetMethodID(class_ref, "tell", "()J");
            if (GetType() == ThresholdType)
                return JNIEnv.CallLongMethod(Handle, id_tell);
            else
                return JNIEnv.CallNonvirtualLongMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "tell", "()J"));
        }

        /// <summary>
        /// Holds the callback delegate for writeToFile. The Java string arrives as an IntPtr and
        /// the flag as a bool.
        /// </summary>
        static Delegate cb_writeToFile_Ljava_lang_String_Z;
#pragma warning disable 0169
        static Delegate GetWriteToFile_Ljava_lang_String_ZHandler()
        {
            if (cb_writeToFile_Ljava_lang_String_Z == null)
                cb_writeToFile_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, bool>)n_WriteToFile_Ljava_lang_String_Z);
            return cb_writeToFile_Ljava_lang_String_Z;
        }

        /// <summary>
        /// The Java string argument is copied into a C# string with DoNotTransfer, because during
        /// the callback the JVM owns that reference.
        /// </summary>
        static void n_WriteToFile_Ljava_lang_String_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
        {
            global::ixratra.Filters.Filter __this = global::Java.Lang.Object.GetObject<global::ixratra.Filters.Filter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.WriteToFile(p0, p1);
        }
#pragma warning restore 0169

        static IntPtr id_writeToFile_Ljava_lang_String_Z;

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pdftron.filters']/class[@name='Filter']/method[@name='writeToFile' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
        [Register("writeToFile", "(Ljava/lang/String;Z)V", "GetWriteToFile_Ljava_lang_String_ZHandler")]
        public virtual unsafe void WriteToFile(string p0, bool p1)
        {
            if (id_writeToFile_Ljava_lang_String_Z == IntPtr.Zero)
                id_writeToFile_Ljava_lang_String_Z = JNIEnv.GetMethodID(class_ref, "writeToFile", "(Ljava/lang/String;Z)V");
            // NewString creates a Java string as a local reference owned by this method. The
            // try/finally below guarantees it is deleted even when the Java call throws.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JValue* __args = stackalloc JValue[2];
                __args[0] = new JValue(native_p0);
                __args[1] = new JValue(p1);
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_writeToFile_Ljava_lang_String_Z, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "writeToFile", "(Ljava/lang/String;Z)V"), __args);
            }
            finally
            {
                // The Java call has already returned by the time this runs, so the string
                // reference is no longer needed. It is freed here whether the call succeeded or
                // threw.
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }
    }
}
