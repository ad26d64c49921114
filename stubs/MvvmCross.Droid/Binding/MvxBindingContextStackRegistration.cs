// Stands in for MvvmCross 5's MvxBindingContextStackRegistration<TBindingContext> (MvvmCross.Binding.BindingContext): while
// it lives, the context is the current one for its thread (the top of a per-thread stack), so the views a layout inflater
// builds in that time register their layout bindings (MvxBind) with it, and adapters made then take it.
using System;
using System.Collections.Generic;

namespace MvvmCross.Binding.BindingContext
{
	public sealed partial class MvxBindingContextStackRegistration<TBindingContext> : IDisposable
		where TBindingContext : class
	{
		[ThreadStatic]
		private static Stack<TBindingContext> _stack;

		private bool _disposed;

		public MvxBindingContextStackRegistration(TBindingContext toRegister)
		{
			(_stack ?? (_stack = new Stack<TBindingContext>())).Push(toRegister);
		}

		/// <summary>
		/// The context registered last on this thread and not yet disposed, or null.
		/// </summary>
		public static TBindingContext Current
		{
			get { return _stack == null || _stack.Count == 0 ? null : _stack.Peek(); }
		}

		public void Dispose()
		{
			if (_disposed)
			{
				return;
			}

			_disposed = true;
			if (_stack != null && _stack.Count > 0)
			{
				_stack.Pop();
			}
		}
	}
}
