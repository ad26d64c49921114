using System;
using Android.Runtime;
using PRITEVIK.Mobile.Droid.Views;

namespace DocumentApp.Droid.Controls.ListViews
{
    /// <summary>
    /// Phone layout variant of the horizontal bookmark list.
    /// </summary>
    public class BookmarkPhoneListView : MvxHorizontalListView
    {
        public BookmarkPhoneListView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
