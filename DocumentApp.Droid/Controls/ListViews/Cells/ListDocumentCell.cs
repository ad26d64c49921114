/*
 * A list-row variant of the document cell whose thumbnail panel takes the cell's width setting and
 * whose height follows the thumbnail. A binding on MediaType shows the PDF-only details
 * (separator, page count, size and their separators) for PDFs and hides them for other types. The
 * Format setter ignores its value and reapplies the height constraints from the thumbnail's
 * current size. RecomputeHeightIfNeeded does the same from the drawable's intrinsic height once an
 * image is loaded. The MediaType setter relies on the views that Initialize looks up.
 */
using DocumentApp.Core.Enums;
using DocumentApp.Core.ViewModels;

using PRITEVIK.Mobile.Droid.Extensions;

using MvvmCross.Binding.BindingContext;
using MvvmCross.Binding.Droid.Views;


using Android.Content;
using Android.Views;
using Android.Widget;

namespace DocumentApp.Droid.Controls.ListViews.Cells
{
    public class ListDocumentCell : DocumentItemCell
    {
        private RelativeLayout _thumbnailPanel;
        private HelveticaTextView _pdfSeparator;
        private HelveticaTextView _pageCount;
        private HelveticaTextView _pageCountSeparator;
        private HelveticaTextView _sizeInMB;
        private MediaType _mediaType;

        public ListDocumentCell(Context context, IMvxLayoutInflaterHolder layoutInflater, object dataContext, ViewGroup parent, int templateId) : base(context, layoutInflater, dataContext, parent, templateId)
        {
            _width = ViewGroup.LayoutParams.WrapContent;
            _mWidth = View.MeasureSpec.MakeMeasureSpec(_width, MeasureSpecMode.Exactly);

            this.CreateBindingSet<ListDocumentCell, DocumentItemViewModel>().Bind(this).For(v => v.MediaType).To(vm => vm.MediaType).Apply();
        }

        public MediaType MediaType
        {
            get => _mediaType;
            set
            {
                // An unchanged type returns early, so rebinding the same type does no view work.
                if (_mediaType == value)
                {
                    return;
                }

                _mediaType = value;
                var isHidden = _mediaType != MediaType.PDF;
                var visibility = isHidden ? ViewStates.Gone : ViewStates.Visible;

                // The four views are written only when their state differs from what is needed,
                // judged by the PDF separator alone. For example, switching to PDF makes isHidden
                // false; with the separator Gone, the test is false == false, so all four views
                // become Visible.
                if (isHidden == (_pdfSeparator.Visibility == ViewStates.Visible))
                {
                    _pdfSeparator.Visibility = visibility;
                    _sizeInMB.Visibility = visibility;
                    _pageCount.Visibility = visibility;
                    _pageCountSeparator.Visibility = visibility;
                }
            }
        }

        protected override float NewFlagLeftPadding => 2.5f;

        protected override float NewFlagTopPadding => 4f;

        public override DocumentTypeFormat Format
        {
            get => _documentTypeFormat;
            set
            {
                // The incoming value is not stored, so the getter keeps returning the previous
                // format; only the height is refreshed.
                _height = (int)_thumbnailImage.Size.Height;
                UpdateHeightLayoutConstraints();
            }
        }

        protected override void Initialize()
        {
            base.Initialize();

            _thumbnailPanel = Content.FindViewById<RelativeLayout>(Resource.Id.thumbnailPanel);
            _thumbnailPanel.LayoutParameters.Width = _width;

            _pdfSeparator = Content.FindViewById<HelveticaTextView>(Resource.Id.pdfSeparator);
            _pageCount = Content.FindViewById<HelveticaTextView>(Resource.Id.pageCount);
            _pageCountSeparator = Content.FindViewById<HelveticaTextView>(Resource.Id.pageCountSeparator);
            _sizeInMB = Content.FindViewById<HelveticaTextView>(Resource.Id.sizeInMB);
        }

        protected override void RecomputeHeightIfNeeded()
        {
            // Without a drawable there is no intrinsic height, so the previous height and layout
            // are kept.
            if (_thumbnailImage.Drawable == null)
            {
                return;
            }

            _height = _thumbnailImage.Drawable.IntrinsicHeight;

            UpdateHeightLayoutConstraints();

            // A new layout pass is requested so the changed height constraint takes effect.
            Content.RequestLayout();
        }
    }
}
