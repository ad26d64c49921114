/*
 * A PDF search result row that shows a page number, a snippet of surrounding text with the search
 * term emphasized, and a thumbnail whose box comes from a fixed appearance size. The constructor
 * finds the views, applies fonts, sizes the image container to the thumbnail plus its padding, and
 * then binds document id, page, search text, snippet and selection from the view model. The
 * snippet is formatted only inside the AmbientText setter, which reads Text at that moment. A
 * later change to Text alone therefore does not re-highlight the snippet.
 */
using System;

using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Text;
using Android.Text.Style;
using Android.Views;
using Android.Widget;

using DocumentApp.Core.ViewModels.Pdf;

using PRITEVIK.Mobile.Droid;
using PRITEVIK.Mobile.Droid.Extensions;
using PRITEVIK.Mobile.Droid.Views;
using PRITEVIK.Mobile.Extensions;

using MvvmCross.Binding.BindingContext;
using MvvmCross.Binding.Droid.Views;

namespace DocumentApp.Droid.Controls.ListViews.Cells
{
    public class PdfSearchResultCell : MvxListItemReusableView<PdfSearchResultViewModel>
    {
        private readonly TextView _lblDetails;

        private readonly TextView _pageNumberText;

        private readonly PdfSearchResultThumbnailImage _thumbnailImageView;

        private string _ambientText;

        private bool _isSelected;

        private int _pageNumber;

        public PdfSearchResultCell(Context context, IMvxLayoutInflaterHolder layoutInflater, object dataContext, ViewGroup parent, int templateId) : base(
            context,
            layoutInflater,
            dataContext,
            parent,
            templateId)
        {
            var imageWidth = Droid.Appearances.PDF_SEARCH_RESULTS_THUMBNAIL_SIZE.Width.DpToPixel();
            var imageHeight = Droid.Appearances.PDF_SEARCH_RESULTS_THUMBNAIL_SIZE.Height.DpToPixel();

            _thumbnailImageView = Content.FindViewById<PdfSearchResultThumbnailImage>(Resource.Id.thumbnail_image);
            _pageNumberText = Content.FindViewById<TextView>(Resource.Id.lblPage);
            _pageNumberText.SetFont(BaseAppearances<Fonts, Colors>.Fonts.PDFSearchResultsTitle.Value);
            _lblDetails = Content.FindViewById<TextView>(Resource.Id.lblDetails);
            _lblDetails.SetFont(BaseAppearances<Fonts, Colors>.Fonts.PDFSearchResultsDetails.Value);

            var imageContainer = Content.FindViewById<RelativeLayout>(Resource.Id.imageContainer);
            // The container must hold the image plus the thumbnail view's own padding on each
            // side, so both paddings are added to each dimension.
            imageContainer.LayoutParameters.Width = imageWidth + _thumbnailImageView.PaddingLeft + _thumbnailImageView.PaddingRight;
            imageContainer.LayoutParameters.Height = imageHeight + _thumbnailImageView.PaddingTop + _thumbnailImageView.PaddingBottom;

            Bindings();
        }

        public string AmbientText
        {
            get
            {
                return _ambientText;
            }

            set
            {
                _ambientText = value;

                // A null snippet is stored, but the label keeps whatever text it showed before.
                if (value == null)
                {
                    return;
                }

                var spannable = new SpannableString(value);
                // The search is ordinal and case-sensitive and finds only the first occurrence. A
                // null or empty Text yields -1, which leaves the snippet unstyled.
                var highlightTextIndex = string.IsNullOrEmpty(Text) ? -1 : _ambientText.IndexOf(Text, StringComparison.Ordinal);

                if (highlightTextIndex < 0)
                {
                    _lblDetails.TextFormatted = spannable;
                    return;
                }

                // For example, the snippet "find the term here" with Text "term" gives index 9 and
                // end 13.
                var highlightTextEnd = highlightTextIndex + Text.Length;

                // The exclusive-exclusive span flags keep text inserted at either boundary outside
                // the bold and orange styling.
                spannable.SetSpan(new StyleSpan(TypefaceStyle.Bold), highlightTextIndex, highlightTextEnd, SpanTypes.ExclusiveExclusive);
                spannable.SetSpan(new ForegroundColorSpan(BaseAppearances<Fonts, Colors>.Colors.PdfStatusBarOrange), highlightTextIndex, highlightTextEnd, SpanTypes.ExclusiveExclusive);

                _lblDetails.TextFormatted = spannable;
            }
        }

        public int DocumentId { get; set; }

        public bool IsSelected
        {
            get => _isSelected;
            set
            {
                _isSelected = value;
                // Each change assigns a new drawable: light grey when selected, transparent
                // otherwise.
                Content.Background = new ColorDrawable(_isSelected ? new Color(217, 217, 217) : Color.Transparent);
            }
        }

        public int Page
        {
            get => _pageNumber;
            set
            {
                _pageNumber = value;
                _pageNumberText.Text = value.ToString();
            }
        }

        public string Text { get; set; }

        protected override void Dispose(bool disposing)
        {
            // Base disposal runs first. The child views are released only on explicit disposal,
            // not on the finalizer path.
            base.Dispose(disposing);

            if (!disposing)
            {
                return;
            }

            _thumbnailImageView.SafeDispose();
            _pageNumberText.SafeDispose();
            _lblDetails.SafeDispose();
        }

        private void Bindings()
        {
            var set = this.CreateBindingSet<PdfSearchResultCell, PdfSearchResultViewModel>();
            set.Bind(this).For(cell => cell.DocumentId).To(vm => vm.DocumentId);
            set.Bind(this).For(cell => cell.Page).To(vm => vm.Page);
            set.Bind(this).For(cell => cell.Text).To(vm => vm.Text);
            set.Bind(this).For(cell => cell.AmbientText).To(vm => vm.AmbientText);
            set.Bind(this).For(cell => cell.IsSelected).To(vm => vm.IsSelected);
            set.Apply();
        }

        private void CancelImageLoading()
        {
            _thumbnailImageView?.CancelLoading();
        }

        private void Initialize()
        {
            Content.Measure(0, 0);
        }
    }
}
