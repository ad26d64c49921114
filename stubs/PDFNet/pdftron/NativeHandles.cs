// Stand-in for the PDF SDK's native object handles: the pdftron.* objects hand out an IntPtr for the native
// object they hold (GetHandleInternal, Release) and take one back (Annot(IntPtr), __Create(long)). With no native
// library, a handle here is a number that names a managed object for as long as that object lives.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace pdftron
{
    internal static class NativeHandles
    {
        private static readonly object Gate = new object();
        // A handle of a managed wrapper names it weakly, as long as the wrapper lives; a native object made here
        // (Keep) is held until Free.
        private static readonly Dictionary<long, object> Objects = new Dictionary<long, object>();
        private static readonly ConditionalWeakTable<object, object> Numbers = new ConditionalWeakTable<object, object>();
        private static long _last;

        /// <summary>The handle of obj; the same object always gets the same handle. Null gives IntPtr.Zero.</summary>
        public static IntPtr Of(object obj)
        {
            return Register(obj, false);
        }

        /// <summary>The handle of a native object made by this stand-in; it stays alive until Free.</summary>
        public static IntPtr Keep(object obj)
        {
            return Register(obj, true);
        }

        private static IntPtr Register(object obj, bool strong)
        {
            if (obj == null)
                return IntPtr.Zero;
            lock (Gate)
            {
                if (Numbers.TryGetValue(obj, out var known))
                {
                    if (strong)
                        Objects[(long)known] = obj;
                    return new IntPtr((long)known);
                }
                var number = ++_last;
                Numbers.Add(obj, number);
                Objects[number] = strong ? obj : new WeakReference(obj);
                return new IntPtr(number);
            }
        }

        /// <summary>The live object a handle names, or null for IntPtr.Zero, an unknown handle or an object of another type.</summary>
        public static T Find<T>(IntPtr handle) where T : class
        {
            return Find<T>(handle.ToInt64());
        }

        public static T Find<T>(long handle) where T : class
        {
            if (handle == 0)
                return null;
            lock (Gate)
            {
                return Objects.TryGetValue(handle, out var held) ? Target(held) as T : null;
            }
        }

        /// <summary>Forgets a handle, as destroying the native object does.</summary>
        public static void Free(IntPtr handle)
        {
            lock (Gate)
            {
                if (Objects.TryGetValue(handle.ToInt64(), out var held))
                {
                    Objects.Remove(handle.ToInt64());
                    if (Target(held) is object obj)
                        Numbers.Remove(obj);
                }
            }
        }

        private static object Target(object held)
        {
            return held is WeakReference reference ? reference.Target : held;
        }
    }
}
