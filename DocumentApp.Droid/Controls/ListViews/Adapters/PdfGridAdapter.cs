/*
 * Thumbnail adapter fixed to Large thumbnails for the grid. Its GetView returns the base view
 * unchanged, including GenericAdapter's PrepareForReuse step.
 */
using Android.Content;
using Android.Views;

namespace DocumentApp.Droid.Controls.ListViews.Adapters
{
    public class PdfGridAdapter : PdfThumbnailAdapter
    {
        public PdfGridAdapter(Context context) : base(context, PDFThumbnailType.Large)
        {
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            View v = base.GetView(position, convertView, parent);

            return v;
        }
    }
}
