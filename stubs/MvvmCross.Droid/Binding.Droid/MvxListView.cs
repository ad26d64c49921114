// Stands in for MvvmCross 5's MvxListView and MvxGridView (MvvmCross.Binding.Droid.Views): a ListView / GridView whose rows
// come from an IMvxAdapter (by default an MvxAdapter made with the current binding context, its template taken from the
// layout's MvxItemTemplate attribute). ItemsSource (and the list's ItemTemplateId) are the adapter's; ItemClick is a
// command run with the clicked item when it can run.
using System;
using System.Collections;
using System.Windows.Input;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;
using MvvmCross.Binding.Attributes;

namespace MvvmCross.Binding.Droid.Views
{
	public partial class MvxListView : ListView
	{
		public MvxListView(Context context, IAttributeSet attrs) : this(context, attrs, new MvxAdapter(context))
		{
		}

		/// <summary>
		/// A null adapter leaves the list without one; the derived class sets its own.
		/// </summary>
		public MvxListView(Context context, IAttributeSet attrs, IMvxAdapter adapter) : base(context, attrs)
		{
			base.ItemClick += (sender, args) => ExecuteCommandOnItem(ItemClick, args.Position);
			if (adapter == null)
			{
				return;
			}

			adapter.ItemTemplateId = MvxAttributeHelpers.ReadListItemTemplateId(context, attrs);
			Adapter = adapter;
		}

		protected MvxListView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		/// <summary>
		/// Setting a new adapter hands it the items and template of the old one.
		/// </summary>
		public new IMvxAdapter Adapter
		{
			get { return base.Adapter as IMvxAdapter; }
			set
			{
				var existing = Adapter;
				if (ReferenceEquals(existing, value))
				{
					return;
				}

				if (existing != null && value != null)
				{
					value.ItemsSource = existing.ItemsSource;
					value.ItemTemplateId = existing.ItemTemplateId;
				}

				base.Adapter = value;
			}
		}

		[MvxSetToNullAfterBinding]
		public IEnumerable ItemsSource
		{
			get { return Adapter.ItemsSource; }
			set { Adapter.ItemsSource = value; }
		}

		public int ItemTemplateId
		{
			get { return Adapter.ItemTemplateId; }
			set { Adapter.ItemTemplateId = value; }
		}

		public new ICommand ItemClick { get; set; }

		protected virtual void ExecuteCommandOnItem(ICommand command, int position)
		{
			MvxItemCommands.Execute(Adapter, command, position);
		}
	}

	public partial class MvxGridView : GridView
	{
		public MvxGridView(Context context, IAttributeSet attrs) : this(context, attrs, new MvxAdapter(context))
		{
		}

		public MvxGridView(Context context, IAttributeSet attrs, IMvxAdapter adapter) : base(context, attrs)
		{
			base.ItemClick += (sender, args) => ExecuteCommandOnItem(ItemClick, args.Position);
			if (adapter == null)
			{
				return;
			}

			adapter.ItemTemplateId = MvxAttributeHelpers.ReadListItemTemplateId(context, attrs);
			Adapter = adapter;
		}

		protected MvxGridView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		public new IMvxAdapter Adapter
		{
			get { return base.Adapter as IMvxAdapter; }
			set
			{
				var existing = Adapter;
				if (ReferenceEquals(existing, value))
				{
					return;
				}

				if (existing != null && value != null)
				{
					value.ItemsSource = existing.ItemsSource;
					value.ItemTemplateId = existing.ItemTemplateId;
				}

				base.Adapter = value;
			}
		}

		[MvxSetToNullAfterBinding]
		public IEnumerable ItemsSource
		{
			get { return Adapter.ItemsSource; }
			set { Adapter.ItemsSource = value; }
		}

		public new ICommand ItemClick { get; set; }

		protected virtual void ExecuteCommandOnItem(ICommand command, int position)
		{
			MvxItemCommands.Execute(Adapter, command, position);
		}
	}

	internal static partial class MvxItemCommands
	{
		/// <summary>
		/// Runs the command with the adapter's item at the position, unless there is no command or item or the command
		/// cannot run.
		/// </summary>
		public static void Execute(IMvxAdapter adapter, ICommand command, int position)
		{
			if (command == null || adapter == null)
			{
				return;
			}

			var item = adapter.GetRawItem(position);
			if (item != null && command.CanExecute(item))
			{
				command.Execute(item);
			}
		}
	}
}
