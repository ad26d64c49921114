using System;
using Android.Runtime;
using DocumentApp.Droid.Controls.ListViews.Cells;
using PRITEVIK.Mobile.Droid.Views;

namespace DocumentApp.Droid.Controls.ListViews
{
    public class PdfThumbnailListView : MvxHorizontalListView
    {
        public PdfThumbnailListView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Asks each attached cell to reload missing thumbnails. Recycled views that are not
        /// attached are skipped.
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
