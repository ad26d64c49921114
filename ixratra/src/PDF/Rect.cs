/*
 * Wraps a Java rectangle class so managed code can create one, read and change its four
 * coordinates, and call its geometry methods, with each call forwarded over JNI. Every forwarded
 * member follows one pattern. On first use it looks up the Java method ID and caches it. It packs
 * any arguments into a stack-allocated JValue array. It then calls the Java object virtually or,
 * when the instance is a managed subclass, nonvirtually on the bound Java class. Each member also
 * has a static n_ callback and a handler getter named in its Register attribute, so Java calls on
 * a managed subclass reach the managed override. The members shown keep no coordinates in managed
 * fields, only the Java handle and static caches of class and method IDs.
 */
using System;
using Android.Runtime;

namespace ixratra.PDF {
  /// <summary>This class represents a PDF 'rectangle' object. The struct has four values defining the minimum and maximum x and y values of the rectangle. </summary>
  /// <remarks>This class represents a PDF 'rectangle' object. The struct has four values defining the minimum and maximum x and y values of the rectangle.
  /// It is common in Adobe PDF APIs to define a rectangle starting from lower-left corner and ending in the upper-right corner.
  /// <P> <I>Rectangles</I> are used to describe locations on a page and bounding boxes of many types of objects, e.g.
  /// fonts, annotations and images.
  /// </remarks>
  [global::Android.Runtime.Register("com/pdftron/pdf/Rect", DoNotGenerateAcw=true)]
  public partial class Rect : global::Java.Lang.Object {
    /// <summary>
    /// Cached Java class reference. FindClass fills it through the ref argument on the first
    /// lookup, and every later read of class_ref reuses the stored value.
    /// </summary>
    internal static new IntPtr java_class_handle;
    /// <summary>
    /// Every member resolves its method IDs against this class, so it must refer to the same Java
    /// class named in the Register attribute on the type.
    /// </summary>
    internal static IntPtr class_ref {
      get {
        return JNIEnv.FindClass ("com/pdftron/pdf/Rect", ref java_class_handle); 
      }
    }

    /// <summary>
    /// Target of the nonvirtual calls made when the instance is a managed subclass, so the bound
    /// Java implementation runs instead of a subclass override.
    /// </summary>
    protected override IntPtr ThresholdClass {
      get { return class_ref; }
    }

    /// <summary>
    /// Every forwarding member compares GetType() with this value. The two are equal only for a
    /// plain Rect, which is then called virtually. Any subclass is called nonvirtually.
    /// </summary>
    protected override global::System.Type ThresholdType {
      get { return typeof (Rect); }
    }

    /// <summary>
    /// The runtime uses this to wrap a Java object that already exists. The transfer value tells
    /// the base class whether the wrapper takes over the given reference or leaves it with the
    /// caller.
    /// </summary>
    protected Rect (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
    /// <summary>
    /// Constructor ID for the four-double Java constructor, looked up on the first plain Rect
    /// construction and reused afterwards.
    /// </summary>
    static IntPtr id_ctor_DDDD;
    [Register (".ctor", "(DDDD)V", "")]
    public unsafe Rect (double p0, double p1, double p2, double p3)
      : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
      // A nonzero handle means a Java object is already bound to this wrapper, for example when
      // Java created it and the runtime is activating the managed side, so no second Java object
      // is built.
      if (Handle != IntPtr.Zero)
        return;

      // The values go in the order given, matching the (DDDD)V signature: for new Rect(0, 0, 612,
      // 792), slot 0 holds 0 and slot 3 holds 792.
      JValue* __args = stackalloc JValue [4];
      __args [0] = new JValue (p0);
      __args [1] = new JValue (p1);
      __args [2] = new JValue (p2);
      __args [3] = new JValue (p3);
      // A managed subclass has its own generated Java type, so creation goes by the runtime type.
      // If the bound class were instantiated instead, Java would hold a plain Rect and never call
      // the subclass overrides.
      if (GetType () != typeof (Rect)) {
        SetHandle (
            JNIEnv.StartCreateInstance (GetType (), "(DDDD)V", __args),
            JniHandleOwnership.TransferLocalRef);
        // The handle is set between the start and finish steps, so the Java constructor runs on an
        // object already bound to this wrapper.
        JNIEnv.FinishCreateInstance (Handle, "(DDDD)V", __args);
        return;
      }

      // Only the plain Rect path caches this ID. The subclass path above resolves its constructor
      // by signature through the runtime type instead.
      if (id_ctor_DDDD == IntPtr.Zero)
        id_ctor_DDDD = JNIEnv.GetMethodID (class_ref, "<init>", "(DDDD)V");
      SetHandle (
          JNIEnv.StartCreateInstance (class_ref, id_ctor_DDDD, __args),
          JniHandleOwnership.TransferLocalRef);
      // TransferLocalRef hands the local reference from StartCreateInstance to the wrapper, which
      // then manages it rather than leaving it to the caller.
      JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_DDDD, __args);
    }

