/*
 * A horizontal list that builds a new BookmarkPhoneAdapter when inflated from layout attributes;
 * its handle constructor passes only the Java reference to the base.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using PRITEVIK.Mobile.Droid.Views;
using DocumentApp.Droid.Controls.ListViews.Adapters;

namespace DocumentApp.Droid.Controls.ListViews
{
    public class BookmarkPhoneListView : MvxHorizontalListView
    {
        public BookmarkPhoneListView(Context context, IAttributeSet attrs)
            : base(context, attrs, new BookmarkPhoneAdapter(context))
        {
        }

        /// <summary>
        /// This runtime wrapping constructor adds no adapter.
        /// </summary>
        public BookmarkPhoneListView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
