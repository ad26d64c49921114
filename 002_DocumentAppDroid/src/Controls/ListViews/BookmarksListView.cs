using System;
using Android.Runtime;
using PRITEVIK.Mobile.Droid.Views;
using IT.Norlarix.Sandroid.Library.Widget;
using MvvmCross.Binding.Droid.Views;


namespace DocumentApp.Droid.Controls.ListViews
{
    /// <summary>
    /// Bookmark list that gets its dispose handling from DisposableListView.
    /// </summary>
    public class BookmarksListView : DisposableListView
    {

       

        public BookmarksListView(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