    /// <summary>
    /// Constructor ID for the parameterless Java constructor, cached on first plain Rect
    /// construction.
    /// </summary>
    static IntPtr id_ctor;
    [Register (".ctor", "()V", "")]
    public Rect ()
      : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
      // Same activation guard as the four-double constructor: an existing handle means the Java
      // side is already built.
      if (Handle != IntPtr.Zero)
        return;

      // A subclass is created through its own Java type so that its overrides are reachable, as in
      // the four-double constructor.
      if (GetType () != typeof (Rect)) {
        SetHandle (
            JNIEnv.StartCreateInstance (GetType (), "()V"),
            JniHandleOwnership.TransferLocalRef);
        JNIEnv.FinishCreateInstance (Handle, "()V");
        return;
      }

      if (id_ctor == IntPtr.Zero)
        id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
      SetHandle (
          JNIEnv.StartCreateInstance (class_ref, id_ctor),
          JniHandleOwnership.TransferLocalRef);
      JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
    }

    /// <summary>
    /// Marshaling delegate for getHeight, created once and returned on every later request so the
    /// runtime always receives the same instance.
    /// </summary>
    static Delegate cb_getHeight;
#pragma warning disable 0169
    /// <summary>
    /// The runtime finds this getter by the name in the Register attribute on Height when it
    /// registers getHeight for a managed subclass.
    /// </summary>
    static Delegate GetGetHeightHandler ()
    {
      if (cb_getHeight == null)
        cb_getHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetHeight);
      return cb_getHeight;
    }

    /// <summary>
    /// Java-to-managed entry point. It finds the wrapper for the Java this without taking ownership
    /// of the reference, then reads the virtual Height so a subclass override supplies the value.
    /// </summary>
    static double n_GetHeight (IntPtr jnienv, IntPtr native__this)
    {
      global::ixratra.PDF.Rect __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Rect> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      return __this.Height;
    }
#pragma warning restore 0169

    static IntPtr id_getHeight;
    /// <summary>
    /// Each read asks Java again; no value is cached on the managed side.
    /// </summary>
    public virtual unsafe double Height {
      [Register ("getHeight", "()D", "GetGetHeightHandler")]
      get {
        if (id_getHeight == IntPtr.Zero)
          id_getHeight = JNIEnv.GetMethodID (class_ref, "getHeight", "()D");
        // A virtual call on a subclass instance would land in its Java override, which calls back
        // into this managed property and loops. The subclass branch therefore calls the bound Java
        // method nonvirtually and looks up its ID on every call instead of caching it.
        if (GetType () == ThresholdType)
          return JNIEnv.CallDoubleMethod  (Handle, id_getHeight);
        else
          return JNIEnv.CallNonvirtualDoubleMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHeight", "()D"));
      }
    }

    static Delegate cb_getWidth;
#pragma warning disable 0169
    /// <summary>
    /// Handler getter named by the Register attribute on Width, built and cached like the Height
    /// handler.
    /// </summary>
    static Delegate GetGetWidthHandler ()
    {
      if (cb_getWidth == null)
        cb_getWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetWidth);
      return cb_getWidth;
    }

    /// <summary>
    /// Routes a Java call of getWidth to the managed Width, so a subclass override answers.
    /// </summary>
    static double n_GetWidth (IntPtr jnienv, IntPtr native__this)
    {
      global::ixratra.PDF.Rect __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Rect> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      return __this.Width;
    }
