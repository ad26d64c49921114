/*
 * Wraps a Java curve-builder object through JNI so managed code can add source points, read counts
 * and per-index cubic coordinates, and call destroy on the Java side. Each public method looks up
 * its Java method ID once, caches it in a static field, and invokes it on the wrapped instance.
 * Each method also has a static n_ callback and a Get…Handler factory named in its Register
 * attribute, which let Java call back into managed overrides. When the runtime type is a managed
 * subclass, calls go nonvirtual to the base Java class, so the Java call does not route back into
 * the managed override.
 */
using System;
using Android.Runtime;


namespace ixratra.PDF
{
    [Register("com/pdftron/pdf/CubicCurveBuilder", DoNotGenerateAcw = true)]
    public class CubicCurveBuilder : Java.Lang.Object
    {
        /// <summary>
        /// Global class reference filled in lazily by class_ref through JNIEnv.FindClass, then
        /// shared by every instance and every method-ID lookup.
        /// </summary>
        internal static IntPtr java_class_handle;

        /// <summary>
        /// Each id_ field holds a cached JNI method ID and stays IntPtr.Zero until its method is
        /// first called; each cb_ field holds a callback delegate built once by its handler
        /// factory.
        /// </summary>
        static IntPtr id_ctor_J;
        static Delegate cb___GetHandle;
        static IntPtr id___GetHandle;
        static Delegate cb_addSourcePoint_DD;
        static IntPtr id_addSourcePoint_DD;
        static Delegate cb_destroy;
        static IntPtr id_destroy;
        static Delegate cb_getCubicXCoord_I;
        static IntPtr id_getCubicXCoord_I;
        static Delegate cb_getCubicYCoord_I;
        static IntPtr id_getCubicYCoord_I;
        static Delegate cb_numCubicPoints;
        static IntPtr id_numCubicPoints;
        static Delegate cb_numSourcePoints;
        static IntPtr id_numSourcePoints;

        internal static IntPtr class_ref
        {
            // Passing java_class_handle by ref lets FindClass store the handle, so the class
            // lookup happens only on first use.
            get { return JNIEnv.FindClass("com/pdftron/pdf/CubicCurveBuilder", ref java_class_handle); }
        }

        /// <summary>
        /// Together with ThresholdType, this tells each method whether the instance is exactly this
        /// binding type or a subclass, which decides between a virtual and a nonvirtual Java call.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return typeof(CubicCurveBuilder); }
        }

        /// <summary>
        /// Used by the runtime to wrap an existing Java reference; transfer says whether this
        /// wrapper takes ownership of that reference.
        /// </summary>
        protected CubicCurveBuilder(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java object from a long handle value, calling the Java constructor with
        /// signature (J)V.
        /// </summary>
        [Register(".ctor", "(J)V", "")]
        public unsafe CubicCurveBuilder(long nativeHandle)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle can already be attached when the Java side created this peer first;
            // returning here avoids creating a second Java instance.
            if (Handle != IntPtr.Zero)
                return;

            // The single JNI argument is the long handle, stack-allocated for the duration of the
            // constructor call.
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(nativeHandle);

            // For a managed subclass, creation goes by the runtime type so the subclass's Java
            // wrapper is instantiated rather than the base class.
            if (GetType() != typeof(CubicCurveBuilder))
            {
                // TransferLocalRef makes this wrapper take over the local reference that
                // StartCreateInstance returns.
                SetHandle(JNIEnv.StartCreateInstance(GetType(), "(J)V", args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "(J)V", args);
                return;
            }

            // For the exact type, the constructor ID is looked up once and reused on later
            // constructions.
            if (id_ctor_J == IntPtr.Zero)
                id_ctor_J = JNIEnv.GetMethodID(class_ref, "<init>", "(J)V");
            SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_J, args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_J, args);
        }

