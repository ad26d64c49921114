/*
 * A list view that starts with no adapter and sizes its own height to at most five rows. The
 * height of each row is taken from the first item.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using DocumentApp.Core.Enums;
using PRITEVIK.Mobile.Droid.Views;
using PRITEVIK.Mobile.Inversion;
using MvvmCross.Binding.Droid.Views;

namespace DocumentApp.Droid.Controls.ListViews
{
    public class PdfBookmarkFolderListView : DisposableListView
    {
        public PdfBookmarkFolderListView(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {

        }


        /// <summary>
        /// No adapter is passed, so one must be set before the first measure pass, which reads
        /// Adapter.Count.
        /// </summary>
        public PdfBookmarkFolderListView(Context context, IAttributeSet attrs)
            : base(context, attrs, null)
        {

        }
        private const int NUMBER_OF_ROWS = 5;



        /// <summary>
        /// For example, with 48-pixel rows, 8 items give 240 and 3 items give 144. An empty adapter
        /// gives a height of 0.
        /// </summary>
        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            //How cells(Filter Folders) are measured. Applicable to only 5 Filters
            int rowHeight = 0;
            if (Adapter.Count > 0)
            {
                // A throwaway row view is created only to measure it, then disposed once its
                // height has been read.
                View view = Adapter.GetView(0, null, null);

                view.Measure(-1, -1);

                rowHeight = view.MeasuredHeight;

                view.Dispose();
            }


            var measureSpec = View.MeasureSpec.MakeMeasureSpec(Adapter.Count > NUMBER_OF_ROWS
                ? rowHeight * NUMBER_OF_ROWS : rowHeight * Adapter.Count, MeasureSpecMode.Exactly);

            // The width spec passes through unchanged; only the height is forced to the exact
            // computed value.
            base.OnMeasure(widthMeasureSpec, measureSpec);


        }

    }
}