#pragma warning restore 0169

    static IntPtr id_getWidth;
    /// <summary>
    /// Forwarded to Java getWidth with the same virtual or nonvirtual choice as Height.
    /// </summary>
    public virtual unsafe double Width {
      [Register ("getWidth", "()D", "GetGetWidthHandler")]
      get {
        if (id_getWidth == IntPtr.Zero)
          id_getWidth = JNIEnv.GetMethodID (class_ref, "getWidth", "()D");
        if (GetType () == ThresholdType)
          return JNIEnv.CallDoubleMethod  (Handle, id_getWidth);
        else
          return JNIEnv.CallNonvirtualDoubleMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getWidth", "()D"));
      }
    }

    /// <summary>
    /// Getter and setter of X1 each have their own cached delegate, because Java registers them as
    /// two separate methods.
    /// </summary>
    static Delegate cb_getX1;
    static Delegate cb_setX1_D;
#pragma warning disable 0169
    static Delegate GetGetX1Handler ()
    {
      if (cb_getX1 == null)
        cb_getX1 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetX1);
      return cb_getX1;
    }

    /// <summary>
    /// Java-to-managed path for getX1, returning the managed X1 value, overridden or not.
    /// </summary>
    static double n_GetX1 (IntPtr jnienv, IntPtr native__this)
    {
      global::ixratra.PDF.Rect __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Rect> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      return __this.X1;
    }

    /// <summary>
    /// Handler for the setter side, named in the Register attribute on the X1 setter.
    /// </summary>
    static Delegate GetSetX1_DHandler ()
    {
      if (cb_setX1_D == null)
        cb_setX1_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetX1_D);
      return cb_setX1_D;
    }

    /// <summary>
    /// Passes the double from Java straight to the managed setter, so a subclass override of X1
    /// sees the new value.
    /// </summary>
    static void n_SetX1_D (IntPtr jnienv, IntPtr native__this, double p0)
    {
      global::ixratra.PDF.Rect __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Rect> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      __this.X1 = p0;
    }
#pragma warning restore 0169

    static IntPtr id_getX1;
    static IntPtr id_setX1_D;
    /// <summary>
    /// Both accessors forward to Java, so a value set here is what the next read returns unless
    /// Java changes it.
    /// </summary>
    public virtual unsafe double X1 {
      [Register ("getX1", "()D", "GetGetX1Handler")]
      get {
        if (id_getX1 == IntPtr.Zero)
          id_getX1 = JNIEnv.GetMethodID (class_ref, "getX1", "()D");
        if (GetType () == ThresholdType)
          return JNIEnv.CallDoubleMethod  (Handle, id_getX1);
        else
          return JNIEnv.CallNonvirtualDoubleMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getX1", "()D"));
      }
      [Register ("setX1", "(D)V", "GetSetX1_DHandler")]
      set {
        if (id_setX1_D == IntPtr.Zero)
          id_setX1_D = JNIEnv.GetMethodID (class_ref, "setX1", "(D)V");
        // One slot suffices because setX1 takes a single double, matching the (D)V signature.
        JValue* __args = stackalloc JValue [1];
        __args [0] = new JValue (value);
        // Same dispatch rule as the getters: virtual for a plain Rect, nonvirtual on the bound
        // class for a subclass.
        if (GetType () == ThresholdType)
          JNIEnv.CallVoidMethod  (Handle, id_setX1_D, __args);
        else
          JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setX1", "(D)V"), __args);
      }
    }

    /// <summary>
    /// Delegates for X2, built on first request like those of X1.
    /// </summary>
    static Delegate cb_getX2;
    static Delegate cb_setX2_D;
#pragma warning disable 0169
    static Delegate GetGetX2Handler ()
    {
      if (cb_getX2 == null)
        cb_getX2 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetX2);
      return cb_getX2;
    }

    static double n_GetX2 (IntPtr jnienv, IntPtr native__this)
    {
      global::ixratra.PDF.Rect __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Rect> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      return __this.X2;
    }

    static Delegate GetSetX2_DHandler ()
    {
      if (cb_setX2_D == null)
        cb_setX2_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetX2_D);
      return cb_setX2_D;
    }

    /// <summary>
    /// Java-to-managed setter path for X2, mirroring the X1 setter callback.
    /// </summary>
    static void n_SetX2_D (IntPtr jnienv, IntPtr native__this, double p0)
    {
      global::ixratra.PDF.Rect __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Rect> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      __this.X2 = p0;
    }
