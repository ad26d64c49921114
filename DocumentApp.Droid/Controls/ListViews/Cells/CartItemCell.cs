/*
 * A reusable list row for a cart entry: a thumbnail in a container, a title, and a delete button
 * placed over the thumbnail. The constructor loads a shake animation, finds the child views and
 * adjusts the title margin and the root padding from the thumbnail sizes that the IThumbnailSize
 * service supplies. It then binds Title, ThumbnailPath and IsDeleteMode. Turning delete mode on
 * starts the shake and shows the button, and a tap on the button runs RemoveFromCartCommand.
 * Dispose cancels any thumbnail load, detaches the click handler and disposes the child views.
 */
using System;
using Android.Content;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using DocumentApp.Core.Enums;
using DocumentApp.Core.Services;
using DocumentApp.Core.ViewModels;
using PRITEVIK.Mobile.Droid;
using PRITEVIK.Mobile.Droid.Views;
using PRITEVIK.Mobile.Extensions;
using PRITEVIK.Mobile.Graphics;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Binding.Droid.Views;
using MvvmCross.Platform;

namespace DocumentApp.Droid.Controls.ListViews.Cells
{
	public class CartItemCell : MvxListItemReusableView<DocumentItemViewModel>
	{
		ThumbnailImageViewAsync _thumbnailImageView;
		RelativeLayout _thumbnailContainer;
		TextView _lblTitle;
		RelativeLayout _rootContainer;
		View _itemSeparator;
		ImageButton _btnDelete;

		readonly Animation _shake;

		string _thumbnailPath;

		public CartItemCell(Context context, IMvxLayoutInflaterHolder layoutInflater, object dataContext, ViewGroup parent, int templateId)
			: base(context, layoutInflater, dataContext, parent, templateId)
		{
			// Loaded once per cell and reused each time delete mode is switched on.
			_shake = AnimationUtils.LoadAnimation(Content.Context, Resource.Animation.shake_slow);

			Initialize();

			Bindings();
		}

		void Initialize()
		{
			_rootContainer = Content.FindViewById<RelativeLayout>(Resource.Id.rootContainer);

			_thumbnailContainer = Content.FindViewById<RelativeLayout>(Resource.Id.thumbnailContainer);
			_thumbnailImageView = _thumbnailContainer.FindViewById<ThumbnailImageViewAsync>(Resource.Id.thumbnail);
			_btnDelete = _thumbnailContainer.FindViewById<ImageButton>(Resource.Id.btnDelete);

			_lblTitle = _rootContainer.FindViewById<TextView>(Resource.Id.title);

			_itemSeparator = _rootContainer.FindViewById(Resource.Id.item_separator);

			var lblParams = (RelativeLayout.LayoutParams)_lblTitle.LayoutParameters;

			// Resolved from the MvvmCross container, so an IThumbnailSize must be registered
			// before any cell is built.
			var thumbnailSettings = Mvx.Resolve<IThumbnailSize>();

			var padding = thumbnailSettings.GetPadding(ThumbnailType.Smaller);

			var itemParams = (RelativeLayout.LayoutParams)_thumbnailImageView.LayoutParameters;

			var thumbnailParams = (RelativeLayout.LayoutParams)_thumbnailContainer.LayoutParameters;

			// Bottom padding becomes the container's top margin minus the smaller thumbnail's
			// bottom padding, truncated, plus the existing root padding: for example 20 - 8.5 =
			// 11.5, which becomes 11, and 11 + 4 gives 15.
			var bottomSpace = (int)(thumbnailParams.TopMargin - padding.Bottom) + _rootContainer.PaddingBottom;

			// Update layou params
			if (_btnDelete.LayoutParameters is RelativeLayout.LayoutParams deleteLayoutParams)
			{
				// Measure is called so that MeasuredHeight holds a value for the title offset
				// computed below.
				_btnDelete.Measure(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);

				// A little margin
				var top = (int) (_lblTitle.TextSize / 4);

				// Moves the title down by half the button's height less a quarter of its text
				// size: with top margin 10, button height 48 and text size 40, the margin becomes
				// 10 + 24 - 10 = 24.
				lblParams.SetMargins(lblParams.LeftMargin, lblParams.TopMargin + _btnDelete.MeasuredHeight/2 - top,
					lblParams.RightMargin, lblParams.BottomMargin);

				// Setting thumbnail container fixed width
				thumbnailParams.Width = (int)thumbnailSettings.Smaller.Width;
			}

			// Calculate bottom space
			_rootContainer.SetPadding
			(
				_rootContainer.PaddingLeft,
				_rootContainer.PaddingTop,
				_rootContainer.PaddingRight,
				bottomSpace
			);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && !_disposed)
			{
				// Pending thumbnail loading is cancelled before the image view is disposed further
				// down.
				CancelImageLoading();

				_itemSeparator?.Dispose();
				_itemSeparator = null;

				_lblTitle?.Dispose();
				_lblTitle = null;

				if (_btnDelete != null)
				{
					// Detaches the handler that Bindings attached.
					_btnDelete.Click -= OnButtonDelete;
					_btnDelete.Dispose();
					_btnDelete = null;
				}

				_thumbnailImageView?.Dispose();
				_thumbnailImageView = null;

				_thumbnailContainer?.Dispose();
				_thumbnailContainer = null;

				_rootContainer?.Dispose();
				_rootContainer = null;
			}

			base.Dispose(disposing);
		}

		void CancelImageLoading()
		{
			_thumbnailImageView?.CancelLoading();
		}

		void Bindings()
		{
			var set = this.CreateBindingSet<CartItemCell, DocumentItemViewModel>();

			set.Bind(_lblTitle).To(m => m.Title);

			set.Bind(this).For(l => l.ThumbnailPath).To(m => m.ThumbnailPath);

			set.Bind(this).For(l => l.IsDeleteMode).To(m => m.IsDeleteMode);

			set.Apply();

			// Attached after Apply, and removed again in Dispose.
			_btnDelete.Click += OnButtonDelete;
		}

		void OnButtonDelete(object sender, EventArgs ea)
		{
			// A null command makes the tap do nothing.
			if (ViewModel.RemoveFromCartCommand != null)
			{
				ViewModel.RemoveFromCartCommand.Execute(null);
			}
		}

		public string ThumbnailPath
		{
			get { return _thumbnailPath; }
		}

		public bool IsDeleteMode
		{
			// Delete mode is read back from the button's visibility rather than from a stored
			// field.
			get { return _btnDelete.Visibility == ViewStates.Visible; }
			set
			{
				if (value)
				{
					_thumbnailContainer.StartAnimation(_shake);
				}
				else
				{
					_thumbnailContainer.ClearAnimation();
				}

				// Invisible rather than Gone keeps the button's space in the layout, so the title
				// offset computed from its height stays aligned.
				_btnDelete.Visibility = value ? ViewStates.Visible : ViewStates.Invisible;
			}
		}

		void RefreshContentLayout()
		{
			Content.Measure(0, 0);
			Content.Invalidate();
		}
	}
}
