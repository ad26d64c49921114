// Part of the MvvmCross 5 stand-in's binding engine (MvvmCross.Binding.Bindings, standing in for its source steps):
// reads a dotted property path ("A.B", or "." / empty for the data context itself) from a source, listens to
// INotifyPropertyChanged on every object along the path, and reports any change on it (re-reading the path from there,
// so replaced intermediate objects are followed). A two-way binding writes through it to the last property.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace MvvmCross.Binding.Bindings
{
	public sealed partial class MvxSourcePathObserver : IDisposable
	{
		private readonly object _root;
		private readonly string[] _names;
		private readonly Action _changed;
		private readonly List<KeyValuePair<INotifyPropertyChanged, PropertyChangedEventHandler>> _subscriptions =
			new List<KeyValuePair<INotifyPropertyChanged, PropertyChangedEventHandler>>();
		private bool _disposed;

		public MvxSourcePathObserver(object root, string path, Action changed)
		{
			_root = root;
			_names = string.IsNullOrWhiteSpace(path) || path.Trim() == "."
				? new string[0]
				: path.Split('.').Select(n => n.Trim()).Where(n => n.Length > 0).ToArray();
			_changed = changed;
			Subscribe();
		}

		/// <summary>
		/// The declared type of the last property of the path (the source's own type for an empty path), when the
		/// path can be followed; null otherwise.
		/// </summary>
		public Type ValueType
		{
			get
			{
				object parent;
				PropertyInfo property;
				if (!TryGetLast(out parent, out property))
				{
					return null;
				}

				return property != null ? property.PropertyType : parent?.GetType();
			}
		}

		public bool TryGetValue(out object value)
		{
			object parent;
			PropertyInfo property;
			value = null;
			if (!TryGetLast(out parent, out property))
			{
				return false;
			}

			value = property == null ? parent : property.GetValue(parent);
			return true;
		}

		public bool TrySetValue(object value)
		{
			object parent;
			PropertyInfo property;
			if (!TryGetLast(out parent, out property) || property == null || !property.CanWrite)
			{
				return false;
			}

			property.SetValue(parent, MvxValueCoercion.To(value, property.PropertyType));
			return true;
		}

		public void Dispose()
		{
			_disposed = true;
			Unsubscribe();
		}

		/// <summary>
		/// The object holding the last property of the path and that property (null for an empty path, where the
		/// value is the root itself); false when a step is null or names no readable property.
		/// </summary>
		private bool TryGetLast(out object parent, out PropertyInfo property)
		{
			parent = _root;
			property = null;
			if (_names.Length == 0)
			{
				return true;
			}

			for (var i = 0; i < _names.Length; i++)
			{
				if (parent == null)
				{
					return false;
				}

				property = FindProperty(parent.GetType(), _names[i]);
				if (property == null)
				{
					return false;
				}

				if (i < _names.Length - 1)
				{
					parent = property.GetValue(parent);
				}
			}

			return parent != null;
		}

		private void Subscribe()
		{
			var current = _root;
			for (var i = 0; i < _names.Length && current != null; i++)
			{
				var name = _names[i];
				var notifier = current as INotifyPropertyChanged;
				if (notifier != null)
				{
					PropertyChangedEventHandler handler = (sender, args) =>
					{
						if (string.IsNullOrEmpty(args.PropertyName) || args.PropertyName == name)
						{
							OnChanged();
						}
					};
					notifier.PropertyChanged += handler;
					_subscriptions.Add(new KeyValuePair<INotifyPropertyChanged, PropertyChangedEventHandler>(notifier, handler));
				}

				var property = FindProperty(current.GetType(), name);
				current = property?.GetValue(current);
			}
		}

		private void Unsubscribe()
		{
			foreach (var subscription in _subscriptions)
			{
				subscription.Key.PropertyChanged -= subscription.Value;
			}

			_subscriptions.Clear();
		}

		private void OnChanged()
		{
			if (_disposed)
			{
				return;
			}

			// An object along the path may have been replaced: listen to the new chain.
			Unsubscribe();
			Subscribe();
			_changed();
		}

		/// <summary>
		/// The public instance property of that name, the most derived one where a derived class hides it with new.
		/// </summary>
		internal static PropertyInfo FindProperty(Type type, string name)
		{
			for (var t = type; t != null; t = t.BaseType)
			{
				var property = t.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
					.FirstOrDefault(p => p.Name == name && p.GetIndexParameters().Length == 0);
				if (property != null)
				{
					return property;
				}
			}

			return null;
		}
	}
}