#pragma warning restore 0169

    static IntPtr id_getX2;
    static IntPtr id_setX2_D;
    /// <summary>
    /// Forwarded to Java getX2 and setX2, with the same caching and dispatch rules as X1.
    /// </summary>
    public virtual unsafe double X2 {
      [Register ("getX2", "()D", "GetGetX2Handler")]
      get {
        if (id_getX2 == IntPtr.Zero)
          id_getX2 = JNIEnv.GetMethodID (class_ref, "getX2", "()D");
        if (GetType () == ThresholdType)
          return JNIEnv.CallDoubleMethod  (Handle, id_getX2);
        else
          return JNIEnv.CallNonvirtualDoubleMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getX2", "()D"));
      }
      [Register ("setX2", "(D)V", "GetSetX2_DHandler")]
      set {
        if (id_setX2_D == IntPtr.Zero)
          id_setX2_D = JNIEnv.GetMethodID (class_ref, "setX2", "(D)V");
        JValue* __args = stackalloc JValue [1];
        __args [0] = new JValue (value);
        if (GetType () == ThresholdType)
          JNIEnv.CallVoidMethod  (Handle, id_setX2_D, __args);
        else
          JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setX2", "(D)V"), __args);
      }
    }

    /// <summary>
    /// Delegates for Y1, built on first request like those of X1.
    /// </summary>
    static Delegate cb_getY1;
    static Delegate cb_setY1_D;
#pragma warning disable 0169
    static Delegate GetGetY1Handler ()
    {
      if (cb_getY1 == null)
        cb_getY1 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetY1);
      return cb_getY1;
    }

    static double n_GetY1 (IntPtr jnienv, IntPtr native__this)
    {
      global::ixratra.PDF.Rect __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Rect> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      return __this.Y1;
    }

    static Delegate GetSetY1_DHandler ()
    {
      if (cb_setY1_D == null)
        cb_setY1_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetY1_D);
      return cb_setY1_D;
    }

    /// <summary>
    /// Java-to-managed setter path for Y1.
    /// </summary>
    static void n_SetY1_D (IntPtr jnienv, IntPtr native__this, double p0)
    {
      global::ixratra.PDF.Rect __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Rect> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      __this.Y1 = p0;
    }
#pragma warning restore 0169

    static IntPtr id_getY1;
    static IntPtr id_setY1_D;
    /// <summary>
    /// Forwarded to Java getY1 and setY1, with the same caching and dispatch rules as X1.
    /// </summary>
    public virtual unsafe double Y1 {
      [Register ("getY1", "()D", "GetGetY1Handler")]
      get {
        if (id_getY1 == IntPtr.Zero)
          id_getY1 = JNIEnv.GetMethodID (class_ref, "getY1", "()D");
        if (GetType () == ThresholdType)
          return JNIEnv.CallDoubleMethod  (Handle, id_getY1);
        else
          return JNIEnv.CallNonvirtualDoubleMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getY1", "()D"));
      }
      [Register ("setY1", "(D)V", "GetSetY1_DHandler")]
      set {
        if (id_setY1_D == IntPtr.Zero)
          id_setY1_D = JNIEnv.GetMethodID (class_ref, "setY1", "(D)V");
        JValue* __args = stackalloc JValue [1];
        __args [0] = new JValue (value);
        if (GetType () == ThresholdType)
          JNIEnv.CallVoidMethod  (Handle, id_setY1_D, __args);
        else
          JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setY1", "(D)V"), __args);
      }
    }

    /// <summary>
    /// Delegates for Y2, built on first request like those of X1.
    /// </summary>
    static Delegate cb_getY2;
    static Delegate cb_setY2_D;
