/*
 * A DisposableListView that passes no adapter to the base; its handle constructor forwards only
 * the Java reference and ownership.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using DocumentApp.Droid.Controls.ListViews.Adapters;

using MvvmCross.Binding.Droid.Views;
using PRITEVIK.Mobile.Droid.Views;

namespace DocumentApp.Droid.Controls.ListViews
{
    public class PdfSearchResultsListView : DisposableListView
    {
        public PdfSearchResultsListView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public PdfSearchResultsListView(Context context, IAttributeSet attrs) : base(context, attrs, null)
        {

        }
    }
}
