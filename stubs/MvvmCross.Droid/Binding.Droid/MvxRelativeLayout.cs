// Stands in for MvvmCross 5's MvxRelativeLayout (MvvmCross.Binding.Droid.Views): a RelativeLayout that can show the items
// of an adapter as its children (one view per item, made again whenever the adapter's data set changes). The app's cells
// derive from it and pass no adapter, laying out their own children.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;

namespace MvvmCross.Binding.Droid.Views
{
	public partial class MvxRelativeLayout : RelativeLayout
	{
		private readonly IMvxAdapterWithChangedEvent _adapter;

		public MvxRelativeLayout(Context context, IAttributeSet attrs, IMvxAdapterWithChangedEvent adapter) : base(context, attrs)
		{
			_adapter = adapter;
			if (_adapter == null)
			{
				return;
			}

			_adapter.ItemTemplateId = MvxAttributeHelpers.ReadListItemTemplateId(context, attrs);
			_adapter.DataSetChanged += (sender, args) => RebuildChildren();
		}

		protected MvxRelativeLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		private void RebuildChildren()
		{
			RemoveAllViews();
			for (var position = 0; position < _adapter.Count; position++)
			{
				AddView(_adapter.GetView(position, null, this));
			}
		}
	}
}
