// Stands in for Java.Interop.EventHelper of Mono.Android: the plumbing behind a binding's C# events. The first
// handler creates the listener implementor and sets it on the Java object; later handlers join the same
// implementor; removing the last one clears the listener again. On the device the Java object keeps the listener
// it was given alive; with no Java VM this class keeps each set implementor until its last handler is removed.
using System;
using Android.Runtime;

namespace Java.Interop
{
	public static partial class EventHelper
	{
		static readonly System.Collections.Generic.HashSet<object> listening = new System.Collections.Generic.HashSet<object> ();

		public static void AddEventHandler<TInterface, TImplementor> (ref WeakReference implementor,
				Func<TImplementor> creator, Action<TInterface> setListener, Action<TImplementor> add)
			where TImplementor : Java.Lang.Object, TInterface
		{
			TImplementor impl = null;
			if (implementor == null || !TryGetTarget (implementor, out impl)) {
				impl = creator ();
				implementor = new WeakReference (impl, true);
				lock (listening)
					listening.Add (impl);
				setListener (impl);
			}
			add (impl);
		}

		public static void RemoveEventHandler<TInterface, TImplementor> (ref WeakReference implementor,
				Func<TImplementor, bool> empty, Action<TInterface> unsetListener, Action<TImplementor> remove)
			where TImplementor : Java.Lang.Object, TInterface
		{
			TImplementor impl = null;
			if (implementor == null || !TryGetTarget (implementor, out impl)) {
				implementor = null;
				return;
			}
			remove (impl);
			if (empty (impl)) {
				unsetListener (impl);
				implementor = null;
				lock (listening)
					listening.Remove (impl);
				impl.Dispose ();
			}
		}

		static bool TryGetTarget<TImplementor> (WeakReference reference, out TImplementor impl)
			where TImplementor : class
		{
			impl = null;
			if (reference.IsAlive)
				impl = reference.Target as TImplementor;
			return impl != null;
		}
	}
}