        /// <summary>
        /// The runtime finds this factory by the name given in the Register attribute; the delegate
        /// is created on the first request and cached after that.
        /// </summary>
        static Delegate Get__GetHandleHandler()
        {
            if (cb___GetHandle == null)
                cb___GetHandle = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, long>(n___GetHandle));
            return cb___GetHandle;
        }

        /// <summary>
        /// Called from Java: it finds the managed peer without taking ownership of the reference,
        /// then calls the virtual method so any managed override runs.
        /// </summary>
        static long n___GetHandle(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<CubicCurveBuilder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return self.__GetHandle();
        }

        [Register("__GetHandle", "()J", "Get__GetHandleHandler")]
        public virtual long __GetHandle()
        {
            if (id___GetHandle == IntPtr.Zero)
                id___GetHandle = JNIEnv.GetMethodID(class_ref, "__GetHandle", "()J");

            // In a subclass the method ID is looked up on every call instead of being cached, and
            // the call bypasses Java virtual dispatch.
            if (GetType() != ThresholdType)
                return JNIEnv.CallNonvirtualLongMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "__GetHandle", "()J"));
            return JNIEnv.CallLongMethod(Handle, id___GetHandle);
        }

        static Delegate GetAddSourcePoint_DDHandler()
        {
            if (cb_addSourcePoint_DD == null)
                cb_addSourcePoint_DD = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, double, double>(n_AddSourcePoint_DD));
            return cb_addSourcePoint_DD;
        }

        /// <summary>
        /// Java-to-managed entry for addSourcePoint, forwarding both coordinates unchanged to the
        /// virtual AddSourcePoint.
        /// </summary>
        static void n_AddSourcePoint_DD(IntPtr jnienv, IntPtr native__this, double x, double y)
        {
            var self = Java.Lang.Object.GetObject<CubicCurveBuilder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            self.AddSourcePoint(x, y);
        }

        [Register("addSourcePoint", "(DD)V", "GetAddSourcePoint_DDHandler")]
        public virtual unsafe void AddSourcePoint(double x, double y)
        {
            if (id_addSourcePoint_DD == IntPtr.Zero)
                id_addSourcePoint_DD = JNIEnv.GetMethodID(class_ref, "addSourcePoint", "(DD)V");

            // The arguments go in the order x, then y, to match the (DD)V signature; swapping them
            // would swap the coordinates on the Java side.
            JValue* args = stackalloc JValue[2];
            args[0] = new JValue(x);
            args[1] = new JValue(y);

            if (GetType() != ThresholdType)
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "addSourcePoint", "(DD)V"), args);
            else
                JNIEnv.CallVoidMethod(Handle, id_addSourcePoint_DD, args);
        }

        static Delegate GetDestroyHandler()
        {
            if (cb_destroy == null)
                cb_destroy = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_Destroy));
            return cb_destroy;
        }

        /// <summary>
        /// Java-to-managed entry for destroy, dispatched to the managed peer found from the JNI
        /// this pointer.
        /// </summary>
        static void n_Destroy(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<CubicCurveBuilder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            self.Destroy();
        }

        [Register("destroy", "()V", "GetDestroyHandler")]
        public virtual void Destroy()
        {
            // This forwards to the Java destroy method and changes no managed state; Handle stays
            // as it was afterwards.
            if (id_destroy == IntPtr.Zero)
                id_destroy = JNIEnv.GetMethodID(class_ref, "destroy", "()V");

            if (GetType() != ThresholdType)
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "destroy", "()V"));
            else
                JNIEnv.CallVoidMethod(Handle, id_destroy);
        }

        static Delegate GetGetCubicXCoord_IHandler()
        {
            if (cb_getCubicXCoord_I == null)
                cb_getCubicXCoord_I = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int, double>(n_GetCubicXCoord_I));
            return cb_getCubicXCoord_I;
        }

        /// <summary>
        /// Java-to-managed entry that returns the managed result of GetCubicXCoord for the given
        /// index.
        /// </summary>
        static double n_GetCubicXCoord_I(IntPtr jnienv, IntPtr native__this, int index)
        {
            var self = Java.Lang.Object.GetObject<CubicCurveBuilder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return self.GetCubicXCoord(index);
        }

        [Register("getCubicXCoord", "(I)D", "GetGetCubicXCoord_IHandler")]
        public virtual unsafe double GetCubicXCoord(int index)
        {
            if (id_getCubicXCoord_I == IntPtr.Zero)
                id_getCubicXCoord_I = JNIEnv.GetMethodID(class_ref, "getCubicXCoord", "(I)D");

            JValue* args = stackalloc JValue[1];
            // The index is wrapped as a JNI int; this wrapper does not check it against
            // NumCubicPoints or any other bound, so range handling is left to the Java method.
            args[0] = new JValue(index);

            if (GetType() != ThresholdType)
                return JNIEnv.CallNonvirtualDoubleMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getCubicXCoord", "(I)D"), args);
            return JNIEnv.CallDoubleMethod(Handle, id_getCubicXCoord_I, args);
        }

        static Delegate GetGetCubicYCoord_IHandler()
        {
            if (cb_getCubicYCoord_I == null)
                cb_getCubicYCoord_I = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int, double>(n_GetCubicYCoord_I));
            return cb_getCubicYCoord_I;
        }

        /// <summary>
        /// The Y counterpart of n_GetCubicXCoord_I, built the same way.
        /// </summary>
        static double n_GetCubicYCoord_I(IntPtr jnienv, IntPtr native__this, int index)
        {
            var self = Java.Lang.Object.GetObject<CubicCurveBuilder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return self.GetCubicYCoord(index);
        }

        [Register("getCubicYCoord", "(I)D", "GetGetCubicYCoord_IHandler")]
        public virtual unsafe double GetCubicYCoord(int index)
        {
            if (id_getCubicYCoord_I == IntPtr.Zero)
                id_getCubicYCoord_I = JNIEnv.GetMethodID(class_ref, "getCubicYCoord", "(I)D");

            JValue* args = stackalloc JValue[1];
            // As in GetCubicXCoord, the index goes to Java unchecked and the returned double comes
            // back as is.
            args[0] = new JValue(index);

            if (GetType() != ThresholdType)
                return JNIEnv.CallNonvirtualDoubleMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getCubicYCoord", "(I)D"), args);
            return JNIEnv.CallDoubleMethod(Handle, id_getCubicYCoord_I, args);
        }

        static Delegate GetNumCubicPointsHandler()
        {
            if (cb_numCubicPoints == null)
                cb_numCubicPoints = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int>(n_NumCubicPoints));
            return cb_numCubicPoints;
        }

        /// <summary>
        /// Java-to-managed entry for numCubicPoints, returning the managed override's count.
        /// </summary>
        static int n_NumCubicPoints(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<CubicCurveBuilder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return self.NumCubicPoints();
        }

        [Register("numCubicPoints", "()I", "GetNumCubicPointsHandler")]
        public virtual int NumCubicPoints()
        {
            // The count comes directly from the Java object on each call and is not cached on the
            // managed side.
            if (id_numCubicPoints == IntPtr.Zero)
                id_numCubicPoints = JNIEnv.GetMethodID(class_ref, "numCubicPoints", "()I");

            if (GetType() != ThresholdType)
                return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "numCubicPoints", "()I"));
            return JNIEnv.CallIntMethod(Handle, id_numCubicPoints);
        }

        static Delegate GetNumSourcePointsHandler()
        {
            if (cb_numSourcePoints == null)
                cb_numSourcePoints = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int>(n_NumSourcePoints));
            return cb_numSourcePoints;
        }

        /// <summary>
        /// Java-to-managed entry for numSourcePoints.
        /// </summary>
        static int n_NumSourcePoints(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<CubicCurveBuilder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return self.NumSourcePoints();
        }

        [Register("numSourcePoints", "()I", "GetNumSourcePointsHandler")]
        public virtual int NumSourcePoints()
        {
            // This is computed on the Java side on each call, so it reflects every AddSourcePoint
            // call already made on the same Java object.
            if (id_numSourcePoints == IntPtr.Zero)
                id_numSourcePoints = JNIEnv.GetMethodID(class_ref, "numSourcePoints", "()I");

            if (GetType() != ThresholdType)
                return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "numSourcePoints", "()I"));
            return JNIEnv.CallIntMethod(Handle, id_numSourcePoints);
        }
    }
}
