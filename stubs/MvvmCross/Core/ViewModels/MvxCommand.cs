// Stands in for MvvmCross 5's commands (MvvmCross.Core.ViewModels): IMvxCommand, MvxCommand and MvxCommand<T>, ICommand
// implementations that run a delegate and ask an optional one whether they can run. CanExecuteChanged is raised
// through the registered IMvxMainThreadDispatcher, or at once when none is registered.
using System;
using System.Globalization;
using System.Windows.Input;
using MvvmCross.Platform.Core;

namespace MvvmCross.Core.ViewModels
{
	public interface IMvxCommand : ICommand
	{
		void RaiseCanExecuteChanged();

		void Execute();

		bool CanExecute();
	}

	public abstract class MvxCommandBase
	{
		public event EventHandler CanExecuteChanged;

		public void RaiseCanExecuteChanged()
		{
			MvxMainThread.Run(() => CanExecuteChanged?.Invoke(this, EventArgs.Empty));
		}
	}

	public class MvxCommand : MvxCommandBase, IMvxCommand
	{
		private readonly Action _execute;
		private readonly Func<bool> _canExecute;

		public MvxCommand(Action execute, Func<bool> canExecute = null)
		{
			if (execute == null)
			{
				throw new ArgumentNullException(nameof(execute));
			}

			_execute = execute;
			_canExecute = canExecute;
		}

		public bool CanExecute(object parameter)
		{
			return _canExecute == null || _canExecute();
		}

		public bool CanExecute()
		{
			return CanExecute(null);
		}

		/// <summary>
		/// Runs the action, unless CanExecute says no.
		/// </summary>
		public void Execute(object parameter)
		{
			if (CanExecute(parameter))
			{
				_execute();
			}
		}

		public void Execute()
		{
			Execute(null);
		}
	}

	public class MvxCommand<T> : MvxCommandBase, IMvxCommand
	{
		private readonly Action<T> _execute;
		private readonly Func<T, bool> _canExecute;

		public MvxCommand(Action<T> execute, Func<T, bool> canExecute = null)
		{
			if (execute == null)
			{
				throw new ArgumentNullException(nameof(execute));
			}

			_execute = execute;
			_canExecute = canExecute;
		}

		public bool CanExecute(object parameter)
		{
			return _canExecute == null || _canExecute(ToT(parameter));
		}

		public bool CanExecute()
		{
			return CanExecute(null);
		}

		public bool CanExecute(T parameter)
		{
			return _canExecute == null || _canExecute(parameter);
		}

		/// <summary>
		/// Runs the action with the parameter as T (null gives default(T); a value of another simple type is
		/// converted), unless CanExecute says no.
		/// </summary>
		public void Execute(object parameter)
		{
			Execute(ToT(parameter));
		}

		public void Execute()
		{
			Execute(null);
		}

		public void Execute(T parameter)
		{
			if (CanExecute(parameter))
			{
				_execute(parameter);
			}
		}

		private static T ToT(object parameter)
		{
			if (parameter == null)
			{
				return default(T);
			}

			if (parameter is T)
			{
				return (T)parameter;
			}

			var target = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
			return (T)(target.IsEnum
				? Enum.Parse(target, parameter.ToString())
				: Convert.ChangeType(parameter, target, CultureInfo.InvariantCulture));
		}
	}
}
