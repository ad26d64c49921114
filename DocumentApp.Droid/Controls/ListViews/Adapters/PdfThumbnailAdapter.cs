/*
 * Binds page thumbnails to PdfThumbnailCell rows. It passes one thumbnail size, Medium unless
 * another is given, to every cell it creates, so all rows in a list share a size.
 */
using Android.Content;
using Android.Views;
using DocumentApp.Droid.Controls.ListViews.Cells;
using MvvmCross.Binding.Droid.Views;

namespace DocumentApp.Droid.Controls.ListViews.Adapters
{
    public class PdfThumbnailAdapter : GenericAdapter<PdfThumbnailCell, ThumbnailItemViewModel>
    {
        /// <summary>
        /// Despite its name, this holds any PDFThumbnailType, not only Large, and it never changes
        /// after construction.
        /// </summary>
        private readonly PDFThumbnailType _useLargeThumbnails;

        public PdfThumbnailAdapter(Context context, PDFThumbnailType useLargeThumbnails = PDFThumbnailType.Medium) : base(context)
        {
            _useLargeThumbnails = useLargeThumbnails;
        }

        protected override IMvxListItemView CreateBindableView(object dataContext, ViewGroup parent, int templateId)
        {
            return new PdfThumbnailCell(this._context, this._bindingContext.LayoutInflaterHolder, dataContext, parent, templateId, _useLargeThumbnails);
        }
    }
}
