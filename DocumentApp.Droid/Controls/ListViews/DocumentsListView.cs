/*
 * A list view whose layout constructor supplies a DocumentListAdapter. The three-argument overload
 * passes any given IMvxAdapter straight to the base.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using DocumentApp.Droid.Controls.ListViews.Adapters;
using PRITEVIK.Mobile.Droid.Views;
using MvvmCross.Binding.Droid.Views;

namespace DocumentApp.Droid.Controls.ListViews
{
    public class DocumentsListView : DisposableListView
    {

        public DocumentsListView(Context context, IAttributeSet attrs, IMvxAdapter adapter) :
               base(context, attrs, adapter)
        {
        }
        public DocumentsListView(Context context, IAttributeSet attrs) :
                      this(context, attrs, new DocumentListAdapter(context))
        {

        }

        public DocumentsListView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

      
    }
}
