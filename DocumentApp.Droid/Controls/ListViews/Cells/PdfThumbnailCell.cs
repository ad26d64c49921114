/*
 * Renders one PDF page thumbnail row with its page number, selection styling and bookmark ribbon.
 * MvvmCross bindings push IsSelected, IsBookmarked, DocumentId and PageNumber from a
 * ThumbnailItemViewModel into cell properties whose setters update the views. A nonzero page
 * number starts an image load, whose callback marks the image loaded and reapplies selection and
 * ribbon. PrepareForReuse clears that loaded flag so ForceLoadMissingThumbnail can reload a
 * recycled cell, and disposal cancels a pending load.
 */
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using DocumentApp.Droid.Controls.ListViews.Cells;
using PRITEVIK.Mobile.Droid.Extensions;
using PRITEVIK.Mobile.Droid.Views;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Binding.Droid.Views;
using MvvmCross.Core.ViewModels;
using System;
using static Android.Views.View;

namespace DocumentApp.Droid.Controls.ListViews.Cells
{
    public class PdfThumbnailCell : MvxListItemReusableView<ThumbnailItemViewModel>
    {
        /// <summary>
        /// Page 0 means no page. A fresh ThumbnailItemViewModel starts at 0, so nothing loads until
        /// a real page arrives.
        /// </summary>
        private const int INVALID_PAGE_NUMBER = 0;

        private int _pageNumber;

        private readonly RelativeLayout _rootContainer;
        private readonly PdfPageThumbnailImage _thumbnailImageView;
        private readonly TextView _pageNumberText;
        private readonly RelativeLayout _thumbnailBorder;

        private readonly ImageView _thumbnailRibbon;
        /// <summary>
        /// Set only by the load callback and cleared by PrepareForReuse. ForceLoadMissingThumbnail
        /// skips loading while it is true.
        /// </summary>
        private bool _isImageLoaded;
        private readonly PDFThumbnailType _thumbnailType;
        private bool _isSelected;
        private bool _isBookmarked;

        private readonly int _widthSpec;
        private readonly int _heightSpec;

        public PdfThumbnailCell(Context context, IMvxLayoutInflaterHolder layoutInflater, object dataContext, ViewGroup parent, int templateId, PDFThumbnailType thumbnailType = PDFThumbnailType.Medium) : base(context, layoutInflater, dataContext, parent, templateId)
        {
            _thumbnailType = thumbnailType;
            _rootContainer = FindControl<RelativeLayout>(Resource.Id.cellRoot);
            _thumbnailImageView = FindControl<PdfPageThumbnailImage>(Resource.Id.thumbnail_image);
            _pageNumberText = FindControl<TextView>(Resource.Id.page_number);
            _thumbnailBorder = FindControl<RelativeLayout>(Resource.Id.thumbnail_border);
            _thumbnailRibbon = FindControl<ImageView>(Resource.Id.thumbnail_ribbon);


            var rootParam = _rootContainer.LayoutParameters;
            // Only Large cells are resized, to the grid cell size with 5 dp border padding. Other
            // types keep the size their layout gives them.
            if (_thumbnailType == PDFThumbnailType.Large)
            {
                rootParam.Height = GetGridCellHeight();
                rootParam.Width = GetGridCellWidth();

                int borderPadding = 5.DpToPixel();

                _thumbnailBorder.SetPadding(borderPadding, borderPadding, borderPadding, borderPadding);
            }

            // These specs are built after the Large resize, so for grid cells the exact specs
            // reflect the grid size.
            _widthSpec = MeasureSpec.MakeMeasureSpec(rootParam.Width, MeasureSpecMode.Exactly);
            _heightSpec = MeasureSpec.MakeMeasureSpec(rootParam.Height, MeasureSpecMode.Exactly);

            AddBindings();
            // Clears the will-not-draw flag so Android calls the content view's own drawing.
            Content.SetWillNotDraw(false);
        }

        private void CancelImageLoading()
        {
            if (_thumbnailImageView != null)
            {
                _thumbnailImageView.CancelLoading();
            }
        }

        public override void PrepareForReuse()
        {
            // Resets the border and the loaded flag after the base reset. A recycled cell then
            // shows no leftover border colour and can reload its image.
            base.PrepareForReuse();
            _thumbnailBorder.SetBackgroundColor(Color.Transparent);
            _isImageLoaded = false;
        }

        public int DocumentId { get; set; }

        public bool IsSelected
        {
            get => _isSelected;
            set
            {
                // Styling uses the incoming value before the field is stored, so HandleSelection
                // must rely on its argument and not on IsSelected.
                HandleSelection(value);
                Content.RequestLayout();
                _isSelected = value;
            }
        }

        public bool IsBookmarked
        {
            get => _isBookmarked;
            set
            {
                _isBookmarked = value;
                HandleBookmark(value);
            }
        }

        public int PageNumber
        {
            get => _pageNumber;
            set
            {
                // Zero is ignored entirely: the previous page stays and no load starts. Any other
                // value reloads, even when it equals the current page.
                if (value == INVALID_PAGE_NUMBER)
                    return;

                this._pageNumber = value;

                LoadThumbnail();
            }
        }

        /// <summary>
        /// Reloads a thumbnail only when needed. It first copies the view model's page number
        /// without loading, then stops on page 0 or when an image has already loaded. Example: a
        /// recycled cell on page 4, after PrepareForReuse, reloads page 4.
        /// </summary>
        public void ForceLoadMissingThumbnail()
        {
            //Refresh Page number if it changed
            if (ViewModel.PageNumber != this._pageNumber)
            {
                this._pageNumber = ViewModel.PageNumber;
            }
            if (this._pageNumber == INVALID_PAGE_NUMBER)
            {
                return;
            }

            if (_isImageLoaded)
            {
                return;
            }

            LoadThumbnail();
        }

