/*
 * A DisposableListView that installs a new BookmarksPhoneAdapter when inflated from layout; the
 * handle constructor passes only the Java reference and ownership.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using PRITEVIK.Mobile.Droid.Views;
using DocumentApp.Droid.Controls.ListViews.Adapters;

namespace DocumentApp.Droid.Controls.ListViews
{
    public class BookmarksPhoneListView : DisposableListView
    {
        public BookmarksPhoneListView(Context context, IAttributeSet attrs)
            : base(context, attrs, new BookmarksPhoneAdapter(context))
        {
        }

        public BookmarksPhoneListView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
