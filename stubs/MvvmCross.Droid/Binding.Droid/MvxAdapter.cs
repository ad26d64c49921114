// Stands in for MvvmCross 5's list adapter (MvvmCross.Binding.Droid.Views): IMvxAdapter, IMvxAdapterWithChangedEvent and
// MvxAdapter - a BaseAdapter over an ItemsSource (following INotifyCollectionChanged) that shows each item in a view
// inflated from ItemTemplateId and bound to the item (an IMvxListItemView; its Content is the row, whose Tag is the item
// view). A recycled row of the same template is bound to the new item instead of inflating again. Without a template a
// row is a TextView showing the item's text, as Android's simple list item does.
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Linq;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using MvvmCross.Binding.Attributes;
using MvvmCross.Binding.Droid.BindingContext;
using MvvmCross.Platform;
using MvvmCross.Platform.Core;

namespace MvvmCross.Binding.Droid.Views
{
	public partial interface IMvxAdapter : IListAdapter, ISpinnerAdapter
	{
		int ItemTemplateId { get; set; }

		IEnumerable ItemsSource { get; set; }

		object GetRawItem(int position);

		int GetPosition(object value);
	}

	public partial interface IMvxAdapterWithChangedEvent : IMvxAdapter
	{
		event EventHandler<NotifyCollectionChangedEventArgs> DataSetChanged;
	}

	public partial class MvxAdapter : BaseAdapter, IMvxAdapterWithChangedEvent
	{
		private IEnumerable _itemsSource;
		private int _itemTemplateId;

		public MvxAdapter(Context context) : this(context, MvxAndroidBindingContextHelpers.Current())
		{
		}

		public MvxAdapter(Context context, IMvxAndroidBindingContext bindingContext)
		{
			if (bindingContext == null)
			{
				throw new InvalidOperationException("bindingContext is null during MvxAdapter creation - an adapter is made while a binding context is on the stack (during BindingInflate) or is given one");
			}

			Context = context;
			BindingContext = bindingContext;
		}

		protected MvxAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		public event EventHandler<NotifyCollectionChangedEventArgs> DataSetChanged;

		protected Context Context { get; private set; }

		protected IMvxAndroidBindingContext BindingContext { get; private set; }

		[MvxSetToNullAfterBinding]
		public virtual IEnumerable ItemsSource
		{
			get { return _itemsSource; }
			set
			{
				if (ReferenceEquals(_itemsSource, value))
				{
					return;
				}

				var oldObservable = _itemsSource as INotifyCollectionChanged;
				if (oldObservable != null)
				{
					oldObservable.CollectionChanged -= OnItemsSourceCollectionChanged;
				}

				_itemsSource = value;
				var newObservable = _itemsSource as INotifyCollectionChanged;
				if (newObservable != null)
				{
					newObservable.CollectionChanged += OnItemsSourceCollectionChanged;
				}

				NotifyDataSetChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
			}
		}

		public int ItemTemplateId
		{
			get { return _itemTemplateId; }
			set
			{
				if (_itemTemplateId == value)
				{
					return;
				}

				_itemTemplateId = value;
				if (_itemsSource != null)
				{
					NotifyDataSetChanged();
				}
			}
		}

		public override int Count
		{
			get { return _itemsSource == null ? 0 : _itemsSource.Cast<object>().Count(); }
		}

		public virtual object GetRawItem(int position)
		{
			if (_itemsSource == null || position < 0)
			{
				return null;
			}

			var list = _itemsSource as IList;
			if (list != null)
			{
				return position < list.Count ? list[position] : null;
			}

			return _itemsSource.Cast<object>().ElementAtOrDefault(position);
		}

		public virtual int GetPosition(object value)
		{
			if (_itemsSource == null)
			{
				return -1;
			}

			var position = 0;
			foreach (var item in _itemsSource)
			{
				if (Equals(item, value))
				{
					return position;
				}

				position++;
			}

			return -1;
		}

		public override Java.Lang.Object GetItem(int position)
		{
			return new MvxJavaContainer(GetRawItem(position));
		}

		public override long GetItemId(int position)
		{
			return position;
		}

		public override View GetView(int position, View convertView, ViewGroup parent)
		{
			return GetView(position, convertView, parent, ItemTemplateId);
		}

		public override void NotifyDataSetChanged()
		{
			NotifyDataSetChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
		}

		protected virtual View GetView(int position, View convertView, ViewGroup parent, int templateId)
		{
			if (_itemsSource == null)
			{
				Mvx.Warning("GetView called when ItemsSource is null");
				return null;
			}

			return GetBindableView(convertView, GetRawItem(position), parent, templateId);
		}

		/// <summary>
		/// The row for the item: a recycled row of the same template bound to the item, or a new item view's content.
		/// </summary>
		protected virtual View GetBindableView(View convertView, object dataContext, ViewGroup parent, int templateId)
		{
			if (templateId == 0)
			{
				return GetSimpleView(convertView, dataContext);
			}

			var viewToUse = convertView?.Tag as IMvxListItemView;
			if (viewToUse != null && viewToUse.TemplateId != templateId)
			{
				viewToUse = null;
			}

			if (viewToUse == null)
			{
				viewToUse = CreateBindableView(dataContext, parent, templateId);
			}
			else
			{
				BindBindableView(dataContext, viewToUse);
			}

			return viewToUse.Content;
		}

		protected virtual void BindBindableView(object source, IMvxListItemView viewToUse)
		{
			viewToUse.DataContext = source;
		}

		protected virtual IMvxListItemView CreateBindableView(object dataContext, ViewGroup parent, int templateId)
		{
			return new MvxListItemView(Context, BindingContext.LayoutInflaterHolder, dataContext, parent, templateId);
		}

		protected virtual View GetSimpleView(View convertView, object dataContext)
		{
			var textView = convertView as TextView ?? new TextView(Context);
			textView.Text = dataContext?.ToString();
			return textView;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				var observable = _itemsSource as INotifyCollectionChanged;
				if (observable != null)
				{
					observable.CollectionChanged -= OnItemsSourceCollectionChanged;
				}
			}

			base.Dispose(disposing);
		}

		private void OnItemsSourceCollectionChanged(object sender, NotifyCollectionChangedEventArgs args)
		{
			// Collections may change off the UI thread; the views learn of it on the UI thread.
			IMvxMainThreadDispatcher dispatcher;
			if (Mvx.TryResolve(out dispatcher) && dispatcher != null)
			{
				dispatcher.RequestMainThreadAction(() => NotifyDataSetChanged(args));
			}
			else
			{
				NotifyDataSetChanged(args);
			}
		}

		private void NotifyDataSetChanged(NotifyCollectionChangedEventArgs args)
		{
			base.NotifyDataSetChanged();
			DataSetChanged?.Invoke(this, args);
		}
	}

	/// <summary>
	/// Stands in for MvvmCross 5's MvxJavaContainer: a managed object handed to Java as the adapter's item.
	/// </summary>
	public partial class MvxJavaContainer : Java.Lang.Object
	{
		public MvxJavaContainer(object obj)
		{
			Object = obj;
		}

		public object Object { get; private set; }
	}
}
