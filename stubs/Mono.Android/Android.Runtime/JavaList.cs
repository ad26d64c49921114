// Stands in for Android.Runtime.JavaList<T> of Mono.Android: a java.util.List seen as an IList<T>. The stand-in
// JNIEnv keeps a Java list as an array of element handles; these convert between that form and managed lists.
using System;
using System.Collections.Generic;

namespace Android.Runtime
{
	[Register ("java/util/ArrayList", DoNotGenerateAcw = true)]
	public partial class JavaList<T> : List<T>
	{
		public JavaList ()
		{
		}

		public JavaList (IEnumerable<T> items) : base (items)
		{
		}

		/// <summary>
		/// Copies the elements into a new managed list, unlike Mono.Android, which returns a
		/// JavaList&lt;T&gt; wrapping the Java list itself.
		/// </summary>
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return null;
			var elements = (IntPtr[]) JNIEnv.GetArray (handle, transfer, typeof (IntPtr));
			var list = new JavaList<T> ();
			if (elements == null)
				return list;
			foreach (var element in elements)
				list.Add (ElementFromHandle (element));
			return list;
		}

		/// <summary>
		/// Returns an array of element handles here, where Mono.Android makes a Java ArrayList.
		/// </summary>
		public static IntPtr ToLocalJniHandle (IList<T> items)
		{
			if (items == null)
				return IntPtr.Zero;
			var elements = new IntPtr [items.Count];
			for (int i = 0; i < elements.Length; i++)
				elements [i] = ElementToHandle (items [i]);
			return JNIEnv.NewArray (elements);
		}

		static T ElementFromHandle (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return default (T);
			if (typeof (T) == typeof (string))
				return (T) (object) JNIEnv.GetString (handle, JniHandleOwnership.DoNotTransfer);
			var getObject = typeof (Java.Lang.Object).GetMethod (nameof (Java.Lang.Object.GetObject), new[] { typeof (IntPtr), typeof (JniHandleOwnership) })
				.MakeGenericMethod (typeof (T));
			return (T) getObject.Invoke (null, new object[] { handle, JniHandleOwnership.DoNotTransfer });
		}

		static IntPtr ElementToHandle (T item)
		{
			if (item == null)
				return IntPtr.Zero;
			if (item is string text)
				return JNIEnv.NewString (text);
			if (item is IJavaObject peer)
				return peer.Handle;
			throw new NotSupportedException ("A " + item.GetType ().FullName + " has no Java form.");
		}
	}
}
