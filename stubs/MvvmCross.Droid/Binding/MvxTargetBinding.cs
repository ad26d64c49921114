// Part of the MvvmCross 5 stand-in's binding engine (MvvmCross.Binding.Bindings.Target): the target side of a binding.
// A property of the view is set by reflection (two-way when the view has a XxxChanged event for it, and set to null on
// clearing when it carries [MvxSetToNullAfterBinding]); an event of the view (Click, ...) bound to an ICommand runs the
// command when it is raised. Android widgets with their own rules (text edits, checked state, selections, clicks) are
// made in MvxAndroidTargetBindings.
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Input;
using MvvmCross.Binding.Attributes;
using MvvmCross.Binding.Droid.Target;

namespace MvvmCross.Binding.Bindings
{
	public abstract partial class MvxTargetBinding : IDisposable
	{
		/// <summary>
		/// Raised with the new value when the view changes it (for two-way bindings).
		/// </summary>
		public event EventHandler<object> ValueChanged;

		public abstract Type TargetType { get; }

		public virtual MvxBindingMode DefaultMode
		{
			get { return MvxBindingMode.OneWay; }
		}

		public abstract void SetValue(object value);

		public virtual object GetValue()
		{
			return null;
		}

		public virtual void Dispose()
		{
		}

		protected void FireValueChanged(object value)
		{
			ValueChanged?.Invoke(this, value);
		}
	}

	public static partial class MvxTargetBindingFactory
	{
		public static MvxTargetBinding Create(object target, string targetName)
		{
			if (target == null)
			{
				// As MvvmCross: a warning, and a binding that does nothing.
				MvvmCross.Platform.Platform.MvxTrace.Warning("Failed to create target binding for " + targetName + " - the target is null");
				return new MvxNullTargetBinding();
			}

			var binding = MvxAndroidTargetBindings.TryCreate(target, targetName);
			if (binding != null)
			{
				return binding;
			}

			var property = MvxSourcePathObserver.FindProperty(target.GetType(), targetName);
			if (property != null)
			{
				return new MvxPropertyTargetBinding(target, property);
			}

			var eventInfo = target.GetType().GetEvent(targetName, BindingFlags.Public | BindingFlags.Instance);
			if (eventInfo != null)
			{
				return new MvxEventCommandTargetBinding(target, eventInfo);
			}

			throw new MissingMemberException(target.GetType().FullName, targetName);
		}
	}

	/// <summary>
	/// The binding made for a null target: it holds nothing and sets nothing.
	/// </summary>
	public partial class MvxNullTargetBinding : MvxTargetBinding
	{
		public override Type TargetType
		{
			get { return typeof(object); }
		}

		public override void SetValue(object value)
		{
		}
	}

	public partial class MvxPropertyTargetBinding : MvxTargetBinding
	{
		private readonly object _target;
		private readonly PropertyInfo _property;
		private readonly EventInfo _changedEvent;
		private readonly Delegate _changedHandler;

		/// <summary>
		/// listenToTarget false: one-way even when the view has a XxxChanged event.
		/// </summary>
		public MvxPropertyTargetBinding(object target, PropertyInfo property, bool listenToTarget = true)
		{
			_target = target;
			_property = property;
			_changedEvent = listenToTarget ? target.GetType().GetEvent(property.Name + "Changed", BindingFlags.Public | BindingFlags.Instance) : null;
			if (_changedEvent != null && property.CanRead)
			{
				_changedHandler = MvxEventHandlers.Create(_changedEvent.EventHandlerType, () => FireValueChanged(_property.GetValue(_target)));
				if (_changedHandler != null)
				{
					_changedEvent.AddEventHandler(target, _changedHandler);
				}
			}
		}

		public override Type TargetType
		{
			get { return _property.PropertyType; }
		}

		public override MvxBindingMode DefaultMode
		{
			get { return _changedHandler != null ? MvxBindingMode.TwoWay : MvxBindingMode.OneWay; }
		}

		public override void SetValue(object value)
		{
			_property.SetValue(_target, MvxValueCoercion.To(value, _property.PropertyType));
		}

		public override object GetValue()
		{
			return _property.CanRead ? _property.GetValue(_target) : null;
		}

		public override void Dispose()
		{
			if (_changedHandler != null)
			{
				_changedEvent.RemoveEventHandler(_target, _changedHandler);
			}

			if (_property.CanWrite && _property.GetCustomAttributes(typeof(MvxSetToNullAfterBindingAttribute), true).Any())
			{
				_property.SetValue(_target, null);
			}
		}
	}

	/// <summary>
	/// An event of the target bound to an ICommand: raising the event runs the command (with no parameter) when it
	/// can run.
	/// </summary>
	public partial class MvxEventCommandTargetBinding : MvxTargetBinding
	{
		private readonly object _target;
		private readonly EventInfo _event;
		private readonly Delegate _handler;

		public MvxEventCommandTargetBinding(object target, EventInfo eventInfo)
		{
			_target = target;
			_event = eventInfo;
			_handler = MvxEventHandlers.Create(eventInfo.EventHandlerType, OnEvent);
			if (_handler == null)
			{
				throw new NotSupportedException("Cannot bind a command to " + eventInfo.DeclaringType.Name + "." + eventInfo.Name);
			}

			eventInfo.AddEventHandler(target, _handler);
		}

		protected ICommand Command { get; private set; }

		public override Type TargetType
		{
			get { return typeof(ICommand); }
		}

		public override void SetValue(object value)
		{
			Command = value as ICommand;
		}

		public override void Dispose()
		{
			_event.RemoveEventHandler(_target, _handler);
		}

		private void OnEvent()
		{
			var command = Command;
			if (command != null && command.CanExecute(null))
			{
				command.Execute(null);
			}
		}
	}

	internal static partial class MvxEventHandlers
	{
		/// <summary>
		/// A handler of the event's delegate type (EventHandler, EventHandler&lt;T&gt; or any (object, EventArgs)
		/// shape) that runs the action; null for an event of another shape.
		/// </summary>
		public static Delegate Create(Type handlerType, Action action)
		{
			return Delegate.CreateDelegate(handlerType, new Invoker(action), typeof(Invoker).GetMethod(nameof(Invoker.Invoke)), false);
		}

		private sealed class Invoker
		{
			private readonly Action _action;

			public Invoker(Action action)
			{
				_action = action;
			}

			public void Invoke(object sender, EventArgs args)
			{
				_action();
			}
		}
	}
}
