// Stands in for Android.Widget.AdapterView and AdapterView<T> of Mono.Android: a view group whose children come
// from an adapter. It keeps the adapter, the selected and first visible positions and the item listeners, and
// raises ItemClick and ItemSelected. As the device's lists do on layout, it shows the rows its
// adapter gives (GetView, with views of the same type reused) from the first visible position on, at most
// MaxRowsShown of them, made again after the current message whenever the adapter says its data changed; so
// the rows' views can be found, read and tapped.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Database;
using Android.Runtime;
using Android.Views;

namespace Android.Widget
{
	[Register ("android/widget/AdapterView", DoNotGenerateAcw = true)]
	public abstract partial class AdapterView : ViewGroup
	{
		public const int InvalidPosition = -1;

		/// <summary>The stand-in's own: how many rows an adapter view shows at once.</summary>
		public static int MaxRowsShown { get; set; } = 60;

		int selectedPosition = InvalidPosition;
		bool populatePending;
		RowsObserver observer;
		IAdapter observed;

		protected AdapterView (Context context) : base (context)
		{
		}

		protected AdapterView (Context context, Android.Util.IAttributeSet attrs) : base (context, attrs)
		{
		}

		protected AdapterView (Context context, Android.Util.IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr)
		{
		}

		protected AdapterView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>The adapter as the Java side sees it (AdapterView&lt;T&gt;.Adapter types it).</summary>
		protected virtual Java.Lang.Object RawAdapter { get; set; }

		/// <summary>The stand-in's own: the adapter, whatever its type.</summary>
		internal IAdapter RawAdapterForDevice => RawAdapter as IAdapter;

		public abstract View SelectedView { get; }

		public abstract void SetSelection (int position);

		public virtual int FirstVisiblePosition { get; protected set; }

		public int Count => RawAdapterForDevice?.Count ?? 0;

		public int SelectedItemPosition => selectedPosition;

		public Java.Lang.Object SelectedItem => selectedPosition >= 0 && selectedPosition < Count ? RawAdapterForDevice.GetItem (selectedPosition) : null;

		public View EmptyView { get; set; }

		// Rows

		/// <summary>The adapter changed or its data did: the rows are made again after the current message.</summary>
		protected void AdapterChanged ()
		{
			var adapter = RawAdapterForDevice;
			if (observed != adapter) {
				if (observed != null && observer != null)
					observed.UnregisterDataSetObserver (observer);
				observed = adapter;
				if (adapter != null)
					adapter.RegisterDataSetObserver (observer ??= new RowsObserver (this));
			}
			SchedulePopulate ();
		}

		void SchedulePopulate ()
		{
			if (populatePending)
				return;
			populatePending = true;
			if (!Post (PopulateNow))
				populatePending = false;
		}

		readonly Dictionary<int, Stack<View>> recycled = new Dictionary<int, Stack<View>> ();

		/// <summary>Shows the adapter's rows from the first visible position on.</summary>
		internal void PopulateNow ()
		{
			populatePending = false;
			var adapter = RawAdapterForDevice;
			var old = new List<(View View, int Type)> ();
			for (int i = 0; i < ChildCount; i++)
				old.Add ((GetChildAt (i), GetChildAt (i).GetTag (RowTypeKey) is Java.Lang.Integer t ? t.IntValue () : 0));
			RemoveAllViews ();
			foreach (var (view, type) in old) {
				if (!recycled.TryGetValue (type, out var stack))
					recycled [type] = stack = new Stack<View> ();
				stack.Push (view);
			}
			if (EmptyView != null)
				EmptyView.Visibility = adapter == null || adapter.Count == 0 ? ViewStates.Visible : ViewStates.Gone;
			if (adapter == null)
				return;
			int count = adapter.Count;
			if (FirstVisiblePosition >= count)
				FirstVisiblePosition = Math.Max (0, count - 1);
			for (int position = FirstVisiblePosition; position < count && position < FirstVisiblePosition + MaxRowsShown; position++) {
				int type = adapter.GetItemViewType (position);
				View convert = recycled.TryGetValue (type, out var stack) && stack.Count > 0 ? stack.Pop () : null;
				var row = adapter.GetView (position, convert, this);
				if (row == null)
					continue;
				if (row.Parent is ViewGroup parent)
					parent.RemoveView (row);
				row.SetTag (RowTypeKey, new Java.Lang.Integer (type));
				AddView (row, -1, row.LayoutParameters ?? GenerateDefaultLayoutParams ());
			}
		}

