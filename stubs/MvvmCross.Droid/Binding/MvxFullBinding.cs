// Stands in for MvvmCross 5's binding engine (MvvmCross.Binding.Bindings): MvxBindingDescription, IMvxUpdateableBinding
// and MvxFullBinding - one binding between a source path read from the data context and a target property (or event)
// of a view. Source changes (INotifyPropertyChanged at any step of the path) reach the target through the converter, on
// the UI thread; in a two-way binding, changes the view reports go back through ConvertBack to the source. A path that
// cannot be read (a null step) gives the target the fallback value.
using System;
using System.Globalization;
using MvvmCross.Platform;
using MvvmCross.Platform.Converters;
using MvvmCross.Platform.Core;

namespace MvvmCross.Binding.Bindings
{
	public partial class MvxBindingDescription
	{
		public string TargetName { get; set; }

		public string SourcePath { get; set; }

		public IMvxValueConverter Converter { get; set; }

		public object ConverterParameter { get; set; }

		public object FallbackValue { get; set; }

		public MvxBindingMode Mode { get; set; }
	}

	public partial interface IMvxUpdateableBinding : IDisposable
	{
		object DataContext { get; set; }
	}

	public partial class MvxFullBinding : IMvxUpdateableBinding
	{
		private readonly MvxBindingDescription _description;
		private readonly MvxTargetBinding _target;
		private readonly MvxBindingMode _mode;
		private MvxSourcePathObserver _source;
		private object _dataContext;
		private bool _updatingTarget;
		private bool _updatingSource;
		private bool _disposed;

		public MvxFullBinding(object target, MvxBindingDescription description)
		{
			_description = description;
			_target = MvxTargetBindingFactory.Create(target, description.TargetName ?? MvvmCross.Binding.Droid.Target.MvxDefaultBindingNames.For(target));
			_mode = description.Mode == MvxBindingMode.Default ? _target.DefaultMode : description.Mode;
			if (_mode == MvxBindingMode.TwoWay || _mode == MvxBindingMode.OneWayToSource)
			{
				_target.ValueChanged += OnTargetValueChanged;
			}
		}

		public object DataContext
		{
			get { return _dataContext; }
			set
			{
				if (_disposed)
				{
					return;
				}

				_dataContext = value;
				_source?.Dispose();
				_source = new MvxSourcePathObserver(value, _description.SourcePath, OnSourceChanged);
				if (_mode == MvxBindingMode.OneWayToSource)
				{
					OnTargetValueChanged(this, _target.GetValue());
				}
				else
				{
					UpdateTarget();
				}
			}
		}

		public void Dispose()
		{
			if (_disposed)
			{
				return;
			}

			_disposed = true;
			_source?.Dispose();
			_target.ValueChanged -= OnTargetValueChanged;
			_target.Dispose();
		}

		private void OnSourceChanged()
		{
			if (_mode == MvxBindingMode.OneWay || _mode == MvxBindingMode.TwoWay)
			{
				UpdateTarget();
			}
		}

		private void UpdateTarget()
		{
			var source = _source;
			RunOnMainThread(() =>
			{
				if (_disposed || source != _source || _updatingSource)
				{
					return;
				}

				_updatingTarget = true;
				try
				{
					object value;
					value = source.TryGetValue(out value) ? Convert(value) : _description.FallbackValue;
					_target.SetValue(value);
				}
				catch (Exception exception)
				{
					// As MvvmCross does, a failing binding is reported and the view keeps its state.
					Mvx.Warning("Binding of {0} to {1} failed: {2}", _description.SourcePath, _description.TargetName, exception);
				}
				finally
				{
					_updatingTarget = false;
				}
			});
		}

		private void OnTargetValueChanged(object sender, object value)
		{
			if (_disposed || _updatingTarget || _source == null)
			{
				return;
			}

			_updatingSource = true;
			try
			{
				var converter = _description.Converter;
				if (converter != null)
				{
					value = converter.ConvertBack(value, _source.ValueType ?? typeof(object), _description.ConverterParameter, CultureInfo.CurrentUICulture);
				}

				_source.TrySetValue(value);
			}
			catch (Exception exception)
			{
				Mvx.Warning("Binding of {0} back to {1} failed: {2}", _description.TargetName, _description.SourcePath, exception);
			}
			finally
			{
				_updatingSource = false;
			}
		}

		/// <summary>
		/// Runs the action through the registered main thread dispatcher (at once when called on the UI thread), or
		/// at once when there is none.
		/// </summary>
		private static void RunOnMainThread(Action action)
		{
			IMvxMainThreadDispatcher dispatcher;
			if (Mvx.TryResolve(out dispatcher) && dispatcher != null)
			{
				dispatcher.RequestMainThreadAction(action, false);
			}
			else
			{
				action();
			}
		}

		private object Convert(object value)
		{
			var converter = _description.Converter;
			return converter == null
				? value
				: converter.Convert(value, _target.TargetType, _description.ConverterParameter, CultureInfo.CurrentUICulture);
		}
	}
}
