// Stands in for Android.Widget.AbsListView, ListView, GridView, AbsSpinner, Spinner, BaseAdapter, ArrayAdapter and
// ISpinnerAdapter of Mono.Android: lists and grids of adapter rows (scroll position, selection, choice mode),
// a spinner whose selection raises ItemSelected, and the adapters the app derives from
// (BaseAdapter tells its data set observers when the data changes).
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Database;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
	[Register ("android/widget/AbsListView", DoNotGenerateAcw = true)]
	public abstract partial class AbsListView : AdapterView<IListAdapter>
	{
		protected AbsListView (Context context) : base (context)
		{
		}

		protected AbsListView (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		protected AbsListView (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr)
		{
		}

		protected AbsListView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public override View SelectedView => SelectedItemPosition >= FirstVisiblePosition ? GetChildAt (SelectedItemPosition - FirstVisiblePosition) : null;

		public override void SetSelection (int position)
		{
			SelectPosition (position);
			ShowFrom (position);
		}

		public ChoiceMode ChoiceMode { get; set; }

		readonly HashSet<int> checkedPositions = new HashSet<int> ();

		/// <summary>
		/// Android ignores this call when the choice mode is None, but this stub records the
		/// position in every mode. In Single mode Android clears the other check only when
		/// checking, or when unchecking the position that is checked. Here any call in Single mode
		/// clears them all, so unchecking an unchecked row drops the checked one.
		/// </summary>
		public void SetItemChecked (int position, bool value)
		{
			if (ChoiceMode == ChoiceMode.Single)
				checkedPositions.Clear ();
			if (value)
				checkedPositions.Add (position);
			else
				checkedPositions.Remove (position);
		}

		public event EventHandler<ScrollStateChangedEventArgs> ScrollStateChanged;

		public partial class ScrollStateChangedEventArgs : EventArgs
		{
			public ScrollStateChangedEventArgs (AbsListView view, ScrollState scrollState)
			{
				View = view;
				ScrollState = scrollState;
			}

			public AbsListView View { get; }

			public ScrollState ScrollState { get; }
		}

		public partial class ScrollEventArgs : EventArgs
		{
			public ScrollEventArgs (AbsListView view, int firstVisibleItem, int visibleItemCount, int totalItemCount)
			{
				View = view;
				FirstVisibleItem = firstVisibleItem;
				VisibleItemCount = visibleItemCount;
				TotalItemCount = totalItemCount;
			}

			public AbsListView View { get; }

			public int FirstVisibleItem { get; }

			public int VisibleItemCount { get; }

			public int TotalItemCount { get; }
		}

		[Register ("android/widget/AbsListView$OnScrollListener", "", "Android.Widget.AbsListView+IOnScrollListenerInvoker")]
		public partial interface IOnScrollListener : IJavaObject
		{
			void OnScroll (AbsListView view, int firstVisibleItem, int visibleItemCount, int totalItemCount);

			void OnScrollStateChanged (AbsListView view, [GeneratedEnum] ScrollState scrollState);
		}
	}

	public enum ScrollState
	{
		Idle = 0,
		TouchScroll = 1,
		Fling = 2,
	}

	public enum ChoiceMode
	{
		None = 0,
		Single = 1,
		Multiple = 2,
		MultipleModal = 3,
	}

	[Register ("android/widget/ListView", DoNotGenerateAcw = true)]
	public partial class ListView : AbsListView
	{
		public ListView (Context context) : base (context)
		{
		}

		public ListView (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		public ListView (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr)
		{
		}

		protected ListView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public int DividerHeight { get; set; }

		readonly List<View> headers = new List<View> ();
		readonly List<View> footers = new List<View> ();

		protected override void OnMeasure (int widthMeasureSpec, int heightMeasureSpec)
		{
			int used = 0, across = 0;
			for (int i = 0; i < ChildCount; i++) {
				var child = GetChildAt (i);
				MeasureChildWithMargins (child, widthMeasureSpec, 0, View.MeasureSpec.MakeMeasureSpec (0, MeasureSpecMode.Unspecified), 0);
				used += child.MeasuredHeight + DividerHeight;
				across = Math.Max (across, child.MeasuredWidth);
			}
			SetMeasuredDimension (ResolveSize (across + PaddingLeft + PaddingRight, widthMeasureSpec), ResolveSize (used + PaddingTop + PaddingBottom, heightMeasureSpec));
		}

		protected override void OnLayout (bool changed, int l, int t, int r, int b)
		{
			int y = PaddingTop;
			for (int i = 0; i < ChildCount; i++) {
				var child = GetChildAt (i);
				child.Layout (PaddingLeft, y, PaddingLeft + child.MeasuredWidth, y + child.MeasuredHeight);
				y += child.MeasuredHeight + DividerHeight;
			}
		}
	}

	[Register ("android/widget/GridView", DoNotGenerateAcw = true)]
	public partial class GridView : AbsListView
	{
		public GridView (Context context) : base (context)
		{
		}

		public GridView (Context context, IAttributeSet attrs) : base (context, attrs)
		{
			if (attrs is XmlAttributeSet a) {
				var n = a.Android ("numColumns");
				if (n != null)
					NumColumns = n == "auto_fit" ? AutoFit : XmlAttributeSet.ParseInt (n, 1);
				if (a.Android ("columnWidth") != null)
					ColumnWidth = a.GetDimensionPixels ("columnWidth", 0);
				if (a.Android ("horizontalSpacing") != null)
					HorizontalSpacing = a.GetDimensionPixels ("horizontalSpacing", 0);
				if (a.Android ("verticalSpacing") != null)
					VerticalSpacing = a.GetDimensionPixels ("verticalSpacing", 0);
			}
		}

		public GridView (Context context, IAttributeSet attrs, int defStyleAttr) : this (context, attrs)
		{
		}

		protected GridView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public const int AutoFit = -1;

		public int NumColumns { get; private set; } = 1;

		public void SetNumColumns (int numColumns) => NumColumns = numColumns;

		public int ColumnWidth { get; private set; }

		public void SetColumnWidth (int columnWidth) => ColumnWidth = columnWidth;

		public int HorizontalSpacing { get; private set; }

		public int VerticalSpacing { get; private set; }
	}

	[Register ("android/widget/SpinnerAdapter", "", "Android.Widget.ISpinnerAdapterInvoker")]
	public partial interface ISpinnerAdapter : IAdapter
	{
		View GetDropDownView (int position, View convertView, ViewGroup parent);
	}

	[Register ("android/widget/AbsSpinner", DoNotGenerateAcw = true)]
	public abstract partial class AbsSpinner : AdapterView<ISpinnerAdapter>
	{
		protected AbsSpinner (Context context) : base (context)
		{
		}

		protected AbsSpinner (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		protected AbsSpinner (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public override ISpinnerAdapter Adapter {
			get => base.Adapter;
			set {
				// On Android, setting an adapter with items selects position 0 at once, and does
				// so for every new adapter. Here the first item is selected only in a posted
				// action, and only when nothing was selected, so SelectedItemPosition stays
				// invalid until the posted work runs.
				base.Adapter = value;
				// As on the device, a spinner with items selects the first one.
				if (value != null && value.Count > 0 && SelectedItemPosition == InvalidPosition)
					Post (() => { if (SelectedItemPosition == InvalidPosition && Count > 0) SelectPosition (0); });
			}
		}

		public override View SelectedView => SelectedItemPosition >= 0 && SelectedItemPosition < Count ? ItemViewAt (SelectedItemPosition) : null;

		/// <summary>Selects a position (as a person choosing from the drop-down); ItemSelected is raised when it changes.</summary>
		public override void SetSelection (int position)
		{
			SelectPosition (position);
			ShowFrom (Math.Max (position, 0));
		}
	}

	[Register ("android/widget/Spinner", DoNotGenerateAcw = true)]
	public partial class Spinner : AbsSpinner
	{
		public Spinner (Context context) : base (context)
		{
		}

		public Spinner (Context context, IAttributeSet attrs) : base (context, attrs)
		{
			if (attrs is XmlAttributeSet a && a.Android ("prompt") != null)
				Prompt = a.Text ("prompt");
		}

		public Spinner (Context context, IAttributeSet attrs, int defStyleAttr) : this (context, attrs)
		{
		}

		protected Spinner (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public string Prompt { get; set; }
	}

	[Register ("android/widget/BaseAdapter", DoNotGenerateAcw = true)]
	public abstract partial class BaseAdapter : Java.Lang.Object, IListAdapter, ISpinnerAdapter
	{
		readonly List<DataSetObserver> observers = new List<DataSetObserver> ();

		protected BaseAdapter ()
		{
		}

		protected BaseAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public abstract int Count { get; }

		public abstract Java.Lang.Object GetItem (int position);

		public abstract long GetItemId (int position);

		public abstract View GetView (int position, View convertView, ViewGroup parent);

		public virtual View GetDropDownView (int position, View convertView, ViewGroup parent) => GetView (position, convertView, parent);

		public virtual bool HasStableIds => false;

		public virtual bool IsEmpty => Count == 0;

		public virtual int ViewTypeCount => 1;

		public virtual int GetItemViewType (int position) => 0;

		public virtual bool AreAllItemsEnabled () => true;

		public virtual bool IsEnabled (int position) => true;

		public virtual void RegisterDataSetObserver (DataSetObserver observer)
		{
			// A null or already registered observer is quietly skipped here, where Android throws
			// for both.
			if (observer != null && !observers.Contains (observer))
				observers.Add (observer);
		}

		/// <summary>
		/// Removing an observer that was never registered does nothing here, where Android throws.
		/// </summary>
		public virtual void UnregisterDataSetObserver (DataSetObserver observer) => observers.Remove (observer);

		public virtual void NotifyDataSetChanged ()
		{
			foreach (var o in observers.ToArray ())
				o.OnChanged ();
		}
	}

	[Register ("android/widget/BaseAdapter", DoNotGenerateAcw = true)]
	public abstract partial class BaseAdapter<T> : BaseAdapter
	{
		protected BaseAdapter ()
		{
		}

		protected BaseAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public abstract T this [int position] { get; }

		public override Java.Lang.Object GetItem (int position) => this [position] as Java.Lang.Object ?? new Java.Lang.String (this [position]?.ToString () ?? "");
	}

	/// <summary>An adapter over a list of items shown as text (the item's ToString) in a TextView row layout.</summary>
	[Register ("android/widget/ArrayAdapter", DoNotGenerateAcw = true)]
	public partial class ArrayAdapter : BaseAdapter
	{
		readonly Context context;
		readonly int resource;
		readonly int textViewResourceId;
		readonly List<object> items;

		public ArrayAdapter (Context context, int resource) : this (context, resource, 0, new List<object> ())
		{
		}

		public ArrayAdapter (Context context, int resource, System.Collections.IList objects) : this (context, resource, 0, objects.Cast<object> ().ToList ())
		{
		}

		public ArrayAdapter (Context context, int resource, int textViewResourceId, System.Collections.IList objects) : this (context, resource, textViewResourceId, objects.Cast<object> ().ToList ())
		{
		}

		ArrayAdapter (Context context, int resource, int textViewResourceId, List<object> items)
		{
			this.context = context;
			this.resource = resource;
			this.textViewResourceId = textViewResourceId;
			this.items = items;
		}

		public Context Context => context;

		public int DropDownViewResource { get; private set; }

		public override int Count => items.Count;

		public override Java.Lang.Object GetItem (int position) => items [position] as Java.Lang.Object ?? new Java.Lang.String (items [position]?.ToString () ?? "");

		public override long GetItemId (int position) => position;

		public override View GetView (int position, View convertView, ViewGroup parent) => Row (resource, position, convertView, parent);

		public override View GetDropDownView (int position, View convertView, ViewGroup parent) => Row (DropDownViewResource != 0 ? DropDownViewResource : resource, position, convertView, parent);

		View Row (int layout, int position, View convertView, ViewGroup parent)
		{
			var view = convertView ?? Row (layout, parent);
			// When no TextView is found, the row is returned with its text unset. Android throws
			// instead, both for a missing id and for a layout root that is not a TextView.
			var text = textViewResourceId != 0 ? view.FindViewById<TextView> (textViewResourceId) : view as TextView;
			if (text != null)
				text.Text = items [position]?.ToString ();
			return view;
		}

		View Row (int layout, ViewGroup parent)
		{
			// The framework's simple rows are a TextView with id text1.
			if (layout == Android.Resource.Layout.SimpleListItem1 || layout == Android.Resource.Layout.SimpleSpinnerItem
					|| layout == Android.Resource.Layout.SimpleSpinnerDropDownItem || layout == Android.Resource.Layout.SelectDialogItem)
				return new TextView (context) { Id = Android.Resource.Id.Text1 };
			return LayoutInflater.From (context).Inflate (layout, parent, false);
		}
	}

	[Register ("android/widget/ArrayAdapter", DoNotGenerateAcw = true)]
	public partial class ArrayAdapter<T> : ArrayAdapter
	{
		public ArrayAdapter (Context context, int textViewResourceId) : base (context, textViewResourceId)
		{
		}

		public ArrayAdapter (Context context, int textViewResourceId, T[] objects) : base (context, textViewResourceId, objects)
		{
		}

		public ArrayAdapter (Context context, int textViewResourceId, IList<T> objects) : base (context, textViewResourceId, (System.Collections.IList) objects.ToList ())
		{
		}

		public ArrayAdapter (Context context, int resource, int textViewResourceId, IList<T> objects) : base (context, resource, textViewResourceId, (System.Collections.IList) objects.ToList ())
		{
		}
	}
}
