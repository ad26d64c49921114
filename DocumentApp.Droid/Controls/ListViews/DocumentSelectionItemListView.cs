/*
 * A DocumentItemListView that installs a DocumentSelectionItemAdapter, so it inherits the base's
 * thumbnail-based cell height and touch tracking.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using DocumentApp.Droid.Controls.ListViews.Adapters;

namespace DocumentApp.Droid.Controls.ListViews
{
    public class DocumentSelectionItemListView : DocumentItemListView
    {


        public DocumentSelectionItemListView(Context context, IAttributeSet attrs) :
             base(context, attrs, new DocumentSelectionItemAdapter(context))
        {
            
        }
        public DocumentSelectionItemListView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