#pragma warning disable 0169
    static Delegate GetGetY2Handler ()
    {
      if (cb_getY2 == null)
        cb_getY2 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetY2);
      return cb_getY2;
    }

    static double n_GetY2 (IntPtr jnienv, IntPtr native__this)
    {
      global::ixratra.PDF.Rect __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Rect> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      return __this.Y2;
    }

    static Delegate GetSetY2_DHandler ()
    {
      if (cb_setY2_D == null)
        cb_setY2_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetY2_D);
      return cb_setY2_D;
    }

    /// <summary>
    /// Java-to-managed setter path for Y2.
    /// </summary>
    static void n_SetY2_D (IntPtr jnienv, IntPtr native__this, double p0)
    {
      global::ixratra.PDF.Rect __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Rect> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      __this.Y2 = p0;
    }
#pragma warning restore 0169

    static IntPtr id_getY2;
    static IntPtr id_setY2_D;
    /// <summary>
    /// Forwarded to Java getY2 and setY2, with the same caching and dispatch rules as X1.
    /// </summary>
    public virtual unsafe double Y2 {
      [Register ("getY2", "()D", "GetGetY2Handler")]
      get {
        if (id_getY2 == IntPtr.Zero)
          id_getY2 = JNIEnv.GetMethodID (class_ref, "getY2", "()D");
        if (GetType () == ThresholdType)
          return JNIEnv.CallDoubleMethod  (Handle, id_getY2);
        else
          return JNIEnv.CallNonvirtualDoubleMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getY2", "()D"));
      }
      [Register ("setY2", "(D)V", "GetSetY2_DHandler")]
      set {
        if (id_setY2_D == IntPtr.Zero)
          id_setY2_D = JNIEnv.GetMethodID (class_ref, "setY2", "(D)V");
        JValue* __args = stackalloc JValue [1];
        __args [0] = new JValue (value);
        if (GetType () == ThresholdType)
          JNIEnv.CallVoidMethod  (Handle, id_setY2_D, __args);
        else
          JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setY2", "(D)V"), __args);
      }
    }

    /// <summary>
    /// Method ID of the static Java __Create. It is looked up with GetStaticMethodID because no
    /// instance is involved.
    /// </summary>
    static IntPtr id___Create_J;

    [Register("__Create", "(J)Lcom/pdftron/pdf/Rect;", "")]
    public unsafe static global::ixratra.PDF.Rect __Create (long p0)
    {
      if (id___Create_J == IntPtr.Zero)
        id___Create_J = JNIEnv.GetStaticMethodID (class_ref, "__Create", "(J)Lcom/pdftron/pdf/Rect;");
      JValue* __args = stackalloc JValue [1];
      __args [0] = new JValue (p0);
      // TransferLocalRef lets the wrapper take over the local reference returned by the static
      // call.
      return global::Java.Lang.Object.GetObject<global::ixratra.PDF.Rect> (JNIEnv.CallStaticObjectMethod  (class_ref, id___Create_J, __args), JniHandleOwnership.TransferLocalRef);
    }

    static Delegate cb___GetHandle;
#pragma warning disable 0169
    static Delegate Get__GetHandleHandler ()
    {
      if (cb___GetHandle == null)
        cb___GetHandle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n___GetHandle);
      return cb___GetHandle;
    }

    /// <summary>
    /// Java-to-managed path for __GetHandle, returning the managed result, overridden or not.
    /// </summary>
    static long n___GetHandle (IntPtr jnienv, IntPtr native__this)
    {
      global::ixratra.PDF.Rect __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Rect> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      return __this.__GetHandle ();
    }
#pragma warning restore 0169

    static IntPtr id___GetHandle;
    [Register ("__GetHandle", "()J", "Get__GetHandleHandler")]
    public virtual unsafe long __GetHandle ()
    {
      if (id___GetHandle == IntPtr.Zero)
        id___GetHandle = JNIEnv.GetMethodID (class_ref, "__GetHandle", "()J");
      if (GetType () == ThresholdType)
        return JNIEnv.CallLongMethod  (Handle, id___GetHandle);
      else
        return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "__GetHandle", "()J"));
    }

    static Delegate cb_contains_DD;
