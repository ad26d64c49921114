/*
 * Shows one bookmark as a phone list row with a thumbnail, a page label and a selection marker.
 * The constructor finds the child views, then binds them to the item view model. When the bound Id
 * arrives, the BookmarkId setter loads the thumbnail file, and the IsSelected setter swaps the
 * marker drawable. Tapping the thumbnail runs the view model's ShowDocumentCommand. A pending
 * image load is cancelled when the row is reused or disposed.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using DocumentApp.Core.Converters;
using DocumentApp.Core.Helpers;
using DocumentApp.Core.ViewModels.Entities;
using FFImageLoading;
using FFImageLoading.Views;
using PRITEVIK.Mobile.Droid;
using PRITEVIK.Mobile.Droid.Converters;
using PRITEVIK.Mobile.Droid.Extensions;
using PRITEVIK.Mobile.Droid.Views;
using PRITEVIK.Mobile.Inversion;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Binding.Droid.Views;

namespace DocumentApp.Droid.Controls.ListViews.Cells
{
    public class BookmarkPhoneCell : MvxListItemReusableView<BookmarkItemViewModel>
    {
        private ImageViewAsync _imgThumbnail;
        private TextView _lblPage;
        private ImageView _selectImage;
        private int? _bookmarkId;
        private bool _isSelected;

        public BookmarkPhoneCell(Context context, IMvxLayoutInflaterHolder layoutInflater, object dataContext, ViewGroup parent, int templateId)
             : base(context, layoutInflater, dataContext, parent, templateId)
        {
            // Initialize must run before Bindings, because the bindings and the click handler use
            // the controls it finds.
            Initialize();
            Bindings();
        }

        public int? BookmarkId
        {
            get => _bookmarkId;
            set
            {
                _bookmarkId = value;
                // A null Id skips the load and leaves the current image as it is. Once the file is
                // loaded, the Success callback lays the row out again.
                if (_bookmarkId.HasValue && _imgThumbnail != null)
                {
                    var fileName = IoC.Resolve<IBookmarkService>().GetThumbnailFileName(_bookmarkId.Value);
                    ImageService
                        .Instance
                        .LoadFile(fileName)
                        .Success(UpdateLayoutContraints)
                        .Into(_imgThumbnail);
                }
            }
        }

        public bool IsSelected
        {
            get => _isSelected;
            set
            {
                _isSelected = value;
                // The setter uses _selectImage directly, so it relies on Initialize having found
                // that view before the binding sets a value.
                _selectImage.SetImageResource(_isSelected ? Resource.Drawable.tick_small : Resource.Drawable.select_reveal_none);
            }
        }

        public override void PrepareForReuse()
        {
            base.PrepareForReuse();
            // Cancelling here stops a load started for the previous bookmark from finishing into
            // this recycled row.
            CancelImageLoading();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && !_disposed)
            {
                CancelImageLoading();
                if (_imgThumbnail != null)
                {
                    // This removes the handler added in Bindings, so the view no longer holds a
                    // reference back to this cell.
                    _imgThumbnail.Click -= OnThumbnailClick;
                }
            }

            base.Dispose(disposing);
        }

        private void Bindings()
        {
            var set = this.CreateBindingSet<BookmarkPhoneCell, BookmarkItemViewModel>();

            set.Bind(_lblPage)
               .To(p => p.Page)
               .WithConversion(new PageNumberConverter(), 1);

            set.Bind(this)
               .For(m => m.BookmarkId)
               .To(p => p.Id);

            set.Bind(_selectImage)
                .For(m => m.Visibility)
                .To(p => p.IsSelectMode)
                .WithConversion(new BoolToVisibilityValueConverter());

            set.Bind(this)
                .For(m => m.IsSelected)
                .To(p => p.IsSelected);

            // None of the bindings declared above take effect until Apply is called.
            set.Apply();

            _imgThumbnail.Click += OnThumbnailClick;
        }

        private void CancelImageLoading()
        {
            _imgThumbnail?.CancelLoading();
        }

        private void Initialize()
        {
            _imgThumbnail = FindControl<ImageViewAsync>(Resource.Id.bookmarkThumbnail);
            _lblPage = FindControl<TextView>(Resource.Id.lblPage);
            _lblPage.SetFont(BaseAppearances<Fonts, Colors>.Fonts.Regular14.Value);
            _selectImage = FindControl<ImageView>(Resource.Id.selectImage);
        }

        private void OnThumbnailClick(object s, EventArgs e)
        {
            // Clicks can arrive before a view model is bound, so the command runs only when one is
            // set.
            if (IsViewModelSet)
            {
                ViewModel.ShowDocumentCommand.Execute(null);
            }
        }

        private void UpdateLayoutContraints()
        {
            // Content is asked for a new layout pass so the row is measured again with the loaded
            // image in place.
            Content.RequestLayout();
        }
    }
}
