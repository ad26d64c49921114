using System;
using Android.Content;
using Android.Runtime;
using PRITEVIK.Mobile.Droid.Views;

namespace DocumentApp.Droid.Controls.ListViews
{
    /// <summary>
    /// Horizontal list for bookmarks; it can only be inflated from Java.
    /// </summary>
    public class BookmarkListView : MvxHorizontalListView
    {
        public BookmarkListView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
