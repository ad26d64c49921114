// Stands in for Java.Lang.Object of Mono.Android: the managed peer of a Java object. Its Handle is the number the
// stand-in JNIEnv gave the object; a table maps each handle back to its managed peer, so GetObject finds the peer
// of a handle, or wraps a handle that has none in the binding's own type (or its Invoker).
using System;
using System.Collections.Generic;
using System.Reflection;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public partial class Object : IJavaObject, IDisposable
	{
		static readonly object peersLock = new object ();
		static readonly Dictionary<IntPtr, WeakReference<Object>> peers = new Dictionary<IntPtr, WeakReference<Object>> ();

		static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("java/lang/Object", ref java_class_handle); }
		}

		IntPtr handle;

		/// <summary>A managed object made in C#: its Java peer is created with it.</summary>
		public Object ()
		{
			SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, "()V");
		}

		/// <summary>Wraps an existing Java object; IntPtr.Zero leaves the peer to be set by SetHandle.</summary>
		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle {
			get { return handle; }
		}

		protected virtual IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected virtual Type ThresholdType {
			get { return typeof (Object); }
		}

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			lock (peersLock) {
				if (handle != IntPtr.Zero)
					peers.Remove (handle);
				handle = value;
				if (handle != IntPtr.Zero)
					peers [handle] = new WeakReference<Object> (this);
			}
		}

		/// <summary>The managed peer registered for a handle, or null.</summary>
		internal static Object PeekObject (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (peersLock)
				return peers.TryGetValue (handle, out var peer) && peer.TryGetTarget (out var target) ? target : null;
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer)
			where T : class, IJavaObject
		{
			return GetObject<T> (handle, transfer);
		}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer)
			where T : class, IJavaObject
		{
			if (handle == IntPtr.Zero)
				return null;
			var peer = PeekObject (handle);
			if (peer != null) {
				if (peer is T match)
					return match;
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", peer.GetType ().FullName, typeof (T).FullName));
			}
			// A Java object without a managed peer: wrap it in T, or in the Invoker the binding
			// declares next to an interface or abstract class.
			Type type = typeof (T);
			if (type.IsInterface || type.IsAbstract)
				type = type.Assembly.GetType (type.FullName + "Invoker");
			var ctor = type?.GetConstructor (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
					new[] { typeof (IntPtr), typeof (JniHandleOwnership) }, null);
			if (ctor == null)
				throw new NotSupportedException (string.Format ("Unable to activate instance of type {0} from native handle 0x{1:x}.", typeof (T).FullName, handle.ToInt64 ()));
			try {
				return (T) ctor.Invoke (new object[] { handle, transfer });
			} catch (TargetInvocationException e) {
				throw e.InnerException;
			}
		}

		public void Dispose ()
		{
			Dispose (true);
			SetHandle (IntPtr.Zero, JniHandleOwnership.DoNotTransfer);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
		}

		public override string ToString ()
		{
			return GetType ().FullName + "@" + handle.ToInt64 ().ToString ("x");
		}
	}
}
