// Stands in for Android.Widget.IAdapter, IListAdapter and IExpandableListAdapter of Mono.Android: the source of an
// adapter view's items and of the views that show them.
using Android.Database;
using Android.Runtime;
using Android.Views;

namespace Android.Widget
{
	[Register ("android/widget/Adapter", "", "Android.Widget.IAdapterInvoker")]
	public partial interface IAdapter : IJavaObject
	{
		int Count { get; }

		bool HasStableIds { get; }

		bool IsEmpty { get; }

		int ViewTypeCount { get; }

		Java.Lang.Object GetItem (int position);

		long GetItemId (int position);

		int GetItemViewType (int position);

		View GetView (int position, View convertView, ViewGroup parent);

		void RegisterDataSetObserver (DataSetObserver observer);

		void UnregisterDataSetObserver (DataSetObserver observer);
	}

	[Register ("android/widget/ListAdapter", "", "Android.Widget.IListAdapterInvoker")]
	public partial interface IListAdapter : IAdapter
	{
		bool AreAllItemsEnabled ();

		bool IsEnabled (int position);
	}

	[Register ("android/widget/ExpandableListAdapter", "", "Android.Widget.IExpandableListAdapterInvoker")]
	public partial interface IExpandableListAdapter : IJavaObject
	{
	}
}
