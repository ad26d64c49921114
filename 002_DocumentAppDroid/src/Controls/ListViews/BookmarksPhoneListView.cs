using System;
using Android.Runtime;
using PRITEVIK.Mobile.Droid.Views;

namespace DocumentApp.Droid.Controls.ListViews
{
    /// <summary>
    /// Phone layout variant of the disposable bookmarks list.
    /// </summary>
    public class BookmarksPhoneListView : DisposableListView
    {
        public BookmarksPhoneListView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
