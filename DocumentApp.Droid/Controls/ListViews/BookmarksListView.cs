/*
 * A DisposableListView whose layout constructor creates a BookmarksAdapter for the given context;
 * the handle constructor forwards only the Java reference and ownership to the base.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using PRITEVIK.Mobile.Droid.Views;
using IT.Norlarix.Sandroid.Library.Widget;
using MvvmCross.Binding.Droid.Views;
using DocumentApp.Droid.Controls.ListViews.Adapters;


namespace DocumentApp.Droid.Controls.ListViews
{
    public class BookmarksListView : DisposableListView
    {

       

        public BookmarksListView(Context context, IAttributeSet attrs)
            : base(context, attrs, new BookmarksAdapter(context))
        {
        }

        /// <summary>
        /// This constructor wraps an existing Java object and installs no adapter.
        /// </summary>
        public BookmarksListView(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
