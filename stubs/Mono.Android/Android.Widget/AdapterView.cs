// Stands in for Android.Widget.AdapterView of Mono.Android: a view group whose children come from an adapter. It
// keeps the adapter, the selected and first visible positions and the item click listeners, and raises ItemClick
// when an item is clicked.
using System;
using Android.Content;
using Android.Runtime;
using Android.Views;

namespace Android.Widget
{
	[Register ("android/widget/AdapterView", DoNotGenerateAcw = true)]
	public abstract partial class AdapterView : ViewGroup
	{
		public const int InvalidPosition = -1;
		public const long InvalidRowId = long.MinValue;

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

		public abstract View SelectedView { get; }

		public abstract void SetSelection (int position);

		public virtual int FirstVisiblePosition { get; protected set; }

		public virtual int LastVisiblePosition => FirstVisiblePosition + ChildCount - 1;

		public event EventHandler<ItemClickEventArgs> ItemClick;

		/// <summary>Raises ItemClick as a tap on the item's view does; false when nobody listens.</summary>
		public virtual bool PerformItemClick (View view, int position, long id)
		{
			var handler = ItemClick;
			if (handler == null)
				return false;
			handler (this, new ItemClickEventArgs (this, view, position, id));
			return true;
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
	}
}
