// Stands in for MvvmCross 5's Android target bindings and default binding names (MvvmCross.Binding.Droid.Target,
// MvxAndroidBindingBuilder): the widget targets with rules of their own, and the property a binding without For
// uses.
// - EditText Text: two-way, the text a person types goes back to the source (TextChanged); other TextViews' Text is
//   one-way.
// - View Click bound to a command: a click runs it; the view is enabled while the command can run.
// - MvxSpinner SelectedItem: two-way; the source's item is selected in the spinner, a selection made by a person goes
//   back as the adapter's item.
// - MvxListView SelectedItem: two-way; the source's item is checked, an item click goes back as the clicked item.
// - Default names: Button Click, TextView/EditText Text, Mvx lists ItemsSource; any other type with an ItemsSource
//   property binds that.
using System;
using System.Reflection;
using System.Windows.Input;
using Android.Views;
using Android.Widget;
using MvvmCross.Binding.Bindings;
using MvvmCross.Binding.Droid.Views;

namespace MvvmCross.Binding.Droid.Target
{
	public static partial class MvxAndroidTargetBindings
	{
		public static MvxTargetBinding TryCreate(object target, string targetName)
		{
			if (targetName == "Text" && target is EditText)
			{
				return new MvxEditTextTextTargetBinding((EditText)target);
			}

			if (targetName == "Text" && target is TextView)
			{
				return new MvxPropertyTargetBinding(target, MvxSourcePathObserver.FindProperty(target.GetType(), targetName), false);
			}

			if (targetName == "Click" && target is View)
			{
				return new MvxViewClickBinding((View)target);
			}

			if (targetName == "SelectedItem" && target is MvxSpinner)
			{
				return new MvxSpinnerSelectedItemBinding((MvxSpinner)target);
			}

			if (targetName == "SelectedItem" && target is MvxListView)
			{
				return new MvxListViewSelectedItemTargetBinding((MvxListView)target);
			}

			return null;
		}
	}

	public static partial class MvxDefaultBindingNames
	{
		public static string For(object target)
		{
			// A null target (a view the layout does not have) gets no name; its binding warns and does nothing.
			if (target == null)
			{
				return null;
			}

			if (target is Button)
			{
				return "Click";
			}

			if (target is TextView)
			{
				return "Text";
			}

			if (target.GetType().GetProperty("ItemsSource", BindingFlags.Public | BindingFlags.Instance) != null)
			{
				return "ItemsSource";
			}

			throw new InvalidOperationException("No default binding property for " + target.GetType().FullName + "; name one with For");
		}
	}

	public partial class MvxEditTextTextTargetBinding : MvxTargetBinding
	{
		private readonly EditText _editText;

		public MvxEditTextTextTargetBinding(EditText editText)
		{
			_editText = editText;
			_editText.TextChanged += OnTextChanged;
		}

		public override Type TargetType
		{
			get { return typeof(string); }
		}

		public override MvxBindingMode DefaultMode
		{
			get { return MvxBindingMode.TwoWay; }
		}

		public override void SetValue(object value)
		{
			var text = (string)MvxValueCoercion.To(value, typeof(string)) ?? string.Empty;
			// Setting the same text again would move the cursor and raise TextChanged for nothing.
			if (_editText.Text != text)
			{
				_editText.Text = text;
			}
		}

		public override object GetValue()
		{
			return _editText.Text;
		}

		public override void Dispose()
		{
			_editText.TextChanged -= OnTextChanged;
		}

		private void OnTextChanged(object sender, EventArgs args)
		{
			FireValueChanged(_editText.Text);
		}
	}

	public partial class MvxViewClickBinding : MvxTargetBinding
	{
		private readonly View _view;
		private ICommand _command;

		public MvxViewClickBinding(View view)
		{
			_view = view;
			_view.Click += OnClick;
		}

		public override Type TargetType
		{
			get { return typeof(ICommand); }
		}

		public override void SetValue(object value)
		{
			if (_command != null)
			{
				_command.CanExecuteChanged -= OnCanExecuteChanged;
			}

			_command = value as ICommand;
			if (_command != null)
			{
				_command.CanExecuteChanged += OnCanExecuteChanged;
			}

			OnCanExecuteChanged(this, EventArgs.Empty);
		}

		public override void Dispose()
		{
			_view.Click -= OnClick;
			if (_command != null)
			{
				_command.CanExecuteChanged -= OnCanExecuteChanged;
			}
		}

		private void OnClick(object sender, EventArgs args)
		{
			if (_command != null && _command.CanExecute(null))
			{
				_command.Execute(null);
			}
		}

		private void OnCanExecuteChanged(object sender, EventArgs args)
		{
			_view.Enabled = _command == null || _command.CanExecute(null);
		}
	}

	public partial class MvxSpinnerSelectedItemBinding : MvxTargetBinding
	{
		private readonly MvxSpinner _spinner;
		private object _currentValue;

		public MvxSpinnerSelectedItemBinding(MvxSpinner spinner)
		{
			_spinner = spinner;
			_spinner.ItemSelected += OnItemSelected;
		}

		public override Type TargetType
		{
			get { return typeof(object); }
		}

		public override MvxBindingMode DefaultMode
		{
			get { return MvxBindingMode.TwoWay; }
		}

		public override void SetValue(object value)
		{
			_currentValue = value;
			var adapter = _spinner.Adapter;
			var position = adapter == null ? -1 : adapter.GetPosition(value);
			if (position >= 0 && position != _spinner.SelectedItemPosition)
			{
				_spinner.SetSelection(position);
			}
		}

		public override object GetValue()
		{
			return _currentValue;
		}

		public override void Dispose()
		{
			_spinner.ItemSelected -= OnItemSelected;
		}

		private void OnItemSelected(object sender, AdapterView.ItemSelectedEventArgs args)
		{
			var item = _spinner.Adapter?.GetRawItem(args.Position);
			if (Equals(item, _currentValue))
			{
				return;
			}

			_currentValue = item;
			FireValueChanged(item);
		}
	}

	public partial class MvxListViewSelectedItemTargetBinding : MvxTargetBinding
	{
		private readonly MvxListView _listView;
		private object _currentValue;

		public MvxListViewSelectedItemTargetBinding(MvxListView listView)
		{
			_listView = listView;
			((AdapterView)_listView).ItemClick += OnItemClick;
		}

		public override Type TargetType
		{
			get { return typeof(object); }
		}

		public override MvxBindingMode DefaultMode
		{
			get { return MvxBindingMode.TwoWay; }
		}

		public override void SetValue(object value)
		{
			_currentValue = value;
			var adapter = _listView.Adapter;
			var position = adapter == null ? -1 : adapter.GetPosition(value);
			if (position >= 0)
			{
				_listView.SetItemChecked(position, true);
			}
		}

		public override object GetValue()
		{
			return _currentValue;
		}

		public override void Dispose()
		{
			((AdapterView)_listView).ItemClick -= OnItemClick;
		}

		private void OnItemClick(object sender, AdapterView.ItemClickEventArgs args)
		{
			var item = _listView.Adapter?.GetRawItem(args.Position);
			if (Equals(item, _currentValue))
			{
				return;
			}

			_currentValue = item;
			FireValueChanged(item);
		}
	}
}
