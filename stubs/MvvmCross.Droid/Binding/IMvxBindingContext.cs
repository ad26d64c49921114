// Stands in for MvvmCross 5's binding context (MvvmCross.Binding.BindingContext): IMvxBindingContext, IMvxBindingContextOwner
// and MvxBindingContext - a data context with the bindings made against it. Setting DataContext hands the new source to
// every binding; bindings are kept under a clear key (the target they were made for) so they can be cleared by it.
using System;
using System.Collections.Generic;
using System.Linq;
using MvvmCross.Binding.Bindings;
using MvvmCross.Platform.Core;

namespace MvvmCross.Binding.BindingContext
{
	public partial interface IMvxBindingContext : IMvxDataConsumer
	{
		void RegisterBinding(object target, IMvxUpdateableBinding binding);

		void ClearBindings(object clearKey);

		void ClearAllBindings();
	}

	public partial interface IMvxBindingContextOwner
	{
		IMvxBindingContext BindingContext { get; set; }
	}

	public partial class MvxBindingContext : IMvxBindingContext
	{
		private readonly List<KeyValuePair<object, IMvxUpdateableBinding>> _bindings = new List<KeyValuePair<object, IMvxUpdateableBinding>>();
		private object _dataContext;

		public MvxBindingContext()
		{
		}

		public MvxBindingContext(object dataContext)
		{
			_dataContext = dataContext;
		}

		public object DataContext
		{
			get { return _dataContext; }
			set
			{
				_dataContext = value;
				foreach (var binding in Snapshot())
				{
					binding.Value.DataContext = value;
				}
			}
		}

		/// <summary>
		/// The binding starts working against the current data context.
		/// </summary>
		public void RegisterBinding(object target, IMvxUpdateableBinding binding)
		{
			lock (_bindings)
			{
				_bindings.Add(new KeyValuePair<object, IMvxUpdateableBinding>(target, binding));
			}

			binding.DataContext = _dataContext;
		}

		public void ClearBindings(object clearKey)
		{
			List<KeyValuePair<object, IMvxUpdateableBinding>> removed;
			lock (_bindings)
			{
				removed = _bindings.Where(b => ReferenceEquals(b.Key, clearKey)).ToList();
				_bindings.RemoveAll(b => ReferenceEquals(b.Key, clearKey));
			}

			foreach (var binding in removed)
			{
				binding.Value.Dispose();
			}
		}

		public void ClearAllBindings()
		{
			List<KeyValuePair<object, IMvxUpdateableBinding>> removed;
			lock (_bindings)
			{
				removed = _bindings.ToList();
				_bindings.Clear();
			}

			foreach (var binding in removed)
			{
				binding.Value.Dispose();
			}
		}

		private List<KeyValuePair<object, IMvxUpdateableBinding>> Snapshot()
		{
			lock (_bindings)
			{
				return _bindings.ToList();
			}
		}
	}
}