#pragma warning disable 0169
    static Delegate GetContains_DDHandler ()
    {
      if (cb_contains_DD == null)
        cb_contains_DD = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double, double, bool>) n_Contains_DD);
      return cb_contains_DD;
    }

    /// <summary>
    /// Java-to-managed path for contains. Both doubles pass through in order to the virtual
    /// Contains.
    /// </summary>
    static bool n_Contains_DD (IntPtr jnienv, IntPtr native__this, double p0, double p1)
    {
      global::ixratra.PDF.Rect __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Rect> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      return __this.Contains (p0, p1);
    }
#pragma warning restore 0169

    static IntPtr id_contains_DD;
    [Register ("contains", "(DD)Z", "GetContains_DDHandler")]
    public virtual unsafe bool Contains (double p0, double p1)
    {
      if (id_contains_DD == IntPtr.Zero)
        id_contains_DD = JNIEnv.GetMethodID (class_ref, "contains", "(DD)Z");
      JValue* __args = stackalloc JValue [2];
      __args [0] = new JValue (p0);
      __args [1] = new JValue (p1);
      if (GetType () == ThresholdType)
        return JNIEnv.CallBooleanMethod  (Handle, id_contains_DD, __args);
      else
        return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "contains", "(DD)Z"), __args);
    }

    static Delegate cb_destroy;
#pragma warning disable 0169
    static Delegate GetDestroyHandler ()
    {
      if (cb_destroy == null)
        cb_destroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Destroy);
      return cb_destroy;
    }

    /// <summary>
    /// Java-to-managed path for destroy, so a subclass override of Destroy runs when Java calls it.
    /// </summary>
    static void n_Destroy (IntPtr jnienv, IntPtr native__this)
    {
      global::ixratra.PDF.Rect __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Rect> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      __this.Destroy ();
    }
#pragma warning restore 0169

    static IntPtr id_destroy;
    [Register ("destroy", "()V", "GetDestroyHandler")]
    public virtual unsafe void Destroy ()
    {
      if (id_destroy == IntPtr.Zero)
        id_destroy = JNIEnv.GetMethodID (class_ref, "destroy", "()V");
      if (GetType () == ThresholdType)
        JNIEnv.CallVoidMethod  (Handle, id_destroy);
      else
        JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "destroy", "()V"));
    }

    static Delegate cb_get;
#pragma warning disable 0169
    static Delegate GetGetHandler ()
    {
      if (cb_get == null)
        cb_get = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Get);
      return cb_get;
    }

    /// <summary>
    /// The managed array is turned back into a Java double array with NewArray, because a JNI
    /// return must be a Java reference.
    /// </summary>
    static IntPtr n_Get (IntPtr jnienv, IntPtr native__this)
    {
      global::ixratra.PDF.Rect __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Rect> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      return JNIEnv.NewArray (__this.Get ());
    }
#pragma warning restore 0169

    static IntPtr id_get;
    [Register ("get", "()[D", "GetGetHandler")]
    public virtual unsafe double[] Get ()
    {
      if (id_get == IntPtr.Zero)
        id_get = JNIEnv.GetMethodID (class_ref, "get", "()[D");
      if (GetType () == ThresholdType)
        return (double[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_get), JniHandleOwnership.TransferLocalRef, typeof (double));
      else
        return (double[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "get", "()[D")), JniHandleOwnership.TransferLocalRef, typeof (double));
    }

    static Delegate cb_inflate_D;
#pragma warning disable 0169
    static Delegate GetInflate_DHandler ()
    {
      if (cb_inflate_D == null)
        cb_inflate_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_Inflate_D);
      return cb_inflate_D;
    }

    /// <summary>
    /// Java-to-managed path for the one-argument inflate.
    /// </summary>
    static void n_Inflate_D (IntPtr jnienv, IntPtr native__this, double p0)
    {
      global::ixratra.PDF.Rect __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Rect> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      __this.Inflate (p0);
    }
