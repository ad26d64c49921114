/*
 * Horizontal list built on HListView and bound through an MvvmCross IMvxAdapter. ItemsSource and
 * ItemTemplateId are passed to the adapter, and ItemClick runs a bound command on the tapped item.
 * Its height can be fixed by CellHeight, or derived by subclasses from the first item through
 * MakeMeasureBasedOnChilds. Both paths share _cellHeightIsComputed, so the height calculation
 * stops once either one succeeds.
 */
using System;
using System.Collections;
using System.Windows.Input;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Views.Animations;
using IT.Norlarix.Sandroid.Library.Widget;
using MvvmCross.Binding.Attributes;
using MvvmCross.Binding.Droid.Views;
using PRITEVIK.Mobile.Extensions;

namespace PRITEVIK.Mobile.Droid.Views
{
    public class MvxHorizontalListView : HListView
    {
        private ICommand _itemClick;
        private bool _itemClickOverloaded;
        private int _maxHeight;
        private bool _cellHeightIsComputed;
        private bool _disposed;

        public MvxHorizontalListView(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public MvxHorizontalListView(Context context, IAttributeSet attrs) : this(context, attrs, new MvxAdapter(context)) { }

        public MvxHorizontalListView(Context context) : base(context) { }

        public MvxHorizontalListView(Context context, IAttributeSet attrs, IMvxAdapter adapter) : base(context, attrs)
        {
            // ViewGroups skip drawing by default; this turns drawing back on for the list.
            SetWillNotDraw(false);

            // Without an adapter, the item template id from the attributes is not read.
            if (adapter == null) return;

            adapter.ItemTemplateId = MvxAttributeHelpers.ReadListItemTemplateId(context, attrs);
            Adapter = adapter;
        }

        public IMvxAdapter Adapter
        {
            get { return MAdapter as IMvxAdapter; }
            set
            {
                // Replacing an adapter carries over its ItemsSource and ItemTemplateId, so bound
                // data survives the swap. Assigning the same instance does nothing.
                var existing = Adapter;
                if (ReferenceEquals(existing, value))
                    return;

                if (value != null && existing != null)
                {
                    value.ItemsSource = existing.ItemsSource;
                    value.ItemTemplateId = existing.ItemTemplateId;
                }

                SetAdapter(value);
            }
        }

        public int CellHeight { get; set; }

        public ICommand ItemClick
        {
            get { return _itemClick; }
            set
            {
                _itemClick = value;

                // The click handler is subscribed only once, so reassigning the command adds no
                // further handlers. The handler reads ItemClick at click time, so it runs the
                // latest command.
                if (_itemClick != null) EnsureItemClickOverloaded();
            }
        }

        public int ItemTemplateId
        {
            get { return Adapter.ItemTemplateId; }
            set { Adapter.ItemTemplateId = value; }
        }

        [MvxSetToNullAfterBinding]
        public IEnumerable ItemsSource
        {
            get { return Adapter.ItemsSource; }
            set { Adapter.ItemsSource = value; }
        }

        /// <summary>
        /// Runs the command only when an item exists at the position and CanExecute accepts it.
        /// </summary>
        protected virtual void ExecuteCommandOnItem(ICommand command, int position)
        {
            if (command == null) return;
            var item = Adapter.GetRawItem(position);
            if (item == null) return;
            if (!command.CanExecute(item)) return;
            command.Execute(item);
        }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            base.OnMeasure(widthMeasureSpec, heightMeasureSpec);

            // Only the first measure pass after CellHeight is set forces the height: CellHeight
            // 100 with paddings of 8 and 8 gives 116. Later passes keep the base measurement.
            if (CellHeight > 0 && !_cellHeightIsComputed)
            {
                // The width is the size carried by the width spec, without its mode bits.
                SetMeasuredDimension(MeasureSpec.GetSize(widthMeasureSpec), CellHeight + PaddingTop + PaddingBottom);
                _cellHeightIsComputed = true;
            }
        }

        /// <summary>
        /// For subclasses to call from OnMeasure. The first item's height plus vertical padding
        /// becomes the measured height, so an item 120 px high with paddings of 8 and 8 gives 136.
        /// While no item height is found, _maxHeight stays 0, the view measures 0 high, and the
        /// next pass tries again.
        /// </summary>
        protected void MakeMeasureBasedOnChilds(int widthMeasureSpec, int heightMeasureSpec)
        {
            if (!_cellHeightIsComputed)
            {
                CalculateCellHeight(widthMeasureSpec, heightMeasureSpec);

                if (_maxHeight > 0)
                {
                    _maxHeight += PaddingTop + PaddingBottom;
                    _cellHeightIsComputed = _maxHeight > 0;
                }
            }

            SetMeasuredDimension(MeasureSpec.GetSize(widthMeasureSpec), _maxHeight);
        }

        /// <summary>
        /// Measures the first visible child, or else a view the adapter builds for position 0. It
        /// uses the list's exact width and an unspecified height, so the view reports its natural
        /// height.
        /// </summary>
        protected void CalculateCellHeight(int widthMeasureSpec, int heightMeasureSpec)
        {
            if (_maxHeight <= 0)
            {
                var childView = GetChildAt(0);

                if (childView != null)
                {
                    var wms = MeasureSpec.MakeMeasureSpec(Width, MeasureSpecMode.Exactly);
                    var hms = MeasureSpec.MakeMeasureSpec(0, MeasureSpecMode.Unspecified);
                    childView.Measure(wms, hms);

                    _maxHeight = childView.MeasuredHeight;
                    return;
                }

                childView = Adapter.GetView(0, null, this);

                if (childView != null)
                {
                    var wms = MeasureSpec.MakeMeasureSpec(Width, MeasureSpecMode.Exactly);
                    var hms = MeasureSpec.MakeMeasureSpec(0, MeasureSpecMode.Unspecified);
                    childView.Measure(wms, hms);

                    _maxHeight = childView.MeasuredHeight;
                    // This view was built only for measuring, so it is disposed right away.
                    childView.Dispose();
                    return;
                }

                this.Warning("Can't get child neither cell from Adapter.GetView. This is very bad.");
                // With neither a child nor an adapter view, an invalidation is posted 500 ms
                // later.
                PostInvalidateDelayed(500);
            }
        }

        private void EnsureItemClickOverloaded()
        {
            if (_itemClickOverloaded)
                return;

            _itemClickOverloaded = true;
            base.ItemClick += (sender, args) => ExecuteCommandOnItem(ItemClick, args.Position);
        }
    }
}
