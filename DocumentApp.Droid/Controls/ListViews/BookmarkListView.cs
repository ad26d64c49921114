/*
 * A horizontal bookmark list. Its layout constructor creates its own BookmarkAdapter from the
 * context, so the layout does not need to supply an adapter.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using PRITEVIK.Mobile.Droid.Views;
using DocumentApp.Droid.Controls.ListViews.Adapters;

namespace DocumentApp.Droid.Controls.ListViews
{
    /// <summary>
    /// Horizontal list for bookmarks, binding through the bookmark adapter.
    /// </summary>
    public class BookmarkListView : MvxHorizontalListView
    {
        public BookmarkListView(Context context, IAttributeSet attrs)
            : base(context, attrs, new BookmarkAdapter(context))
        {
        }

        /// <summary>
        /// The runtime uses this constructor to wrap an existing Java object, and it creates no
        /// adapter.
        /// </summary>
        public BookmarkListView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