#pragma warning restore 0169

    static IntPtr id_inflate_D;
    [Register ("inflate", "(D)V", "GetInflate_DHandler")]
    public virtual unsafe void Inflate (double p0)
    {
      if (id_inflate_D == IntPtr.Zero)
        id_inflate_D = JNIEnv.GetMethodID (class_ref, "inflate", "(D)V");
      JValue* __args = stackalloc JValue [1];
      __args [0] = new JValue (p0);
      if (GetType () == ThresholdType)
        JNIEnv.CallVoidMethod  (Handle, id_inflate_D, __args);
      else
        JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "inflate", "(D)V"), __args);
    }

    static Delegate cb_inflate_DD;
#pragma warning disable 0169
    static Delegate GetInflate_DDHandler ()
    {
      if (cb_inflate_DD == null)
        cb_inflate_DD = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double, double>) n_Inflate_DD);
      return cb_inflate_DD;
    }

    /// <summary>
    /// Java-to-managed path for the two-argument inflate. The doubles keep their order.
    /// </summary>
    static void n_Inflate_DD (IntPtr jnienv, IntPtr native__this, double p0, double p1)
    {
      global::ixratra.PDF.Rect __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Rect> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      __this.Inflate (p0, p1);
    }
#pragma warning restore 0169

    static IntPtr id_inflate_DD;
    [Register ("inflate", "(DD)V", "GetInflate_DDHandler")]
    public virtual unsafe void Inflate (double p0, double p1)
    {
      if (id_inflate_DD == IntPtr.Zero)
        id_inflate_DD = JNIEnv.GetMethodID (class_ref, "inflate", "(DD)V");
      JValue* __args = stackalloc JValue [2];
      __args [0] = new JValue (p0);
      __args [1] = new JValue (p1);
      if (GetType () == ThresholdType)
        JNIEnv.CallVoidMethod  (Handle, id_inflate_DD, __args);
      else
        JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "inflate", "(DD)V"), __args);
    }

    static Delegate cb_intersectRect_Lcom_pdftron_pdf_Rect_Lcom_pdftron_pdf_Rect_;
#pragma warning disable 0169
    static Delegate GetIntersectRect_Lcom_pdftron_pdf_Rect_Lcom_pdftron_pdf_Rect_Handler ()
    {
      if (cb_intersectRect_Lcom_pdftron_pdf_Rect_Lcom_pdftron_pdf_Rect_ == null)
        cb_intersectRect_Lcom_pdftron_pdf_Rect_Lcom_pdftron_pdf_Rect_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_IntersectRect_Lcom_pdftron_pdf_Rect_Lcom_pdftron_pdf_Rect_);
      return cb_intersectRect_Lcom_pdftron_pdf_Rect_Lcom_pdftron_pdf_Rect_;
    }

    /// <summary>
    /// Unlike the other callbacks, the argument wrappers are looked up without the jnienv
    /// parameter. None of the three references is taken over.
    /// </summary>
    static bool n_IntersectRect_Lcom_pdftron_pdf_Rect_Lcom_pdftron_pdf_Rect_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
    {
      global::ixratra.PDF.Rect __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Rect> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      global::ixratra.PDF.Rect p0 = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Rect> (native_p0, JniHandleOwnership.DoNotTransfer);
      global::ixratra.PDF.Rect p1 = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Rect> (native_p1, JniHandleOwnership.DoNotTransfer);
      bool __ret = __this.IntersectRect (p0, p1);
      return __ret;
    }
#pragma warning restore 0169

    static IntPtr id_intersectRect_Lcom_pdftron_pdf_Rect_Lcom_pdftron_pdf_Rect_;
    [Register ("intersectRect", "(Lcom/pdftron/pdf/Rect;Lcom/pdftron/pdf/Rect;)Z", "GetIntersectRect_Lcom_pdftron_pdf_Rect_Lcom_pdftron_pdf_Rect_Handler")]
    public virtual unsafe bool IntersectRect (global::ixratra.PDF.Rect p0, global::ixratra.PDF.Rect p1)
    {
      if (id_intersectRect_Lcom_pdftron_pdf_Rect_Lcom_pdftron_pdf_Rect_ == IntPtr.Zero)
        id_intersectRect_Lcom_pdftron_pdf_Rect_Lcom_pdftron_pdf_Rect_ = JNIEnv.GetMethodID (class_ref, "intersectRect", "(Lcom/pdftron/pdf/Rect;Lcom/pdftron/pdf/Rect;)Z");
      JValue* __args = stackalloc JValue [2];
      // JValue built from a wrapper carries that object's Java reference, so the Java method works
      // on the same objects the caller holds.
      __args [0] = new JValue (p0);
      __args [1] = new JValue (p1);
      bool __ret;
      if (GetType () == ThresholdType)
        __ret = JNIEnv.CallBooleanMethod  (Handle, id_intersectRect_Lcom_pdftron_pdf_Rect_Lcom_pdftron_pdf_Rect_, __args);
      else
        __ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "intersectRect", "(Lcom/pdftron/pdf/Rect;Lcom/pdftron/pdf/Rect;)Z"), __args);
      return __ret;
    }

    static Delegate cb_normalize;