        private void LoadThumbnail()
        {
            // DocumentId is read when this runs, so the load uses whatever document id the binding
            // has set by then.
            var thumbnailId = new ThumbnailIdentifier()
            {
                DocumentId = this.DocumentId,
                PageNumber = this._pageNumber,
                Type = _thumbnailType
            };

            // The callback applies the selection and bookmark state current when the load
            // completes, not when it was requested.
            _thumbnailImageView.SetImage(thumbnailId, () =>
            {
                _isImageLoaded = true;

                HandleSelectionAndRibbon();
            });
        }

        private void HandleSelectionAndRibbon()
        {
            HandleSelection(IsSelected);

            // This only shows the ribbon. A cell that is not bookmarked keeps whatever visibility
            // HandleBookmark last set.
            if (IsBookmarked)
            {
                _thumbnailRibbon.Visibility = ViewStates.Visible;
            }
        }

        private void HandleSelection(bool isSelected)
        {
            if (!isSelected)
            {
                _thumbnailBorder.SetBackgroundColor(Color.Transparent);
                _pageNumberText.SetBackgroundResource(Resource.Drawable.pdf_thumbnail_number_dark);
            }
            else
            {
                _pageNumberText.SetBackgroundResource(Resource.Drawable.pdf_thumbnail_number_orange);
                // Only Medium cells get the border drawable when selected. Small and Large cells
                // keep their current border background.
                if (_thumbnailType == PDFThumbnailType.Medium)
                {
                    _thumbnailBorder.SetBackgroundResource(Resource.Drawable.pdf_thumbnail_border);
                }

            }
        }

        private void HandleBookmark(bool shouldShowRibbon)
        {
            if (shouldShowRibbon)
            {
                // Shows the flag as the view's background. The hide branch clears the image bitmap
                // instead.
                _thumbnailRibbon.SetBackgroundResource(Resource.Drawable.bookmark_flag);
                _thumbnailRibbon.Visibility = ViewStates.Visible;
            }
            else
            {
                _thumbnailRibbon.Visibility = ViewStates.Gone;
                _thumbnailRibbon.SetImageBitmap(null);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Cancels a pending thumbnail load once, on explicit disposal, before the base class
            // releases the view.
            if (disposing && !_disposed)
            {
                CancelImageLoading();
            }
            base.Dispose(disposing);
        }

        private void AddBindings()
        {

            var bindingSet = this.CreateBindingSet<PdfThumbnailCell, ThumbnailItemViewModel>();

            bindingSet.Bind(this).For(cell => cell.IsSelected).To(vm => vm.IsSelected);
            bindingSet.Bind(this).For(cell => cell.IsBookmarked).To(vm => vm.IsBookmarked);
            bindingSet.Bind(this).For(cell => cell.DocumentId).To(vm => vm.DocumentId);
            // PageNumber feeds both the label text and the cell property; the cell property
            // binding is the one that starts loading.
            bindingSet.Bind(_pageNumberText).For(v => v.Text).To(vm => vm.PageNumber);
            bindingSet.Bind(this).For(cell => cell.PageNumber).To(vm => vm.PageNumber);
            bindingSet.Apply();
        }

        /// <summary>
        /// Grid cell width is the grid thumbnail width plus 5 dp of padding and 5 dp of margin,
        /// converted together. That is, 10.DpToPixel() is added to
        /// Appearances.PDF_GRID_THUMBNAIL_SIZE.Width. It is static and internal, so it can be
        /// called without a cell.
        /// </summary>
        internal static int GetGridCellWidth()
        {
            int dpPadding = 5;
            int dpMargin = 5;
            int totalDpSpaceRequirement = dpPadding + dpMargin;
            int totalPxSpaceRequirement = totalDpSpaceRequirement.DpToPixel();

            return Appearances.PDF_GRID_THUMBNAIL_SIZE.Width + totalPxSpaceRequirement;
        }

        /// <summary>
        /// Same calculation as the width, applied to the thumbnail height.
        /// </summary>
        private int GetGridCellHeight()
        {
            int dpPadding = 5;
            int dpMargin = 5;
            int totalDpSpaceRequirement = dpPadding + dpMargin;
            int totalPxSpaceRequirement = totalDpSpaceRequirement.DpToPixel();

            return Appearances.PDF_GRID_THUMBNAIL_SIZE.Height + totalPxSpaceRequirement;
        }
    }

    /// <summary>
    /// Item view model for a thumbnail row. The three notifying setters raise PropertyChanged only
    /// on a real change, so setting the same value never re-triggers the cell's setters. DocumentId
    /// raises no notification.
    /// </summary>
    public class ThumbnailItemViewModel : MvxViewModel
    {
        private int _pageNumber;
        private bool _isBookmarked;
        private bool _isSelected;

        public int DocumentId { get; set; }

        public int PageNumber
        {
            get => _pageNumber;
            set
            {
                if (_pageNumber != value)
                {
                    _pageNumber = value;
                    RaisePropertyChanged(() => PageNumber);
                }
            }
        }

        public bool IsBookmarked
        {
            get => _isBookmarked;
            set
            {
                if (_isBookmarked != value)
                {
                    _isBookmarked = value;
                    RaisePropertyChanged(() => IsBookmarked);
                }
            }
        }

        public bool IsSelected
        {
            get => _isSelected;
            set
            {
                if (_isSelected != value)
                {
                    _isSelected = value;
                    RaisePropertyChanged(() => IsSelected);
                }
            }
        }
    }
}