		const int RowTypeKey = 0x7f7fff01;

		/// <summary>The view of the row at a position: the one shown, or one made for it.</summary>
		internal View ItemViewAt (int position)
		{
			if (populatePending)
				PopulateNow ();
			int index = position - FirstVisiblePosition;
			if (index >= 0 && index < ChildCount)
				return GetChildAt (index);
			return RawAdapterForDevice?.GetView (position, null, this);
		}

		/// <summary>Scrolls so the row at the position is the first shown.</summary>
		protected internal void ShowFrom (int position)
		{
			FirstVisiblePosition = Math.Max (0, position);
			SchedulePopulate ();
		}

		sealed class RowsObserver : DataSetObserver
		{
			readonly AdapterView owner;

			public RowsObserver (AdapterView owner)
			{
				this.owner = owner;
			}

			public override void OnChanged () => owner.SchedulePopulate ();

			public override void OnInvalidated () => owner.SchedulePopulate ();
		}

		// Item events

		public event EventHandler<ItemClickEventArgs> ItemClick;

		public event EventHandler<ItemSelectedEventArgs> ItemSelected;

		/// <summary>Raises ItemClick as a tap on the item's view does; false when nobody listens.</summary>
		public virtual bool PerformItemClick (View view, int position, long id)
		{
			var handler = ItemClick;
			if (handler == null)
				return false;
			handler (this, new ItemClickEventArgs (this, view, position, id));
			return true;
		}

		/// <summary>Selects a position; ItemSelected is raised when it changes to an item.</summary>
		protected void SelectPosition (int position)
		{
			if (position == selectedPosition)
				return;
			selectedPosition = position;
			if (position >= 0 && position < Count)
				ItemSelected?.Invoke (this, new ItemSelectedEventArgs (this, ItemViewAt (position), position, RawAdapterForDevice.GetItemId (position)));
		}

		public partial class ItemClickEventArgs : EventArgs
		{
			public ItemClickEventArgs (AdapterView parent, View view, int position, long id)
			{
				Parent = parent;
				View = view;
				Position = position;
				Id = id;
			}

			public AdapterView Parent { get; private set; }

			public View View { get; private set; }

			public int Position { get; private set; }

			public long Id { get; private set; }
		}

		public partial class ItemSelectedEventArgs : EventArgs
		{
			public ItemSelectedEventArgs (AdapterView parent, View view, int position, long id)
			{
				Parent = parent;
				View = view;
				Position = position;
				Id = id;
			}

			public AdapterView Parent { get; private set; }

			public View View { get; private set; }

			public int Position { get; private set; }

			public long Id { get; private set; }
		}

		public partial class NothingSelectedEventArgs : EventArgs
		{
			public NothingSelectedEventArgs (AdapterView parent)
			{
				Parent = parent;
			}

			public AdapterView Parent { get; private set; }
		}
	}

	[Register ("android/widget/AdapterView", DoNotGenerateAcw = true)]
	public abstract partial class AdapterView<T> : AdapterView where T : class, IAdapter
	{
		protected AdapterView (Context context) : base (context)
		{
		}

		protected AdapterView (Context context, Android.Util.IAttributeSet attrs) : base (context, attrs)
		{
		}

		protected AdapterView (Context context, Android.Util.IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr)
		{
		}

		protected AdapterView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public virtual T Adapter {
			get => RawAdapter as T;
			set {
				RawAdapter = value as Java.Lang.Object;
				AdapterChanged ();
			}
		}
	}
}