#pragma warning disable 0169
    static Delegate GetNormalizeHandler ()
    {
      if (cb_normalize == null)
        cb_normalize = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Normalize);
      return cb_normalize;
    }

    /// <summary>
    /// Java-to-managed path for normalize, reaching any managed override.
    /// </summary>
    static void n_Normalize (IntPtr jnienv, IntPtr native__this)
    {
      global::ixratra.PDF.Rect __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Rect> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      __this.Normalize ();
    }
#pragma warning restore 0169

    static IntPtr id_normalize;
    [Register ("normalize", "()V", "GetNormalizeHandler")]
    public virtual unsafe void Normalize ()
    {
      if (id_normalize == IntPtr.Zero)
        id_normalize = JNIEnv.GetMethodID (class_ref, "normalize", "()V");
      if (GetType () == ThresholdType)
        JNIEnv.CallVoidMethod  (Handle, id_normalize);
      else
        JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "normalize", "()V"));
    }

    static Delegate cb_set_DDDD;
#pragma warning disable 0169
    static Delegate GetSet_DDDDHandler ()
    {
      if (cb_set_DDDD == null)
        cb_set_DDDD = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double, double, double, double>) n_Set_DDDD);
      return cb_set_DDDD;
    }

    /// <summary>
    /// Java-to-managed path for set. All four doubles pass through in order.
    /// </summary>
    static void n_Set_DDDD (IntPtr jnienv, IntPtr native__this, double p0, double p1, double p2, double p3)
    {
      global::ixratra.PDF.Rect __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Rect> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      __this.Set (p0, p1, p2, p3);
    }
#pragma warning restore 0169

    static IntPtr id_set_DDDD;
    [Register ("set", "(DDDD)V", "GetSet_DDDDHandler")]
    public virtual unsafe void Set (double p0, double p1, double p2, double p3)
    {
      if (id_set_DDDD == IntPtr.Zero)
        id_set_DDDD = JNIEnv.GetMethodID (class_ref, "set", "(DDDD)V");
      JValue* __args = stackalloc JValue [4];
      __args [0] = new JValue (p0);
      __args [1] = new JValue (p1);
      __args [2] = new JValue (p2);
      __args [3] = new JValue (p3);
      if (GetType () == ThresholdType)
        JNIEnv.CallVoidMethod  (Handle, id_set_DDDD, __args);
      else
        JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "set", "(DDDD)V"), __args);
    }

    static Delegate cb_update;
#pragma warning disable 0169
    static Delegate GetUpdateHandler ()
    {
      if (cb_update == null)
        cb_update = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_Update);
      return cb_update;
    }

    /// <summary>
    /// Java-to-managed path for update, returning the managed result.
    /// </summary>
    static bool n_Update (IntPtr jnienv, IntPtr native__this)
    {
      global::ixratra.PDF.Rect __this = global::Java.Lang.Object.GetObject<global::ixratra.PDF.Rect> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      return __this.Update ();
    }
#pragma warning restore 0169

    static IntPtr id_update;
    [Register ("update", "()Z", "GetUpdateHandler")]
    public virtual unsafe bool Update ()
    {
      if (id_update == IntPtr.Zero)
        id_update = JNIEnv.GetMethodID (class_ref, "update", "()Z");
      if (GetType () == ThresholdType)
        return JNIEnv.CallBooleanMethod  (Handle, id_update);
      else
        return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "update", "()Z"));
    }

  }
}
