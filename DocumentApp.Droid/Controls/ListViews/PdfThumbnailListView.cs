/*
 * A horizontal PDF thumbnail list that builds its own PdfThumbnailAdapter. It can ask every
 * attached thumbnail cell to reload a missing thumbnail.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using DocumentApp.Droid.Controls.ListViews.Cells;
using PRITEVIK.Mobile.Droid.Views;
using DocumentApp.Droid.Controls.ListViews.Adapters;

namespace DocumentApp.Droid.Controls.ListViews
{
    public class PdfThumbnailListView : MvxHorizontalListView
    {
        public PdfThumbnailListView(Context context, IAttributeSet attrs)
            : base(context, attrs, new PdfThumbnailAdapter(context))
        {
        }

        public PdfThumbnailListView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Only child views attached right now are visited, so items scrolled out of view are not
        /// touched.
        /// </summary>
        public void ForcePdfThumbnailsRedraw()
        {
            for (int i = 0, count = ChildCount; i < count; i++)
            {
                (GetChildAt(i).Tag as PdfThumbnailCell)?.ForceLoadMissingThumbnail();
            }
        }
    }
}
